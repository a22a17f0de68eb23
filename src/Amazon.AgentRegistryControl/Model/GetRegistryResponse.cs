using System;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.AgentRegistryControl.Model
{
    public partial class GetRegistryResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property ApprovalConfiguration. 
        /// <para>
        /// The approval configuration for the registry, determining whether records need approval
        /// before becoming active.
        /// </para>
        /// </summary>
        public ApprovalConfiguration ApprovalConfiguration { get; set; }
        // Check to see if ApprovalConfiguration property is set
        internal bool IsSetApprovalConfiguration()
        {
            // Null means the response carried no approval settings.
            return this.ApprovalConfiguration != null;
        }

        /// <summary>
        /// Gets and sets the property AutoDetection. 
        /// <para>
        /// The automatic record synchronization configuration.
        /// </para>
        /// </summary>
        public AutoDetection AutoDetection { get; set; }
        // Check to see if AutoDetection property is set
        internal bool IsSetAutoDetection()
        {
            // Null means the response included no automatic synchronization settings.
            return this.AutoDetection != null;
        }

        /// <summary>
        /// Gets and sets the property CreatedAt. 
        /// <para>
        /// The date and time when the registry was created, in UTC format.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DateTime? CreatedAt { get; set; }
        // Check to see if CreatedAt property is set
        internal bool IsSetCreatedAt()
        {
            // The timestamp is nullable, so HasValue, not a sentinel date, shows whether the
            // service returned it.
            return this.CreatedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property CustomMetadataSchemaConfiguration. 
        /// <para>
        /// Sensitive field: may contain user-supplied secrets.
        /// </para>
        /// 
        ///  
        /// <para>
        /// The custom mutable metadata schema configuration for records in this registry.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Sensitive=true)]
        public CustomMetadataSchemaConfiguration CustomMetadataSchemaConfiguration { get; set; }
        // Check to see if CustomMetadataSchemaConfiguration property is set
        internal bool IsSetCustomMetadataSchemaConfiguration()
        {
            // This field is marked sensitive, because it may contain user-supplied secrets. Null
            // means no custom schema is configured.
            return this.CustomMetadataSchemaConfiguration != null;
        }

        /// <summary>
        /// Gets and sets the property Description. 
        /// <para>
        /// Sensitive field: may contain user-supplied secrets.
        /// </para>
        /// 
        ///  
        /// <para>
        /// An optional text description for the registry.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Sensitive=true, Min=1, Max=4096)]
        public string Description { get; set; }
        // Check to see if Description property is set
        internal bool IsSetDescription()
        {
            // The description is optional and sensitive. When present, it must be 1 to 4096
            // characters, so an empty string is outside the range.
            return this.Description != null;
        }

        /// <summary>
        /// Gets and sets the property DiscoveryConfiguration. 
        /// <para>
        /// The discovery configuration for the registry, including authorization settings.
        /// </para>
        /// </summary>
        public DiscoveryConfiguration DiscoveryConfiguration { get; set; }
        // Check to see if DiscoveryConfiguration property is set
        internal bool IsSetDiscoveryConfiguration()
        {
            // Null means the response carried no discovery settings.
            return this.DiscoveryConfiguration != null;
        }

        /// <summary>
        /// Gets and sets the property EncryptionConfiguration. 
        /// <para>
        /// The encryption configuration for the registry.
        /// </para>
        /// </summary>
        public EncryptionConfiguration EncryptionConfiguration { get; set; }
        // Check to see if EncryptionConfiguration property is set
        internal bool IsSetEncryptionConfiguration()
        {
            // Null means the response carried no encryption settings.
            return this.EncryptionConfiguration != null;
        }

        /// <summary>
        /// Gets and sets the property Name. 
        /// <para>
        /// The name of the registry.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string Name { get; set; }
        // Check to see if Name property is set
        internal bool IsSetName()
        {
            // The name is required and must be 1 to 64 characters.
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property RegistryArn. 
        /// <para>
        /// The Amazon Resource Name (ARN) uniquely identifying this registry.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=46, Max=2048)]
        public string RegistryArn { get; set; }
        // Check to see if RegistryArn property is set
        internal bool IsSetRegistryArn()
        {
            // The ARN must be 46 to 2048 characters, so a 45-character value falls short of the
            // range.
            return this.RegistryArn != null;
        }

        /// <summary>
        /// Gets and sets the property RegistryId. 
        /// <para>
        /// The unique identifier of the registry.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=12, Max=16)]
        public string RegistryId { get; set; }
        // Check to see if RegistryId property is set
        internal bool IsSetRegistryId()
        {
            // The returned ID is 12 to 16 characters, much tighter than the 1 to 2048 that
            // requests declare for RegistryId.
            return this.RegistryId != null;
        }

        /// <summary>
        /// Gets and sets the property Status. 
        /// <para>
        /// The current status of the registry.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public RegistryStatus Status { get; set; }
        // Check to see if Status property is set
        internal bool IsSetStatus()
        {
            // This is a required status. Null means the service omitted it.
            return this.Status != null;
        }

        /// <summary>
        /// Gets and sets the property StatusReason. 
        /// <para>
        /// An explanation of the registry's current status, if applicable.
        /// </para>
        /// </summary>
        public string StatusReason { get; set; }
        // Check to see if StatusReason property is set
        internal bool IsSetStatusReason()
        {
            // No length limit is declared here, unlike the publisher's 255-character status
            // reason.
            return this.StatusReason != null;
        }

        /// <summary>
        /// Gets and sets the property UpdatedAt. 
        /// <para>
        /// The date and time when the registry was last updated, in UTC format.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DateTime? UpdatedAt { get; set; }
        // Check to see if UpdatedAt property is set
        internal bool IsSetUpdatedAt()
        {
            // HasValue shows whether the service returned this timestamp.
            return this.UpdatedAt.HasValue;
        }

    }
}
