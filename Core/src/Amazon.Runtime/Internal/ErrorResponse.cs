using System;
using System.Net;

namespace Amazon.Runtime.Internal
{
    /// <summary>
    /// What a service's error answer says, before it becomes a typed exception.
    /// </summary>
    public class ErrorResponse
    {
        /// <summary>Which side the error is blamed on.</summary>
        public ErrorType Type { get; set; }

        /// <summary>The error code, e.g. "ValidationException".</summary>
        public string Code { get; set; }

        /// <summary>The error message.</summary>
        public string Message { get; set; }

        /// <summary>The id the service gave the request.</summary>
        public string RequestId { get; set; }

        /// <summary>The exception that carried the error answer, if any.</summary>
        public Exception InnerException { get; set; }

        /// <summary>The HTTP status of the answer.</summary>
        public HttpStatusCode StatusCode { get; set; }
    }
}
