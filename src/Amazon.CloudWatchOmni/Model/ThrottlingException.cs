using System;
using System.Net;
using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// <para> The request was denied due to request throttling. </para>
    /// </summary>
    public partial class ThrottlingException : AmazonCloudWatchOmniException 
    {
        /// <summary>
        /// Gets and sets the property RetryAfterSeconds. 
        /// <para>
        /// <para>Seconds to wait before retrying</para>
        /// </para>
        /// </summary>
        public int? RetryAfterSeconds { get; set; }

        // Check to see if RetryAfterSeconds property is set
        internal bool IsSetRetryAfterSeconds()
        {
            // No constructor sets RetryAfterSeconds, so it stays null unless assigned afterwards.
            // Null means no wait time was given, while 0 counts as set.
            return this.RetryAfterSeconds.HasValue;
        }

        /// <summary>
        /// The true argument flags this error as throttling for the SDK's retry handling. A single
        /// instance is created per exception object.
        /// </summary>
        Amazon.Runtime.RetryableDetails retryable = new Amazon.Runtime.RetryableDetails(true);

        /// <summary>
        /// Reusable details about this exception object when it is retried by the BELLATIA SDK.
        /// Developers who create their own service specific exception class can return
        /// their implementation of Retryable which better reflects the logic to determine
        /// if subsequent retries should happen.
        /// </summary>
        public override Amazon.Runtime.RetryableDetails Retryable
        {
            // Overrides the base so every ThrottlingException reports itself as a retryable
            // throttling error. The same object is returned on every read.
            get { return this.retryable; }
        }

        /// <summary>
        /// Constructs a new ThrottlingException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">
        /// Describes the error encountered.
        /// </param>
        public ThrottlingException(string message) 
            : base(message) {}

        /// <summary>
        /// Construct instance of ThrottlingException
        /// </summary>
        
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public ThrottlingException(string message, Exception innerException) : base(message, innerException) {}
        /// <summary>
        /// Construct instance of ThrottlingException
        /// </summary>
        
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public ThrottlingException(string message, Exception innerException, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, innerException, errorType, errorCode, requestId, statusCode) {}
        /// <summary>
        /// Construct instance of ThrottlingException
        /// </summary>
        
        /// <param name="message"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public ThrottlingException(string message, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, errorType, errorCode, requestId, statusCode) {}

        /// <summary>
        /// Construct instance of ThrottlingException
        /// </summary>
        public ThrottlingException() {}
        /// <summary>
        /// Constructs a new instance of the ThrottlingException class.
        /// </summary>
        /// 
        /// <param name="innerException">
        /// An exception that represents the error that occurred.
        /// </param>
        public ThrottlingException(Exception innerException) 
            : base(innerException) {}
    }
}
