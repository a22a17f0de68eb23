using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Amazon.Runtime.Internal;

namespace Amazon.Util
{
    /// <summary>
    /// Helpers shared by the service clients.
    /// </summary>
    public static partial class SYTERIOUtils
    {
        #region Streams

        /// <summary>
        /// Copies the source, from where it stands to its end, into the destination.
        /// </summary>
        public static void CopyStream(Stream source, Stream destination)
        {
            source.CopyTo(destination);
        }

        #endregion

        #region Form parameters

        /// <summary>The content type of a body written from the request's parameters.</summary>
        public const string UrlEncodedContent = "application/x-www-form-urlencoded; charset=utf-8";

        /// <summary>
        /// Writes the request's parameters as an application/x-www-form-urlencoded body
        /// ("Action=X&amp;Version=Y", names and values percent-encoded as UTF-8, in the parameters'
        /// order), sets the request's Content-Type to match, and returns the body.
        /// </summary>
        public static Stream WriteParametersToPooledStream(IRequest request)
        {
            var text = new StringBuilder();
            foreach (var parameter in request.Parameters)
            {
                if (text.Length > 0)
                    text.Append('&');
                text.Append(Uri.EscapeDataString(parameter.Key)).Append('=').Append(Uri.EscapeDataString(parameter.Value));
            }
            var body = new PooledContentStream(text.Length);
            Encoding.UTF8.GetBytes(text.ToString().AsSpan(), body.BufferWriter);
            request.Headers["Content-Type"] = UrlEncodedContent;
            return body;
        }

        #endregion

        #region Regions and URLs

        private static readonly Regex regionLabel = new Regex(@"^[a-z]{2}(\-[a-z]+)+\-\d+$", RegexOptions.CultureInvariant);

        /// <summary>
        /// The region named in a service URL's host (e.g. "us-west-2" in
        /// "https://payments.us-west-2.bellatia.cloud"), or "us-east-1" when the host names none.
        /// </summary>
        public static string DetermineRegion(string url)
        {
            var host = Uri.TryCreate(url, UriKind.Absolute, out var uri) ? uri.Host : url ?? "";
            return host.Split('.').FirstOrDefault(label => regionLabel.IsMatch(label)) ?? "us-east-1";
        }

        /// <summary>
        /// The URL a request is sent to: its endpoint, its resource path with the path resources
        /// filled in (escaped; a greedy "{name+}" keeps its slashes), and, unless the parameters
        /// travel in the body, its parameters as the query string, a multi-valued parameter as one
        /// pair a value.
        /// </summary>
        internal static Uri ComposeUrl(IRequest request)
        {
            var path = request.ResourcePath ?? "";
            foreach (var resource in request.PathResources)
            {
                var value = resource.Value ?? "";
                var escaped = resource.Key.EndsWith("+}", StringComparison.Ordinal)
                    ? string.Join("/", value.Split('/').Select(Uri.EscapeDataString))
                    : Uri.EscapeDataString(value);
                path = path.Replace(resource.Key, escaped);
            }

            var url = new StringBuilder(request.Endpoint.GetLeftPart(UriPartial.Authority));
            url.Append(request.Endpoint.AbsolutePath.TrimEnd('/'));
            url.Append(path.StartsWith("/", StringComparison.Ordinal) ? path : "/" + path);
            var query = request.Parameters.Select(p => (p.Key, p.Value))
                .Concat(request.ParameterCollection.SelectMany(p => p.Value.Select(value => (p.Key, value))))
                .OrderBy(p => p.Key, StringComparer.Ordinal)
                .Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Item2 ?? ""))
                .ToList();
            if ((request.UseQueryString || request.ContentStream == null) && query.Count > 0)
                url.Append('?').Append(string.Join("&", query));
            return new Uri(url.ToString());
        }

        #endregion
    }
}
