using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.SageMakerTrainingSessionRuntime.Model
{
    /// <summary>
    /// The configuration of a save-weights operation.
    /// </summary>
    public partial class SaveWeightsConfig
    {
        /// <summary>
        /// Gets and sets the property Description.
        /// <para>
        /// A description of the saved weights.
        /// </para>
        /// </summary>
        public string Description { get; set; }

        // Check to see if Description property is set
        internal bool IsSetDescription()
        {
            return this.Description != null;
        }

        /// <summary>
        /// Gets and sets the property MergeWeights.
        /// <para>
        /// Whether to merge the weights before saving.
        /// </para>
        /// </summary>
        public bool? MergeWeights { get; set; }

        // Check to see if MergeWeights property is set
        internal bool IsSetMergeWeights()
        {
            return this.MergeWeights.HasValue;
        }
    }
}
