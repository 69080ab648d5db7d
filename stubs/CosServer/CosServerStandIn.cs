// Stands in for the cloud object storage (COS) the log upload posts to: a local HTTP listener that stores each posted file in a folder.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace CosServer
{
    // A POST to http://<host>/files/v2/<appid>/<bucket>/<remote path> whose multipart body holds a "fileContent" part is
    // stored as <folder>/<appid>/<bucket>/<remote path>; the reply is the storage's JSON result.
    public static class CosServerStandIn
    {
        const string Root = "/files/v2/";

        public static void Start(string host, string folder)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://" + host + Root);
            listener.Start();
            Thread thread = new Thread(() =>
            {
                while (true)
                {
                    Handle(listener.GetContext(), folder);
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        static void Handle(HttpListenerContext context, string folder)
        {
            string remote = Uri.UnescapeDataString(context.Request.Url.AbsolutePath.Substring(Root.Length));
            byte[] file = FilePart(context.Request);
            string reply = "{\"code\":-1,\"message\":\"no fileContent\"}";
            if (file != null)
            {
                string path = Path.Combine(folder, remote);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllBytes(path, file);
                reply = "{\"code\":0,\"message\":\"SUCCESS\",\"data\":{\"resource_path\":\"/" + remote + "\"}}";
            }
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        // The bytes of the "fileContent" part of a multipart/form-data body, or null.
        static byte[] FilePart(HttpListenerRequest request)
        {
            int b = request.ContentType == null ? -1 : request.ContentType.IndexOf("boundary=");
            if (b < 0)
            {
                return null;
            }
            MemoryStream body = new MemoryStream();
            request.InputStream.CopyTo(body);
            byte[] data = body.ToArray();
            // Latin-1 keeps one char per byte, so indexes in the text are indexes in the body.
            string text = Encoding.Latin1.GetString(data);
            int part = text.IndexOf("name=\"fileContent\"");
            int start = part < 0 ? -1 : text.IndexOf("\r\n\r\n", part);
            int end = start < 0 ? -1 : text.IndexOf("\r\n--" + request.ContentType.Substring(b + 9), start + 4);
            if (end < 0)
            {
                return null;
            }
            byte[] file = new byte[end - start - 4];
            Array.Copy(data, start + 4, file, 0, file.Length);
            return file;
        }
    }
}
