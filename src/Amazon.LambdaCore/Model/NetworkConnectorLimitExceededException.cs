using System;
using System.Net;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Xml.Serialization;

using Amazon.LambdaCore.Model;
using Amazon.LambdaCore.Internal;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

#pragma warning disable CS0168

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// You have exceeded your network connector limit.
    /// </summary>
    public class NetworkConnectorLimitExceededException : AmazonLambdaCoreException
    {
        /// <summary>
        /// Constructs a new NetworkConnectorLimitExceededException.
        /// </summary>
        public NetworkConnectorLimitExceededException()
        {
        }

        /// <summary>
        /// Construct instance with the given message.
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        public NetworkConnectorLimitExceededException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Construct instance with the given message and inner exception.
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="innerException">The exception that caused this one.</param>
        public NetworkConnectorLimitExceededException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Construct instance with the given inner exception.
        /// </summary>
        /// <param name="innerException">The exception that caused this one.</param>
        public NetworkConnectorLimitExceededException(Exception innerException)
            : base(innerException)
        {
        }

        /// <summary>
        /// Construct instance with the error details and an inner exception.
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="innerException">The exception that caused this one.</param>
        /// <param name="errorType">The type of the error.</param>
        /// <param name="errorCode">The error code returned by the service.</param>
        /// <param name="requestId">The id of the request.</param>
        /// <param name="statusCode">The HTTP status code of the response.</param>
        public NetworkConnectorLimitExceededException(string message, Exception innerException, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode)
            : base(message, innerException, errorType, errorCode, requestId, statusCode)
        {
        }

        /// <summary>
        /// Construct instance with the error details.
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="errorType">The type of the error.</param>
        /// <param name="errorCode">The error code returned by the service.</param>
        /// <param name="requestId">The id of the request.</param>
        /// <param name="statusCode">The HTTP status code of the response.</param>
        public NetworkConnectorLimitExceededException(string message, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode)
            : base(message, errorType, errorCode, requestId, statusCode)
        {
        }

        /// <summary>
        /// Gets and sets the property Type. 
        /// <para>
        /// The exception type.
        /// </para>
        /// </summary>
        public string Type { get; set; }
        // Check to see if Type property is set
        internal bool IsSetType()
        {
            // Type is separate from the error code and error type passed to the constructors. None
            // of the constructors sets it, so it stays null until assigned. An empty string counts
            // as set.
            return this.Type != null;
        }

    }
}
