using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentDiscovery.Model
{
    /// <summary>
    /// A record published to the Agent Discovery service, as a search returns it.
    /// </summary>
    public class PublicRecord
    {
        /// <summary>
        /// Gets and sets the property CreatedAt.
        /// <para>
        /// When the record was created.
        /// </para>
        /// </summary>
        public DateTime? CreatedAt { get; set; }

        // Check to see if CreatedAt property is set
        internal bool IsSetCreatedAt()
        {
            return this.CreatedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property Description.
        /// <para>
        /// The record's description.
        /// </para>
        /// </summary>
        public string Description { get; set; }

        // Check to see if Description property is set
        internal bool IsSetDescription()
        {
            return this.Description != null;
        }

        /// <summary>
        /// Gets and sets the property Descriptors.
        /// <para>
        /// The record's descriptors, by name.
        /// </para>
        /// </summary>
        public Dictionary<string, DescriptorEntry> Descriptors { get; set; } = BELLATIAConfigs.InitializeCollections ? new Dictionary<string, DescriptorEntry>() : null;

        // Check to see if Descriptors property is set
        internal bool IsSetDescriptors()
        {
            return this.Descriptors != null && (this.Descriptors.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property DisplayName.
        /// <para>
        /// The name the record is shown under.
        /// </para>
        /// </summary>
        public string DisplayName { get; set; }

        // Check to see if DisplayName property is set
        internal bool IsSetDisplayName()
        {
            return this.DisplayName != null;
        }

        /// <summary>
        /// Gets and sets the property Domain.
        /// <para>
        /// The domain the record belongs to.
        /// </para>
        /// </summary>
        public string Domain { get; set; }

        // Check to see if Domain property is set
        internal bool IsSetDomain()
        {
            return this.Domain != null;
        }

        /// <summary>
        /// Gets and sets the property Identifier.
        /// <para>
        /// The identifier of the record.
        /// </para>
        /// </summary>
        public Identifier Identifier { get; set; }

        // Check to see if Identifier property is set
        internal bool IsSetIdentifier()
        {
            return this.Identifier != null;
        }

        /// <summary>
        /// Gets and sets the property RecordType.
        /// <para>
        /// The type of the record, for example <c>agent</c> or <c>mcpServer</c>.
        /// </para>
        /// </summary>
        public RecordType RecordType { get; set; }

        // Check to see if RecordType property is set
        internal bool IsSetRecordType()
        {
            return this.RecordType != null;
        }

        /// <summary>
        /// Gets and sets the property RecordVersion.
        /// <para>
        /// The version of the record.
        /// </para>
        /// </summary>
        public string RecordVersion { get; set; }

        // Check to see if RecordVersion property is set
        internal bool IsSetRecordVersion()
        {
            return this.RecordVersion != null;
        }

        /// <summary>
        /// Gets and sets the property TrustManifests.
        /// <para>
        /// The provenance records of the record's descriptors.
        /// </para>
        /// </summary>
        public List<TrustManifest> TrustManifests { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<TrustManifest>() : null;

        // Check to see if TrustManifests property is set
        internal bool IsSetTrustManifests()
        {
            return this.TrustManifests != null && (this.TrustManifests.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property UpdatedAt.
        /// <para>
        /// When the record was last updated.
        /// </para>
        /// </summary>
        public DateTime? UpdatedAt { get; set; }

        // Check to see if UpdatedAt property is set
        internal bool IsSetUpdatedAt()
        {
            return this.UpdatedAt.HasValue;
        }
    }
}
