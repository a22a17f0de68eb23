using System;
using System.Net;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Request throughput limit exceeded.
    /// </summary>
#if !BELLATIA_ASYNC_API && !BELLATIA_APM_API
    [Serializable]
#endif
    public partial class TooManyRequestsException : AmazonLambdaCoreException
    {
        /// <summary>
        /// Constructs a new TooManyRequestsException.
        /// </summary>
        public TooManyRequestsException() 
            : base() {}

        /// <summary>
        /// Constructs a new TooManyRequestsException with the specified error
        /// message.
        /// </summary>
        /// 
        /// <param name="message">
        /// Describes the error encountered.
        /// </param>
        public TooManyRequestsException(string message) 
            : base(message) {}


        /// <summary>
        /// Construct instance of TooManyRequestsException
        /// </summary>
        /// 
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public TooManyRequestsException(string message, Exception innerException) 
            : base(message, innerException) {}

        /// <summary>
        /// Construct instance of TooManyRequestsException
        /// </summary>
        /// 
        /// <param name="innerException"></param>
        public TooManyRequestsException(Exception innerException) 
            : base(innerException) {}


        /// <summary>
        /// Construct instance of TooManyRequestsException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public TooManyRequestsException(string message, Exception innerException, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) 
            : base(message, innerException, errorType, errorCode, requestId, statusCode) {}


        /// <summary>
        /// Construct instance of TooManyRequestsException
        /// </summary>
        /// 
        /// <param name="message"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public TooManyRequestsException(string message, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) 
            : base(message, errorType, errorCode, requestId, statusCode) {}

        /// <summary>
        /// Gets and sets the property Reason. 
        /// <para>
        /// The reason for the throttling.
        /// </para>
        /// </summary>
        public ThrottleReason Reason { get; set; }
        // Check to see if Reason property is set
        internal bool IsSetReason()
        {
            return this.Reason != null;
        }

        /// <summary>
        /// Gets and sets the property RetryAfterSeconds. 
        /// </summary>
        public string RetryAfterSeconds { get; set; }
        // Check to see if RetryAfterSeconds property is set
        internal bool IsSetRetryAfterSeconds()
        {
            return this.RetryAfterSeconds != null;
        }

        /// <summary>
        /// Gets and sets the property Type. 
        /// <para>
        /// Exception type.
        /// </para>
        /// </summary>
        public string Type { get; set; }
        // Check to see if Type property is set
        internal bool IsSetType()
        {
            return this.Type != null;
        }
    }
}
