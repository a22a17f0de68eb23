using System;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Information about an enrichment's transformer.
    /// </summary>
    public partial class Transformer
    {
        /// <summary>
        /// Gets and sets the property JsonataConfiguration. 
        /// </summary>
        [BELLATIAProperty(Sensitive=true)]
        public JsonataConfiguration JsonataConfiguration { get; set; }

        // Check to see if JsonataConfiguration property is set
        internal bool IsSetJsonataConfiguration()
        {
            return this.JsonataConfiguration != null;
        }

        /// <summary>
        /// Gets and sets the property Type. 
        /// <para>
        /// The type of the transformer.
        /// </para>
        /// </summary>
        public TransformerType Type { get; set; }

        // Check to see if Type property is set
        internal bool IsSetType()
        {
            // Type is a reference type, so null is the only unset state. Nothing here requires
            // Type and JsonataConfiguration to be set together.
            return Type != null;
        }

    }
}
