// Stands in for the Apollo network connector: a loopback that hands each whole message to the game-server stand-in and loses the link when the server drops it.
using GameServer;
using UnityEngine;

namespace Apollo
{
    public enum ApolloEncryptMethod
    {
        Aes
    }

    public enum ApolloKeyMaking
    {
        RawDH
    }

    public class ApolloLoginInfo
    {
    }

    public delegate void ConnectEventHandler(ApolloResult result, ApolloLoginInfo loginInfo);

    public delegate void DisconnectEventHandler(ApolloResult result);

    public delegate void ConnectorErrorEventHandler(ApolloResult result);

    public interface IApolloConnector
    {
        event ConnectEventHandler ConnectEvent;
        event DisconnectEventHandler DisconnectEvent;
        event ReconnectEventHandler ReconnectEvent;
        event ConnectorErrorEventHandler ErrorEvent;
        ApolloLoginInfo LoginInfo { get; }
        ApolloResult SetSecurityInfo(ApolloEncryptMethod encryptMethod, ApolloKeyMaking keyMaking, string dhPrime);
        ApolloResult Connect(uint timeout);
        void Disconnect();
        ApolloResult WriteData(byte[] data, int len);
        ApolloResult ReadData(out byte[] data);
        void ReportAccessToken(string accessToken, ulong expire);
        void GetSessionStopReason(ref int result, ref int reason, ref int excode);
    }

    public class ApolloConnector : IApolloConnector
    {
        private bool connected;
        private bool closed;

        public event ConnectEventHandler ConnectEvent;
        public event DisconnectEventHandler DisconnectEvent;
        public event ReconnectEventHandler ReconnectEvent;
        public event ConnectorErrorEventHandler ErrorEvent;

        public ApolloLoginInfo LoginInfo { get; } = new ApolloLoginInfo();

        public ApolloResult SetSecurityInfo(ApolloEncryptMethod encryptMethod, ApolloKeyMaking keyMaking, string dhPrime)
        {
            return ApolloResult.Success;
        }

        public ApolloResult Connect(uint timeout)
        {
            EngineHost.Post(() =>
            {
                if (closed)
                {
                    return;
                }
                connected = true;
                if (ConnectEvent != null)
                {
                    ConnectEvent(ApolloResult.Success, LoginInfo);
                }
            });
            return ApolloResult.Success;
        }

        public void Disconnect()
        {
            connected = false;
            closed = true;
        }

        public ApolloResult WriteData(byte[] data, int len)
        {
            if (!connected)
            {
                return ApolloResult.NoConnection;
            }
            if (!GameServerStandIn.Receive(data, len))
            {
                // The server dropped the link: the SDK tells it on a later update, by the disconnect event.
                connected = false;
                EngineHost.Post(() =>
                {
                    if (DisconnectEvent != null)
                    {
                        DisconnectEvent(ApolloResult.Success);
                    }
                });
            }
            return ApolloResult.Success;
        }

        public ApolloResult ReadData(out byte[] data)
        {
            data = connected ? GameServerStandIn.Read() : null;
            return data != null ? ApolloResult.Success : ApolloResult.Empty;
        }

        public void ReportAccessToken(string accessToken, ulong expire)
        {
        }

        public void GetSessionStopReason(ref int result, ref int reason, ref int excode)
        {
        }
    }
}
