using System.Collections.Generic;
using System.Xml.Serialization;
using System.Text.Json;
using System.Text.Json.Serialization;
using Amazon.Runtime;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The result of the PutEvents operation.
    /// </summary>
    public class PutEventsResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// With InitializeCollections on, Entries starts empty, so only a non-empty list reports
        /// set.
        /// </summary>
        internal bool IsSetEntries() { return this.Entries != null && (this.Entries.Count > 0 || !BELLATIAConfigs.InitializeCollections); }

        /// <summary>
        /// Gets and sets the property FailedEntryCount.
        /// </summary>
        public int? FailedEntryCount { get; set; }

        /// <summary>
        /// Nullable, so a count of zero failures is distinct from the count being absent.
        /// </summary>
        internal bool IsSetFailedEntryCount() { return this.FailedEntryCount.HasValue; }

        /// <summary>
        /// Gets and sets the property Entries.
        /// </summary>
        public List<PutEventsResultEntry> Entries { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<PutEventsResultEntry>() : null;
    }
}
