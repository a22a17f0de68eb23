using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// This is the response object from the CreatePublisher operation.
    /// </summary>
    public partial class CreatePublisherResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property CreatedAt.
        /// <para>
        /// When the publisher was created.
        /// </para>
        /// </summary>
        public DateTime? CreatedAt { get; set; }

        // Check to see if CreatedAt property is set
        internal bool IsSetCreatedAt()
        {
            return this.CreatedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property DomainChallenge.
        /// <para>
        /// The DNS record that proves ownership of the domain.
        /// </para>
        /// </summary>
        public DomainChallenge DomainChallenge { get; set; }

        // Check to see if DomainChallenge property is set
        internal bool IsSetDomainChallenge()
        {
            return this.DomainChallenge != null;
        }

        /// <summary>
        /// Gets and sets the property IdentifierType.
        /// <para>
        /// The type of identifier that backs the publisher.
        /// </para>
        /// </summary>
        public IdentifierType IdentifierType { get; set; }

        // Check to see if IdentifierType property is set
        internal bool IsSetIdentifierType()
        {
            return this.IdentifierType != null;
        }

        /// <summary>
        /// Gets and sets the property PublisherArn.
        /// <para>
        /// The ARN of the publisher.
        /// </para>
        /// </summary>
        public string PublisherArn { get; set; }

        // Check to see if PublisherArn property is set
        internal bool IsSetPublisherArn()
        {
            return this.PublisherArn != null;
        }

        /// <summary>
        /// Gets and sets the property Status.
        /// <para>
        /// The verification status of the publisher.
        /// </para>
        /// </summary>
        public VerificationStatus Status { get; set; }

        // Check to see if Status property is set
        internal bool IsSetStatus()
        {
            return this.Status != null;
        }

        /// <summary>
        /// Gets and sets the property StatusReason.
        /// <para>
        /// The reason for the status.
        /// </para>
        /// </summary>
        public string StatusReason { get; set; }

        // Check to see if StatusReason property is set
        internal bool IsSetStatusReason()
        {
            return this.StatusReason != null;
        }

        /// <summary>
        /// Gets and sets the property Tags.
        /// <para>
        /// The tags of the publisher.
        /// </para>
        /// </summary>
        public Dictionary<string, string> Tags { get; set; } = BELLATIAConfigs.InitializeCollections ? new Dictionary<string, string>() : null;

        // Check to see if Tags property is set
        internal bool IsSetTags()
        {
            return this.Tags != null && (this.Tags.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property UpdatedAt.
        /// <para>
        /// When the publisher was last updated.
        /// </para>
        /// </summary>
        public DateTime? UpdatedAt { get; set; }

        // Check to see if UpdatedAt property is set
        internal bool IsSetUpdatedAt()
        {
            return this.UpdatedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property Value.
        /// <para>
        /// The identifier that backs the publisher.
        /// </para>
        /// </summary>
        public Identifier Value { get; set; }

        // Check to see if Value property is set
        internal bool IsSetValue()
        {
            return this.Value != null;
        }
    }
}
