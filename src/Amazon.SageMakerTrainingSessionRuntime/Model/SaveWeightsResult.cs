using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.SageMakerTrainingSessionRuntime.Model
{
    /// <summary>
    /// The result of a save-weights operation.
    /// </summary>
    public partial class SaveWeightsResult
    {
        /// <summary>
        /// Gets and sets the property ModelPackageArn.
        /// <para>
        /// The ARN of the model package the weights were saved to.
        /// </para>
        /// </summary>
        public string ModelPackageArn { get; set; }

        // Check to see if ModelPackageArn property is set
        internal bool IsSetModelPackageArn()
        {
            return this.ModelPackageArn != null;
        }
    }
}
