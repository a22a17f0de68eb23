using System;
using System.Xml.Serialization;

using Amazon.CloudWatchOmni;
using Amazon.CloudWatchOmni.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Response for GetIntelligenceConfiguration operation
    /// </summary>
    public class GetIntelligenceConfigurationResponse : AmazonWebServiceResponse
    {

        /// <summary>
        /// Gets and sets the property AccountId. 
        /// <para>
        /// The account id that stores the CloudWatch Investigations configuration.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=12, Max=12)]
        public string AccountId { get; set; }

        // Check to see if AccountId property is set
        internal bool IsSetAccountId()
        {
            // Declared as exactly 12 characters (Min and Max both 12). Only null reads as unset.
            return this.AccountId != null;
        }

        /// <summary>
        /// Gets and sets the property CreatedAt. 
        /// <para>
        /// The time the Investigations configuration was created.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DateTime? CreatedAt { get; set; }

        // Check to see if CreatedAt property is set
        internal bool IsSetCreatedAt()
        {
            // CreatedAt is nullable even though it is required, so an absent timestamp stays
            // distinct from DateTime's default. HasValue is the set test.
            return this.CreatedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property KmsKeyArn. 
        /// <para>
        /// The KMS key ARN that is used to encrypt data that is stored in Amazon CloudWatch Investigations.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=2048)]
        public string KmsKeyArn { get; set; }

        // Check to see if KmsKeyArn property is set
        internal bool IsSetKmsKeyArn()
        {
            // KmsKeyArn is the only optional member here, with a declared length of 1 to 2048
            // characters.
            return this.KmsKeyArn != null;
        }

        /// <summary>
        /// Gets and sets the property UpdatedAt. 
        /// <para>
        /// The time the Investigations configuration was last changed.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DateTime? UpdatedAt { get; set; }

        // Check to see if UpdatedAt property is set
        internal bool IsSetUpdatedAt()
        {
            // Same pattern as CreatedAt: only null reads as unset, and an assigned
            // DateTime.MinValue still counts as set.
            return this.UpdatedAt.HasValue;
        }
    }
}
