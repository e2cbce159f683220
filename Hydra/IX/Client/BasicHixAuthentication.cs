/*
 * Builds HTTP Basic credentials by Base64-encoding "user:password" once at construction, then
 * hands them out either as the HttpClient's default Authorization header or as a header map; the
 * response and URL hooks do nothing.
 */
using Hydra.IX.Common;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace Hydra.IX.Client
{
    public class BasicHixAuthentication : IHixAuthentication
    {
        private string _UserName;
        private string _Password;
        private string _Encoded;
        private Dictionary<string, string> _HttpHeaders;

        public BasicHixAuthentication(string userName, string password) {
            _UserName = userName;
            _Password = password;
            // For example, "ann" and "pw" are joined as "ann:pw", converted to bytes with ASCII
            // and then Base64-encoded.
            _Encoded = Convert.ToBase64String(Encoding.ASCII.GetBytes($"{_UserName}:{_Password}"));
            _HttpHeaders = new Dictionary<string, string>();
            // Base64 text holds no braces, so string.Format returns "Basic " plus the encoded
            // value unchanged, matching what PrepareClient sends.
            _HttpHeaders[$"Authorization"] = string.Format($"Basic {_Encoded}");
        }

        public void PrepareClient(HttpClient client) {            
            // Overwrites any earlier default Authorization on this client, so every later request
            // it sends carries these credentials.
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", _Encoded);
        }

        public Dictionary<string, string> HttpHeaders { get { return _HttpHeaders; } }

        public void ProcessResult(HttpResponseMessage response) {
            
        }

        public void PrepareUrl(ref string url) {
            
        }
    }
}
