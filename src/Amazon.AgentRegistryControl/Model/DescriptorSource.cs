using System.Xml.Serialization;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// Top-level union for descriptor payloads with one named source member.
    /// </summary>
    public partial class DescriptorSource
    {
        /// <summary>
        /// Gets and sets the property FromUrl. 
        /// <para>
        /// Fetch the descriptor content from the URL configured by the <c>DescriptorSourceFromUrl</c>
        /// object.
        /// </para>
        /// </summary>
        public DescriptorSourceFromUrl FromUrl { get; set; }
        // Check to see if FromUrl property is set
        internal bool IsSetFromUrl()
        {
            // FromUrl is the only member of this union, so a null value leaves the descriptor with
            // no source at all.
            return this.FromUrl != null;
        }

    }
}
