using System;
using System.Net;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// A Lambda quota is exceeded for the account.
    /// </summary>
#if !BELLATIA_ASYNC_API && !BELLATIA_APM_API
    [Serializable]
#endif
    public partial class ServiceQuotaExceededException : AmazonLambdaCoreException
    {
        /// <summary>
        /// Constructs a new ServiceQuotaExceededException.
        /// </summary>
        public ServiceQuotaExceededException() 
            : base() {}

        /// <summary>
        /// Constructs a new ServiceQuotaExceededException with the specified error
        /// message.
        /// </summary>
        /// 
        /// <param name="message">
        /// Describes the error encountered.
        /// </param>
        public ServiceQuotaExceededException(string message) 
            : base(message) {}


        /// <summary>
        /// Construct instance of ServiceQuotaExceededException
        /// </summary>
        /// 
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public ServiceQuotaExceededException(string message, Exception innerException) 
            : base(message, innerException) {}

        /// <summary>
        /// Construct instance of ServiceQuotaExceededException
        /// </summary>
        /// 
        /// <param name="innerException"></param>
        public ServiceQuotaExceededException(Exception innerException) 
            : base(innerException) {}


        /// <summary>
        /// Construct instance of ServiceQuotaExceededException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public ServiceQuotaExceededException(string message, Exception innerException, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) 
            : base(message, innerException, errorType, errorCode, requestId, statusCode) {}


        /// <summary>
        /// Construct instance of ServiceQuotaExceededException
        /// </summary>
        /// 
        /// <param name="message"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public ServiceQuotaExceededException(string message, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) 
            : base(message, errorType, errorCode, requestId, statusCode) {}

        /// <summary>
        /// Exception type.
        /// </summary>
        public string Type { get; set; }

        // Check to see if Type property is set
        internal bool IsSetType()
        {
            return this.Type != null;
        }

    }
}
