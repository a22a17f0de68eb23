using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.SageMakerTrainingSessionRuntime.Model
{
    /// <summary>
    /// The configuration of a training operation.
    /// </summary>
    public partial class OperationConfig
    {
        /// <summary>
        /// Gets and sets the property ForwardConfig.
        /// </summary>
        public ForwardConfig ForwardConfig { get; set; }

        // Check to see if ForwardConfig property is set
        internal bool IsSetForwardConfig()
        {
            return this.ForwardConfig != null;
        }

        /// <summary>
        /// Gets and sets the property ForwardBackwardConfig.
        /// </summary>
        public ForwardBackwardConfig ForwardBackwardConfig { get; set; }

        // Check to see if ForwardBackwardConfig property is set
        internal bool IsSetForwardBackwardConfig()
        {
            return this.ForwardBackwardConfig != null;
        }

        /// <summary>
        /// Gets and sets the property SaveStateConfig.
        /// </summary>
        public SaveStateConfig SaveStateConfig { get; set; }

        // Check to see if SaveStateConfig property is set
        internal bool IsSetSaveStateConfig()
        {
            return this.SaveStateConfig != null;
        }

        /// <summary>
        /// Gets and sets the property SaveWeightsConfig.
        /// </summary>
        public SaveWeightsConfig SaveWeightsConfig { get; set; }

        // Check to see if SaveWeightsConfig property is set
        internal bool IsSetSaveWeightsConfig()
        {
            return this.SaveWeightsConfig != null;
        }
    }
}
