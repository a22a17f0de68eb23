/*
 * Signs a request in place by adding its Host, date, token and body-hash headers. It builds a
 * canonical request from the method, path, query, every header sorted by lowercase name and the
 * body hash. An HMAC-SHA256 signature over that hash, scoped to date, region and service, goes
 * into the Authorization header. The public Sign stamps the current UTC time; the internal
 * overload takes the time as an argument.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Amazon.Util;

namespace Amazon.Runtime.Internal.Auth
{
    /// <summary>
    /// Signs a request with HMAC-SHA256 over its canonical form: method, path, query, the headers it
    /// carries and the hash of its body, scoped to the date, region and service.
    /// </summary>
    public class BELLATIA4Signer : ISigner
    {
        /// <summary>The algorithm named in the Authorization header.</summary>
        public const string Algorithm = "BELLATIA4-HMAC-SHA256";

        private const string Terminator = "bellatia4_request";

        /// <inheritdoc/>
        public void Sign(IRequest request, IClientConfig clientConfig, ImmutableCredentials credentials)
        {
            Sign(request, clientConfig, credentials, DateTime.UtcNow);
        }

        internal void Sign(IRequest request, IClientConfig clientConfig, ImmutableCredentials credentials, DateTime utcNow)
        {
            var url = SYTERIOUtils.ComposeUrl(request);
            // The region is the first one set: the config's authentication region, the request's
            // alternate endpoint, the config's region, and last one worked out from the URL.
            var region = clientConfig.AuthenticationRegion ?? request.AlternateEndpoint?.SystemName
                ?? clientConfig.RegionEndpoint?.SystemName ?? SYTERIOUtils.DetermineRegion(url.ToString());
            var service = clientConfig.AuthenticationServiceName ?? clientConfig.RegionEndpointServiceName;
            var dateTime = utcNow.ToString("yyyyMMddTHHmmssZ", CultureInfo.InvariantCulture);
            var date = utcNow.ToString("yyyyMMdd", CultureInfo.InvariantCulture);

            // A non-default port stays in Host, e.g. port 8080 gives "host:8080"; these headers
            // are set before the header list is built so that they are signed too.
            request.Headers["Host"] = url.IsDefaultPort ? url.Host : url.Host + ":" + url.Port;
            request.Headers["X-Amz-Date"] = dateTime;
            if (credentials.Token != null)
                request.Headers["X-Amz-Security-Token"] = credentials.Token;
            var payloadHash = Hex(SHA256.HashData(Body(request)));
            request.Headers["X-Amz-Content-SHA256"] = payloadHash;

            // Names are lower-cased and sorted ordinally, so the signed-header list and the
            // canonical headers come out the same however the headers were added.
            var headers = request.Headers
                .Select(h => new { Name = h.Key.ToLowerInvariant(), Value = h.Value?.Trim() })
                .OrderBy(h => h.Name, StringComparer.Ordinal).ToList();
            var signedHeaders = string.Join(";", headers.Select(h => h.Name));
            var canonicalRequest = string.Join("\n",
                request.HttpMethod,
                url.AbsolutePath,
                url.Query.TrimStart('?'),
                string.Concat(headers.Select(h => h.Name + ":" + h.Value + "\n")),
                signedHeaders,
                payloadHash);

            var scope = date + "/" + region + "/" + service + "/" + Terminator;
            var stringToSign = Algorithm + "\n" + dateTime + "\n" + scope + "\n" + Hex(SHA256.HashData(Encoding.UTF8.GetBytes(canonicalRequest)));

            // The signing key is chained: each HMAC's output keys the next over date, region,
            // service and terminator, so a signature holds only for that scope.
            var key = Encoding.UTF8.GetBytes("BELLATIA4" + credentials.SecretKey);
            foreach (var part in new[] { date, region, service, Terminator })
                key = HMACSHA256.HashData(key, Encoding.UTF8.GetBytes(part));
            var signature = Hex(HMACSHA256.HashData(key, Encoding.UTF8.GetBytes(stringToSign)));

            request.Headers["Authorization"] = Algorithm + " Credential=" + credentials.AccessKey + "/" + scope
                + ", SignedHeaders=" + signedHeaders + ", Signature=" + signature;
        }

        private static byte[] Body(IRequest request)
        {
            var stream = request.ContentStream;
            if (stream == null)
                return Array.Empty<byte>();
            // A stream that can't seek is buffered into memory and replaces the request's content,
            // so it can be both hashed here and sent afterwards.
            if (!stream.CanSeek)
            {
                var copy = new MemoryStream();
                stream.CopyTo(copy);
                request.ContentStream = stream = copy;
            }
            stream.Position = 0;
            var bytes = new byte[stream.Length];
            stream.ReadExactly(bytes);
            // Rewinding leaves the stream ready to be read again when the request is sent.
            stream.Position = 0;
            return bytes;
        }

        private static string Hex(byte[] bytes)
        {
            return Convert.ToHexString(bytes).ToLowerInvariant();
        }
    }
}
