using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.SageMakerTrainingSessionRuntime.Model
{
    /// <summary>
    /// The configuration of a save-state operation.
    /// </summary>
    public partial class SaveStateConfig
    {
        /// <summary>
        /// Gets and sets the property Description.
        /// <para>
        /// A description of the saved state.
        /// </para>
        /// </summary>
        public string Description { get; set; }

        // Check to see if Description property is set
        internal bool IsSetDescription()
        {
            return this.Description != null;
        }
    }
}
