using System.IO;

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
    }
}
