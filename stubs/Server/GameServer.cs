// Stand-in of the game server. It listens on 127.0.0.1, decodes each request with the game's own wire
// format (NetWork.Layer.PacketBundle) and answers the op with the op's reply class, filled from
// data/<op>.json where that file exists, else an empty reply; a reply member serverTime gets the
// server's clock (milliseconds since 1970, UTC). A chat line sent (op 10234) is the reply's last
// line, whose sender data/10234.json gives: it carries what the request sent, at the server clock,
// and a shared fight's data as the file's line that shares the same fight holds it. An op that the
// wire table lacks, or a body that does not decode, gets an ErrorMessage (op 10001). It keeps
// nothing between requests.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text.Json;
using System.Threading;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;

namespace Server
{
    public class GameServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string dataDir;

        public GameServer(int port, string dataDir)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            this.dataDir = dataDir;
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            try
            {
                MemoryStream request = new MemoryStream();
                context.Request.InputStream.CopyTo(request);
                byte[] reply = Reply(request.ToArray());
                context.Response.ContentType = "application/octet-stream";
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            }
            catch (Exception e) when (e is ObjectDisposedException || e is HttpListenerException || e is IOException)
            {
                // stopped, or the caller gone, while answering: the reply goes nowhere
            }
        }

        private byte[] Reply(byte[] request)
        {
            int op = 0;
            object body;
            try
            {
                PacketBundle.FromMsg(request, null, out op);
                Type requestType = PacketBundle.RequestType(op);
                if (requestType == null)
                {
                    throw new InvalidDataException("unknown op " + op);
                }
                object sent = PacketBundle.FromMsg(request, requestType, out op);
                body = Fill(op, PacketBundle.ReplyType(op));
                if (sent is CSChatSend)
                {
                    Own(((SCChatGet)body).chatList, ((CSChatSend)sent).baseInfo);
                }
            }
            catch (Exception e)
            {
                op = PacketBundle.ERROR_OP;
                body = new ErrorMessage() { msg = e.Message };
            }
            byte[] data;
            PacketBundle.ToMsg(op, body, out data);
            return data;
        }

        /// <summary>The player's own line, the last of lines: what was sent, at the server clock; a shared fight's data from the line that shares the same one.</summary>
        private static void Own(List<ChatListItem> lines, ChatBaseInfo sent)
        {
            ChatListItem own = lines[lines.Count - 1];
            own.baseInfo = sent;
            own.sendTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            if (sent.contentType == (int)Chat.ChatContentType.CHAT_PVP)
            {
                own.arenaInfo = lines.Find(line => line.arenaInfo != null && line.baseInfo.parId == sent.parId)?.arenaInfo;
            }
        }

        /// <summary>The reply of op: from data/op.json where it exists, else empty, with the server clock; null when the reply has no body.</summary>
        private object Fill(int op, Type replyType)
        {
            if (replyType == null)
            {
                return null;
            }
            string file = Path.Combine(dataDir, op + ".json");
            object reply = File.Exists(file)
                ? JsonSerializer.Deserialize(File.ReadAllText(file), replyType, new JsonSerializerOptions() { IncludeFields = true })
                : Activator.CreateInstance(replyType);
            PropertyInfo clock = replyType.GetProperty("serverTime");
            if (clock != null && clock.PropertyType == typeof(long))
            {
                clock.SetValue(reply, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());
            }
            return reply;
        }
    }
}
