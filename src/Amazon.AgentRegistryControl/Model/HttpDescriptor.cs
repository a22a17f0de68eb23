using System.Xml.Serialization;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// Top-level HTTP descriptor for externally fetched registry content.
    /// </summary>
    public partial class HttpDescriptor
    {
        /// <summary>
        /// Gets and sets the property Source. 
        /// <para>
        /// The external descriptor source to resolve for this HTTP-backed descriptor.
        /// </para>
        /// </summary>
        public DescriptorSource Source { get; set; }
        // Check to see if Source property is set
        internal bool IsSetSource()
        {
            // Null means no source is given, so there is nothing to fetch.
            return this.Source != null;
        }

    }
}
