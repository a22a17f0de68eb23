using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// Container for the parameters to the UpdateRegistryRecord operation.
    /// </summary>
    public partial class UpdateRegistryRecordRequest : AmazonAgentRegistryControlRequest
    {
        /// <summary>
        /// Gets and sets the property Artifact.
        /// <para>
        /// The update to the record's artifact.
        /// </para>
        /// </summary>
        public UpdatedRegistryRecordArtifact Artifact { get; set; }

        // Check to see if Artifact property is set
        internal bool IsSetArtifact()
        {
            return this.Artifact != null;
        }

        /// <summary>
        /// Gets and sets the property CustomMetadata.
        /// <para>
        /// The update to the record's custom metadata.
        /// </para>
        /// </summary>
        public UpdatedCustomMetadataMap CustomMetadata { get; set; }

        // Check to see if CustomMetadata property is set
        internal bool IsSetCustomMetadata()
        {
            return this.CustomMetadata != null;
        }

        /// <summary>
        /// Gets and sets the property Description.
        /// <para>
        /// The update to the record's description.
        /// </para>
        /// </summary>
        public UpdatedDescription Description { get; set; }

        // Check to see if Description property is set
        internal bool IsSetDescription()
        {
            return this.Description != null;
        }

        /// <summary>
        /// Gets and sets the property Descriptors.
        /// <para>
        /// The update to the record's descriptors.
        /// </para>
        /// </summary>
        public UpdatedDescriptors Descriptors { get; set; }

        // Check to see if Descriptors property is set
        internal bool IsSetDescriptors()
        {
            return this.Descriptors != null;
        }

        /// <summary>
        /// Gets and sets the property DisplayName.
        /// <para>
        /// The update to the record's display name.
        /// </para>
        /// </summary>
        public UpdatedDisplayName DisplayName { get; set; }

        // Check to see if DisplayName property is set
        internal bool IsSetDisplayName()
        {
            return this.DisplayName != null;
        }

        /// <summary>
        /// Gets and sets the property ForceAuthentication.
        /// <para>
        /// Whether to force authentication.
        /// </para>
        /// </summary>
        public bool? ForceAuthentication { get; set; }

        // Check to see if ForceAuthentication property is set
        internal bool IsSetForceAuthentication()
        {
            return this.ForceAuthentication.HasValue;
        }

        /// <summary>
        /// Gets and sets the property Name.
        /// <para>
        /// The new name of the record.
        /// </para>
        /// </summary>
        public string Name { get; set; }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property Provenance.
        /// <para>
        /// The provenance of the record.
        /// </para>
        /// </summary>
        public List<Provenance> Provenance { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<Provenance>() : null;

        // Check to see if Provenance property is set
        internal bool IsSetProvenance()
        {
            return this.Provenance != null && (this.Provenance.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property RecordId.
        /// <para>
        /// The ID of the record to update.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string RecordId { get; set; }

        // Check to see if RecordId property is set
        internal bool IsSetRecordId()
        {
            return this.RecordId != null;
        }

        /// <summary>
        /// Gets and sets the property RecordType.
        /// <para>
        /// The type of the record.
        /// </para>
        /// </summary>
        public string RecordType { get; set; }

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
        /// Gets and sets the property RegistryId.
        /// <para>
        /// The ID of the registry that holds the record.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string RegistryId { get; set; }

        // Check to see if RegistryId property is set
        internal bool IsSetRegistryId()
        {
            return this.RegistryId != null;
        }

        /// <summary>
        /// Gets and sets the property TriggerSynchronization.
        /// <para>
        /// Whether to trigger a synchronization.
        /// </para>
        /// </summary>
        public bool? TriggerSynchronization { get; set; }

        // Check to see if TriggerSynchronization property is set
        internal bool IsSetTriggerSynchronization()
        {
            return this.TriggerSynchronization.HasValue;
        }
    }
}
