using System;
using System.Net;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// LambdaCore exception
    /// </summary>
    public class InvalidParameterValueException : AmazonLambdaCoreException
    {
        /// <summary>
        /// Constructs a new InvalidParameterValueException.
        /// </summary>
        public InvalidParameterValueException() 
        {
        }

        /// <summary>
        /// Constructs a new InvalidParameterValueException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">
        /// Describes the error encountered.
        /// </param>
        public InvalidParameterValueException(string message) 
            : base(message) {}

        /// <summary>
        /// Construct instance of InvalidParameterValueException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public InvalidParameterValueException(string message, Exception innerException) 
            : base(message, innerException) {}

        /// <summary>
        /// Construct instance of InvalidParameterValueException
        /// </summary>
        /// <param name="innerException"></param>
        public InvalidParameterValueException(Exception innerException) 
            : base(innerException) {}

        /// <summary>
        /// Construct instance of InvalidParameterValueException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public InvalidParameterValueException(string message, Exception innerException, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) 
            : base(message, innerException, errorType, errorCode, requestId, statusCode) {}

        /// <summary>
        /// Construct instance of InvalidParameterValueException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public InvalidParameterValueException(string message, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) 
            : base(message, errorType, errorCode, requestId, statusCode) {}

        /// <summary>
        /// Gets and sets the property Type. 
        /// </summary>
        public string Type { get; set; }

        // Check to see if Type property is set
        internal bool IsSetType()
        {
            // None of the constructors assign Type, so it stays null and this returns false until
            // Type is set after construction. Type is a plain string and is separate from the
            // ErrorType value passed to the base class.
            return this.Type != null;
        }
    }
}
