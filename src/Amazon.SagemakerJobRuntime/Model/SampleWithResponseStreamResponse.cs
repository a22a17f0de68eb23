using System;
using System.IO;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.SagemakerJobRuntime.Model
{
    /// <summary>
    /// Container for the parameters to the SampleWithResponseStream operation.
    /// SageMaker Forge client to sample responses from a job as a stream.
    /// Pipes sampled responses one by one with streaming toggled on.
    /// </summary>
    public class SampleWithResponseStreamResponse : AmazonWebServiceResponse, IDisposable
    {
        /// <summary>
        /// Once set, every later Dispose call returns early, so Body is never released twice.
        /// </summary>
        private bool _disposed;
        /// <summary>
        /// Gets and sets the property Body. 
        /// <para>
        /// The stream of sampled responses
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Sensitive=true)]
        public System.IO.Stream Body { get; set; }

        // Check to see if Body property is set
        internal bool IsSetBody()
        {
            return this.Body != null;
        }

        /// <summary>
        /// Gets and sets the property ContentType. 
        /// <para>
        /// MIME type of the sampled responses
        /// </para>
        /// </summary>
        public string ContentType { get; set; }

        // Check to see if ContentType property is set
        internal bool IsSetContentType()
        {
            return this.ContentType != null;
        }

        /// <summary>
        /// Disposes of all managed and unmanaged resources associated with this instance.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            // This follows the standard dispose pattern: after explicit disposal, a finalizer
            // added by a derived type has nothing left to do.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes of the managed and unmanaged resources used.
        /// </summary>
        /// <param name="disposing">Indicates whether the Dispose method was called by user code or by the finalizer.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (this._disposed)
            {
                return;
            }

            // Body is a managed object, so it is released only on the explicit path. Under a
            // finalizer it may already have been collected.
            if (disposing)
            {

            // Dispose managed resources.
            if (this.Body != null)
            {
                // Body is the response stream handed over by the unmarshaller, so disposing the
                // response releases it.
                this.Body.Dispose();
                // Clearing it makes IsSetBody report false after disposal.
                this.Body = null;
            }
            }

            // This is set on both paths, so an explicit call after finalization does nothing.
            this._disposed = true;
        }

    }
}
