/*
 * Drives automatic reconnection as a countdown polled once per frame. StartPolicy arms it with a
 * command and an alert flag, and UpdatePolicy counts down unscaled time and asks the connector to
 * restart on each expiry. After the allowed attempts it stops and passes the command to the
 * connector's give-up handler. It stops on its own once the connector is gone or reports
 * connected.
 */
using Deploy;
using System;

namespace brivetor
{
    public partial class ReconnectPolicy
    {
        private ConnectHandler connector = null;
        private float reconnectTime = 0.0f;
        private const UInt32 tryMax = 3;//最大重连次数
        private UInt32 tryCount = 0;
        private const UInt32 connectTimeout = 4;
        private bool isRunning = false;
        private Deploy.Msg.Types.Cmd_C2G mCmd; //重连失败用到的
        private bool mAlertMsg = true; //自动重连失败要不要玩家知道错误代码并回到登录界面
        public ReconnectPolicy()
        {

        }

        public bool IsRunning { get { return isRunning; } }

        public void SetConnector(ConnectHandler inConnector)
        {
            // Stopping first keeps an attempt count and timer from the old connector from carrying
            // over.
            StopPolicy(4);

            connector = inConnector;
        }

        public void StopPolicy(int log)
        {
            reconnectTime = 0.0f;
            tryCount = 0;
            isRunning = false;
        }

        public void StartPolicy(Deploy.Msg.Types.Cmd_C2G cmd, bool alertMsg = true)
        {
            // A second start while running is ignored, so the first command and alert flag are
            // kept.
            if (isRunning)
            {
                return;
            }
            Debug.LogError(string.Format("ReconnectPolicy:StartPolicy Set Data cmd:{0},alertMsg:{1}",cmd,alertMsg));
            // A timer of 0 makes the first UpdatePolicy call retry at once.
            reconnectTime = 0.0f;
            tryCount = 0;
            isRunning = true;
            mAlertMsg = alertMsg;
            mCmd = cmd;
        }
        
        public void UpdatePolicy()
        {
            if (!isRunning)
            {
                return;
            }

            if (connector == null || connector.connected)
            {
                StopPolicy(6);
                return;
            }

            // A frame longer than one second counts as 0.2 seconds, so a single long stall uses at
            // most one attempt; unscaled time ignores Time.timeScale.
            var deltaTime = UnityEngine.Time.unscaledDeltaTime > 1.0f ? 0.2f : UnityEngine.Time.unscaledDeltaTime;

            reconnectTime -= deltaTime;
			if (reconnectTime< 0.0f)
            {
                Debug.LogError(string.Format("We6 UpdatePolicy:{0}-{1}-{2},mCmd={3} deltaTime:{4}", reconnectTime,UnityEngine.Time.unscaledDeltaTime, tryCount,mCmd,deltaTime));
                // With tryMax 3 and a 4-second timeout, retries happen at about 0, 4 and 8
                // seconds, and the fourth expiry, near 12 seconds, gives up.
                tryCount++;
                reconnectTime = connectTimeout;

                if (tryCount > tryMax)
                {
                    StopPolicy(5);

                    connector.OnGiveUpReconnect(mAlertMsg, mCmd);
                    return;
                }
                connector.RestartConnector(true,mAlertMsg);//自动重连发起
            }
        }
    }
}
