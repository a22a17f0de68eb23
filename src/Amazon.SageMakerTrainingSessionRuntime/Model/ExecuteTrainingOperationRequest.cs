using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.SageMakerTrainingSessionRuntime.Model
{
    /// <summary>
    /// Container for the parameters to the ExecuteTrainingOperation operation.
    /// </summary>
    public partial class ExecuteTrainingOperationRequest : AmazonSageMakerTrainingSessionRuntimeRequest
    {
        /// <summary>
        /// Gets and sets the property ClientToken.
        /// <para>
        /// A unique token that makes the call idempotent.
        /// </para>
        /// </summary>
        public string ClientToken { get; set; }

        // Check to see if ClientToken property is set
        internal bool IsSetClientToken()
        {
            return this.ClientToken != null;
        }

        /// <summary>
        /// Gets and sets the property OperationConfig.
        /// <para>
        /// The training operation to run.
        /// </para>
        /// </summary>
        public OperationConfig OperationConfig { get; set; }

        // Check to see if OperationConfig property is set
        internal bool IsSetOperationConfig()
        {
            return this.OperationConfig != null;
        }

        /// <summary>
        /// Gets and sets the property SequenceNumber.
        /// <para>
        /// The sequence number of the operation in the session.
        /// </para>
        /// </summary>
        public int? SequenceNumber { get; set; }

        // Check to see if SequenceNumber property is set
        internal bool IsSetSequenceNumber()
        {
            return this.SequenceNumber.HasValue;
        }

        /// <summary>
        /// Gets and sets the property TrainingSessionName.
        /// <para>
        /// The name of the training session.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string TrainingSessionName { get; set; }

        // Check to see if TrainingSessionName property is set
        internal bool IsSetTrainingSessionName()
        {
            return this.TrainingSessionName != null;
        }
    }
}
