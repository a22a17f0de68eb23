using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.AgentRegistryControl.Model
{
    public partial class GetPublisherResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property CreatedAt. 
        /// <para>
        /// The date and time when the publisher was created, in UTC format.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DateTime? CreatedAt { get; set; }
        // Check to see if CreatedAt property is set
        internal bool IsSetCreatedAt()
        {
            // The timestamp is nullable, so an absent value stays distinct from default(DateTime)
            // and HasValue is the test.
            return this.CreatedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property DomainChallenge. 
        /// <para>
        /// This field is only populated when <c>identifierType</c> is <c>DOMAIN</c>. It contains
        /// the DNS TXT record name and value that the publisher must publish to prove domain
        /// ownership.
        /// </para>
        /// </summary>
        public DomainChallenge DomainChallenge { get; set; }
        // Check to see if DomainChallenge property is set
        internal bool IsSetDomainChallenge()
        {
            // Expect null whenever the identifier type is not DOMAIN; only DOMAIN publishers carry
            // a challenge.
            return this.DomainChallenge != null;
        }

        /// <summary>
        /// Gets and sets the property IdentifierType. 
        /// <para>
        /// The type of identifier that backs this publisher.
        /// </para>
        /// </summary>
        public IdentifierType IdentifierType { get; set; }
        // Check to see if IdentifierType property is set
        internal bool IsSetIdentifierType()
        {
            // This field is not marked required, so null simply means the response carried no
            // identifier type.
            return this.IdentifierType != null;
        }

        /// <summary>
        /// Gets and sets the property PublisherArn. 
        /// <para>
        /// The Amazon Resource Name (ARN) uniquely identifying this publisher.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=2048)]
        public string PublisherArn { get; set; }
        // Check to see if PublisherArn property is set
        internal bool IsSetPublisherArn()
        {
            // The ARN is required and must be 1 to 2048 characters. Only null marks it absent.
            return this.PublisherArn != null;
        }

        /// <summary>
        /// Gets and sets the property Status. 
        /// <para>
        /// The publisher's current verification status.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public VerificationStatus Status { get; set; }
        // Check to see if Status property is set
        internal bool IsSetStatus()
        {
            // This is a required verification status. Null means the service omitted it.
            return this.Status != null;
        }

        /// <summary>
        /// Gets and sets the property StatusReason. 
        /// <para>
        /// An explanation of the publisher's current status, if applicable.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=0, Max=255)]
        public string StatusReason { get; set; }
        // Check to see if StatusReason property is set
        internal bool IsSetStatusReason()
        {
            // Min=0 allows an empty reason, so an empty string is a valid set value distinct from
            // null. The limit is 255 characters.
            return this.StatusReason != null;
        }

        /// <summary>
        /// Gets and sets the property Tags. 
        /// <para>
        /// The tags associated with the publisher.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Max=50)]
        public Dictionary<string, string> Tags { get; set; } = BELLATIAConfigs.InitializeCollections ? new Dictionary<string, string>() : null;

        // Check to see if Tags property is set
        internal bool IsSetTags()
        {
            // At most 50 tags. With InitializeCollections on, an empty dictionary reads as unset,
            // so no tags and tags not returned look the same.
            return this.Tags != null && (this.Tags.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property UpdatedAt. 
        /// <para>
        /// The date and time when the publisher was last updated, in UTC format.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DateTime? UpdatedAt { get; set; }
        // Check to see if UpdatedAt property is set
        internal bool IsSetUpdatedAt()
        {
            // This follows the same nullable pattern as CreatedAt: HasValue, not a sentinel date,
            // marks presence.
            return this.UpdatedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property Value. 
        /// <para>
        /// The value of the identifier that backs this publisher.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public Identifier Value { get; set; }
        // Check to see if Value property is set
        internal bool IsSetValue()
        {
            // Value is an object whose own Domain may still be null, so a non-null Value does not
            // guarantee a domain.
            return this.Value != null;
        }

    }
}
