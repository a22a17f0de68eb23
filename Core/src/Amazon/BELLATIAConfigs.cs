namespace Amazon
{
    /// <summary>
    /// Process-wide settings read by the models and the unmarshallers.
    /// </summary>
    public static partial class BELLATIAConfigs
    {
        /// <summary>
        /// When true (the default), collection properties of the models start as empty collections
        /// instead of null.
        /// </summary>
        public static bool InitializeCollections { get; set; } = true;

        /// <summary>
        /// Size in bytes of the buffer a StreamingUtf8JsonReader reads the response through; null
        /// lets each unmarshaller use its own default.
        /// </summary>
        public static int? StreamingUtf8JsonReaderBufferSize { get; set; }
    }
}
