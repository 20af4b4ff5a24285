// Stands in for the Unity engine: WWW (real HTTP through HttpClient, host names mapped by Host.HostMap) and WWWForm.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public sealed class WWW : IDisposable
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        volatile bool done;
        byte[] data = new byte[0];
        string err;
        public string url { get; private set; }

        public WWW(string url) : this(url, (byte[])null) { }
        public WWW(string url, WWWForm form) : this(url, form.data) { }
        public WWW(string url, byte[] postData)
        {
            this.url = url;
            string target = MapHost(url);
            Task.Run(async () =>
            {
                try
                {
                    HttpResponseMessage r;
                    if (target.StartsWith("file://")) { data = File.ReadAllBytes(new Uri(target).LocalPath); done = true; return; }
                    if (postData == null) r = await client.GetAsync(target);
                    else
                    {
                        var content = new ByteArrayContent(postData);
                        content.Headers.TryAddWithoutValidation("Content-Type", "application/x-www-form-urlencoded");
                        r = await client.PostAsync(target, content);
                    }
                    data = await r.Content.ReadAsByteArrayAsync();
                    if (!r.IsSuccessStatusCode) err = (int)r.StatusCode + " " + r.ReasonPhrase;
                }
                catch (Exception e) { err = e.InnerException != null ? e.InnerException.Message : e.Message; }
                done = true;
            });
        }

        public bool isDone { get { return done; } }
        /// <summary>
        /// Stays 0 until done and then becomes 1, while Unity reports fractional download progress.
        /// </summary>
        public float progress { get { return done ? 1f : 0f; } }
        public string error { get { return done ? err : null; } }
        public byte[] bytes { get { return done ? data : new byte[0]; } }
        public string text { get { return done ? Encoding.UTF8.GetString(data) : ""; } }
        /// <summary>
        /// Does nothing, so the request keeps running, while Unity's Dispose aborts an unfinished
        /// download.
        /// </summary>
        public void Dispose() { }

        // Rewrites the URL's host[:port] through Host.HostMap (key "host:port" first, then "host"; value "ip:port").
        internal static string MapHost(string url)
        {
            Uri u;
            if (!Uri.TryCreate(url, UriKind.Absolute, out u)) return url;
            string to;
            if (!Host.HostMap.TryGetValue(u.Host + ":" + u.Port, out to) && !Host.HostMap.TryGetValue(u.Host, out to)) return url;
            var b = new UriBuilder(u);
            int colon = to.LastIndexOf(':');
            if (colon > 0) { b.Host = to.Substring(0, colon); b.Port = int.Parse(to.Substring(colon + 1)); }
            else b.Host = to;
            return b.Uri.AbsoluteUri;
        }

        // Form-URL-encoding: ASCII letters and digits stay, space becomes '+', every other UTF-8 byte becomes %xx.
        public static string EscapeURL(string s)
        {
            if (s == null) return null;
            var sb = new StringBuilder();
            foreach (byte b in Encoding.UTF8.GetBytes(s))
            {
                if ((b >= 'a' && b <= 'z') || (b >= 'A' && b <= 'Z') || (b >= '0' && b <= '9')) sb.Append((char)b);
                else if (b == ' ') sb.Append('+');
                else sb.Append('%').Append(b.ToString("x2"));
            }
            return sb.ToString();
        }

        public static string UnEscapeURL(string s)
        {
            if (s == null) return null;
            var ms = new MemoryStream();
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '+') ms.WriteByte((byte)' ');
                else if (c == '%' && i + 2 < s.Length && Uri.IsHexDigit(s[i + 1]) && Uri.IsHexDigit(s[i + 2])) { ms.WriteByte(Convert.ToByte(s.Substring(i + 1, 2), 16)); i += 2; }
                else
                {
                    int n = char.IsHighSurrogate(c) && i + 1 < s.Length ? 2 : 1;
                    var b = Encoding.UTF8.GetBytes(s.Substring(i, n)); ms.Write(b, 0, b.Length); i += n - 1;
                }
            }
            return Encoding.UTF8.GetString(ms.ToArray());
        }
    }

    public sealed class WWWForm
    {
        readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
        public void AddField(string fieldName, string value) { fields.Add(new KeyValuePair<string, string>(fieldName, value ?? "")); }
        public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }
        public Dictionary<string, string> headers { get { return new Dictionary<string, string> { { "Content-Type", "application/x-www-form-urlencoded" } }; } }
        public byte[] data
        {
            get
            {
                var sb = new StringBuilder();
                foreach (var f in fields)
                {
                    if (sb.Length > 0) sb.Append('&');
                    sb.Append(WWW.EscapeURL(f.Key)).Append('=').Append(WWW.EscapeURL(f.Value));
                }
                return Encoding.UTF8.GetBytes(sb.ToString());
            }
        }
    }
}
