using System;
using System.Net;
using Amazon.Runtime;
using System.Collections.Generic;

namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// The request failed the service's validation.
    /// </summary>
    public class ValidationException : AmazonOpenSearchMemoryException
    {
        /// <summary>
        /// Gets and sets the property FieldList.
        /// <para>
        /// The fields that failed validation.
        /// </para>
        /// </summary>
        public List<ValidationExceptionField> FieldList { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<ValidationExceptionField>() : null;

        // Check to see if FieldList property is set
        internal bool IsSetFieldList()
        {
            return this.FieldList != null && (this.FieldList.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property Reason.
        /// <para>
        /// Why the request failed validation.
        /// </para>
        /// </summary>
        public string Reason { get; set; }

        // Check to see if Reason property is set
        internal bool IsSetReason()
        {
            return this.Reason != null;
        }

        #region Constructors

        /// <summary>
        /// Constructs a new ValidationException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        public ValidationException(string message)
            : base(message) {}

        /// <summary>
        /// Constructs a new ValidationException
        /// </summary>
        public ValidationException() {}

        /// <summary>
        /// Constructs a new ValidationException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        public ValidationException(string message, Exception innerException) : base(message, innerException) {}

        /// <summary>
        /// Constructs a new ValidationException
        /// </summary>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        public ValidationException(Exception innerException) : base(innerException) {}

        /// <summary>
        /// Constructs a new ValidationException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="innerException">An exception that is the cause of the current exception.</param>
        /// <param name="errorType">The error type.</param>
        /// <param name="errorCode">The service error code returned.</param>
        /// <param name="requestId">The service request id returned.</param>
        /// <param name="statusCode">The status code of the http response.</param>
        public ValidationException(string message, Exception innerException,
            ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) :
            base(message, innerException, errorType, errorCode, requestId, statusCode) { }

        /// <summary>
        /// Constructs a new ValidationException
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        /// <param name="errorType">The error type.</param>
        /// <param name="errorCode">The service error code returned.</param>
        /// <param name="requestId">The service request id returned.</param>
        /// <param name="statusCode">The status code of the http response.</param>
        public ValidationException(string message, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) :
            base(message, errorType, errorCode, requestId, statusCode) { }

        #endregion
    }
}
