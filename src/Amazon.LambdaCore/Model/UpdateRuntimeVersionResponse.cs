using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Response for UpdateRuntimeVersion containing the updated runtime version details.
    /// </summary>
    #if !BELLATIA_ASYNC_API && !BELLATIA_APM_API
        [Serializable]
#endif
    public partial class UpdateRuntimeVersionResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Arn. 
        /// <para>
        /// The Amazon Resource Name (ARN) of the runtime version.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=48, Max=2048)]
        public string Arn { get; set; }
        // Check to see if Arn property is set
        internal bool IsSetArn()
        {
            return this.Arn != null;
        }

        /// <summary>
        /// Gets and sets the property Compatibility. 
        /// <para>
        /// The compatibility information for managed instances deployment.
        /// </para>
        /// </summary>
        public Compatibility Compatibility { get; set; }
        // Check to see if Compatibility property is set
        internal bool IsSetCompatibility()
        {
            return this.Compatibility != null;
        }

        /// <summary>
        /// Gets and sets the property Created. 
        /// <para>
        /// The date and time that the runtime version was created, in ISO 8601 format (YYYY-MM-DDThh:mm:ss.sTZD).
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string Created { get; set; }
        // Check to see if Created property is set
        internal bool IsSetCreated()
        {
            return this.Created != null;
        }

        /// <summary>
        /// Gets and sets the property LastModified. 
        /// <para>
        /// The date and time that the runtime version was last modified, in ISO 8601 format (YYYY-MM-DDThh:mm:ss.sTZD).
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string LastModified { get; set; }
        // Check to see if LastModified property is set
        internal bool IsSetLastModified()
        {
            return this.LastModified != null;
        }

        /// <summary>
        /// Gets and sets the property Name. 
        /// <para>
        /// The name of the updated runtime version.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=128)]
        public string Name { get; set; }
        // Check to see if Name property is set
        internal bool IsSetName()
        {
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property Platforms. 
        /// <para>
        /// The platforms, or operating systems, that this version of the runtime is compatible
        /// with.
        /// </para>
        /// </summary>
        public List<Platform> Platforms { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<Platform>() : null;
        // Check to see if Platforms property is set
        internal bool IsSetPlatforms()
        {
            return this.Platforms != null && (this.Platforms.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property ReleaseNotes. 
        /// <para>
        /// The updated release notes for the runtime version.
        /// </para>
        /// </summary>
        public string ReleaseNotes { get; set; }
        // Check to see if ReleaseNotes property is set
        internal bool IsSetReleaseNotes()
        {
            return this.ReleaseNotes != null;
        }

        /// <summary>
        /// Gets and sets the property ResolvedUri. 
        /// <para>
        /// The URI to the runtime interface client. Can be either an Amazon ECR image digest URI
        /// or an Amazon S3 URI for immutable S3 deployment packages.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string ResolvedUri { get; set; }
        // Check to see if ResolvedUri property is set
        internal bool IsSetResolvedUri()
        {
            return this.ResolvedUri != null;
        }

        /// <summary>
        /// Gets and sets the property State. 
        /// <para>
        /// The current state of the runtime version.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public RuntimeVersionState State { get; set; }
        // Check to see if State property is set
        internal bool IsSetState()
        {
            return this.State != null;
        }
    }
}
