using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// The fields of an update to a signature agent card descriptor.
    /// </summary>
    public partial class UpdatedSignatureAgentCardDescriptorFields
    {
        /// <summary>
        /// Gets and sets the property AdditionalData.
        /// <para>
        /// The update to the additional data.
        /// </para>
        /// </summary>
        public UpdatedSignatureAgentCardAdditionalData AdditionalData { get; set; }

        // Check to see if AdditionalData property is set
        internal bool IsSetAdditionalData()
        {
            return this.AdditionalData != null;
        }

        /// <summary>
        /// Gets and sets the property Data.
        /// <para>
        /// The update to the descriptor's data.
        /// </para>
        /// </summary>
        public UpdatedDescriptorData Data { get; set; }

        // Check to see if Data property is set
        internal bool IsSetData()
        {
            return this.Data != null;
        }

        /// <summary>
        /// Gets and sets the property DataSchemaVersion.
        /// <para>
        /// The update to the data schema version.
        /// </para>
        /// </summary>
        public UpdatedDataSchemaVersion DataSchemaVersion { get; set; }

        // Check to see if DataSchemaVersion property is set
        internal bool IsSetDataSchemaVersion()
        {
            return this.DataSchemaVersion != null;
        }

        /// <summary>
        /// Gets and sets the property Source.
        /// <para>
        /// The update to the descriptor's source.
        /// </para>
        /// </summary>
        public UpdatedDescriptorSource Source { get; set; }

        // Check to see if Source property is set
        internal bool IsSetSource()
        {
            return this.Source != null;
        }
    }
}
