using System.Collections.Generic;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    ///<summary>
    /// TraceMetadata Structure
    /// <para>
    /// Additional metadata associated with a trace.
    /// </para>
    /// </summary>
    public partial class TraceMetadata 
    {
        /// <summary>
        /// Gets and sets the property Attributes. 
        /// <para>
        /// <para>Key-value pair attributes associated with the trace</para>
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=0, Max=10)]
        public Dictionary<string, string> Attributes { get; set; } = BELLATIAConfigs.InitializeCollections ? new Dictionary<string, string>() : null;

        // Check to see if Attributes property is set
        internal bool IsSetAttributes()
        {
            // Attributes allows at most 10 entries. With InitializeCollections on, an empty
            // dictionary counts as unset, the same as null.
            return this.Attributes != null && (this.Attributes.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }
}
