using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Response object for CreateRuntime operation
    /// </summary>
    public class CreateRuntimeResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Arn. 
        /// <para>
        /// The ARN of the runtime distribution.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=48, Max=2048)]
        public string Arn { get; set; }

        // Check to see if Arn property is set
        internal bool IsSetArn()
        {
            // Runtime ARNs are bounded at 48 to 2048 characters, and only null counts as missing
            // here.
            return this.Arn != null;
        }

        /// <summary>
        /// Gets and sets the property Created. 
        /// <para>
        /// The date and time when the runtime distribution was created.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string Created { get; set; }

        // Check to see if Created property is set
        internal bool IsSetCreated()
        {
            // Created is a timestamp string of 1 to 64 characters and is never parsed here.
            return this.Created != null;
        }

        /// <summary>
        /// Gets and sets the property Description. 
        /// <para>
        /// The runtime distribution description.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=0, Max=1024)]
        public string Description { get; set; }

        // Check to see if Description property is set
        internal bool IsSetDescription()
        {
            // Description is optional with Min=0, so an empty string still reports as set.
            return this.Description != null;
        }

        /// <summary>
        /// Gets and sets the property LastModified. 
        /// <para>
        /// The date and time when the runtime distribution was last modified.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string LastModified { get; set; }

        // Check to see if LastModified property is set
        internal bool IsSetLastModified()
        {
            // LastModified is required like Created, and the two strings are not compared.
            return this.LastModified != null;
        }

        /// <summary>
        /// Gets and sets the property LicenseInfo. 
        /// <para>
        /// The runtime distribution licensing information.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=0, Max=1024)]
        public string LicenseInfo { get; set; }

        // Check to see if LicenseInfo property is set
        internal bool IsSetLicenseInfo()
        {
            // LicenseInfo is optional and limited to 0 to 1024 characters, and only null is unset.
            return this.LicenseInfo != null;
        }

        /// <summary>
        /// Gets and sets the property Name. 
        /// <para>
        /// The name of the runtime.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=2, Max=128)]
        public string Name { get; set; }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            // A runtime Name is 2 to 128 characters, and this checks presence only.
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property ReleaseLifecycle. 
        /// <para>
        /// The operational mode configured for this runtime distribution.
        /// </para>
        /// </summary>
        public RuntimeReleaseLifecycle ReleaseLifecycle { get; set; }

        // Check to see if ReleaseLifecycle property is set
        internal bool IsSetReleaseLifecycle()
        {
            // ReleaseLifecycle is not marked Required on this response, so null means the field
            // was absent.
            return this.ReleaseLifecycle != null;
        }
    }
}
