using System;
using System.Collections.Generic;
using System.Net;

namespace proQuran
{
    public class CookieAwareWebClient : WebClient
    {
        /// <summary>
        /// One Cookie header per host, with path and port ignored. A host with nothing stored gives
        /// null. Each Set-Cookie value stored keeps its name=value pair, without its attributes, in
        /// place of an earlier pair of the same name.
        /// </summary>
        class CookieContainer
        {
            private Dictionary<string, string> _cookies = new Dictionary<string, string>();

            public string this[Uri url]
            {
                get
                {
                    string cookie;
                    if (_cookies.TryGetValue(url.Host, out cookie))
                        return cookie;
                    else
                        return null;
                }
                set
                {
                    string pair = value.Split(';')[0].Trim();
                    List<string> pairs = new List<string>((this[url] ?? "").Split(new[] { "; " }, StringSplitOptions.RemoveEmptyEntries));
                    pairs.RemoveAll(p => p.Split('=')[0] == pair.Split('=')[0]);
                    pairs.Add(pair);
                    _cookies[url.Host] = string.Join("; ", pairs);
                }
            }
        }

        private CookieContainer cookies;

        public CookieAwareWebClient()
            : base()
        {
            cookies = new CookieContainer();
        }

        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest request = base.GetWebRequest(address);
            // Only HTTP requests get the stored string as the Cookie header.
            if (request is HttpWebRequest)
            {
                string cookie = cookies[address];
                if (cookie != null)
                    ((HttpWebRequest)request).Headers.Set("cookie", cookie);
            }
            return request;
        }

        protected override WebResponse GetWebResponse(WebRequest request, IAsyncResult result)
        {
            WebResponse response = base.GetWebResponse(request, result);
            string[] cookies = response.Headers.GetValues("Set-Cookie");
            if (cookies != null && cookies.Length > 0)
            {
                // Each Set-Cookie value is added to what is stored for the host of the final
                // response URI. After a redirect it is stored under the target host.
                foreach (string c in cookies)
                {
                    this.cookies[response.ResponseUri] = c;
                }
            }
            return response;
        }

        protected override WebResponse GetWebResponse(WebRequest request)
        {
            // Same handling for synchronous requests; the override above covers asynchronous ones.
            WebResponse response = base.GetWebResponse(request);
            string[] cookies = response.Headers.GetValues("Set-Cookie");
            if (cookies != null && cookies.Length > 0)
            {
                foreach (string c in cookies)
                {
                    this.cookies[response.ResponseUri] = c;
                }
            }
            return response;
        }
    }
}
