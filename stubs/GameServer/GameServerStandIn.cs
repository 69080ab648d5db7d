// Stands in for the game server: answers each request with the same Cmd and PkgSN and the reply the replies folder supplies, in turn; a test may push notifications.
using System;
using System.Collections.Generic;
using System.IO;
using Deploy;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace GameServer
{
    // Replies folder (env BRIVETOR_SERVER_REPLIES). The n-th request of a command (counted from 1 in that folder) takes
    // each of these from <cmd>.<n>.<kind>, else from <cmd>.<kind>: json = protobuf JSON of the reply MsgBody;
    // head.json = protobuf JSON of the reply MsgHead (Ret, ErrorStr); push.json = protobuf JSON of a whole Msg sent as
    // a notification right after the reply; noreply (any content) = no reply; drop (any content) = the link is lost.
    public static class GameServerStandIn
    {
        public const int PushCmd = 9999;

        // Every request received, in order.
        public static readonly List<Msg> Received = new List<Msg>();

        private static readonly Queue<byte[]> outbox = new Queue<byte[]>();

        // Requests so far per command, in the folder named by countsDir.
        private static readonly Dictionary<int, int> counts = new Dictionary<int, int>();
        private static string countsDir;

        // Queue a notification: PkgSN 0, Cmd 9999, Ret (e.g. a kick-off reason), the given ids in NtfCmdList.
        public static void Push(int ret, MsgBody body, params Msg.Types.Cmd_Ntf[] ntfs)
        {
            Msg msg = new Msg { Head = new MsgHead { Ret = ret }, Body = body };
            msg.Head.NtfCmdList.Add(ntfs);
            Send(msg, 0, PushCmd);
        }

        // False when the server drops the link instead of answering; what it had not yet sent is lost with it.
        internal static bool Receive(byte[] data, int len)
        {
            Msg request = Msg.Parser.ParseFrom(data, 0, len);
            Received.Add(request);
            int cmd = request.Head.Cmd;
            string dir = Environment.GetEnvironmentVariable("BRIVETOR_SERVER_REPLIES");
            if (dir != countsDir)
            {
                counts.Clear();
                countsDir = dir;
            }
            int n;
            counts.TryGetValue(cmd, out n);
            counts[cmd] = ++n;
            if (Find(dir, cmd, n, "drop") != null)
            {
                outbox.Clear();
                return false;
            }
            if (Find(dir, cmd, n, "noreply") != null)
            {
                return true;
            }
            Msg reply = new Msg { Head = Load<MsgHead>(Find(dir, cmd, n, "head.json")) ?? new MsgHead(), Body = Load<MsgBody>(Find(dir, cmd, n, "json")) ?? new MsgBody() };
            if (request.Body != null)
            {
                AddReplyField(request.Body, reply.Body);
            }
            Send(reply, request.Head.PkgSN, cmd);
            Msg push = Load<Msg>(Find(dir, cmd, n, "push.json"));
            if (push != null)
            {
                Send(push, 0, PushCmd);
            }
            return true;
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

        // <cmd>.<n>.<kind> for the n-th request, else <cmd>.<kind>; null when the folder holds neither.
        private static string Find(string dir, int cmd, int n, string kind)
        {
            if (string.IsNullOrEmpty(dir))
            {
                return null;
            }
            string path = Path.Combine(dir, cmd + "." + n + "." + kind);
            if (File.Exists(path))
            {
                return path;
            }
            path = Path.Combine(dir, cmd + "." + kind);
            return File.Exists(path) ? path : null;
        }

        private static T Load<T>(string path) where T : IMessage, new()
        {
            return path == null ? default(T) : JsonParser.Default.Parse<T>(File.ReadAllText(path));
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
