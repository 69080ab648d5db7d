// Stands in for the game server: answers each request with the same Cmd and PkgSN and the reply the replies folder supplies; a test may push notifications.
using System;
using System.Collections.Generic;
using System.IO;
using Deploy;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace GameServer
{
    // Replies folder (env BRIVETOR_SERVER_REPLIES): <cmd>.json = protobuf JSON of the reply MsgBody;
    // <cmd>.push.json = protobuf JSON of a whole Msg sent as a notification right after that reply.
    public static class GameServerStandIn
    {
        public const int PushCmd = 9999;

        // Every request received, in order.
        public static readonly List<Msg> Received = new List<Msg>();

        private static readonly Queue<byte[]> outbox = new Queue<byte[]>();

        // Queue a notification: PkgSN 0, Cmd 9999, Ret (e.g. a kick-off reason), the given ids in NtfCmdList.
        public static void Push(int ret, MsgBody body, params Msg.Types.Cmd_Ntf[] ntfs)
        {
            Msg msg = new Msg { Head = new MsgHead { Ret = ret }, Body = body };
            msg.Head.NtfCmdList.Add(ntfs);
            Send(msg, 0, PushCmd);
        }

        internal static void Receive(byte[] data, int len)
        {
            Msg request = Msg.Parser.ParseFrom(data, 0, len);
            Received.Add(request);
            int cmd = request.Head.Cmd;
            Msg reply = new Msg { Head = new MsgHead(), Body = Load<MsgBody>(cmd + ".json") ?? new MsgBody() };
            if (request.Body != null)
            {
                AddReplyField(request.Body, reply.Body);
            }
            Send(reply, request.Head.PkgSN, cmd);
            Msg push = Load<Msg>(cmd + ".push.json");
            if (push != null)
            {
                Send(push, 0, PushCmd);
            }
        }

        internal static byte[] Read()
        {
            return outbox.Count > 0 ? outbox.Dequeue() : null;
        }

        private static void Send(Msg msg, uint pkgSN, int cmd)
        {
            if (msg.Head == null)
            {
                msg.Head = new MsgHead();
            }
            if (msg.Body == null)
            {
                msg.Body = new MsgBody();
            }
            msg.Head.PkgSN = pkgSN;
            msg.Head.Cmd = cmd;
            outbox.Enqueue(msg.ToByteArray());
        }

        private static T Load<T>(string name) where T : IMessage, new()
        {
            string dir = Environment.GetEnvironmentVariable("BRIVETOR_SERVER_REPLIES");
            if (string.IsNullOrEmpty(dir) || !File.Exists(Path.Combine(dir, name)))
            {
                return default(T);
            }
            return JsonParser.Default.Parse<T>(File.ReadAllText(Path.Combine(dir, name)));
        }

        // The reply field of a request field: reqXxx -> resXxx, xxx_req -> xxx_res; set empty when not supplied.
        private static void AddReplyField(MsgBody request, MsgBody reply)
        {
            foreach (FieldDescriptor field in MsgBody.Descriptor.Fields.InFieldNumberOrder())
            {
                string name = field.Name;
                string resName = name.StartsWith("req") ? "res" + name.Substring(3) : name.EndsWith("_req") ? name.Substring(0, name.Length - 3) + "res" : null;
                FieldDescriptor res = resName == null ? null : MsgBody.Descriptor.FindFieldByName(resName);
                if (res != null && field.Accessor.GetValue(request) != null && res.Accessor.GetValue(reply) == null)
                {
                    res.Accessor.SetValue(reply, res.MessageType.Parser.ParseFrom(ByteString.Empty));
                }
            }
        }
    }
}
