namespace Amazon.Util
{
    /// <summary>
    /// Names of HTTP headers the marshallers set.
    /// </summary>
    public static class HeaderKeys
    {
        /// <summary>The Content-Type header.</summary>
        public const string ContentTypeHeader = "Content-Type";
    }
}
