using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.SageMakerTrainingSessionRuntime.Model
{
    /// <summary>
    /// This is the response object from the ExecuteTrainingOperation operation.
    /// </summary>
    public partial class ExecuteTrainingOperationResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property OperationId.
        /// <para>
        /// The ID of the started operation.
        /// </para>
        /// </summary>
        public string OperationId { get; set; }

        // Check to see if OperationId property is set
        internal bool IsSetOperationId()
        {
            return this.OperationId != null;
        }
    }
}
