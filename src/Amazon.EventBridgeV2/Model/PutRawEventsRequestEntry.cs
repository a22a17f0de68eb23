using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Text.Json.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Represents a raw event entry for event processing.
    /// </summary>
    public class PutRawEventsRequestEntry
    {
        /// <summary>
        /// Gets and sets the property Data.
        /// </summary>
        [BELLATIAProperty(Required = true, Sensitive = true)]
        public MemoryStream Data { get; set; }

        /// <summary>
        /// Data is a required, sensitive stream; only null counts as unset, so an empty stream is
        /// still set.
        /// </summary>
        internal bool IsSetData() { return this.Data != null; }
        /// <summary>
        /// Metadata holds up to 100 pairs; with InitializeCollections on, an empty dictionary
        /// reports unset.
        /// </summary>
        internal bool IsSetMetadata() { return this.Metadata != null && (this.Metadata.Count > 0 || !BELLATIAConfigs.InitializeCollections); }

        /// <summary>
        /// Gets and sets the property SystemMetadata.
        /// </summary>
        [BELLATIAProperty(Required = true)]
        public PutRawEventsSystemMetadata SystemMetadata { get; set; }

        /// <summary>
        /// SystemMetadata is required, and its own ContentType is required in turn.
        /// </summary>
        internal bool IsSetSystemMetadata() { return this.SystemMetadata != null; }

        /// <summary>
        /// Gets and sets the property Metadata.
        /// </summary>
        [BELLATIAProperty(Max = 100)]
        public Dictionary<string, string> Metadata { get; set; } = BELLATIAConfigs.InitializeCollections ? new Dictionary<string, string>() : null;
    }
}
