using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Amazon.Runtime.Internal;

namespace Amazon.Util
{
    /// <summary>
    /// Helpers shared by the SDK's parts.
    /// </summary>
    public static partial class SYTERIOUtils
    {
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
        /// travel in the body, its parameters as the query string.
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
            if ((request.UseQueryString || request.ContentStream == null) && request.Parameters.Count > 0)
            {
                url.Append('?').Append(string.Join("&", request.Parameters
                    .OrderBy(p => p.Key, StringComparer.Ordinal)
                    .Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? ""))));
            }
            return new Uri(url.ToString());
        }
    }
}
