using System;
using System.Net;
using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// <para> The requested operation would exceed service quota limits. </para>
    /// </summary>
    public partial class ServiceQuotaExceededException : AmazonCloudWatchOmniException 
    {
        /// <summary>
        /// Constructs a new ServiceQuotaExceededException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">
        /// Describes the error encountered.
        /// </param>
        public ServiceQuotaExceededException(string message) 
            : base(message) {}

        /// <summary>
        /// Construct instance of ServiceQuotaExceededException
        /// </summary>
        
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public ServiceQuotaExceededException(string message, Exception innerException) : base(message, innerException) {}
        /// <summary>
        /// Construct instance of ServiceQuotaExceededException
        /// </summary>
        
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public ServiceQuotaExceededException(string message, Exception innerException, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, innerException, errorType, errorCode, requestId, statusCode) {}
        /// <summary>
        /// Construct instance of ServiceQuotaExceededException
        /// </summary>
        
        /// <param name="message"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public ServiceQuotaExceededException(string message, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, errorType, errorCode, requestId, statusCode) {}

        /// <summary>
        /// Construct instance of ServiceQuotaExceededException
        /// </summary>
        public ServiceQuotaExceededException() {}
        /// <summary>
        /// Constructs a new instance of the ServiceQuotaExceededException class.
        /// </summary>
        /// 
        /// <param name="innerException">
        /// An exception that represents the error that occurred.
        /// </param>
        public ServiceQuotaExceededException(Exception innerException) 
            : base(innerException) {}
    }
}
