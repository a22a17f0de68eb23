using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Response object for GetRuntime operation
    /// </summary>
    public class GetRuntimeResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Arn. 
        /// <para>
        /// The ARN of the runtime.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=48, Max=2048)]
        public string Arn { get; set; }

        // Check to see if Arn property is set
        internal bool IsSetArn()
        {
            // The runtime ARN has a 48 to 2048 limit, and this checks for null only.
            return this.Arn != null;
        }

        /// <summary>
        /// Gets and sets the property Created. 
        /// <para>
        /// The date and time when the runtime was created.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string Created { get; set; }

        // Check to see if Created property is set
        internal bool IsSetCreated()
        {
            // Created is kept as a string of 1 to 64 characters and is not parsed.
            return this.Created != null;
        }

        /// <summary>
        /// Gets and sets the property Description. 
        /// <para>
        /// The runtime description.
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
        /// Gets and sets the property Id. 
        /// <para>
        /// The unique identifier of the runtime.
        /// </para>
        /// </summary>
        public string Id { get; set; }

        // Check to see if Id property is set
        internal bool IsSetId()
        {
            // Id has no property attribute at all, so any non-null string counts as set.
            return this.Id != null;
        }

        /// <summary>
        /// Gets and sets the property LastModified. 
        /// <para>
        /// The date and time when the runtime was last modified.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string LastModified { get; set; }

        // Check to see if LastModified property is set
        internal bool IsSetLastModified()
        {
            // LastModified is a required string, and it is not compared with Created.
            return this.LastModified != null;
        }

        /// <summary>
        /// Gets and sets the property LicenseInfo. 
        /// <para>
        /// The runtime licensing information.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=0, Max=1024)]
        public string LicenseInfo { get; set; }

        // Check to see if LicenseInfo property is set
        internal bool IsSetLicenseInfo()
        {
            // LicenseInfo is optional with a 0 to 1024 limit, and only null is unset.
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
            // A runtime Name is 2 to 128 characters, and presence is all this tests.
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property PendingDeletionAt. 
        /// <para>
        /// The timestamp when runtime is scheduled for deletion.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=64)]
        public string PendingDeletionAt { get; set; }

        // Check to see if PendingDeletionAt property is set
        internal bool IsSetPendingDeletionAt()
        {
            // PendingDeletionAt is optional, so null means no deletion time was returned for the
            // runtime.
            return this.PendingDeletionAt != null;
        }

        /// <summary>
        /// Gets and sets the property ReleaseLifecycle. 
        /// <para>
        /// The operational mode configured for this runtime.
        /// </para>
        /// </summary>
        public RuntimeReleaseLifecycle ReleaseLifecycle { get; set; }

        // Check to see if ReleaseLifecycle property is set
        internal bool IsSetReleaseLifecycle()
        {
            // ReleaseLifecycle is not Required here, so null means the field was absent.
            return this.ReleaseLifecycle != null;
        }

        /// <summary>
        /// Gets and sets the property State. 
        /// <para>
        /// The state of the runtime.
        /// </para>
        /// </summary>
        public RuntimeState State { get; set; }

        // Check to see if State property is set
        internal bool IsSetState()
        {
            // Unlike the alias and version responses, State is not marked Required here, so null
            // is a normal value.
            return this.State != null;
        }
    }
}
