using System.Text.Json;
using System.Text.Json.Serialization;
using System.Xml.Serialization;

using Amazon.LambdaCore.Model;
using Amazon.LambdaCore.Internal;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;


namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Information about a runtime.
    /// </summary>
    public class RuntimeInfo
    {
        /// <summary>
        /// Gets and sets the property Arn. 
        /// <para>
        /// The ARN (Amazon Resource Name) of the runtime.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=48, Max=2048)]
        public string Arn { get; set; }
        // Check to see if Arn property is set
        internal bool IsSetArn()
        {
            // Required, with 48 to 2048 characters. Only null counts as unset.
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
            // A timestamp kept as text of 1 to 64 characters and never parsed here.
            return this.Created != null;
        }

        /// <summary>
        /// Gets and sets the property Description. 
        /// <para>
        /// The description of the runtime.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=0, Max=1024)]
        public string Description { get; set; }
        // Check to see if Description property is set
        internal bool IsSetDescription()
        {
            // Its minimum of 0 allows an empty string, which counts as set.
            return this.Description != null;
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
            // Required text of 1 to 64 characters, stored as given.
            return this.LastModified != null;
        }

        /// <summary>
        /// Gets and sets the property LicenseInfo. 
        /// <para>
        /// License information of the runtime distributable.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=0, Max=1024)]
        public string LicenseInfo { get; set; }
        // Check to see if LicenseInfo property is set
        internal bool IsSetLicenseInfo()
        {
            // Its minimum of 0 allows an empty string, which counts as set.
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
            // Allows 2 to 128 characters, narrower than the 2 to 2048 allowed for RuntimeName in
            // the requests.
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property PendingDeletionAt. 
        /// <para>
        /// The date when the runtime will be deleted.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=64)]
        public string PendingDeletionAt { get; set; }
        // Check to see if PendingDeletionAt property is set
        internal bool IsSetPendingDeletionAt()
        {
            // Optional text of 1 to 64 characters. Null means no deletion is pending in this
            // object.
            return this.PendingDeletionAt != null;
        }

        /// <summary>
        /// Gets and sets the property ReleaseLifecycle. 
        /// </summary>
        public RuntimeReleaseLifecycle ReleaseLifecycle { get; set; }
        // Check to see if ReleaseLifecycle property is set
        internal bool IsSetReleaseLifecycle()
        {
            // Optional nested object. When it is null, none of its dates is available.
            return this.ReleaseLifecycle != null;
        }

        /// <summary>
        /// Gets and sets the property State. 
        /// <para>
        /// The state of a runtime.
        /// </para>
        /// </summary>
        public RuntimeState State { get; set; }
        // Check to see if State property is set
        internal bool IsSetState()
        {
            // Optional here, while RestoreRuntimeResponse requires State.
            return this.State != null;
        }

    }
}
