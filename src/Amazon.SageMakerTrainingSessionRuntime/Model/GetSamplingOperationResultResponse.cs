using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.SageMakerTrainingSessionRuntime.Model
{
    /// <summary>
    /// This is the response object from the GetSamplingOperationResult operation.
    /// </summary>
    public partial class GetSamplingOperationResultResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property ErrorDetails.
        /// <para>
        /// Details of the error, when the operation failed.
        /// </para>
        /// </summary>
        public string ErrorDetails { get; set; }

        // Check to see if ErrorDetails property is set
        internal bool IsSetErrorDetails()
        {
            return this.ErrorDetails != null;
        }

        /// <summary>
        /// Gets and sets the property OperationResult.
        /// <para>
        /// The result of the sampling operation.
        /// </para>
        /// </summary>
        public SampleOperationResult OperationResult { get; set; }

        // Check to see if OperationResult property is set
        internal bool IsSetOperationResult()
        {
            return this.OperationResult != null;
        }

        /// <summary>
        /// Gets and sets the property Status.
        /// <para>
        /// The status of the sampling operation.
        /// </para>
        /// </summary>
        public RequestStatus Status { get; set; }

        // Check to see if Status property is set
        internal bool IsSetStatus()
        {
            return this.Status != null;
        }
    }
}
