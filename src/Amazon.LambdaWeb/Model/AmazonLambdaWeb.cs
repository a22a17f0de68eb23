using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaWeb.Model
{
    /// <summary>
    /// This is the response object from the CreateWebFunctionEndpoint operation.
    /// </summary>
    public class CreateWebFunctionEndpointResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property AuthType. 
        /// <para>
        /// The endpoint's authentication mode.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public AuthType AuthType { get; set; }

        // Check to see if AuthType property is set
        internal bool IsSetAuthType()
        {
            // Only null counts as unset; any assigned AuthType reports set.
            return this.AuthType != null;
        }

        /// <summary>
        /// Gets and sets the property AutoDeploymentMode. 
        /// <para>
        /// The auto deployment mode used for the endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public AutoDeploymentMode AutoDeploymentMode { get; set; }

        // Check to see if AutoDeploymentMode property is set
        internal bool IsSetAutoDeploymentMode()
        {
            // Presence test only; null means no auto deployment mode was assigned.
            return this.AutoDeploymentMode != null;
        }

        /// <summary>
        /// Gets and sets the property CreatedAt. 
        /// <para>
        /// The time when the endpoint was created.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DateTime? CreatedAt { get; set; }

        // Check to see if CreatedAt property is set
        internal bool IsSetCreatedAt()
        {
            // CreatedAt is a nullable DateTime, so being set means HasValue. Any assigned value
            // counts as set, including default(DateTime).
            return this.CreatedAt.HasValue; 
        }

        /// <summary>
        /// Gets and sets the property Description. 
        /// <para>
        /// A description for the endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=0, Max=256)]
        public string Description { get; set; }

        // Check to see if Description property is set
        internal bool IsSetDescription()
        {
            // Description allows zero to 256 characters, so a zero-length description is in range
            // and reports set. Only null is unset.
            return this.Description != null;
        }

        /// <summary>
        /// Gets and sets the property DomainName. 
        /// <para>
        /// The domain name of the endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=4, Max=256)]
        public string DomainName { get; set; }

        // Check to see if DomainName property is set
        internal bool IsSetDomainName()
        {
            // Presence only. The four-to-256 character bound from the attribute is not enforced by
            // this check.
            return this.DomainName != null;
        }

        /// <summary>
        /// Gets and sets the property EndpointArn. 
        /// <para>
        /// The Amazon Resource Name (ARN) of the endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=2048)]
        public string EndpointArn { get; set; }

        // Check to see if EndpointArn property is set
        internal bool IsSetEndpointArn()
        {
            // Any non-null ARN reports set; its length limit of 1 to 2048 characters is not
            // checked here.
            return this.EndpointArn != null;
        }

        /// <summary>
        /// Gets and sets the property EndpointName. 
        /// <para>
        /// The name of the endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=256)]
        public string EndpointName { get; set; }

        // Check to see if EndpointName property is set
        internal bool IsSetEndpointName()
        {
            // Presence test; the name's length limit of 1 to 256 characters comes from the
            // attribute.
            return this.EndpointName != null;
        }

        /// <summary>
        /// Gets and sets the property EndpointType. 
        /// <para>
        /// The type of the endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public EndpointType EndpointType { get; set; }

        // Check to see if EndpointType property is set
        internal bool IsSetEndpointType()
        {
            // Only null reads as unset.
            return this.EndpointType != null;
        }

        /// <summary>
        /// Gets and sets the property FunctionArn. 
        /// <para>
        /// The Amazon Resource Name (ARN) of the function.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=2048)]
        public string FunctionArn { get; set; }

        // Check to see if FunctionArn property is set
        internal bool IsSetFunctionArn()
        {
            // Presence test only, like the endpoint ARN above.
            return this.FunctionArn != null;
        }

        /// <summary>
        /// Gets and sets the property RegionalEndpoints. 
        /// <para>
        /// The regional endpoint configuration for this endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public Dictionary<string, RegionalEndpoint> RegionalEndpoints { get; set; } = BELLATIAConfigs.InitializeCollections ? new Dictionary<string, RegionalEndpoint>() : null;

        // Check to see if RegionalEndpoints property is set
        internal bool IsSetRegionalEndpoints()
        {
            // A collection counts as set only when it is non-null and, while
            // BELLATIAConfigs.InitializeCollections is on, also non-empty. With the flag on, every
            // instance starts with an empty dictionary, so emptiness is the only way to tell
            // "never filled" from "filled". With the flag off the default is null, and a
            // dictionary assigned empty on purpose still reports set. Example: flag on, zero
            // entries gives false and one entry gives true; flag off, an empty dictionary gives
            // true.
            return this.RegionalEndpoints != null && (this.RegionalEndpoints.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property Regions. 
        /// <para>
        /// The regions where the endpoint is deployed.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=100)]
        public List<string> Regions { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        // Check to see if Regions property is set
        internal bool IsSetRegions()
        {
            // Same rule as the other collections. With InitializeCollections on, the empty default
            // list reads as unset, so it is never taken as meeting the declared minimum of one
            // region. With the flag off, only null is unset and an empty list reports set.
            return this.Regions != null && (this.Regions.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property RevisionWeights. 
        /// <para>
        /// The weighted allocation of revisions for this endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=2)]
        public List<RevisionWeight> RevisionWeights { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<RevisionWeight>() : null;

        // Check to see if RevisionWeights property is set
        internal bool IsSetRevisionWeights()
        {
            // The attribute allows one or two weights, but this check tests presence only. A list
            // of three entries still reports set, and with InitializeCollections off so does a
            // list with no entries.
            return this.RevisionWeights != null && (this.RevisionWeights.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property ScalingConfig. 
        /// <para>
        /// The scaling configuration for the endpoint.
        /// </para>
        /// </summary>
        public ScalingConfig ScalingConfig { get; set; }

        // Check to see if ScalingConfig property is set
        internal bool IsSetScalingConfig()
        {
            // ScalingConfig has no Required flag, so null is an expected result when no scaling
            // settings were returned.
            return this.ScalingConfig != null;
        }

        /// <summary>
        /// Gets and sets the property State. 
        /// <para>
        /// The current provisioning state of the endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public EndpointState State { get; set; }

        // Check to see if State property is set
        internal bool IsSetState()
        {
            // Required by the attribute, yet null until assigned; false means the state was not
            // filled in.
            return this.State != null;
        }

        /// <summary>
        /// Gets and sets the property StateReason. 
        /// <para>
        /// The reason for the current endpoint state.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string StateReason { get; set; }

        // Check to see if StateReason property is set
        internal bool IsSetStateReason()
        {
            // Presence test only; any non-null reason, including a zero-length one, reports set.
            return this.StateReason != null;
        }

        /// <summary>
        /// Gets and sets the property ThrottleConfig. 
        /// <para>
        /// The throttling configuration for the endpoint.
        /// </para>
        /// </summary>
        public ThrottleConfig ThrottleConfig { get; set; }

        // Check to see if ThrottleConfig property is set
        internal bool IsSetThrottleConfig()
        {
            // ThrottleConfig is optional, so null is an expected result here.
            return this.ThrottleConfig != null;
        }

        /// <summary>
        /// Gets and sets the property UpdateStatus. 
        /// <para>
        /// The update status of the endpoint.
        /// </para>
        /// </summary>
        public EndpointUpdateStatus UpdateStatus { get; set; }

        // Check to see if UpdateStatus property is set
        internal bool IsSetUpdateStatus()
        {
            // UpdateStatus is optional and may be null while UpdateStatusReason is also null.
            return this.UpdateStatus != null;
        }

        /// <summary>
        /// Gets and sets the property UpdateStatusReason. 
        /// <para>
        /// The reason for the current update status.
        /// </para>
        /// </summary>
        public string UpdateStatusReason { get; set; }

        // Check to see if UpdateStatusReason property is set
        internal bool IsSetUpdateStatusReason()
        {
            // Optional companion to UpdateStatus; a null reason reports unset independently of the
            // status.
            return this.UpdateStatusReason != null;
        }

        /// <summary>
        /// Gets and sets the property UpdatedAt. 
        /// <para>
        /// The time when the endpoint was last updated.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DateTime? UpdatedAt { get; set; }

        // Check to see if UpdatedAt property is set
        internal bool IsSetUpdatedAt()
        {
            // UpdatedAt is marked required but stays null until assigned, so false here means the
            // value was never filled in.
            return this.UpdatedAt.HasValue; 
        }
    }

    /// <summary>
    /// This is the response object from the CreateWebFunctionRevision operation.
    /// </summary>
    public class CreateWebFunctionRevisionResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property BuildConfig. 
        /// <para>
        /// The build configuration for the function revision.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public BuildConfig BuildConfig { get; set; }

        // Check to see if BuildConfig property is set
        internal bool IsSetBuildConfig()
        {
            // Presence test only; null means no build configuration was assigned.
            return this.BuildConfig != null;
        }

        /// <summary>
        /// Gets and sets the property CreatedAt. 
        /// <para>
        /// The time when the function revision was created.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DateTime? CreatedAt { get; set; }

        // Check to see if CreatedAt property is set
        internal bool IsSetCreatedAt()
        {
            // Presence test for the nullable timestamp; any assigned DateTime reports set.
            return this.CreatedAt.HasValue; 
        }

        /// <summary>
        /// Gets and sets the property Description. 
        /// <para>
        /// A description for the revision.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=0, Max=256)]
        public string Description { get; set; }

        // Check to see if Description property is set
        internal bool IsSetDescription()
        {
            // Zero-length descriptions are within the zero-to-256 range and report set.
            return this.Description != null;
        }

        /// <summary>
        /// Gets and sets the property Errors. 
        /// <para>
        /// The errors that occurred during the revision.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=50)]
        public List<RevisionError> Errors { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<RevisionError>() : null;

        // Check to see if Errors property is set
        internal bool IsSetErrors()
        {
            // Errors is optional. Under InitializeCollections a response with no errors still
            // holds an empty list, so a null check alone cannot tell the empty default from a
            // filled list. This method can.
            return this.Errors != null && (this.Errors.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property FunctionArn. 
        /// <para>
        /// The Amazon Resource Name (ARN) of the function.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=2048)]
        public string FunctionArn { get; set; }

        // Check to see if FunctionArn property is set
        internal bool IsSetFunctionArn()
        {
            // Required ARN; only null reads as unset.
            return this.FunctionArn != null;
        }

        /// <summary>
        /// Gets and sets the property KmsKeyArn. 
        /// <para>
        /// The Amazon Resource Name (ARN) of the key used to access resources at build and
        /// runtime.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=20, Max=2048)]
        public string KmsKeyArn { get; set; }

        // Check to see if KmsKeyArn property is set
        internal bool IsSetKmsKeyArn()
        {
            // KmsKeyArn is optional. When present, the attribute bounds it to 20 through 2048
            // characters, but this check looks only for null.
            return this.KmsKeyArn != null;
        }

        /// <summary>
        /// Gets and sets the property RevisionArn. 
        /// <para>
        /// The Amazon Resource Name (ARN) of the revision.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=2048)]
        public string RevisionArn { get; set; }

        // Check to see if RevisionArn property is set
        internal bool IsSetRevisionArn()
        {
            // Presence test; the length bound of 1 to 2048 characters is not checked here.
            return this.RevisionArn != null;
        }

        /// <summary>
        /// Gets and sets the property RevisionId. 
        /// <para>
        /// The identifier of the revision.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=256)]
        public string RevisionId { get; set; }

        // Check to see if RevisionId property is set
        internal bool IsSetRevisionId()
        {
            // Presence test; the identifier is limited to 1 to 256 characters by the attribute.
            return this.RevisionId != null;
        }

        /// <summary>
        /// Gets and sets the property ServiceConfig. 
        /// <para>
        /// The service configuration for the function revision.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public ServiceConfig ServiceConfig { get; set; }

        // Check to see if ServiceConfig property is set
        internal bool IsSetServiceConfig()
        {
            // Only null reads as unset.
            return this.ServiceConfig != null;
        }

        /// <summary>
        /// Gets and sets the property State. 
        /// <para>
        /// The current state of the revision.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public RevisionState State { get; set; }

        // Check to see if State property is set
        internal bool IsSetState()
        {
            // Required by the attribute, yet null until assigned.
            return this.State != null;
        }

        /// <summary>
        /// Gets and sets the property StateReason. 
        /// <para>
        /// The reason for the current revision state.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string StateReason { get; set; }

        // Check to see if StateReason property is set
        internal bool IsSetStateReason()
        {
            // Presence test only.
            return this.StateReason != null;
        }
    }

    /// <summary>
    /// Container for the parameters to the DeleteResourcePolicy operation.
    /// </summary>
    public class DeleteResourcePolicyRequest : AmazonLambdaWebRequest
    {
        /// <summary>
        /// Gets and sets the property ResourceArn. 
        /// <para>
        /// The Amazon Resource Name (ARN) of the resource to delete the policy from.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=256)]
        public string ResourceArn { get; set; }

        // Check to see if ResourceArn property is set
        internal bool IsSetResourceArn()
        {
            // ResourceArn here is limited to 256 characters. That is shorter than the 2048 allowed
            // for function, endpoint and revision ARNs elsewhere in these types.
            return this.ResourceArn != null;
        }

        /// <summary>
        /// Gets and sets the property RevisionId. 
        /// <para>
        /// The revision ID of the resource to delete the policy from.
        /// </para>
        /// </summary>
        public string RevisionId { get; set; }

        // Check to see if RevisionId property is set
        internal bool IsSetRevisionId()
        {
            // RevisionId is optional on delete, so null means the request carries no revision ID.
            return this.RevisionId != null;
        }
    }

    /// <summary>
    /// This is the response object from the DeleteResourcePolicy operation.
    /// </summary>
    public class DeleteResourcePolicyResponse : AmazonWebServiceResponse
    {
    }

    /// <summary>
    /// Container for the parameters to the DeleteWebFunctionEndpoint operation.
    /// Deletes an endpoint.
    /// </summary>
    public class DeleteWebFunctionEndpointRequest : AmazonLambdaWebRequest
    {
        /// <summary>
        /// Gets and sets the property EndpointName. 
        /// <para>
        /// The name of the endpoint to delete.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=256)]
        public string EndpointName { get; set; }

        // Check to see if EndpointName property is set
        internal bool IsSetEndpointName()
        {
            // The endpoint name and the function name are both required to identify the endpoint;
            // each must be 1 to 256 characters.
            return this.EndpointName != null;
        }

        /// <summary>
        /// Gets and sets the property FunctionName. 
        /// <para>
        /// The name of the function.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=256)]
        public string FunctionName { get; set; }

        // Check to see if FunctionName property is set
        internal bool IsSetFunctionName()
        {
            // Presence test for the function half of the endpoint's identity.
            return this.FunctionName != null;
        }
    }

    /// <summary>
    /// This is the response object from the DeleteWebFunctionEndpoint operation.
    /// </summary>
    public class DeleteWebFunctionEndpointResponse : AmazonWebServiceResponse
    {
    }

    /// <summary>
    /// Container for the parameters to the DeleteWebFunction operation.
    /// </summary>
    public class DeleteWebFunctionRequest : AmazonLambdaWebRequest
    {
        /// <summary>
        /// Gets and sets the property FunctionName. 
        /// <para>
        /// The name of the function.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=256)]
        public string FunctionName { get; set; }

        // Check to see if FunctionName property is set
        internal bool IsSetFunctionName()
        {
            // The function name alone identifies what is deleted; only null reads as unset.
            return this.FunctionName != null;
        }
    }

    /// <summary>
    /// This is the response object from the DeleteWebFunction operation.
    /// </summary>
    public class DeleteWebFunctionResponse : AmazonWebServiceResponse
    {
    }

    /// <summary>
    /// Container for the parameters to the DeleteWebFunctionRevision operation.
    /// </summary>
    public class DeleteWebFunctionRevisionRequest : AmazonLambdaWebRequest
    {
        /// <summary>
        /// Gets and sets the property FunctionName. 
        /// <para>
        /// The name of the function containing the revision.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=256)]
        public string FunctionName { get; set; }

        // Check to see if FunctionName property is set
        internal bool IsSetFunctionName()
        {
            // The function name and revision ID together identify the revision to delete.
            return this.FunctionName != null;
        }

        /// <summary>
        /// Gets and sets the property RevisionId. 
        /// <para>
        /// The identifier of the revision to delete.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=256)]
        public string RevisionId { get; set; }

        // Check to see if RevisionId property is set
        internal bool IsSetRevisionId()
        {
            // Presence test; the attribute limits the ID to 1 to 256 characters.
            return this.RevisionId != null;
        }
    }

    /// <summary>
    /// This is the response object from the DeleteWebFunctionRevision operation.
    /// </summary>
    public class DeleteWebFunctionRevisionResponse : AmazonWebServiceResponse
    {
    }

    /// <summary>
    /// Container for the parameters to the GetResourcePolicy operation.
    /// </summary>
    public class GetResourcePolicyRequest : AmazonLambdaWebRequest
    {
        /// <summary>
        /// Gets and sets the property ResourceArn. 
        /// <para>
        /// The Amazon Resource Name (ARN) of the resource to retrieve the policy for.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=256)]
        public string ResourceArn { get; set; }

        // Check to see if ResourceArn property is set
        internal bool IsSetResourceArn()
        {
            // Same 256-character ARN limit as on DeleteResourcePolicyRequest.
            return this.ResourceArn != null;
        }
    }

    /// <summary>
    /// This is the response object from the GetResourcePolicy operation.
    /// </summary>
    public class GetResourcePolicyResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Policy. 
        /// <para>
        /// The policy document containing the resource-based permissions.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=20480)]
        public string Policy { get; set; }

        // Check to see if Policy property is set
        internal bool IsSetPolicy()
        {
            // Policy must be 1 to 20480 characters per the attribute; this method tests only for
            // null.
            return this.Policy != null;
        }

        /// <summary>
        /// Gets and sets the property RevisionId. 
        /// <para>
        /// The revision ID of the resource's policy.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string RevisionId { get; set; }

        // Check to see if RevisionId property is set
        internal bool IsSetRevisionId()
        {
            // Unlike the optional RevisionId on delete, the response marks this one as required.
            return this.RevisionId != null;
        }
    }

    /// <summary>
    /// Container for the parameters to the GetWebAccountSettings operation.
    /// </summary>
    public class GetWebAccountSettingsRequest : AmazonLambdaWebRequest
    {
    }

    /// <summary>
    /// This is the response object from the GetWebAccountSettings operation.
    /// </summary>
    public class GetWebAccountSettingsResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property AccountQuotas. 
        /// <para>
        /// Information about the account quotas.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public AccountQuotas AccountQuotas { get; set; }

        // Check to see if AccountQuotas property is set
        internal bool IsSetAccountQuotas()
        {
            // Presence test only; null means no quota information was assigned.
            return this.AccountQuotas != null;
        }

        /// <summary>
        /// Gets and sets the property AccountUsage. 
        /// <para>
        /// Information about the account usage.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public AccountUsage AccountUsage { get; set; }

        // Check to see if AccountUsage property is set
        internal bool IsSetAccountUsage()
        {
            // Presence test only; usage and quotas are checked independently.
            return this.AccountUsage != null;
        }
    }

    /// <summary>
    /// Container for the parameters to the GetWebFunctionEndpoint operation.
    /// </summary>
    public class GetWebFunctionEndpointRequest : AmazonLambdaWebRequest
    {
        /// <summary>
        /// Gets and sets the property EndpointName. 
        /// <para>
        /// The name of the endpoint to retrieve.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=256)]
        public string EndpointName { get; set; }

        // Check to see if EndpointName property is set
        internal bool IsSetEndpointName()
        {
            // The endpoint name and the function name are both required to locate the endpoint.
            return this.EndpointName != null;
        }

        /// <summary>
        /// Gets and sets the property FunctionName. 
        /// <para>
        /// The name of the function.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=256)]
        public string FunctionName { get; set; }

        // Check to see if FunctionName property is set
        internal bool IsSetFunctionName()
        {
            // Presence test for the function half of the lookup.
            return this.FunctionName != null;
        }
    }

    /// <summary>
    /// Configuration settings for an endpoint.
    /// </summary>
    public class EndpointConfig
    {
        /// <summary>
        /// Gets and sets the property AuthType. 
        /// <para>
        /// The authentication mode for the endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public AuthType AuthType { get; set; }

        // Check to see if AuthType property is set
        internal bool IsSetAuthType()
        {
            // AuthType is required in EndpointConfig, while AutoDeploymentMode is optional.
            return this.AuthType != null;
        }

        /// <summary>
        /// Gets and sets the property AutoDeploymentMode. 
        /// <para>
        /// The auto deployment mode for the endpoint.
        /// </para>
        /// </summary>
        public AutoDeploymentMode AutoDeploymentMode { get; set; }

        // Check to see if AutoDeploymentMode property is set
        internal bool IsSetAutoDeploymentMode()
        {
            // Optional here but required in the endpoint responses; null means it was not
            // assigned.
            return this.AutoDeploymentMode != null;
        }

        /// <summary>
        /// Gets and sets the property Description. 
        /// <para>
        /// The description of the endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=0, Max=256)]
        public string Description { get; set; }

        // Check to see if Description property is set
        internal bool IsSetDescription()
        {
            // A zero-length description is within range and reports set.
            return this.Description != null;
        }

        /// <summary>
        /// Gets and sets the property EndpointName. 
        /// <para>
        /// The name of the endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=256)]
        public string EndpointName { get; set; }

        // Check to see if EndpointName property is set
        internal bool IsSetEndpointName()
        {
            // Presence test; the length limit of 1 to 256 characters is not checked here.
            return this.EndpointName != null;
        }

        /// <summary>
        /// Gets and sets the property EndpointType. 
        /// <para>
        /// The type of the endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public EndpointType EndpointType { get; set; }

        // Check to see if EndpointType property is set
        internal bool IsSetEndpointType()
        {
            // Required by the attribute; only null reads as unset.
            return this.EndpointType != null;
        }

        /// <summary>
        /// Gets and sets the property Regions. 
        /// <para>
        /// The regions where the endpoint is deployed.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=100)]
        public List<string> Regions { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        // Check to see if Regions property is set
        internal bool IsSetRegions()
        {
            // Regions is optional in EndpointConfig but required in the endpoint responses and
            // summaries. The empty default list created under InitializeCollections reads as unset
            // here.
            return this.Regions != null && (this.Regions.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property ScalingConfig. 
        /// <para>
        /// The scaling configuration settings.
        /// </para>
        /// </summary>
        public ScalingConfig ScalingConfig { get; set; }

        // Check to see if ScalingConfig property is set
        internal bool IsSetScalingConfig()
        {
            // Optional; null means no scaling settings were assigned.
            return this.ScalingConfig != null;
        }

        /// <summary>
        /// Gets and sets the property ThrottleConfig. 
        /// <para>
        /// The throttling configuration settings.
        /// </para>
        /// </summary>
        public ThrottleConfig ThrottleConfig { get; set; }

        // Check to see if ThrottleConfig property is set
        internal bool IsSetThrottleConfig()
        {
            // Optional; null means no throttling settings were assigned.
            return this.ThrottleConfig != null;
        }
    }

    /// <summary>
    /// A filter to apply when listing resources.
    /// </summary>
    public class Filter
    {
        /// <summary>
        /// Gets and sets the property Name. 
        /// <para>
        /// The name of the filter field.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string Name { get; set; }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            // The filter field name is limited to 1 to 64 characters; this method tests only for
            // null.
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property Values. 
        /// <para>
        /// The values to filter by.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=10)]
        public List<string> Values { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        // Check to see if Values property is set
        internal bool IsSetValues()
        {
            // The attribute asks for one to ten values. With InitializeCollections on, a filter
            // whose list was never filled reports unset; the upper bound of ten is not checked
            // here.
            return this.Values != null && (this.Values.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }

    /// <summary>
    /// Summary information about an endpoint.
    /// </summary>
    public class FunctionEndpointSummary
    {
        /// <summary>
        /// Gets and sets the property AuthType. 
        /// <para>
        /// The authentication mode for the endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public AuthType AuthType { get; set; }

        // Check to see if AuthType property is set
        internal bool IsSetAuthType()
        {
            // Only null counts as unset.
            return this.AuthType != null;
        }

        /// <summary>
        /// Gets and sets the property AutoDeploymentMode. 
        /// <para>
        /// The auto deployment mode for the endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public AutoDeploymentMode AutoDeploymentMode { get; set; }

        // Check to see if AutoDeploymentMode property is set
        internal bool IsSetAutoDeploymentMode()
        {
            // Required in summaries, unlike in EndpointConfig.
            return this.AutoDeploymentMode != null;
        }

        /// <summary>
        /// Gets and sets the property CreatedAt. 
        /// <para>
        /// The timestamp when the endpoint was created.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DateTime? CreatedAt { get; set; }

        // Check to see if CreatedAt property is set
        internal bool IsSetCreatedAt()
        {
            // Set means HasValue; the Required flag on the attribute does not give the property a
            // value.
            return this.CreatedAt.HasValue; 
        }

        /// <summary>
        /// Gets and sets the property Description. 
        /// <para>
        /// The description of the endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=0, Max=256)]
        public string Description { get; set; }

        // Check to see if Description property is set
        internal bool IsSetDescription()
        {
            // A zero-length description reports set; only null is unset.
            return this.Description != null;
        }

        /// <summary>
        /// Gets and sets the property DomainName. 
        /// <para>
        /// The domain name of the endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=4, Max=256)]
        public string DomainName { get; set; }

        // Check to see if DomainName property is set
        internal bool IsSetDomainName()
        {
            // Presence only; the four-to-256 character bound is not enforced here.
            return this.DomainName != null;
        }

        /// <summary>
        /// Gets and sets the property EndpointArn. 
        /// <para>
        /// The Amazon Resource Name (ARN) of the endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=2048)]
        public string EndpointArn { get; set; }

        // Check to see if EndpointArn property is set
        internal bool IsSetEndpointArn()
        {
            // Presence test; the ARN length limit of 1 to 2048 characters is not checked here.
            return this.EndpointArn != null;
        }

        /// <summary>
        /// Gets and sets the property EndpointName. 
        /// <para>
        /// The name of the endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=256)]
        public string EndpointName { get; set; }

        // Check to see if EndpointName property is set
        internal bool IsSetEndpointName()
        {
            // Presence test only.
            return this.EndpointName != null;
        }

        /// <summary>
        /// Gets and sets the property EndpointType. 
        /// <para>
        /// The type of the endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public EndpointType EndpointType { get; set; }

        // Check to see if EndpointType property is set
        internal bool IsSetEndpointType()
        {
            // Only null reads as unset.
            return this.EndpointType != null;
        }

        /// <summary>
        /// Gets and sets the property Regions. 
        /// <para>
        /// The regions where the endpoint is deployed.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=100)]
        public List<string> Regions { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        // Check to see if Regions property is set
        internal bool IsSetRegions()
        {
            // Same presence rule as the other list properties. The count bounds of one to 100 come
            // from the attribute and are not checked by this method.
            return this.Regions != null && (this.Regions.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property RevisionWeights. 
        /// <para>
        /// The revision weights of the endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=2)]
        public List<RevisionWeight> RevisionWeights { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<RevisionWeight>() : null;

        // Check to see if RevisionWeights property is set
        internal bool IsSetRevisionWeights()
        {
            // A count of zero reads as unset only while InitializeCollections is on. The
            // one-to-two bound on weights is not enforced here.
            return this.RevisionWeights != null && (this.RevisionWeights.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property ScalingConfig. 
        /// <para>
        /// The scaling configuration for the endpoint.
        /// </para>
        /// </summary>
        public ScalingConfig ScalingConfig { get; set; }

        // Check to see if ScalingConfig property is set
        internal bool IsSetScalingConfig()
        {
            // Optional; null is expected when no scaling settings were returned.
            return this.ScalingConfig != null;
        }

        /// <summary>
        /// Gets and sets the property State. 
        /// <para>
        /// The current state of the endpoint.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public EndpointState State { get; set; }

        // Check to see if State property is set
        internal bool IsSetState()
        {
            // Required by the attribute, yet null until assigned.
            return this.State != null;
        }

        /// <summary>
        /// Gets and sets the property StateReason. 
        /// <para>
        /// The reason for the current state.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string StateReason { get; set; }

        // Check to see if StateReason property is set
        internal bool IsSetStateReason()
        {
            // Any non-null reason reports set.
            return this.StateReason != null;
        }

        /// <summary>
        /// Gets and sets the property ThrottleConfig. 
        /// <para>
        /// The throttling configuration for the endpoint.
        /// </para>
        /// </summary>
        public ThrottleConfig ThrottleConfig { get; set; }

        // Check to see if ThrottleConfig property is set
        internal bool IsSetThrottleConfig()
        {
            // Optional; null is expected when no throttling settings were returned.
            return this.ThrottleConfig != null;
        }

        /// <summary>
        /// Gets and sets the property UpdateStatus. 
        /// <para>
        /// The update status of the endpoint.
        /// </para>
        /// </summary>
        public EndpointUpdateStatus UpdateStatus { get; set; }

        // Check to see if UpdateStatus property is set
        internal bool IsSetUpdateStatus()
        {
            // Optional; may be null alongside a null UpdateStatusReason.
            return this.UpdateStatus != null;
        }

        /// <summary>
        /// Gets and sets the property UpdateStatusReason. 
        /// <para>
        /// The reason for the current update status.
        /// </para>
        /// </summary>
        public string UpdateStatusReason { get; set; }

        // Check to see if UpdateStatusReason property is set
        internal bool IsSetUpdateStatusReason()
        {
            // Checked independently of UpdateStatus.
            return this.UpdateStatusReason != null;
        }

        /// <summary>
        /// Gets and sets the property UpdatedAt. 
        /// <para>
        /// The timestamp when the endpoint was last updated.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DateTime? UpdatedAt { get; set; }

        // Check to see if UpdatedAt property is set
        internal bool IsSetUpdatedAt()
        {
            // Same nullable-timestamp rule as CreatedAt; an unassigned UpdatedAt reads as unset.
            return this.UpdatedAt.HasValue; 
        }
    }

    /// <summary>
    /// Summary information about a function.
    /// </summary>
    public class FunctionSummary
    {
        /// <summary>
        /// Gets and sets the property CreatedAt. 
        /// <para>
        /// The time when the function was created.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DateTime? CreatedAt { get; set; }

        // Check to see if CreatedAt property is set
        internal bool IsSetCreatedAt()
        {
            // CreatedAt is nullable even though it is marked required, so false means it was not
            // filled in.
            return this.CreatedAt.HasValue; 
        }

        /// <summary>
        /// Gets and sets the property FunctionArn. 
        /// <para>
        /// The Amazon Resource Name (ARN) of the function.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=2048)]
        public string FunctionArn { get; set; }

        // Check to see if FunctionArn property is set
        internal bool IsSetFunctionArn()
        {
            // Presence test; the length limit of 1 to 2048 characters is not checked here.
            return this.FunctionArn != null;
        }

        /// <summary>
        /// Gets and sets the property FunctionName. 
        /// <para>
        /// The name of the function.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=256)]
        public string FunctionName { get; set; }

        // Check to see if FunctionName property is set
        internal bool IsSetFunctionName()
        {
            // Presence test; the name is limited to 1 to 256 characters by the attribute.
            return this.FunctionName != null;
        }

        /// <summary>
        /// Gets and sets the property State. 
        /// <para>
        /// The current state of the function.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public FunctionState State { get; set; }

        // Check to see if State property is set
        internal bool IsSetState()
        {
            // Required by the attribute, yet null until assigned.
            return this.State != null;
        }

        /// <summary>
        /// Gets and sets the property StateReason. 
        /// <para>
        /// The reason for the current state.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string StateReason { get; set; }

        // Check to see if StateReason property is set
        internal bool IsSetStateReason()
        {
            // Presence test only.
            return this.StateReason != null;
        }

        /// <summary>
        /// Gets and sets the property UpdatedAt. 
        /// <para>
        /// The time when the function was last updated.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DateTime? UpdatedAt { get; set; }

        // Check to see if UpdatedAt property is set
        internal bool IsSetUpdatedAt()
        {
            // Set means HasValue; a null UpdatedAt reports unset.
            return this.UpdatedAt.HasValue; 
        }
    }
}
