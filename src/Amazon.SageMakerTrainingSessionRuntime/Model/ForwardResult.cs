using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.SageMakerTrainingSessionRuntime.Model
{
    /// <summary>
    /// The result of a forward pass.
    /// </summary>
    public partial class ForwardResult
    {
        /// <summary>
        /// Gets and sets the property LossFnOutputType.
        /// <para>
        /// The type of the loss function outputs.
        /// </para>
        /// </summary>
        public string LossFnOutputType { get; set; }

        // Check to see if LossFnOutputType property is set
        internal bool IsSetLossFnOutputType()
        {
            return this.LossFnOutputType != null;
        }

        /// <summary>
        /// Gets and sets the property LossFnOutputs.
        /// <para>
        /// The loss function outputs.
        /// </para>
        /// </summary>
        public List<Dictionary<string, TensorData>> LossFnOutputs { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<Dictionary<string, TensorData>>() : null;

        // Check to see if LossFnOutputs property is set
        internal bool IsSetLossFnOutputs()
        {
            return this.LossFnOutputs != null && (this.LossFnOutputs.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property Metrics.
        /// <para>
        /// The metrics of the pass.
        /// </para>
        /// </summary>
        public Dictionary<string, double> Metrics { get; set; } = BELLATIAConfigs.InitializeCollections ? new Dictionary<string, double>() : null;

        // Check to see if Metrics property is set
        internal bool IsSetMetrics()
        {
            return this.Metrics != null && (this.Metrics.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property TokenUsage.
        /// <para>
        /// The tokens the pass used.
        /// </para>
        /// </summary>
        public TrainingTokenUsage TokenUsage { get; set; }

        // Check to see if TokenUsage property is set
        internal bool IsSetTokenUsage()
        {
            return this.TokenUsage != null;
        }
    }
}
