using System.Collections.Generic;
using System.Xml.Serialization;
using Amazon.Runtime.Internal;

namespace Amazon.AgentDiscovery.Model
{
    /// <summary>
    /// Provenance tracking record used to instill verifiability and trust about the origins
    /// of a descriptor. 
    /// </summary>
#pragma warning disable CS0618
    public class TrustManifest
    {
        /// <summary>
        /// Gets and sets the property Contributor.
        /// <para>
        /// Identifier of the <c>PublicRecord</c> of who made that data available. For example,
        /// the ecosystem registry.
        /// </para>
        /// </summary>
        [BELLATIAPropertyAttribute(Required=true, Min=1, Max=2048)]
        public string Contributor { get; set; }
        // Check to see if Contributor property is set
        internal bool IsSetContributor()
        {
            // Contributor is required, but only null is treated as unset here; an empty string
            // would pass this check.
            return this.Contributor != null;
        }

        /// <summary>
        /// Gets and sets the property Provenance.
        /// <para>
        /// Optional chain of contributors that curated the content before it was made available.
        /// </para>
        /// </summary>
        [BELLATIAPropertyAttribute(Max=20)]
        public List<ProvenanceLink> Provenance { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<ProvenanceLink>() : null;
        // Check to see if Provenance property is set
        internal bool IsSetProvenance()
        {
            // Same rule as other collections: an empty list counts as set only when
            // InitializeCollections is off. The model caps the chain at 20 links.
            return this.Provenance != null && (this.Provenance.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }
}
