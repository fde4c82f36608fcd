// Stand-in of the engine's WWW: fetches a file:// or http(s):// URL at once (the request is done when
// the constructor returns), so a coroutine that yields it goes on in the next frame.
using System;
using System.IO;
using System.Net.Http;

namespace UnityEngine
{
    public class WWW
    {
        private static readonly HttpClient client = new HttpClient();

        public string url { get; private set; }
        /// <summary>
        /// The body; empty when the request failed.
        /// </summary>
        public byte[] bytes { get; private set; }
        /// <summary>
        /// Null on success, else what went wrong.
        /// </summary>
        public string error { get; private set; }
        public bool isDone { get; private set; }

        public WWW(string url)
        {
            this.url = url;
            bytes = new byte[0];
            try
            {
                if (url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
                {
                    bytes = File.ReadAllBytes(url.Substring("file://".Length));
                }
                else
                {
                    HttpResponseMessage response = client.GetAsync(url).GetAwaiter().GetResult();
                    if (response.IsSuccessStatusCode)
                    {
                        bytes = response.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
                    }
                    else
                    {
                        error = (int)response.StatusCode + " " + response.ReasonPhrase;
                    }
                }
            }
            catch (Exception e)
            {
                error = e.Message;
            }
            isDone = true;
        }

        /// <summary>
        /// The body as a texture (its size read from a PNG header; 0x0 for anything else).
        /// </summary>
        public Texture2D texture
        {
            get
            {
                Texture2D tex = new Texture2D(0, 0, TextureFormat.ARGB32, false);
                tex.LoadImage(bytes);
                return tex;
            }
        }
    }
}
