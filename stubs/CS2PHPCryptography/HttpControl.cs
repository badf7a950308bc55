// Replaces HttpControl of the CS2PHPCryptography library (not served by any registry):
// only what src/interfaces/Synchro/Cloud.cs calls, Post of a raw body and Post of a PostPackageBuilder,
// done for real with HttpClient. The reply body is returned as text; a non-2xx status throws,
// as WebRequest.GetResponse does for the cloud's other calls.
using System;
using System.Net.Http;
using System.Text;

namespace CS2PHPCryptography
{
    public class HttpControl
    {
        private static readonly HttpClient Client = new HttpClient { Timeout = TimeSpan.FromMinutes(5) };

        /// <summary>Posts data as the raw body (what `curl --data` sends), e.g. the base64 upload.</summary>
        public string Post(string url, string data)
        {
            return Send(url, new StringContent(data ?? "", Encoding.UTF8, "application/x-www-form-urlencoded"));
        }

        /// <summary>Posts the builder's variables as an url-encoded form.</summary>
        public string Post(string url, PostPackageBuilder package)
        {
            return Send(url, package.Build());
        }

        private static string Send(string url, HttpContent content)
        {
            using (var request = new HttpRequestMessage(HttpMethod.Post, url) { Content = content })
            using (var response = Client.Send(request))
            {
                response.EnsureSuccessStatusCode();
                return response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            }
        }
    }
}
