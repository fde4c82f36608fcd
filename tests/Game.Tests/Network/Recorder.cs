using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading;
using NetWork.Layer;

namespace Game.Tests.Network
{
    /// <summary>
    /// Stands between the game and the stand-in on a free loopback port: keeps each request the game sends,
    /// decoded with the game's wire format, and hands it on to the stand-in for its reply.
    /// </summary>
    public sealed class Recorder : IDisposable
    {
        private readonly StandIn server = new StandIn();
        private readonly HttpListener listener = new HttpListener();
        private readonly HttpClient client = new HttpClient();
        public readonly string Url;
        public readonly List<object> Requests = new List<object>();

        public Recorder()
        {
            Url = "http://127.0.0.1:" + StandIn.FreePort() + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            try
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    MemoryStream body = new MemoryStream();
                    context.Request.InputStream.CopyTo(body);
                    int op;
                    PacketBundle.FromMsg(body.ToArray(), null, out op);
                    lock (Requests)
                    {
                        Requests.Add(PacketBundle.FromMsg(body.ToArray(), PacketBundle.RequestType(op), out op));
                    }
                    byte[] reply = client.PostAsync(server.Url, new ByteArrayContent(body.ToArray())).Result.Content.ReadAsByteArrayAsync().Result;
                    context.Response.OutputStream.Write(reply, 0, reply.Length);
                    context.Response.Close();
                }
            }
            catch (Exception)
            {
                // stopped
            }
        }

        /// <summary>The last request of type T, or null.</summary>
        public T Last<T>() where T : class
        {
            lock (Requests)
            {
                return Requests.FindLast(r => r is T) as T;
            }
        }

        public void Dispose()
        {
            listener.Close();
            server.Dispose();
        }
    }
}
