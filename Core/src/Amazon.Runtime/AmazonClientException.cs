using System;

namespace Amazon.Runtime
{
    /// <summary>
    /// An error found on the client's side, before or without an answer from the service.
    /// </summary>
    public class AmazonClientException : Exception
    {
        /// <summary>Constructs the exception with a message.</summary>
        public AmazonClientException(string message) : base(message) { }

        /// <summary>Constructs the exception with a message and its cause.</summary>
        public AmazonClientException(string message, Exception innerException) : base(message, innerException) { }
    }
}
