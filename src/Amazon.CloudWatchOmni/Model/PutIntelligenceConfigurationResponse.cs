using System;
using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    public partial class PutIntelligenceConfigurationResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property AccountId. 
        /// <para>
        /// The Amazon Web Services account ID containing the resource with the intelligence configuration.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=12, Max=12)]
        public string AccountId { get; set; }

        // Check to see if AccountId property is set
        internal bool IsSetAccountId()
        {
            // This checks presence only. The fixed 12-character length is not tested here.
            return this.AccountId != null;
        }

        /// <summary>
        /// Gets and sets the property CreatedAt. 
        /// <para>
        /// The timestamp when the intelligence configuration was created.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DateTime? CreatedAt { get; set; }

        // Check to see if CreatedAt property is set
        internal bool IsSetCreatedAt()
        {
            // CreatedAt is nullable so an absent timestamp stays distinct from the default
            // DateTime.
            return this.CreatedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property KmsKeyArn. 
        /// <para>
        /// The ARN of the KMS key used to encrypt and decrypt the intelligence configuration data,
        /// or null if no KMS encryption is configured.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=2048)]
        public string KmsKeyArn { get; set; }

        // Check to see if KmsKeyArn property is set
        internal bool IsSetKmsKeyArn()
        {
            // A null key ARN means no KMS encryption is configured. An unset value here is a valid
            // state, not a missing field.
            return this.KmsKeyArn != null;
        }

        /// <summary>
        /// Gets and sets the property UpdatedAt. 
        /// <para>
        /// The timestamp when the intelligence configuration was last updated.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DateTime? UpdatedAt { get; set; }

        // Check to see if UpdatedAt property is set
        internal bool IsSetUpdatedAt()
        {
            // Same HasValue rule as CreatedAt.
            return this.UpdatedAt.HasValue;
        }
    }
}
