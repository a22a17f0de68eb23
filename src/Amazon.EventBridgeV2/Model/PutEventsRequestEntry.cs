namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// An entry of a PutEvents request.
    /// </summary>
    public class PutEventsRequestEntry
    {
        /// <summary>
        /// Gets and sets the property SystemMetadata.
        /// </summary>
        public PutEventsSystemMetadata SystemMetadata { get; set; }

        // Check to see if SystemMetadata property is set
        internal bool IsSetSystemMetadata() { return this.SystemMetadata != null; }
    }
}
