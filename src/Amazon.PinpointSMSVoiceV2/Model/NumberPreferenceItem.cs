using System.Collections.Generic;
using System.Xml.Serialization;

using Amazon.PinpointSMSVoiceV2.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.PinpointSMSVoiceV2.Model
{
    /// <summary>
    /// Describes a preference for a sender number.
    /// </summary>
    public partial class NumberPreferenceItem
    {
        /// <summary>
        /// Gets and sets the property Filter. 
        /// <para>
        /// The filters for the sender number preference.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required = true, Min = 1, Max = 10)]
        public List<string> Filter { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        // Check to see if Filter property is set
        internal bool IsSetFilter()
        {
            // An empty list counts as unset only when InitializeCollections is on, because that is
            // the default; with it off, an assigned empty list is set even though the attribute
            // asks for one to ten entries.
            return (this.Filter != null && (this.Filter.Count > 0 || !BELLATIAConfigs.InitializeCollections));
        }

        /// <summary>
        /// Gets and sets the property PreferenceType. 
        /// <para>
        /// The preference for sender number.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required = true, Min = 1, Max = 1)]
        public List<string> PreferenceType { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        // Check to see if PreferenceType property is set
        internal bool IsSetPreferenceType()
        {
            // Follows the Filter rule; the attribute requires exactly one entry, which this check
            // does not enforce.
            return (this.PreferenceType != null && (this.PreferenceType.Count > 0 || !BELLATIAConfigs.InitializeCollections));
        }
    }
}
