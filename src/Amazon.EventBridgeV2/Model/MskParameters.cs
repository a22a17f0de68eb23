using System.Collections.Generic;
using System.Xml.Serialization;
using System.Text.Json.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Information about the Amazon MSK topic.
    /// </summary>
    public class MskParameters
    {
        /// <summary>
        /// Gets and sets the property Acks.
        /// </summary>
        public MskAcks Acks { get; set; }

        /// <summary>
        /// Acks and Compression are reference types; null leaves each choice unset.
        /// </summary>
        internal bool IsSetAcks() { return this.Acks != null; }

        /// <summary>
        /// Gets and sets the property ClientId.
        /// </summary>
        [BELLATIAProperty(Min = 1, Max = 255)]
        public string ClientId { get; set; }

        /// <summary>
        /// When set, ClientId must be 1 to 255 characters.
        /// </summary>
        internal bool IsSetClientId() { return this.ClientId != null; }

        /// <summary>
        /// Gets and sets the property Compression.
        /// </summary>
        public MskCompression Compression { get; set; }

        internal bool IsSetCompression() { return this.Compression != null; }

        /// <summary>
        /// Gets and sets the property Connectivity.
        /// </summary>
        [BELLATIAProperty(Required = true)]
        public MskConnectivity Connectivity { get; set; }

        /// <summary>
        /// Connectivity and TopicName are the two required members; the others may stay null.
        /// </summary>
        internal bool IsSetConnectivity() { return this.Connectivity != null; }
        /// <summary>
        /// Headers, capped at 100, starts empty when InitializeCollections is on, so only a
        /// non-empty list then reports set.
        /// </summary>
        internal bool IsSetHeaders() { return this.Headers != null && (this.Headers.Count > 0 || !BELLATIAConfigs.InitializeCollections); }

        /// <summary>
        /// Gets and sets the property PartitionKey.
        /// </summary>
        [BELLATIAProperty(Max = 8192)]
        public string PartitionKey { get; set; }

        /// <summary>
        /// PartitionKey has no minimum length, so an empty key is set and distinct from null.
        /// </summary>
        internal bool IsSetPartitionKey() { return this.PartitionKey != null; }

        /// <summary>
        /// Gets and sets the property TopicName.
        /// </summary>
        [BELLATIAProperty(Required = true, Min = 1, Max = 8192)]
        public string TopicName { get; set; }

        /// <summary>
        /// TopicName is required and 1 to 8192 characters.
        /// </summary>
        internal bool IsSetTopicName() { return this.TopicName != null; }

        /// <summary>
        /// Gets and sets the property Headers.
        /// </summary>
        [BELLATIAProperty(Max = 100)]
        public List<MskHeader> Headers { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<MskHeader>() : null;
    }
}
