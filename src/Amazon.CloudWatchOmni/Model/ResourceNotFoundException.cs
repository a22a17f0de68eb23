using System;
#if BCL45 || BELLATIA_ASYNC_ENUMERABLES_API
#endif
using Amazon.Runtime;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// The specified resource (policy, access group, access grant) does not exist. Verify that
    /// the resource identifier is correct and that the resource exists in the specified account
    /// context. The resource may have been deleted, or the identifier may be malformed.
    /// </summary>
    public class ResourceNotFoundException : AmazonCloudWatchOmniException
    {
        /// <summary>
        /// Constructs a new ResourceNotFoundException.
        /// </summary>
        public ResourceNotFoundException() { }

        /// <summary>
        /// Constructs a new ResourceNotFoundException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">The error message that describes the error that occurred.</param>
        public ResourceNotFoundException(string message) : base(message) { }

        /// <summary>
        /// Construct instance of ResourceNotFoundException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public ResourceNotFoundException(string message, Exception innerException) : base(message, innerException) { }

        /// <summary>
        /// Construct instance of ResourceNotFoundException
        /// </summary>
        /// <param name="innerException"></param>
        public ResourceNotFoundException(Exception innerException) : base(innerException) { }

        /// <summary>
        /// Construct instance of ResourceNotFoundException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public ResourceNotFoundException(string message, Exception innerException, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, innerException, errorType, errorCode, requestId, statusCode) { }
        /// <summary>
        /// Construct instance of ResourceNotFoundException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public ResourceNotFoundException(string message, ErrorType errorType, string errorCode, string requestId, System.Net.HttpStatusCode statusCode) : base(message, errorType, errorCode, requestId, statusCode) { }

        /// <summary>
        /// Gets and sets the property ResourceId. 
        /// <para>
        /// The identifier of the resource that was not found. Format varies by <code>resourceType</code>:
        /// for policies it can be a full Amazon Resource Name (ARN) or a policy name; access
        /// groups and access grants support both Amazon Resource Name (ARN) or an identifier.
        /// </para>
        /// </summary>
        public string ResourceId { get; set; }

        // Check to see if ResourceId property is set
        internal bool IsSetResourceId()
        {
            return this.ResourceId != null;
        }

        /// <summary>
        /// Gets and sets the property ResourceType. 
        /// <para>
        /// The type of resource that was not found. Valid values are <code>policy</code>, <code>accessGroup</code>,
        /// or <code>accessGrant</code>.
        /// </para>
        /// </summary>
        public string ResourceType { get; set; }

        // Check to see if ResourceType property is set
        internal bool IsSetResourceType()
        {
            return this.ResourceType != null;
        }
    }
}
