/*
 * Sends HTTP GET and POST requests relative to a configurable base address and handles HTTP Digest
 * authentication by retrying once after a 401 challenge. One HttpClient is built lazily and reused
 * until BaseAddress, User or Password changes. Such a change disposes it so the next request
 * builds a fresh client. Digest state parsed from the last challenge (realm, nonce, qop, client
 * nonce and nonce count) is kept in fields and shared by all later requests. Each of those
 * requests increments the count and carries an Authorization header once a client nonce exists.
 * Synchronous methods block on their asynchronous counterparts.
 */
using log4net;
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Security.Cryptography;
using System.Net.Http.Headers;
using System.Text.RegularExpressions;
using DateTime = System.DateTime;
using Tormera.Core;
using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;
using System.Reflection;

namespace Tormera.Devices.DataCollection.ADR6000
{
    internal class HttpClientWrapper : Tormera.Communications.INewHttpTransfer
    {
        public string BaseAddress
        {
            get => _baseAddress;
            set
            {
                _baseAddress = value;
                ResetClient();
            }
        }

        public string User
        {
            get => _user;
            set
            {
                _user = value;
                ResetClient();
            }
        }

        public System.Security.SecureString Password
        {
            get => _password;
            set
            {
                _password = value;
                ResetClient();
            }
        }

        private string _baseAddress;
        private string _user;
        private System.Security.SecureString _password;
        private HttpClient _client;
        private string _cnonce;
        /// <summary>
        /// Nonce count, incremented before each signed request, reset to zero by a new challenge
        /// and sent as eight digits: the first signed request after a challenge sends 00000001.
        /// </summary>
        private int _nc;
        private string _nonce;
        private string _qop;
        private string _realm;
        private readonly log4net.ILog _logger = LogManager.GetLogger(typeof(HttpClientWrapper));

        /// <summary>
        /// Static, so the User-Agent product value is computed once from the entry assembly and
        /// shared by every instance.
        /// </summary>
        private static ProductInfoHeaderValue _productHeader;

        private HttpClient GetInitializedClient() => _client ?? (_client = BuildClient());

        private HttpClient BuildClient()
        {
            var client = new HttpClient(new HttpClientHandler())
            {
                BaseAddress = new System.Uri(BaseAddress),
            };
            client.DefaultRequestHeaders.UserAgent.Add(GetProductHeaderItem());

            // The PDM's web server does not support receiving 100-Continue response from
            // server and trying again with content so it's necessary to disable the use
            // of the 100-Continue status code.
            // 
            // Further explanation:
            //
            //   http://www.jayway.com/2015/04/13/417-exepectation-failed-for-http-post/
            ServicePointManager.Expect100Continue = false;

            return client;
        }

        private static ProductInfoHeaderValue GetProductHeaderItem()
        {
            if (_productHeader == null)
            {
                var assembly = Assembly.GetEntryAssembly();
                _productHeader = new ProductInfoHeaderValue(assembly.GetProductString(), assembly.GetProductVersion(3));
            }

            return _productHeader;
        }

        private void ResetClient()
        {
            // The client captured the old base address; disposing and clearing it makes the next
            // GetInitializedClient call build one with the current values.
            _client?.Dispose();
            _client = null;
        }

        private static string ToHexStringLower(IEnumerable<byte> data)
        {
            // Each byte becomes two lowercase hex digits, e.g. bytes 0x0A, 0xFF give "0aff".
            StringBuilder encode(StringBuilder b, byte d) => b.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0:x2}", d);
            return data.Aggregate(new StringBuilder(), encode, b => b.ToString());
        }

        public HttpResponseMessage GetRelativeUrlByHttp(string relativeUrl)
        {
            // Blocks on the async call, so failures surface wrapped in AggregateException.
            return GetRelativeUrlByHttpAsync(relativeUrl, CancellationToken.None).Result;
        }

