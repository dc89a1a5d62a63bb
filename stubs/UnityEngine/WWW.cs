// Stand-in for the Unity engine's WWW: downloads a file:// or http:// URL on a background task.
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        private static readonly HttpClient client = new HttpClient();
        private readonly CancellationTokenSource cancel = new CancellationTokenSource();
        private readonly object gate = new object();
        private byte[] data;
        private string failure;
        private int downloaded;
        private long total;
        private volatile bool done;

        public WWW(string url)
        {
            Task.Run(() => Download(url));
        }

        public bool isDone
        {
            get { return done; }
        }

        public byte[] bytes
        {
            get { lock (gate) { return data; } }
        }

        public string text
        {
            get { return TextAsset.Decode(bytes); }
        }

        public string error
        {
            get { lock (gate) { return failure; } }
        }

        public int bytesDownloaded
        {
            get { lock (gate) { return downloaded; } }
        }

        public float progress
        {
            get
            {
                if (done)
                {
                    return 1f;
                }
                lock (gate)
                {
                    return total > 0 ? Mathf.Clamp01((float)downloaded / total) : 0f;
                }
            }
        }

        public void Dispose()
        {
            cancel.Cancel();
        }

        private async Task Download(string url)
        {
            byte[] result = null;
            string message = null;
            try
            {
                Uri uri = new Uri(url);
                if (uri.IsFile)
                {
                    result = await File.ReadAllBytesAsync(uri.LocalPath, cancel.Token);
                }
                else
                {
                    using (HttpResponseMessage response = await client.GetAsync(uri, HttpCompletionOption.ResponseHeadersRead, cancel.Token))
                    {
                        lock (gate)
                        {
                            total = response.Content.Headers.ContentLength ?? 0;
                        }
                        result = await ReadBody(response);
                        if (!response.IsSuccessStatusCode)
                        {
                            message = (int)response.StatusCode + " " + response.ReasonPhrase;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                message = e.Message;
            }
            lock (gate)
            {
                data = result;
                failure = message;
                downloaded = result == null ? downloaded : result.Length;
            }
            done = true;
        }

        private async Task<byte[]> ReadBody(HttpResponseMessage response)
        {
            using (Stream stream = await response.Content.ReadAsStreamAsync(cancel.Token))
            using (MemoryStream buffer = new MemoryStream())
            {
                byte[] chunk = new byte[16384];
                int read;
                while ((read = await stream.ReadAsync(chunk, 0, chunk.Length, cancel.Token)) > 0)
                {
                    buffer.Write(chunk, 0, read);
                    lock (gate)
                    {
                        downloaded += read;
                    }
                }
                return buffer.ToArray();
            }
        }
    }
}
