/*
 * Stand-in for an ADR 6000 counter (a device, which is not here): its web server on localhost,
 * answering the requests the suite's ADR 6000 client makes, from the files of a folder and a
 * clock it holds. Every request needs HTTP digest authentication (RFC 2617, MD5, qop "auth")
 * with the user and password it was given; without it the answer is 401 with the challenge.
 *
 *   GET  /main.html                       the folder's main.html (a plain page when there is none)
 *   GET  /version.html                    the folder's version.html; 404 when there is none
 *   GET  /CurrentDateTime                 the device clock, UTC, yyyy-MM-ddTHH:mm:ssZ
 *   POST /CurrentDateTime                 multipart part "time" (same format) sets the clock;
 *                                         the answer is the device clock after setting it
 *   GET  /data[?since=yyyy-MM-ddTHH:mm:ssZ]
 *                                         the files under data/ (changed after "since"), as a JSON
 *                                         array of { key, name, type, modified, size } (the
 *                                         name without its extension, which the type stands for)
 *   GET  /data{key}                       the bytes of data{key}
 *   GET  /configuration/current/details   the active configuration package; 404 when none
 *   POST /configuration/pending           multipart part "file_name": the package, stored as pending
 *   GET  /configuration/pending/activate  the pending package becomes the active one; 404 when none
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Adr6000StandIn
{
    public sealed class Adr6000Endpoint : IDisposable
    {
        public const string DateTimeFormat = "yyyy-MM-ddTHH:mm:ssZ";

        private const string Realm = "ADR6000";
        private const string PendingFolder = "configuration/pending";
        private const string CurrentPackage = "configuration/current/details";

        private readonly string _user;
        private readonly string _password;
        private readonly ConcurrentDictionary<string, bool> _nonces = new ConcurrentDictionary<string, bool>();
        private readonly object _clockLock = new object();
        private HttpListener _listener;
        private Task _serving;
        private TimeSpan _clockOffset;

        public Adr6000Endpoint(string folder, string user, string password)
        {
            Folder = Path.GetFullPath(folder);
            _user = user;
            _password = password;
            Directory.CreateDirectory(Folder);
        }

        /// <summary>The folder whose files the device holds.</summary>
        public string Folder { get; }

        /// <summary>http://localhost:port/ once started.</summary>
        public string BaseAddress { get; private set; }

        /// <summary>localhost:port once started (what a device setting names as the host).</summary>
        public string HostAndPort { get; private set; }

        /// <summary>The device clock, UTC.</summary>
        public DateTime UtcNow
        {
            get
            {
                lock (_clockLock)
                {
                    return DateTime.UtcNow + _clockOffset;
                }
            }
            set
            {
                lock (_clockLock)
                {
                    _clockOffset = DateTime.SpecifyKind(value, DateTimeKind.Utc) - DateTime.UtcNow;
                }
            }
        }

        /// <summary>Starts listening on localhost, on the port given or on a free one (0).</summary>
        public void Start(int port = 0)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }

            HostAndPort = string.Format(CultureInfo.InvariantCulture, "localhost:{0}", port);
            BaseAddress = "http://" + HostAndPort + "/";
            _listener = new HttpListener();
            _listener.Prefixes.Add(BaseAddress);
            _listener.Start();
            _serving = Task.Run(Serve);
        }

        public void Dispose()
        {
            if (_listener != null)
            {
                _listener.Close();
                try
                {
                    _serving?.Wait(TimeSpan.FromSeconds(5));
                }
                catch (AggregateException)
                {
                }

                _listener = null;
            }
        }

        private async Task Serve()
        {
            while (_listener != null && _listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync().ConfigureAwait(false);
                }
                catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException)
                {
                    return;
                }

                _ = Task.Run(() => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            try
            {
                if (!IsAuthorized(request))
                {
                    Challenge(response);
                    return;
                }

                var path = request.Url.AbsolutePath;
                var method = request.HttpMethod;
                if (method == "GET" && path == "/main.html")
                {
                    var page = Path.Combine(Folder, "main.html");
                    Send(response, 200, File.Exists(page) ? File.ReadAllBytes(page) : Encoding.ASCII.GetBytes("<html><body>ADR 6000</body></html>"), "text/html");
                }
                else if (method == "GET" && path == "/version.html")
                {
                    SendFile(response, Path.Combine(Folder, "version.html"), "text/html");
                }
                else if (path == "/CurrentDateTime")
                {
                    AnswerClock(request, response);
                }
                else if (method == "GET" && (path == "/data" || path == "/data/"))
                {
                    SendListing(response, request.QueryString["since"]);
                }
                else if (method == "GET" && path.StartsWith("/data/", StringComparison.Ordinal))
                {
                    SendFile(response, LocalPath(path.Substring(1)), "application/octet-stream");
                }
                else if (method == "GET" && path == "/configuration/current/details")
                {
                    SendFile(response, LocalPath(CurrentPackage), "application/octet-stream");
                }
                else if (method == "POST" && path == "/configuration/pending")
                {
                    ReceivePendingPackage(request, response);
                }
                else if (method == "GET" && path == "/configuration/pending/activate")
                {
                    ActivatePendingPackage(response);
                }
                else
                {
                    Send(response, 404, Array.Empty<byte>(), "text/plain");
                }
            }
            catch (Exception e)
            {
                Send(response, 500, Encoding.UTF8.GetBytes(e.Message), "text/plain");
            }
        }

        private void AnswerClock(HttpListenerRequest request, HttpListenerResponse response)
        {
            if (request.HttpMethod == "POST")
            {
                var part = ReadParts(request).FirstOrDefault(p => p.Name == "time");
                if (part == null || !DateTime.TryParseExact(Encoding.ASCII.GetString(part.Data), DateTimeFormat, CultureInfo.InvariantCulture,
                        DateTimeStyles.AdjustToUniversal, out var time))
                {
                    Send(response, 400, Array.Empty<byte>(), "text/plain");
                    return;
                }

                UtcNow = time;
            }

            Send(response, 200, Encoding.ASCII.GetBytes(UtcNow.ToString(DateTimeFormat, CultureInfo.InvariantCulture)), "text/plain");
        }

        private void SendListing(HttpListenerResponse response, string since)
        {
            var after = DateTime.MinValue;
            if (!string.IsNullOrEmpty(since) &&
                !DateTime.TryParseExact(since, DateTimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out after))
            {
                Send(response, 400, Array.Empty<byte>(), "text/plain");
                return;
            }

            var dataFolder = LocalPath("data");
            var entries = new List<Dictionary<string, object>>();
            if (Directory.Exists(dataFolder))
            {
                foreach (var file in Directory.GetFiles(dataFolder, "*", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal))
                {
                    var info = new FileInfo(file);
                    var modified = info.LastWriteTimeUtc;
                    if (modified <= after)
                    {
                        continue;
                    }

                    var key = "/" + Path.GetRelativePath(dataFolder, file).Replace(Path.DirectorySeparatorChar, '/');
                    entries.Add(new Dictionary<string, object>
                    {
                        ["key"] = key,
                        ["name"] = Path.GetFileNameWithoutExtension(info.Name),
                        ["type"] = TypeOf(info.Extension),
                        ["modified"] = modified.ToString(DateTimeFormat, CultureInfo.InvariantCulture),
                        ["size"] = info.Length,
                    });
                }
            }

            Send(response, 200, JsonSerializer.SerializeToUtf8Bytes(entries), "application/json");
        }

        private static string TypeOf(string extension)
        {
            switch (extension.ToLowerInvariant())
            {
                case ".bin":
                    return "Bin";
                case ".pvr":
                    return "PVR";
                case ".log":
                    return "Log";
                default:
                    return "Other";
            }
        }

        private void ReceivePendingPackage(HttpListenerRequest request, HttpListenerResponse response)
        {
            var part = ReadParts(request).FirstOrDefault(p => p.Name == "file_name");
            if (part == null)
            {
                Send(response, 400, Array.Empty<byte>(), "text/plain");
                return;
            }

            var pending = LocalPath(PendingFolder);
            if (Directory.Exists(pending))
            {
                Directory.Delete(pending, true);
            }

            Directory.CreateDirectory(pending);
            File.WriteAllBytes(Path.Combine(pending, string.IsNullOrEmpty(part.FileName) ? "package" : Path.GetFileName(part.FileName)), part.Data);
            Send(response, 200, Array.Empty<byte>(), "text/plain");
        }

        private void ActivatePendingPackage(HttpListenerResponse response)
        {
            var pending = LocalPath(PendingFolder);
            var file = Directory.Exists(pending) ? Directory.GetFiles(pending).FirstOrDefault() : null;
            if (file == null)
            {
                Send(response, 404, Array.Empty<byte>(), "text/plain");
                return;
            }

            var current = LocalPath(CurrentPackage);
            Directory.CreateDirectory(Path.GetDirectoryName(current));
            File.Copy(file, current, true);
            Directory.Delete(pending, true);
            Send(response, 200, Array.Empty<byte>(), "text/plain");
        }

        private string LocalPath(string relative)
        {
            var full = Path.GetFullPath(Path.Combine(Folder, Uri.UnescapeDataString(relative)));
            if (!full.StartsWith(Folder, StringComparison.Ordinal))
            {
                throw new UnauthorizedAccessException(relative);
            }

            return full;
        }

        private static void SendFile(HttpListenerResponse response, string file, string contentType)
        {
            if (File.Exists(file))
            {
                Send(response, 200, File.ReadAllBytes(file), contentType);
            }
            else
            {
                Send(response, 404, Array.Empty<byte>(), "text/plain");
            }
        }

        private static void Send(HttpListenerResponse response, int status, byte[] body, string contentType)
        {
            try
            {
                response.StatusCode = status;
                response.ContentType = contentType;
                response.ContentLength64 = body.Length;
                response.OutputStream.Write(body, 0, body.Length);
                response.OutputStream.Close();
            }
            catch (HttpListenerException)
            {
                // The client went away.
            }
        }

        private void Challenge(HttpListenerResponse response)
        {
            var nonce = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
            _nonces[nonce] = true;
            response.AddHeader("WWW-Authenticate", string.Format(CultureInfo.InvariantCulture, "Digest realm=\"{0}\", nonce=\"{1}\", qop=\"auth\"", Realm, nonce));
            Send(response, 401, Array.Empty<byte>(), "text/plain");
        }

        private bool IsAuthorized(HttpListenerRequest request)
        {
            var header = request.Headers["Authorization"];
            if (header == null || !header.StartsWith("Digest ", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            var fields = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (Match match in Regex.Matches(header.Substring(7), "(?<key>[^=,\\s]+)\\s*=\\s*(?:\"(?<value>[^\"]*)\"|(?<value>[^,\\s]*))"))
            {
                fields[match.Groups["key"].Value] = match.Groups["value"].Value;
            }

            if (!fields.TryGetValue("username", out var user) || user != _user ||
                !fields.TryGetValue("realm", out var realm) || realm != Realm ||
                !fields.TryGetValue("nonce", out var nonce) || !_nonces.ContainsKey(nonce) ||
                !fields.TryGetValue("uri", out var uri) || !fields.TryGetValue("response", out var answer))
            {
                return false;
            }

            if (!string.Equals(Uri.UnescapeDataString(uri.Split('?')[0]), Uri.UnescapeDataString(request.Url.AbsolutePath), StringComparison.Ordinal))
            {
                return false;
            }

            fields.TryGetValue("qop", out var qop);
            fields.TryGetValue("nc", out var nc);
            fields.TryGetValue("cnonce", out var cnonce);
            var ha1 = Md5Hex(_user + ":" + Realm + ":" + _password);
            var ha2 = Md5Hex(request.HttpMethod + ":" + uri);
            var expected = string.IsNullOrEmpty(qop)
                ? Md5Hex(ha1 + ":" + nonce + ":" + ha2)
                : Md5Hex(ha1 + ":" + nonce + ":" + nc + ":" + cnonce + ":" + qop + ":" + ha2);
            return string.Equals(expected, answer, StringComparison.OrdinalIgnoreCase);
        }

        private static string Md5Hex(string text)
        {
            return Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(text))).ToLowerInvariant();
        }

        private sealed class Part
        {
            public string Name { get; set; }

            public string FileName { get; set; }

            public byte[] Data { get; set; }
        }

        /// <summary>The parts of a multipart/form-data body.</summary>
        private static List<Part> ReadParts(HttpListenerRequest request)
        {
            var parts = new List<Part>();
            var boundaryMatch = Regex.Match(request.ContentType ?? string.Empty, "boundary=\"?(?<b>[^\";]+)\"?");
            if (!boundaryMatch.Success)
            {
                return parts;
            }

            byte[] body;
            using (var buffer = new MemoryStream())
            {
                request.InputStream.CopyTo(buffer);
                body = buffer.ToArray();
            }

            var delimiter = Encoding.ASCII.GetBytes("--" + boundaryMatch.Groups["b"].Value);
            var position = IndexOf(body, delimiter, 0);
            while (position >= 0)
            {
                var start = position + delimiter.Length;
                if (start + 1 < body.Length && body[start] == '-' && body[start + 1] == '-')
                {
                    break;
                }

                start += 2; // CRLF after the delimiter
                var next = IndexOf(body, delimiter, start);
                if (next < 0)
                {
                    break;
                }

                var headerEnd = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), start);
                if (headerEnd < 0 || headerEnd > next)
                {
                    break;
                }

                var headers = Encoding.UTF8.GetString(body, start, headerEnd - start);
                var dataStart = headerEnd + 4;
                var dataLength = Math.Max(0, next - 2 - dataStart); // CRLF before the next delimiter
                var data = new byte[dataLength];
                Array.Copy(body, dataStart, data, 0, dataLength);
                parts.Add(new Part
                {
                    Name = HeaderField(headers, "name"),
                    FileName = HeaderField(headers, "filename"),
                    Data = data,
                });
                position = next;
            }

            return parts;
        }

        private static string HeaderField(string headers, string field)
        {
            var match = Regex.Match(headers, "[;\\s]" + field + "=(?:\"(?<v>[^\"]*)\"|(?<v>[^;\\r\\n]*))", RegexOptions.IgnoreCase);
            return match.Success ? match.Groups["v"].Value.Trim() : null;
        }

        private static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            for (var i = from; i <= data.Length - pattern.Length; i++)
            {
                var found = true;
                for (var j = 0; j < pattern.Length; j++)
                {
                    if (data[i + j] != pattern[j])
                    {
                        found = false;
                        break;
                    }
                }

                if (found)
                {
                    return i;
                }
            }

            return -1;
        }
    }
}
