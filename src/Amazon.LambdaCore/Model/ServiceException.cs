using System;
using System.Net;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// An internal problem occurred with the Lambda service.
    /// </summary>
#if !BELLATIA_ASYNC_API && !BELLATIA_APM_API
    [Serializable]
#endif
    public partial class ServiceException : AmazonLambdaCoreException
    {
        /// <summary>
        /// Constructs a new ServiceException.
        /// </summary>
        public ServiceException() 
            : base() {}

        /// <summary>
        /// Constructs a new ServiceException with the specified error
        /// message.
        /// </summary>
        /// 
        /// <param name="message">
        /// Describes the error encountered.
        /// </param>
        public ServiceException(string message) 
            : base(message) {}


        /// <summary>
        /// Construct instance of ServiceException
        /// </summary>
        /// 
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public ServiceException(string message, Exception innerException) 
            : base(message, innerException) {}

        /// <summary>
        /// Construct instance of ServiceException
        /// </summary>
        /// 
        /// <param name="innerException"></param>
        public ServiceException(Exception innerException) 
            : base(innerException) {}


        /// <summary>
        /// Construct instance of ServiceException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public ServiceException(string message, Exception innerException, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) 
            : base(message, innerException, errorType, errorCode, requestId, statusCode) {}


        /// <summary>
        /// Construct instance of ServiceException
        /// </summary>
        /// 
        /// <param name="message"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public ServiceException(string message, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) 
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
