using System;
using System.Collections.Generic;
using System.Net;

namespace proQuran
{
    public class CookieAwareWebClient : WebClient
    {
        /// <summary>
        /// One raw string per host, with path and port ignored. A host with nothing stored gives
        /// null.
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
                    _cookies[url.Host] = value;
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
                string cookie = "";
                foreach (string c in cookies)
                {
                    cookie += c;
                }
                // All Set-Cookie values are joined as they are, with no separator, and replace
                // whatever was stored for the host of the final response URI. After a redirect the
                // string is stored under the target host.
                this.cookies[response.ResponseUri] = cookie;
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
                string cookie = "";
                foreach (string c in cookies)
                {
                    cookie += c;
                }
                this.cookies[response.ResponseUri] = cookie;
            }
            return response;
        }
    }
}
