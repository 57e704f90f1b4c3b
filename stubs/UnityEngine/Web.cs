// Stand-in for Unity's WWW: a real HTTP GET with HttpClient. A coroutine that yields it resumes when
// the request has finished. WWW_REDIRECT ("http://from=http://to", several separated by ';')
// points requests for a named server at a replacement on this machine.
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        readonly Task request;
        byte[] body = Array.Empty<byte>();
        string failure;

        public WWW(string url)
        {
            this.url = url;
            request = Fetch(Redirect(url));
        }

        public string url { get; }
        public bool isDone => request.IsCompleted;

        /// <summary>The response body ("" until done or on failure).</summary>
        public string text => isDone ? Encoding.UTF8.GetString(body) : "";

        /// <summary>Null on success, else what went wrong.</summary>
        public string error => isDone ? failure : null;

        public byte[] bytes => isDone ? body : Array.Empty<byte>();

        public void Dispose() { }

        internal void WaitUntilDone() => request.Wait();

        async Task Fetch(string target)
        {
            try
            {
                using HttpResponseMessage response = await client.GetAsync(target).ConfigureAwait(false);
                body = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                if (!response.IsSuccessStatusCode) failure = (int)response.StatusCode + " " + response.ReasonPhrase;
            }
            catch (Exception e)
            {
                body = Array.Empty<byte>();
                failure = e.Message;
            }
        }

        static string Redirect(string url)
        {
            string map = Environment.GetEnvironmentVariable("WWW_REDIRECT");
            if (string.IsNullOrEmpty(map)) return url;
            foreach (string pair in map.Split(';', StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = pair.IndexOf('=');
                if (eq <= 0) continue;
                string from = pair.Substring(0, eq).Trim(), to = pair.Substring(eq + 1).Trim();
                if (url.StartsWith(from, StringComparison.OrdinalIgnoreCase)) return to + url.Substring(from.Length);
            }
            return url;
        }
    }
}
