using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// Identifier object with fields describing the associated identity.
    /// </summary>
    public partial class Identifier
    {
        /// <summary>
        /// Gets and sets the property Domain. 
        /// <para>
        /// The fully qualified domain name that backs the associated identity.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=253)]
        public string Domain { get; set; }
        // Check to see if Domain property is set
        internal bool IsSetDomain()
        {
            // Domain is optional. When set, it must be 1 to 253 characters.
            return this.Domain != null;
        }

    }
}
