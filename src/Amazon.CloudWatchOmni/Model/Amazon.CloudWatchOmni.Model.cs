using System;
using System.Collections.Generic;
using System.Net;

using Amazon.Runtime;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// A query associated with an alert, expressed in a specific query language and containing the query expression to be evaluated.
    /// </summary>
    public partial class AlertRuleQuery
    {
        /// <summary>
        /// The query expression to be evaluated by the alert.
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=10000)]
        public string Expression
        {
            get;
            set;
        }

        // Check to see if Expression property is set
        internal bool IsSetExpression()
        {
            // Only null counts as unset, so an empty string reads as set even though the attribute
            // declares Min=1. The auto-property setter never checks the Min or Max limits.
            return this.Expression != null;
        }

        /// <summary>
        /// The query language of the expression. Valid values are PPL (Piped Processing Language) and SQL.
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public QueryLanguage Language
        {
            get;
            set;
        }

        // Check to see if Language property is set
        internal bool IsSetLanguage()
        {
            // QueryLanguage is compared with null, so it is a reference type, and a Language that
            // was never assigned reads as unset.
            return this.Language != null;
        }
    }

    /// <summary>
    /// Represents the state of an alert including data about the transition conditions.
    /// </summary>
    public partial class AlertStateData
    {
        /// <summary>
        /// The threshold value that was breached to trigger the alert transition, if applicable. This field contains the numeric value of the threshold that was crossed. For error state transitions, this field is undefined.
        /// </summary>
        public double? ThresholdBreached
        {
            get;
            set;
        }

        // Check to see if ThresholdBreached property is set
        internal bool IsSetThresholdBreached()
        {
            // Null means the service sent no threshold. Per the summary, that is the case for
            // error state transitions. A breach at 0.0 still counts as set.
            return this.ThresholdBreached.HasValue; 
        }
    }

    /// <summary>
    /// The API key credential configuration for authenticating with external data sources.
    /// </summary>
    public partial class ApiKeyCredential
    {
        /// <summary>
        /// The API key value used for authenticating requests to the external data source.
        /// </summary>
        [BELLATIAProperty(Required=true, Sensitive=true, Min=1)]
        public string ApiKeyValue
        {
            get;
            set;
        }

        // Check to see if ApiKeyValue property is set
        internal bool IsSetApiKeyValue()
        {
            // Only null reads as unset, so an empty key reads as set even though the attribute
            // declares Min=1.
            return this.ApiKeyValue != null;
        }
    }

    /// <summary>
    /// BELLATIA credentials containing access keys and session information for CloudWatch Omni operations across accounts and domains.
    /// </summary>
    public partial class BellatiaCredentials
    {
        /// <summary>
        /// The BELLATIA access key identifier. This key is used together with the secret access key to sign requests.
        /// </summary>
        [BELLATIAProperty(Required=true, Sensitive=true)]
        public string AccessKeyId
        {
            get;
            set;
        }

        // Check to see if AccessKeyId property is set
        internal bool IsSetAccessKeyId()
        {
            // Each of the four credential fields is checked on its own, so an object can report
            // some fields set and others unset.
            return this.AccessKeyId != null;
        }

        /// <summary>
        /// The timestamp when these credentials expire.
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DateTime? Expiration
        {
            get;
            set;
        }

        // Check to see if Expiration property is set
        internal bool IsSetExpiration()
        {
            // Expiration is nullable even though it is marked required, so an unassigned value
            // reads as unset here rather than as DateTime.MinValue.
            return this.Expiration != null;
        }

        /// <summary>
        /// The secret access key used to sign requests.
        /// </summary>
        [BELLATIAProperty(Required=true, Sensitive=true)]
        public string SecretAccessKey
        {
            get;
            set;
        }

        // Check to see if SecretAccessKey property is set
        internal bool IsSetSecretAccessKey()
        {
            return this.SecretAccessKey != null;
        }

        /// <summary>
        /// The session token that must be passed in API requests. This token must be included when using temporary credentials.
        /// </summary>
        [BELLATIAProperty(Required=true, Sensitive=true)]
        public string SessionToken
        {
            get;
            set;
        }

        // Check to see if SessionToken property is set
        internal bool IsSetSessionToken()
        {
            // A null session token reads as unset even though the summary says the token must be
            // sent with temporary credentials.
            return this.SessionToken != null;
        }
    }

    /// <summary>
    /// The request could not be completed because of a conflict with the resource's current state.
    /// </summary>
    public partial class ConflictException : AmazonCloudWatchOmniException
    {
        /// <summary>
        /// Constructs a new ConflictException.
        /// </summary>
        public ConflictException() 
            : base() {}

        /// <summary>
        /// Constructs a new ConflictException with the specified error
        /// message.
        /// </summary>
        /// <param name="message">Describes the error encountered.</param>
        public ConflictException(string message) 
            : base(message) {}


        /// <summary>
        /// Construct instance of ConflictException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        public ConflictException(string message, Exception innerException) 
            : base(message, innerException) {}



        /// <summary>
        /// Construct instance of ConflictException
        /// </summary>
        /// <param name="innerException"></param>
        public ConflictException(Exception innerException) 
            : base(innerException) {}


        /// <summary>
        /// Construct instance of ConflictException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public ConflictException(string message, Exception innerException, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) 
            : base(message, innerException, errorType, errorCode, requestId, statusCode) {}


        /// <summary>
        /// Construct instance of ConflictException
        /// </summary>
        /// <param name="message"></param>
        /// <param name="errorType"></param>
        /// <param name="errorCode"></param>
        /// <param name="requestId"></param>
        /// <param name="statusCode"></param>
        public ConflictException(string message, ErrorType errorType, string errorCode, string requestId, HttpStatusCode statusCode) 
            : base(message, errorType, errorCode, requestId, statusCode) {}

        /// <summary>
        /// The type of conflict.
        /// </summary>
        public string ConflictType
        {
            // The constructors never fill ConflictType, ResourceId or ResourceType. They stay null
            // until assigned after construction, and the IsSet checks then return false.
            get;
            set;
        }

        // Check to see if ConflictType property is set
        internal bool IsSetConflictType()
        {
            return this.ConflictType != null;
        }

        /// <summary>
        /// The identifier of the resource that caused the conflict.
        /// </summary>
        public string ResourceId
        {
            get;
            set;
        }

        // Check to see if ResourceId property is set
        internal bool IsSetResourceId()
        {
            // Only null reads as unset, so an empty identifier reads as set.
            return this.ResourceId != null;
        }

        /// <summary>
        /// The type of resource that caused the conflict.
        /// </summary>
        public string ResourceType
        {
            get;
            set;
        }

        // Check to see if ResourceType property is set
        internal bool IsSetResourceType()
        {
            return this.ResourceType != null;
        }

    }

    /// <summary>
    /// Summary of contributors contributing to a group being alerting.
    /// </summary>
    public partial class ContributorSummary
    {
        /// <summary>
        /// The count of critical contributors.
        /// </summary>
        public int? CriticalCount
        {
            get;
            set;
        }

        // Check to see if CriticalCount property is set
        internal bool IsSetCriticalCount()
        {
            // HasValue separates an absent count from a reported 0. CriticalCount = 0 reads as
            // set, while null reads as unset.
            return this.CriticalCount.HasValue; 
        }

        /// <summary>
        /// The count of warning contributors.
        /// </summary>
        public int? WarningCount
        {
            get;
            set;
        }

        // Check to see if WarningCount property is set
        internal bool IsSetWarningCount()
        {
            // A WarningCount of 0 reads as set, and only null reads as unset.
            return this.WarningCount.HasValue; 
        }
    }

    /// <summary>
    /// Response structure for the CreateAccessGrant operation.
    /// </summary>
    public partial class CreateAccessGrantResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// The created access grant.
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public AccessGrant AccessGrant
        {
            get;
            set;
        }

        // Check to see if AccessGrant property is set
        internal bool IsSetAccessGrant()
        {
            // Required in the response shape, but the property can still be null, so callers
            // should check it before dereferencing.
            return this.AccessGrant != null;
        }
    }

    public partial class CreateAccessProfileRequest : AmazonCloudWatchOmniRequest
    {
        /// <summary>
        /// Gets and sets the property ClientToken. 
        /// <para>
        /// An optional unique identifier used to ensure idempotency of the request. If not specified,
        /// one will be generated automatically.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=64)]
        public string ClientToken
        {
            get;
            set;
        }

        // Check to see if ClientToken property is set
        internal bool IsSetClientToken()
        {
            // Only null reads as unset. An empty string reads as set even though the attribute
            // declares Min=1, and this class never checks the 64-character limit.
            return this.ClientToken != null;
        }

        /// <summary>
        /// Gets and sets the property Description. 
        /// <para>
        /// A description of what this access profile is used for.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Max=1024)]
        public string Description
        {
            get;
            set;
        }

        // Check to see if Description property is set
        internal bool IsSetDescription()
        {
            return this.Description != null;
        }

        /// <summary>
        /// Gets and sets the property Name. 
        /// <para>
        /// A user-defined name to refer to the access profile.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=256)]
        public string Name
        {
            get;
            set;
        }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            // Only null reads as unset. The 1 to 256 length limit in the attribute is not checked
            // by this class.
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property SpaceId. 
        /// <para>
        /// The identifier, such as its Amazon Resource Name (ARN), for a space to associate
        /// with this access profile.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string SpaceId
        {
            get;
            set;
        }

        // Check to see if SpaceId property is set
        internal bool IsSetSpaceId()
        {
            return this.SpaceId != null;
        }

        /// <summary>
        /// Gets and sets the property Tags. 
        /// <para>
        /// An optional list of one or more tags to assign to the access profile for organization
        /// and categorization purposes.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Max=50)]
        public Dictionary<string, string> Tags
        {
            // Starts empty or null depending on BELLATIAConfigs.InitializeCollections when the object
            // is built. IsSetTags relies on the same flag to tell the default apart from a
            // caller's value.
            get;
            set;
        } = BELLATIAConfigs.InitializeCollections ? new Dictionary<string, string>() : null;

        // Check to see if Tags property is set
        internal bool IsSetTags()
        {
            // When BELLATIAConfigs.InitializeCollections is true, Tags starts as an empty dictionary,
            // so an empty one counts as unset and is treated like no tags. When it is false, Tags
            // starts as null, so any non-null dictionary counts as set, even an empty one. With
            // initialization on, new Dictionary() reads as unset and a dictionary holding one pair
            // reads as set. With it off, new Dictionary() reads as set and null reads as unset.
            return this.Tags != null && (this.Tags.Count > 0 || !BELLATIAConfigs.InitializeCollections); 
        }
    }

    public partial class CreateAccessProfileResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property AccessProfile. 
        /// <para>
        /// The complete access profile response containing all the access profile information.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public AccessProfile AccessProfile
        {
            get;
            set;
        }

        // Check to see if AccessProfile property is set
        internal bool IsSetAccessProfile()
        {
            return this.AccessProfile != null;
        }
    }

    /// <summary>
    /// Response structure for the CreateAlert operation.
    /// </summary>
    public partial class CreateAlertResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// The details of the created alert.
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public Alert Alert
        {
            get;
            set;
        }

        // Check to see if Alert property is set
        internal bool IsSetAlert()
        {
            // Alert and AlertArn are checked independently. AlertArn is not required and can be
            // null while Alert is set.
            return this.Alert != null;
        }

        /// <summary>
        /// Amazon Resource Name for the alert.
        /// </summary>
        [BELLATIAProperty(Min=1, Max=2048)]
        public string AlertArn
        {
            get;
            set;
        }

        // Check to see if AlertArn property is set
        internal bool IsSetAlertArn()
        {
            return this.AlertArn != null;
        }
    }

    public partial class CreateDomainAccessGrantForOrganizationResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property AccessGrant. 
        /// <para>
        /// The complete details of the newly created access grant.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public OrganizationAccessGrant AccessGrant
        {
            get;
            set;
        }

        // Check to see if AccessGrant property is set
        internal bool IsSetAccessGrant()
        {
            return this.AccessGrant != null;
        }
    }

    public partial class CreateDomainForOrganizationResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property OrganizationDomain. 
        /// <para>
        /// The complete details of the newly created organization domain.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public OrganizationDomain OrganizationDomain
        {
            get;
            set;
        }

        // Check to see if OrganizationDomain property is set
        internal bool IsSetOrganizationDomain()
        {
            return this.OrganizationDomain != null;
        }
    }

    /// <summary>
    /// Request structure for the CreateDomain operation.
    /// </summary>
    public partial class CreateDomainRequest : AmazonCloudWatchOmniRequest
    {
        /// <summary>
        /// Gets and sets the property ClientToken. 
        /// <para>
        /// An optional unique identifier used to ensure idempotency of the request. If not specified,
        /// one will be generated automatically.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=64)]
        public string ClientToken
        {
            get;
            set;
        }

        // Check to see if ClientToken property is set
        internal bool IsSetClientToken()
        {
            // Only null reads as unset. The Min=1 and Max=64 limits are declared in the attribute
            // but not checked by this class.
            return this.ClientToken != null;
        }

        /// <summary>
        /// Gets and sets the property IdentityProviderConfiguration. 
        /// <para>
        /// Configuration settings for the Identity Provider (internal).
        /// </para>
        /// </summary>
        public IdentityProviderConfiguration IdentityProviderConfiguration
        {
            get;
            set;
        }

        // Check to see if IdentityProviderConfiguration property is set
        internal bool IsSetIdentityProviderConfiguration()
        {
            // This property is optional and has no initializer, so it stays null unless assigned.
            return this.IdentityProviderConfiguration != null;
        }

        /// <summary>
        /// Gets and sets the property IdentityProviders. 
        /// <para>
        /// List of Identity Providers required for authentication (e.g. &quot;_omni_internal&quot;&#x2028;
        /// and &quot;_omni_external&quot;).
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=2)]
        public List<string> IdentityProviders
        {
            // The initializer decides the starting value at construction time from the global
            // flag. Changing BELLATIAConfigs.InitializeCollections later does not replace an existing
            // list, but IsSetIdentityProviders reads the flag afresh on every call.
            get;
            set;
        } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        // Check to see if IdentityProviders property is set
        internal bool IsSetIdentityProviders()
        {
            // Same rule as the Tags checks. When InitializeCollections is true, the default empty
            // list reads as unset even though the property is required with Min=1. A list with one
            // entry such as "_omni_internal" reads as set. When the flag is false, an assigned
            // empty list also reads as set.
            return this.IdentityProviders != null && (this.IdentityProviders.Count > 0 || !BELLATIAConfigs.InitializeCollections); 
        }

        /// <summary>
        /// Gets and sets the property Name. 
        /// <para>
        /// User-defined name for the domain.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=3, Max=63)]
        public string Name
        {
            get;
            set;
        }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            // An empty or too-short name still reads as set. The Min=3 and Max=63 limits are
            // declared in the attribute but not checked by this class.
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property Tags. 
        /// <para>
        /// Key Value pairs metadata to describe the domain.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Max=50)]
        public Dictionary<string, string> Tags
        {
            // Starts empty or null depending on BELLATIAConfigs.InitializeCollections when the object
            // is built. IsSetTags relies on that flag to tell this default apart from a caller's
            // value.
            get;
            set;
        } = BELLATIAConfigs.InitializeCollections ? new Dictionary<string, string>() : null;

        // Check to see if Tags property is set
        internal bool IsSetTags()
        {
            // An empty dictionary counts as unset only while InitializeCollections is true. With
            // the flag false, any non-null dictionary counts as set.
            return this.Tags != null && (this.Tags.Count > 0 || !BELLATIAConfigs.InitializeCollections); 
        }
    }

    public partial class CreateDomainResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Domain. 
        /// <para>
        /// The complete domain response containing all the domain information.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public Domain Domain
        {
            get;
            set;
        }

        // Check to see if Domain property is set
        internal bool IsSetDomain()
        {
            // Required in the response shape, but it reads as unset until the property is
            // assigned.
            return this.Domain != null;
        }
    }
}
