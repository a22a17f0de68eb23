using System;
using System.IO;
using System.Text;
using Amazon.Runtime.Internal;

namespace Amazon.Util
{
    /// <summary>
    /// Helpers shared by the parts.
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
    }
}
