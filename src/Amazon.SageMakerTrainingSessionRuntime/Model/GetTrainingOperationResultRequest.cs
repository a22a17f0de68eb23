using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.SageMakerTrainingSessionRuntime.Model
{
    /// <summary>
    /// Container for the parameters to the GetTrainingOperationResult operation.
    /// </summary>
    public partial class GetTrainingOperationResultRequest : AmazonSageMakerTrainingSessionRuntimeRequest
    {
        /// <summary>
        /// Gets and sets the property OperationId.
        /// <para>
        /// The ID of the operation.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string OperationId { get; set; }

        // Check to see if OperationId property is set
        internal bool IsSetOperationId()
        {
            return this.OperationId != null;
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
