using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.SageMakerTrainingSessionRuntime.Model
{
    /// <summary>
    /// Container for the parameters to the Sample operation.
    /// </summary>
    public partial class SampleTrainingSessionRequest : AmazonSageMakerTrainingSessionRuntimeRequest
    {
        /// <summary>
        /// Gets and sets the property Accept.
        /// <para>
        /// The MIME type of the sampled responses the caller accepts.
        /// </para>
        /// </summary>
        public string Accept { get; set; }

        // Check to see if Accept property is set
        internal bool IsSetAccept()
        {
            return this.Accept != null;
        }

        /// <summary>
        /// Gets and sets the property Body.
        /// <para>
        /// The sampling input.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Sensitive=true)]
        public System.IO.MemoryStream Body { get; set; }

        // Check to see if Body property is set
        internal bool IsSetBody()
        {
            return this.Body != null;
        }

        /// <summary>
        /// Gets and sets the property ContentType.
        /// <para>
        /// The MIME type of the input.
        /// </para>
        /// </summary>
        public string ContentType { get; set; }

        // Check to see if ContentType property is set
        internal bool IsSetContentType()
        {
            return this.ContentType != null;
        }

        /// <summary>
        /// Gets and sets the property ModelPackageArn.
        /// <para>
        /// The ARN of the model package to sample from.
        /// </para>
        /// </summary>
        public string ModelPackageArn { get; set; }

        // Check to see if ModelPackageArn property is set
        internal bool IsSetModelPackageArn()
        {
            return this.ModelPackageArn != null;
        }

        /// <summary>
        /// Gets and sets the property TrainingSessionName.
        /// <para>
        /// The name of the training session.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string TrainingSessionName { get; set; }

        // Check to see if TrainingSessionName property is set
        internal bool IsSetTrainingSessionName()
        {
            return this.TrainingSessionName != null;
        }
    }
}
