using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// The request body for <c>PatchDelivery</c> operation. Use these parameters to update
    /// the delivery status for a single delivery command.
    /// </summary>
    public class PatchBody
    {

        /// <summary>
        /// Gets and sets the property Delivery. 
        /// <para>
        /// Delivery telemetry reported from an integration worker.
        /// </para>
        /// </summary>
        public PatchDelivery Delivery { get; set; }
        // Check to see if Delivery property is set
        internal bool IsSetDelivery()
        {
            // Optional; a null Delivery leaves the status untouched by this body.
            return this.Delivery != null;
        }

        /// <summary>
        /// Gets and sets the property Format. The format of the delivered patch.
        /// </summary>
        public PatchFormat Format { get; set; }
        // Check to see if Format property is set
        internal bool IsSetFormat()
        {
            // Optional; a null Format is simply left out of the request.
            return this.Format != null;
        }

        /// <summary>
        /// Gets and sets the property Patch. 
        /// <para>
        /// A base64-encoded contents of the patch file.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=5242880)]
        public string Patch { get; set; }
        // Check to see if Patch property is set
        internal bool IsSetPatch()
        {
            // Holds base64 text, so the 5242880 character cap applies to the encoded form. For
            // example, 3,000,000 raw bytes encode to 4,000,000 characters, under the cap.
            return this.Patch != null;
        }

        /// <summary>
        /// Gets and sets the property PatchSha256. 
        /// <para>
        /// SHA-256 over the decoded bytes of <c>patch</c>.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=64, Max=64)]
        public string PatchSha256 { get; set; }
        // Check to see if PatchSha256 property is set
        internal bool IsSetPatchSha256()
        {
            // Exactly 64 characters, the hex length of a 32-byte SHA-256 digest. It must be taken
            // over the decoded patch bytes, not the base64 text.
            return this.PatchSha256 != null;
        }

        /// <summary>
        /// Gets and sets the property RepositoryName. The name of the repository for which the patch was generated.
        /// </summary>
        [BELLATIAProperty(Min=1, Max=128)]
        public string RepositoryName { get; set; }
        // Check to see if RepositoryName property is set
        internal bool IsSetRepositoryName()
        {
            // Optional, 1 to 128 characters when present.
            return this.RepositoryName != null;
        }

        /// <summary>
        /// Gets and sets the property SizeBytes. The size of the <c>patch</c> before base64 encoding.
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public long? SizeBytes { get; set; }
        // Check to see if SizeBytes property is set
        internal bool IsSetSizeBytes()
        {
            // Counts the raw bytes before encoding, so it should equal the length of the decoded
            // Patch: 3 bytes encode to 4 characters, giving SizeBytes 3 for a 4-character Patch.
            return this.SizeBytes != null;
        }
    }
}
