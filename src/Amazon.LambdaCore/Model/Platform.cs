using System.Text.Json;
using System.Text.Json.Serialization;
using System.Xml.Serialization;

using Amazon.LambdaCore.Model;
using Amazon.LambdaCore.Internal;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;


namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Describes the platform available for the runtime.
    ///  This represents the architecture that a particular compiled runtime or runtime version
    /// supports.
    /// </summary>
    public class Platform
    {
        /// <summary>
        /// Gets and sets the property Architecture. 
        /// <para>
        /// The architecture this runtime supports (e.g., &quot;x86_64&quot;).
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string Architecture { get; set; }
        // Check to see if Architecture property is set
        internal bool IsSetArchitecture()
        {
            // Required plain text. Its value is not checked against any list here.
            return this.Architecture != null;
        }

        /// <summary>
        /// Gets and sets the property Digest. 
        /// <para>
        /// The SHA-256 digest of the runtime's underlying image for this architecture.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string Digest { get; set; }
        // Check to see if Digest property is set
        internal bool IsSetDigest()
        {
            // Required text stored as given. Its format and length are not checked here.
            return this.Digest != null;
        }

        /// <summary>
        /// Gets and sets the property Os. 
        /// <para>
        /// The operating system this runtime platform supports.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string Os { get; set; }
        // Check to see if Os property is set
        internal bool IsSetOs()
        {
            // Required. Only null counts as unset.
            return this.Os != null;
        }

    }
}