        public async Task<HttpResponseMessage> GetRelativeUrlByHttpAsync(string relativeUrl, CancellationToken cancellationToken)
        {
            try
            {
                var client = GetInitializedClient();
                _logger.Debug("Getting data from " + relativeUrl + ".");

                // Requests are passed as factories because a request message is disposed after
                // sending and cannot be sent again, so the retry builds a new one; a null
                // relativeUrl becomes an empty string, which targets the base address.
                var response = await MakeRequestAsync(client, relativeUrl, () => new HttpRequestMessage(HttpMethod.Get, relativeUrl ?? ""), cancellationToken);

                // Only one retry is made: the challenge is parsed, the 401 response disposed and
                // the request resent with a Digest header; a second 401 is returned to the caller
                // as is.
                if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    _logger.Debug("Not authorized. Updating authentication information.");
                    UpdateAuthenticationInformationFromHeader(response);
                    response.Dispose();
                    response = await MakeRequestAsync(client, relativeUrl, () => new HttpRequestMessage(HttpMethod.Get, relativeUrl ?? ""), cancellationToken);
                }

                return response;
            }
            catch (Exception e)
            {
                _logger.Error("Unexpected exception in GetRelativeUrlByHttpAsync.", e);
                throw;
            }
        }

        private HttpResponseMessage MakeRequest(HttpClient client, string relativeUrl, Func<HttpRequestMessage> getRequest)
        {
            return MakeRequestAsync(client, relativeUrl, getRequest, CancellationToken.None).Result;
        }

        private async Task<HttpResponseMessage> MakeRequestAsync(HttpClient client, string relativeUrl, Func<HttpRequestMessage> getRequest, CancellationToken cancellationToken)
        {
            try
            {
                HttpResponseMessage response;
                // The request is disposed once sent, but the response is returned undisposed and,
                // with ResponseHeadersRead, its body is still unread, so the caller owns and must
                // dispose it.
                using (var request = getRequest())
                {
                    // The Authorization header is added only after a challenge has produced a
                    // client nonce, so the first request to a server goes out unsigned.
                    if (!string.IsNullOrEmpty(_cnonce))
                    {
                        var authorization = BuildAuthorizationResponse(request);
                        request.Headers.Authorization = new AuthenticationHeaderValue("Digest", authorization);
                    }
                    response = await client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken);
                    _logger.Debug($"Request to {relativeUrl} returned status code {response.StatusCode}");
                }

                return response;
            }
            catch( TaskCanceledException tce)
            {
                _logger.Warn("Saw TaskCanceledException in MakeRequestAsync. Converting to RequestTimeout response.", tce);
                return new HttpResponseMessage(System.Net.HttpStatusCode.RequestTimeout);
            }
            catch (Exception e)
            {
                _logger.Error("Unexpected exception in HTTP request.", e);
                throw;
            }
        }


        public HttpResponseMessage PostToRelativeUrlByHttp(string relativeUrl, Func<HttpContent> getPostContent)
        {
            try
            {
                _logger.Debug("Posting data to " + relativeUrl + ".");

                var client = GetInitializedClient();
                // getPostContent runs once per attempt, so the retry gets new content; the first
                // content is disposed along with its request.
                var response = MakeRequest(client, relativeUrl, () => new HttpRequestMessage(HttpMethod.Post, relativeUrl ?? "") { Content = getPostContent() });
                if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    _logger.Debug("Not authorized. Updating authentication information.");
                    UpdateAuthenticationInformationFromHeader(response);
                    response.Dispose();
                    response = MakeRequest(client, relativeUrl, () => new HttpRequestMessage(HttpMethod.Post, relativeUrl ?? "") { Content = getPostContent() });
                }

                return response;
            }
            catch (Exception e)
            {
                _logger.Error("Unexpected exception in PostToRelativeUrlByHttp.", e);
                throw;
            }
        }

        public HttpResponseMessage UploadFile(string relativeUrl, string remoteName, string localFileName)
        {
            return PostToRelativeUrlByHttp(relativeUrl, () =>
            {
                // A new file stream opens on every attempt and is disposed with the request
                // content; remoteName is the multipart field name.
                var requestContent = new MultipartFormDataContent
                {
                        {
                            new StreamContent(new System.IO.FileStream(localFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read)),
                            remoteName
                        }
                };

                return requestContent;
            });
        }

        private string BuildAuthorizationResponse(HttpRequestMessage request)
        {
            // Incremented first, so the value hashed into the digest and the nc value sent always
            // match.
            _nc++;

            // HA1 hashes user, realm and plain-text password, HA2 hashes the method and request
            // URI, and the final digest hashes HA1, nonce, count, client nonce, qop and HA2, each
            // MD5 result written as lowercase hex.
            string ha1 = ToHexStringLower(MD5.HashData( Encoding.ASCII.GetBytes($"{User}:{_realm}:{Password.ConvertToUnsecureString()}")));
            string ha2 = ToHexStringLower(MD5.HashData(Encoding.ASCII.GetBytes($"{request.Method}:{request.RequestUri}")));
            string response = $"{ha1}:{_nonce}:{_nc:D08}:{_cnonce}:{_qop}:{ha2}";
            string digest = ToHexStringLower(MD5.HashData(Encoding.ASCII.GetBytes(response)));

            var authorization =
                $"username=\"{User}\", realm=\"{_realm}\", nonce=\"{_nonce}\", uri=\"{request.RequestUri}\", algorithm=\"MD5\", qop={_qop}, nc={_nc:D08}, cnonce=\"{_cnonce}\", response=\"{digest}\"";
            return authorization;
        }

        private void UpdateAuthenticationInformationFromHeader(HttpResponseMessage response)
        {
            var authenticateHeaders = response.Headers.WwwAuthenticate;
            // First throws InvalidOperationException when the 401 response carries no Digest
            // challenge.
            var digestAuthHeader = authenticateHeaders.First(h => h.Scheme == "Digest");

            var details = new Dictionary<string, string>();

            // Collects only key="value" pairs with quoted values; an unquoted parameter such as
            // algorithm=MD5 is skipped, and a repeated key makes Dictionary.Add throw.
            foreach (Match match in Regex.Matches(digestAuthHeader.Parameter, "(?'key'[^,\\s]+?)\\s*=\\s*\"(?'value'[^\"]*)\"", RegexOptions.None))
            {
                details.Add(match.Groups["key"].Value, match.Groups["value"].Value);
            }

            // realm, nonce and qop must each appear quoted in the challenge, otherwise the indexer
            // throws KeyNotFoundException.
            _realm = details["realm"];
            _nonce = details["nonce"];
            _qop = details["qop"];

            // Each challenge gets a fresh random 16-byte client nonce (32 hex characters) and
            // restarts the nonce count.
            _cnonce = ToHexStringLower(RandomNumberGenerator.GetBytes(16));
            _nc = 0;
        }
    }
}
