using Amazon;
using Amazon.Runtime;
using System.Collections.Concurrent;

namespace Amazon.Continuum
{
    /// <summary>
    /// Constant DeliveryReason for DeliveryReason
    /// </summary>
    public class DeliveryReason : ConstantClass
    {
        /// <summary>
        /// Constructs a new DeliveryReason object.
        /// Callers should use the static methods but this constructor is exposed to assist with
        /// binding on some runtime platforms such as Windows Store
        /// </summary>
        /// <param name="value">The value for this DeliveryReason</param>
        public DeliveryReason(string value) : base(value) {}

        /// <summary>
        /// Each field's text is what the service sends and expects, so renaming a field is safe but
        /// changing its quoted text is not. Lookup matches on the text, never on field order, so
        /// fields can be reordered or added freely.
        /// </summary>
        public static readonly DeliveryReason ARTIFACT_READ_FAILED = new DeliveryReason("ARTIFACT_READ_FAILED");
        public static readonly DeliveryReason ARTIFACT_SOURCE_MISMATCH = new DeliveryReason("ARTIFACT_SOURCE_MISMATCH");
        public static readonly DeliveryReason ARTIFACT_SOURCE_MISSING = new DeliveryReason("ARTIFACT_SOURCE_MISSING");
        public static readonly DeliveryReason BUILD_NOT_FOUND = new DeliveryReason("BUILD_NOT_FOUND");
        public static readonly DeliveryReason BUILD_READ_FAILED = new DeliveryReason("BUILD_READ_FAILED");
        public static readonly DeliveryReason BUILD_RESULT_SCOPE_MISMATCH = new DeliveryReason("BUILD_RESULT_SCOPE_MISMATCH");
        public static readonly DeliveryReason DELIVERY_NOT_CONFIGURED = new DeliveryReason("DELIVERY_NOT_CONFIGURED");
        public static readonly DeliveryReason DELIVERY_SOURCE_KIND_CHANGED = new DeliveryReason("DELIVERY_SOURCE_KIND_CHANGED");
        public static readonly DeliveryReason DUPLICATE_LOGICAL_REPOSITORY = new DeliveryReason("DUPLICATE_LOGICAL_REPOSITORY");
        public static readonly DeliveryReason DUPLICATE_OR_INVALID_REPOSITORY = new DeliveryReason("DUPLICATE_OR_INVALID_REPOSITORY");
        public static readonly DeliveryReason ENVIRONMENT_DELETED = new DeliveryReason("ENVIRONMENT_DELETED");
        public static readonly DeliveryReason ENVIRONMENT_NOT_ACTIVE = new DeliveryReason("ENVIRONMENT_NOT_ACTIVE");
        public static readonly DeliveryReason ENVIRONMENT_NOT_FOUND = new DeliveryReason("ENVIRONMENT_NOT_FOUND");
        public static readonly DeliveryReason ENVIRONMENT_READ_FAILED = new DeliveryReason("ENVIRONMENT_READ_FAILED");
        public static readonly DeliveryReason EXPORT_CREDENTIALS_MISSING = new DeliveryReason("EXPORT_CREDENTIALS_MISSING");
        public static readonly DeliveryReason EXPORT_CREDENTIAL_EXPIRY_INVALID = new DeliveryReason("EXPORT_CREDENTIAL_EXPIRY_INVALID");
        public static readonly DeliveryReason EXPORT_DESTINATION_INVALID = new DeliveryReason("EXPORT_DESTINATION_INVALID");
        public static readonly DeliveryReason EXPORT_EXISTING_OBJECT_MISMATCH = new DeliveryReason("EXPORT_EXISTING_OBJECT_MISMATCH");
        public static readonly DeliveryReason EXPORT_PUT_FAILED = new DeliveryReason("EXPORT_PUT_FAILED");
        public static readonly DeliveryReason EXPORT_RECONCILIATION_READ_FAILED = new DeliveryReason("EXPORT_RECONCILIATION_READ_FAILED");
        public static readonly DeliveryReason EXPORT_ROLE_ASSUMPTION_FAILED = new DeliveryReason("EXPORT_ROLE_ASSUMPTION_FAILED");
        public static readonly DeliveryReason GITHUB_ACCESS_DENIED = new DeliveryReason("GITHUB_ACCESS_DENIED");
        public static readonly DeliveryReason GITHUB_BASE_NOT_FOUND = new DeliveryReason("GITHUB_BASE_NOT_FOUND");
        public static readonly DeliveryReason GITHUB_BRANCH_CONFLICT = new DeliveryReason("GITHUB_BRANCH_CONFLICT");
        public static readonly DeliveryReason GITHUB_NOT_FOUND = new DeliveryReason("GITHUB_NOT_FOUND");
        public static readonly DeliveryReason GITHUB_RATE_LIMITED = new DeliveryReason("GITHUB_RATE_LIMITED");
        public static readonly DeliveryReason GITHUB_REPOSITORY_CHANGED = new DeliveryReason("GITHUB_REPOSITORY_CHANGED");
        public static readonly DeliveryReason GITHUB_REPOSITORY_NOT_FOUND = new DeliveryReason("GITHUB_REPOSITORY_NOT_FOUND");
        public static readonly DeliveryReason GITHUB_REQUEST_FAILED = new DeliveryReason("GITHUB_REQUEST_FAILED");
        public static readonly DeliveryReason GITHUB_REQUEST_REJECTED = new DeliveryReason("GITHUB_REQUEST_REJECTED");
        public static readonly DeliveryReason GITHUB_RESPONSE_INVALID = new DeliveryReason("GITHUB_RESPONSE_INVALID");
        public static readonly DeliveryReason GREEN_ATTEMPT_NOT_SUCCESSFUL = new DeliveryReason("GREEN_ATTEMPT_NOT_SUCCESSFUL");
        public static readonly DeliveryReason GREEN_COMPLETION_NOT_OBSERVED = new DeliveryReason("GREEN_COMPLETION_NOT_OBSERVED");
        /// <summary>
        /// This value's text is lower case while most others in this set are upper case. Lookup
        /// compares the text, so a value arriving as "GITHUB_DESTINATION_NOT_ENABLED" resolves to a
        /// different instance than this one.
        /// </summary>
        public static readonly DeliveryReason Github_destination_not_enabled = new DeliveryReason("github_destination_not_enabled");
        public static readonly DeliveryReason INCOMPLETE_SOURCE_REFERENCE = new DeliveryReason("INCOMPLETE_SOURCE_REFERENCE");
        public static readonly DeliveryReason INVALID_ARCHIVE_DIGEST = new DeliveryReason("INVALID_ARCHIVE_DIGEST");
        public static readonly DeliveryReason INVALID_ARTIFACT_SOURCE = new DeliveryReason("INVALID_ARTIFACT_SOURCE");
        public static readonly DeliveryReason INVALID_COMPLETED_MANIFEST = new DeliveryReason("INVALID_COMPLETED_MANIFEST");
        public static readonly DeliveryReason INVALID_EXPORT_RECEIPT = new DeliveryReason("INVALID_EXPORT_RECEIPT");
        public static readonly DeliveryReason INVALID_GITHUB_PROVENANCE = new DeliveryReason("INVALID_GITHUB_PROVENANCE");
        public static readonly DeliveryReason INVALID_S3_DESTINATION = new DeliveryReason("INVALID_S3_DESTINATION");
        public static readonly DeliveryReason INVALID_SERVICE_RECEIPT = new DeliveryReason("INVALID_SERVICE_RECEIPT");
        public static readonly DeliveryReason INVALID_SOURCE_INVENTORY = new DeliveryReason("INVALID_SOURCE_INVENTORY");
        public static readonly DeliveryReason INVALID_SOURCE_MANIFEST = new DeliveryReason("INVALID_SOURCE_MANIFEST");
        public static readonly DeliveryReason INVALID_SOURCE_REFERENCE = new DeliveryReason("INVALID_SOURCE_REFERENCE");
        public static readonly DeliveryReason ISSUE_INTEGRITY_FAILURE = new DeliveryReason("ISSUE_INTEGRITY_FAILURE");
        public static readonly DeliveryReason ISSUE_NOT_FOUND = new DeliveryReason("ISSUE_NOT_FOUND");
        public static readonly DeliveryReason MANIFEST_INVENTORY_MISMATCH = new DeliveryReason("MANIFEST_INVENTORY_MISMATCH");
        public static readonly DeliveryReason MANIFEST_PROVENANCE_CHANGED = new DeliveryReason("MANIFEST_PROVENANCE_CHANGED");
        public static readonly DeliveryReason MANIFEST_REPOSITORY_SET_MISMATCH = new DeliveryReason("MANIFEST_REPOSITORY_SET_MISMATCH");
        public static readonly DeliveryReason MANIFEST_SCOPE_OR_VERSION_MISMATCH = new DeliveryReason("MANIFEST_SCOPE_OR_VERSION_MISMATCH");
        public static readonly DeliveryReason MISSING_BUILD_RESULT = new DeliveryReason("MISSING_BUILD_RESULT");
        public static readonly DeliveryReason MISSING_COMPLETED_MANIFEST = new DeliveryReason("MISSING_COMPLETED_MANIFEST");
        public static readonly DeliveryReason MISSING_RESULT_DIGEST = new DeliveryReason("MISSING_RESULT_DIGEST");
        public static readonly DeliveryReason MISSING_SOURCE_MANIFEST = new DeliveryReason("MISSING_SOURCE_MANIFEST");
        public static readonly DeliveryReason MISSING_SOURCE_TARGET = new DeliveryReason("MISSING_SOURCE_TARGET");
        public static readonly DeliveryReason PATCH_NOT_APPLICABLE = new DeliveryReason("PATCH_NOT_APPLICABLE");
        public static readonly DeliveryReason PATCH_NOT_SELECTED = new DeliveryReason("PATCH_NOT_SELECTED");
        public static readonly DeliveryReason PATCH_STORAGE_IDENTITY_MISSING = new DeliveryReason("PATCH_STORAGE_IDENTITY_MISSING");
        public static readonly DeliveryReason PATCH_UNSUPPORTED = new DeliveryReason("PATCH_UNSUPPORTED");
        /// <summary>
        /// The retry limit and deadline that lead to this value and the next one are set elsewhere.
        /// Here they are only text values.
        /// </summary>
        public static readonly DeliveryReason PUBLICATION_OUTCOME_UNKNOWN_AFTER_RETRY_LIMIT = new DeliveryReason("PUBLICATION_OUTCOME_UNKNOWN_AFTER_RETRY_LIMIT");
        public static readonly DeliveryReason PUBLISHER_DEADLINE_EXCEEDED = new DeliveryReason("PUBLISHER_DEADLINE_EXCEEDED");
        /// <summary>
        /// Like the github destination value above, this text is lower case, and the field name
        /// keeps that casing. Code that compares against this value must use this field or the
        /// exact lower-case text.
        /// </summary>
        public static readonly DeliveryReason Patch_creation_policy_disabled = new DeliveryReason("patch_creation_policy_disabled");
        public static readonly DeliveryReason RESULT_COMPLETED_MANIFEST_MISMATCH = new DeliveryReason("RESULT_COMPLETED_MANIFEST_MISMATCH");
        public static readonly DeliveryReason RESULT_SOURCE_BINDING_MISMATCH = new DeliveryReason("RESULT_SOURCE_BINDING_MISMATCH");
        public static readonly DeliveryReason S3_ACCESS_DENIED = new DeliveryReason("S3_ACCESS_DENIED");
        public static readonly DeliveryReason S3_SOURCE_PREFIX_OVERLAP = new DeliveryReason("S3_SOURCE_PREFIX_OVERLAP");
        public static readonly DeliveryReason SERVICE_COPY_DIGEST_MISMATCH = new DeliveryReason("SERVICE_COPY_DIGEST_MISMATCH");
        public static readonly DeliveryReason SERVICE_OBJECT_READ_FAILED = new DeliveryReason("SERVICE_OBJECT_READ_FAILED");
        public static readonly DeliveryReason SERVICE_OBJECT_TOO_LARGE = new DeliveryReason("SERVICE_OBJECT_TOO_LARGE");
        public static readonly DeliveryReason SERVICE_RECEIPT_OUTSIDE_ISSUE = new DeliveryReason("SERVICE_RECEIPT_OUTSIDE_ISSUE");
        public static readonly DeliveryReason SOURCE_INTEGRATION_CHANGED = new DeliveryReason("SOURCE_INTEGRATION_CHANGED");
        public static readonly DeliveryReason SOURCE_INTEGRATION_INVALID = new DeliveryReason("SOURCE_INTEGRATION_INVALID");
        public static readonly DeliveryReason SOURCE_INTEGRATION_READ_FAILED = new DeliveryReason("SOURCE_INTEGRATION_READ_FAILED");
        public static readonly DeliveryReason SOURCE_INTEGRATION_UNRESOLVED = new DeliveryReason("SOURCE_INTEGRATION_UNRESOLVED");
        public static readonly DeliveryReason SOURCE_OBJECT_DIGEST_MISMATCH = new DeliveryReason("SOURCE_OBJECT_DIGEST_MISMATCH");
        public static readonly DeliveryReason SOURCE_REFERENCE_OUTSIDE_BUILD = new DeliveryReason("SOURCE_REFERENCE_OUTSIDE_BUILD");
        public static readonly DeliveryReason SOURCE_TARGET_BUILD_MISMATCH = new DeliveryReason("SOURCE_TARGET_BUILD_MISMATCH");
        public static readonly DeliveryReason UNKNOWN_REPOSITORY = new DeliveryReason("UNKNOWN_REPOSITORY");
        public static readonly DeliveryReason UNKNOWN_SOURCE_PROVIDER = new DeliveryReason("UNKNOWN_SOURCE_PROVIDER");
        public static readonly DeliveryReason UNSUPPORTED_ENVIRONMENT_SCHEMA = new DeliveryReason("UNSUPPORTED_ENVIRONMENT_SCHEMA");

        /// <summary>
        /// Finds the DeliveryReason constant that has the given value.
        /// </summary>
        /// <param name="value">The value of the constant</param>
        /// <returns>The matching DeliveryReason</returns>
        public static DeliveryReason FindValue(string value)
        {
            // The base lookup scans the static readonly fields of DeliveryReason. Text that
            // matches no field is expected to come back as a new instance carrying that text
            // rather than as an error, so unseen service values still pass through. A null value
            // yields null.
            return ConstantClass.FindValue<DeliveryReason>(value);
        }

        /// <summary>
        /// Converts a string to the matching DeliveryReason.
        /// </summary>
        /// <param name="value">The string to convert</param>
        public static implicit operator DeliveryReason(string value)
        {
            // The implicit conversion means any string can be assigned where a DeliveryReason is
            // expected, for example DeliveryReason r = "BUILD_NOT_FOUND";. An unknown string still
            // converts, so assignment alone does not validate the value.
            return FindValue(value);
        }
    }

    /// <summary>
    /// Constant DeliveryStatus for DeliveryStatus
    /// </summary>
    public class DeliveryStatus : ConstantClass
    {
        /// <summary>
        /// Constructs a new DeliveryStatus object.
        /// Callers should use the static methods but this constructor is exposed to assist with
        /// binding on some runtime platforms such as Windows Store
        /// </summary>
        /// <param name="value">The value for this DeliveryStatus</param>
        public DeliveryStatus(string value) : base(value) {}

        /// <summary>
        /// The text of these values matches the text of IssuePatchDeliveryStatus except for
        /// ABANDONED. The two types are separate, so an instance of one never converts to the other
        /// without going through its string.
        /// </summary>
        public static readonly DeliveryStatus ABANDONED = new DeliveryStatus("ABANDONED");
        public static readonly DeliveryStatus FAILED = new DeliveryStatus("FAILED");
        public static readonly DeliveryStatus PENDING = new DeliveryStatus("PENDING");
        public static readonly DeliveryStatus SKIPPED = new DeliveryStatus("SKIPPED");
        public static readonly DeliveryStatus SUCCEEDED = new DeliveryStatus("SUCCEEDED");

        /// <summary>
        /// Finds the DeliveryStatus constant that has the given value.
        /// </summary>
        /// <param name="value">The value of the constant</param>
        /// <returns>The matching DeliveryStatus</returns>
        public static DeliveryStatus FindValue(string value)
        {
            // Resolves through the same base lookup as every type in this file. Unknown text is
            // kept as its own instance and null stays null.
            return ConstantClass.FindValue<DeliveryStatus>(value);
        }

        /// <summary>
        /// Converts a string to the matching DeliveryStatus.
        /// </summary>
        /// <param name="value">The string to convert</param>
        public static implicit operator DeliveryStatus(string value)
        {
            // The implicit conversion lets a raw string stand in for a DeliveryStatus. Misspelt
            // text converts without error and will not equal any of the five fields.
            return FindValue(value);
        }
    }

    /// <summary>
    /// Constant EnvironmentStatus for EnvironmentStatus
    /// </summary>
    public class EnvironmentStatus : ConstantClass
    {
        /// <summary>
        /// Constructs a new EnvironmentStatus object.
        /// Callers should use the static methods but this constructor is exposed to assist with
        /// binding on some runtime platforms such as Windows Store
        /// </summary>
        /// <param name="value">The value for this EnvironmentStatus</param>
        public EnvironmentStatus(string value) : base(value) {}

        /// <summary>
        /// Constant ACTIVE for EnvironmentStatus
        /// </summary>
        public static readonly EnvironmentStatus ACTIVE = new EnvironmentStatus("ACTIVE");

        /// <summary>
        /// Finds the EnvironmentStatus constant that has the given value.
        /// </summary>
        /// <param name="value">The value of the constant</param>
        /// <returns>The matching EnvironmentStatus</returns>
        public static EnvironmentStatus FindValue(string value)
        {
            // ACTIVE is the only defined value. Any other text the service returns still resolves,
            // as an instance outside the defined set, so checks should compare against ACTIVE
            // rather than assume a closed list.
            return ConstantClass.FindValue<EnvironmentStatus>(value);
        }

        /// <summary>
        /// Converts a string to the matching EnvironmentStatus.
        /// </summary>
        /// <param name="value">The string to convert</param>
        public static implicit operator EnvironmentStatus(string value)
        {
            // Converts a string through FindValue, so "ACTIVE" yields the shared ACTIVE instance.
            return FindValue(value);
        }
    }

    /// <summary>
    /// Constant ExploitEffect for ExploitEffect
    /// </summary>
    public class ExploitEffect : ConstantClass
    {
        /// <summary>
        /// Constructs a new ExploitEffect object.
        /// Callers should use the static methods but this constructor is exposed to assist with
        /// binding on some runtime platforms such as Windows Store
        /// </summary>
        /// <param name="value">The value for this ExploitEffect</param>
        public ExploitEffect(string value) : base(value) {}

        /// <summary>
        /// Constant BEHAVIOR_CHANGED for ExploitEffect
        /// </summary>
        public static readonly ExploitEffect BEHAVIOR_CHANGED = new ExploitEffect("BEHAVIOR_CHANGED");

        /// <summary>
        /// Constant DATA_LEAKED for ExploitEffect
        /// </summary>
        public static readonly ExploitEffect DATA_LEAKED = new ExploitEffect("DATA_LEAKED");

        /// <summary>
        /// Constant ERROR_REVEALED for ExploitEffect
        /// </summary>
        public static readonly ExploitEffect ERROR_REVEALED = new ExploitEffect("ERROR_REVEALED");

        /// <summary>
        /// Constant NO_EFFECT for ExploitEffect
        /// </summary>
        public static readonly ExploitEffect NO_EFFECT = new ExploitEffect("NO_EFFECT");

        /// <summary>
        /// Finds the ExploitEffect constant that has the given value.
        /// </summary>
        /// <param name="value">The value of the constant</param>
        /// <returns>The matching ExploitEffect</returns>
        public static ExploitEffect FindValue(string value)
        {
            // Resolves one of the four effect values by exact text. Unknown text is kept as its
            // own instance.
            return ConstantClass.FindValue<ExploitEffect>(value);
        }

        /// <summary>
        /// Converts a string to the matching ExploitEffect.
        /// </summary>
        /// <param name="value">The string to convert</param>
        public static implicit operator ExploitEffect(string value)
        {
            // The implicit conversion allows a plain string to be used as an ExploitEffect.
            return FindValue(value);
        }
    }

    /// <summary>
    /// Constant ExploitabilityVerdict for ExploitabilityVerdict
    /// </summary>
    public class ExploitabilityVerdict : ConstantClass
    {
        /// <summary>
        /// Constructs a new ExploitabilityVerdict object.
        /// Callers should use the static methods but this constructor is exposed to assist with
        /// binding on some runtime platforms such as Windows Store
        /// </summary>
        /// <param name="value">The value for this ExploitabilityVerdict</param>
        public ExploitabilityVerdict(string value) : base(value) {}

        /// <summary>
        /// Constant EXPLOITABLE for ExploitabilityVerdict
        /// </summary>
        public static readonly ExploitabilityVerdict EXPLOITABLE = new ExploitabilityVerdict("EXPLOITABLE");

        /// <summary>
        /// Constant NOT_EXPLOITABLE for ExploitabilityVerdict
        /// </summary>
        public static readonly ExploitabilityVerdict NOT_EXPLOITABLE = new ExploitabilityVerdict("NOT_EXPLOITABLE");

        /// <summary>
        /// Constant UNCERTAIN for ExploitabilityVerdict
        /// </summary>
        public static readonly ExploitabilityVerdict UNCERTAIN = new ExploitabilityVerdict("UNCERTAIN");

        /// <summary>
        /// Finds the ExploitabilityVerdict constant that has the given value.
        /// </summary>
        /// <param name="value">The value of the constant</param>
        /// <returns>The matching ExploitabilityVerdict</returns>
        public static ExploitabilityVerdict FindValue(string value)
        {
            // UNCERTAIN is a distinct third value. Code that treats anything other than
            // EXPLOITABLE as not exploitable should decide explicitly how UNCERTAIN and unknown
            // text are handled.
            return ConstantClass.FindValue<ExploitabilityVerdict>(value);
        }

        /// <summary>
        /// Converts a string to the matching ExploitabilityVerdict.
        /// </summary>
        /// <param name="value">The string to convert</param>
        public static implicit operator ExploitabilityVerdict(string value)
        {
            // The implicit conversion allows a plain string to be used as an
            // ExploitabilityVerdict.
            return FindValue(value);
        }
    }

    /// <summary>
    /// Constant FindingBlockingReason for FindingBlockingReason
    /// </summary>
    public class FindingBlockingReason : ConstantClass
    {
        /// <summary>
        /// Constructs a new FindingBlockingReason object.
        /// Callers should use the static methods but this constructor is exposed to assist with
        /// binding on some runtime platforms such as Windows Store
        /// </summary>
        /// <param name="value">The value for this FindingBlockingReason</param>
        public FindingBlockingReason(string value) : base(value) {}

        /// <summary>
        /// Constant EXCLUDED for FindingBlockingReason
        /// </summary>
        public static readonly FindingBlockingReason EXCLUDED = new FindingBlockingReason("EXCLUDED");

        /// <summary>
        /// Constant MISCLASSIFIED for FindingBlockingReason
        /// </summary>
        public static readonly FindingBlockingReason MISCLASSIFIED = new FindingBlockingReason("MISCLASSIFIED");

        /// <summary>
        /// Constant NONE for FindingBlockingReason
        /// </summary>
        public static readonly FindingBlockingReason NONE = new FindingBlockingReason("NONE");

        /// <summary>
        /// Constant NOT_FEASIBLE for FindingBlockingReason
        /// </summary>
        public static readonly FindingBlockingReason NOT_FEASIBLE = new FindingBlockingReason("NOT_FEASIBLE");

        /// <summary>
        /// Constant PROTECTED for FindingBlockingReason
        /// </summary>
        public static readonly FindingBlockingReason PROTECTED = new FindingBlockingReason("PROTECTED");

        /// <summary>
        /// Constant RISK_MITIGATED for FindingBlockingReason
        /// </summary>
        public static readonly FindingBlockingReason RISK_MITIGATED = new FindingBlockingReason("RISK_MITIGATED");

        /// <summary>
        /// Constant UNREACHABLE for FindingBlockingReason
        /// </summary>
        public static readonly FindingBlockingReason UNREACHABLE = new FindingBlockingReason("UNREACHABLE");

        /// <summary>
        /// Finds the FindingBlockingReason constant that has the given value.
        /// </summary>
        /// <param name="value">The value of the constant</param>
        /// <returns>The matching FindingBlockingReason</returns>
        public static FindingBlockingReason FindValue(string value)
        {
            // NONE is a real value in this set and is not the same as null. A null input gives
            // null, while "NONE" gives the NONE instance.
            return ConstantClass.FindValue<FindingBlockingReason>(value);
        }

        /// <summary>
        /// Converts a string to the matching FindingBlockingReason.
        /// </summary>
        /// <param name="value">The string to convert</param>
        public static implicit operator FindingBlockingReason(string value)
        {
            // The implicit conversion allows a plain string to be used as a FindingBlockingReason.
            return FindValue(value);
        }
    }

    /// <summary>
    /// Constant FindingDiscardReason for FindingDiscardReason
    /// </summary>
    public class FindingDiscardReason : ConstantClass
    {
        /// <summary>
        /// Constructs a new FindingDiscardReason object.
        /// Callers should use the static methods but this constructor is exposed to assist with
        /// binding on some runtime platforms such as Windows Store
        /// </summary>
        /// <param name="value">The value for this FindingDiscardReason</param>
        public FindingDiscardReason(string value) : base(value) {}

        /// <summary>
        /// Constant COMPENSATING_CONTROL_PRESENT for FindingDiscardReason
        /// </summary>
        public static readonly FindingDiscardReason COMPENSATING_CONTROL_PRESENT = new FindingDiscardReason("COMPENSATING_CONTROL_PRESENT");

        /// <summary>
        /// Constant DUPLICATE_OF_CLOSED_ISSUE for FindingDiscardReason
        /// </summary>
        public static readonly FindingDiscardReason DUPLICATE_OF_CLOSED_ISSUE = new FindingDiscardReason("DUPLICATE_OF_CLOSED_ISSUE");

        /// <summary>
        /// Constant DUPLICATE_OF_OPEN_ISSUE for FindingDiscardReason
        /// </summary>
        public static readonly FindingDiscardReason DUPLICATE_OF_OPEN_ISSUE = new FindingDiscardReason("DUPLICATE_OF_OPEN_ISSUE");

        /// <summary>
        /// Constant FALSE_POSITIVE_VALIDATED_AGAINST_CONTEXT for FindingDiscardReason
        /// </summary>
        public static readonly FindingDiscardReason FALSE_POSITIVE_VALIDATED_AGAINST_CONTEXT = new FindingDiscardReason("FALSE_POSITIVE_VALIDATED_AGAINST_CONTEXT");

        /// <summary>
        /// Constant INSUFFICIENT_EVIDENCE for FindingDiscardReason
        /// </summary>
        public static readonly FindingDiscardReason INSUFFICIENT_EVIDENCE = new FindingDiscardReason("INSUFFICIENT_EVIDENCE");

        /// <summary>
        /// Constant OUT_OF_SCOPE for FindingDiscardReason
        /// </summary>
        public static readonly FindingDiscardReason OUT_OF_SCOPE = new FindingDiscardReason("OUT_OF_SCOPE");

        /// <summary>
        /// Constant PROCESSING_FAILED for FindingDiscardReason
        /// </summary>
        public static readonly FindingDiscardReason PROCESSING_FAILED = new FindingDiscardReason("PROCESSING_FAILED");

        /// <summary>
        /// Constant SCANNER_NEEDS_REVIEW for FindingDiscardReason
        /// </summary>
        public static readonly FindingDiscardReason SCANNER_NEEDS_REVIEW = new FindingDiscardReason("SCANNER_NEEDS_REVIEW");

        /// <summary>
        /// Constant SCANNER_VALIDATED_FALSE_POSITIVE for FindingDiscardReason
        /// </summary>
        public static readonly FindingDiscardReason SCANNER_VALIDATED_FALSE_POSITIVE = new FindingDiscardReason("SCANNER_VALIDATED_FALSE_POSITIVE");

        /// <summary>
        /// Constant SOURCE_REPO_NOT_FOUND for FindingDiscardReason
        /// </summary>
        public static readonly FindingDiscardReason SOURCE_REPO_NOT_FOUND = new FindingDiscardReason("SOURCE_REPO_NOT_FOUND");

        /// <summary>
        /// Finds the FindingDiscardReason constant that has the given value.
        /// </summary>
        /// <param name="value">The value of the constant</param>
        /// <returns>The matching FindingDiscardReason</returns>
        public static FindingDiscardReason FindValue(string value)
        {
            // Resolves one of the ten discard reasons by exact text. Unknown text is kept as its
            // own instance.
            return ConstantClass.FindValue<FindingDiscardReason>(value);
        }

        /// <summary>
        /// Converts a string to the matching FindingDiscardReason.
        /// </summary>
        /// <param name="value">The string to convert</param>
        public static implicit operator FindingDiscardReason(string value)
        {
            // The implicit conversion allows a plain string to be used as a FindingDiscardReason.
            return FindValue(value);
        }
    }

    /// <summary>
    /// Constant FindingOcsfClass for FindingOcsfClass
    /// </summary>
    public class FindingOcsfClass : ConstantClass
    {
        /// <summary>
        /// Constructs a new FindingOcsfClass object.
        /// Callers should use the static methods but this constructor is exposed to assist with
        /// binding on some runtime platforms such as Windows Store
        /// </summary>
        /// <param name="value">The value for this FindingOcsfClass</param>
        public FindingOcsfClass(string value) : base(value) {}

        /// <summary>
        /// Constant APPLICATION_SECURITY_POSTURE_FINDING for FindingOcsfClass
        /// </summary>
        public static readonly FindingOcsfClass APPLICATION_SECURITY_POSTURE_FINDING = new FindingOcsfClass("APPLICATION_SECURITY_POSTURE_FINDING");

        /// <summary>
        /// Constant VULNERABILITY_FINDING for FindingOcsfClass
        /// </summary>
        public static readonly FindingOcsfClass VULNERABILITY_FINDING = new FindingOcsfClass("VULNERABILITY_FINDING");

        /// <summary>
        /// Finds the FindingOcsfClass constant that has the given value.
        /// </summary>
        /// <param name="value">The value of the constant</param>
        /// <returns>The matching FindingOcsfClass</returns>
        public static FindingOcsfClass FindValue(string value)
        {
            // Only two finding classes are defined here. Other class names the service may use
            // resolve to new instances.
            return ConstantClass.FindValue<FindingOcsfClass>(value);
        }

        /// <summary>
        /// Converts a string to the matching FindingOcsfClass.
        /// </summary>
        /// <param name="value">The string to convert</param>
        public static implicit operator FindingOcsfClass(string value)
        {
            // The implicit conversion allows a plain string to be used as a FindingOcsfClass.
            return FindValue(value);
        }
    }

    /// <summary>
    /// Constant FindingSeverityAdjustment for FindingSeverityAdjustment
    /// </summary>
    public class FindingSeverityAdjustment : ConstantClass
    {
        /// <summary>
        /// Constructs a new FindingSeverityAdjustment object.
        /// Callers should use the static methods but this constructor is exposed to assist with
        /// binding on some runtime platforms such as Windows Store
        /// </summary>
        /// <param name="value">The value for this FindingSeverityAdjustment</param>
        public FindingSeverityAdjustment(string value) : base(value) {}

        /// <summary>
        /// Constant CRITICAL for FindingSeverityAdjustment
        /// </summary>
        public static readonly FindingSeverityAdjustment CRITICAL = new FindingSeverityAdjustment("CRITICAL");

        /// <summary>
        /// Constant HIGH for FindingSeverityAdjustment
        /// </summary>
        public static readonly FindingSeverityAdjustment HIGH = new FindingSeverityAdjustment("HIGH");

        /// <summary>
        /// Constant INFORMATIONAL for FindingSeverityAdjustment
        /// </summary>
        public static readonly FindingSeverityAdjustment INFORMATIONAL = new FindingSeverityAdjustment("INFORMATIONAL");

        /// <summary>
        /// Constant LOW for FindingSeverityAdjustment
        /// </summary>
        public static readonly FindingSeverityAdjustment LOW = new FindingSeverityAdjustment("LOW");

        /// <summary>
        /// Constant MEDIUM for FindingSeverityAdjustment
        /// </summary>
        public static readonly FindingSeverityAdjustment MEDIUM = new FindingSeverityAdjustment("MEDIUM");

        /// <summary>
        /// Constant UNCHANGED for FindingSeverityAdjustment
        /// </summary>
        public static readonly FindingSeverityAdjustment UNCHANGED = new FindingSeverityAdjustment("UNCHANGED");

        /// <summary>
        /// Finds the FindingSeverityAdjustment constant that has the given value.
        /// </summary>
        /// <param name="value">The value of the constant</param>
        /// <returns>The matching FindingSeverityAdjustment</returns>
        public static FindingSeverityAdjustment FindValue(string value)
        {
            // UNCHANGED is a value of its own alongside the five severity levels. This set has no
            // FATAL, OTHER or UNKNOWN, unlike FindingSeverityId, so the two types' values do not
            // map one to one.
            return ConstantClass.FindValue<FindingSeverityAdjustment>(value);
        }

        /// <summary>
        /// Converts a string to the matching FindingSeverityAdjustment.
        /// </summary>
        /// <param name="value">The string to convert</param>
        public static implicit operator FindingSeverityAdjustment(string value)
        {
            // The implicit conversion allows a plain string to be used as a
            // FindingSeverityAdjustment.
            return FindValue(value);
        }
    }

    /// <summary>
    /// Constant FindingSeverityId for FindingSeverityId
    /// </summary>
    public class FindingSeverityId : ConstantClass
    {
        /// <summary>
        /// Constructs a new FindingSeverityId object.
        /// Callers should use the static methods but this constructor is exposed to assist with
        /// binding on some runtime platforms such as Windows Store
        /// </summary>
        /// <param name="value">The value for this FindingSeverityId</param>
        public FindingSeverityId(string value) : base(value) {}

        /// <summary>
        /// Constant CRITICAL for FindingSeverityId
        /// </summary>
        public static readonly FindingSeverityId CRITICAL = new FindingSeverityId("CRITICAL");

        /// <summary>
        /// Constant FATAL for FindingSeverityId
        /// </summary>
        public static readonly FindingSeverityId FATAL = new FindingSeverityId("FATAL");

        /// <summary>
        /// Constant HIGH for FindingSeverityId
        /// </summary>
        public static readonly FindingSeverityId HIGH = new FindingSeverityId("HIGH");

        /// <summary>
        /// Constant INFORMATIONAL for FindingSeverityId
        /// </summary>
        public static readonly FindingSeverityId INFORMATIONAL = new FindingSeverityId("INFORMATIONAL");

        /// <summary>
        /// Constant LOW for FindingSeverityId
        /// </summary>
        public static readonly FindingSeverityId LOW = new FindingSeverityId("LOW");

        /// <summary>
        /// Constant MEDIUM for FindingSeverityId
        /// </summary>
        public static readonly FindingSeverityId MEDIUM = new FindingSeverityId("MEDIUM");

        /// <summary>
        /// Constant OTHER for FindingSeverityId
        /// </summary>
        public static readonly FindingSeverityId OTHER = new FindingSeverityId("OTHER");

        /// <summary>
        /// Constant UNKNOWN for FindingSeverityId
        /// </summary>
        public static readonly FindingSeverityId UNKNOWN = new FindingSeverityId("UNKNOWN");

        /// <summary>
        /// Finds the FindingSeverityId constant that has the given value.
        /// </summary>
        /// <param name="value">The value of the constant</param>
        /// <returns>The matching FindingSeverityId</returns>
        public static FindingSeverityId FindValue(string value)
        {
            // This set has eight values, including FATAL, OTHER and UNKNOWN. IssueSeverity has
            // only four, so mapping between them needs an explicit rule for the extra values.
            return ConstantClass.FindValue<FindingSeverityId>(value);
        }

        /// <summary>
        /// Converts a string to the matching FindingSeverityId.
        /// </summary>
        /// <param name="value">The string to convert</param>
        public static implicit operator FindingSeverityId(string value)
        {
            // The implicit conversion allows a plain string to be used as a FindingSeverityId.
            return FindValue(value);
        }
    }

    /// <summary>
    /// Constant FindingStatus for FindingStatus
    /// </summary>
    public class FindingStatus : ConstantClass
    {
        /// <summary>
        /// Constructs a new FindingStatus object.
        /// Callers should use the static methods but this constructor is exposed to assist with
        /// binding on some runtime platforms such as Windows Store
        /// </summary>
        /// <param name="value">The value for this FindingStatus</param>
        public FindingStatus(string value) : base(value) {}

        /// <summary>
        /// Constant CONFIRMED for FindingStatus
        /// </summary>
        public static readonly FindingStatus CONFIRMED = new FindingStatus("CONFIRMED");

        /// <summary>
        /// Constant DISCARDED for FindingStatus
        /// </summary>
        public static readonly FindingStatus DISCARDED = new FindingStatus("DISCARDED");

        /// <summary>
        /// Constant SUBMITTED for FindingStatus
        /// </summary>
        public static readonly FindingStatus SUBMITTED = new FindingStatus("SUBMITTED");

        /// <summary>
        /// Constant VALIDATING for FindingStatus
        /// </summary>
        public static readonly FindingStatus VALIDATING = new FindingStatus("VALIDATING");

        /// <summary>
        /// Finds the FindingStatus constant that has the given value.
        /// </summary>
        /// <param name="value">The value of the constant</param>
        /// <returns>The matching FindingStatus</returns>
        public static FindingStatus FindValue(string value)
        {
            // Resolves one of the four finding statuses by exact text. Unknown text is kept as its
            // own instance.
            return ConstantClass.FindValue<FindingStatus>(value);
        }

        /// <summary>
        /// Converts a string to the matching FindingStatus.
        /// </summary>
        /// <param name="value">The string to convert</param>
        public static implicit operator FindingStatus(string value)
        {
            // The implicit conversion allows a plain string to be used as a FindingStatus.
            return FindValue(value);
        }
    }

    /// <summary>
    /// Constant FindingType for FindingType
    /// </summary>
    public class FindingType : ConstantClass
    {
        /// <summary>
        /// Constructs a new FindingType object.
        /// Callers should use the static methods but this constructor is exposed to assist with
        /// binding on some runtime platforms such as Windows Store
        /// </summary>
        /// <param name="value">The value for this FindingType</param>
        public FindingType(string value) : base(value) {}

        /// <summary>
        /// Constant CONTINUUM_CODE_VULN for FindingType
        /// </summary>
        public static readonly FindingType CONTINUUM_CODE_VULN = new FindingType("CONTINUUM_CODE_VULN");

        /// <summary>
        /// Constant CUSTOMER_CODE_VULN for FindingType
        /// </summary>
        public static readonly FindingType CUSTOMER_CODE_VULN = new FindingType("CUSTOMER_CODE_VULN");

        /// <summary>
        /// Finds the FindingType constant that has the given value.
        /// </summary>
        /// <param name="value">The value of the constant</param>
        /// <returns>The matching FindingType</returns>
        public static FindingType FindValue(string value)
        {
            // Only the two finding types shown are defined here. Other text resolves to a new
            // instance.
            return ConstantClass.FindValue<FindingType>(value);
        }

        /// <summary>
        /// Converts a string to the matching FindingType.
        /// </summary>
        /// <param name="value">The string to convert</param>
        public static implicit operator FindingType(string value)
        {
            // The implicit conversion allows a plain string to be used as a FindingType.
            return FindValue(value);
        }
    }

    /// <summary>
    /// Constant FindingVerdict for FindingVerdict
    /// </summary>
    public class FindingVerdict : ConstantClass
    {
        /// <summary>
        /// Constructs a new FindingVerdict object.
        /// Callers should use the static methods but this constructor is exposed to assist with
        /// binding on some runtime platforms such as Windows Store
        /// </summary>
        /// <param name="value">The value for this FindingVerdict</param>
        public FindingVerdict(string value) : base(value) {}

        /// <summary>
        /// Constant BENIGN_TRUE_POSITIVE for FindingVerdict
        /// </summary>
        public static readonly FindingVerdict BENIGN_TRUE_POSITIVE = new FindingVerdict("BENIGN_TRUE_POSITIVE");

        /// <summary>
        /// Constant FALSE_POSITIVE for FindingVerdict
        /// </summary>
        public static readonly FindingVerdict FALSE_POSITIVE = new FindingVerdict("FALSE_POSITIVE");

        /// <summary>
        /// Constant NEEDS_REVIEW for FindingVerdict
        /// </summary>
        public static readonly FindingVerdict NEEDS_REVIEW = new FindingVerdict("NEEDS_REVIEW");

        /// <summary>
        /// Constant TRUE_POSITIVE for FindingVerdict
        /// </summary>
        public static readonly FindingVerdict TRUE_POSITIVE = new FindingVerdict("TRUE_POSITIVE");

        /// <summary>
        /// Finds the FindingVerdict constant that has the given value.
        /// </summary>
        /// <param name="value">The value of the constant</param>
        /// <returns>The matching FindingVerdict</returns>
        public static FindingVerdict FindValue(string value)
        {
            // NEEDS_REVIEW and BENIGN_TRUE_POSITIVE are values of their own, so code that branches
            // on this verdict should not treat it as a plain true or false.
            return ConstantClass.FindValue<FindingVerdict>(value);
        }

        /// <summary>
        /// Converts a string to the matching FindingVerdict.
        /// </summary>
        /// <param name="value">The string to convert</param>
        public static implicit operator FindingVerdict(string value)
        {
            // The implicit conversion allows a plain string to be used as a FindingVerdict.
            return FindValue(value);
        }
    }

    /// <summary>
    /// Constant FlowVerdictValue for FlowVerdictValue
    /// </summary>
    public class FlowVerdictValue : ConstantClass
    {
        /// <summary>
        /// Constructs a new FlowVerdictValue object.
        /// Callers should use the static methods but this constructor is exposed to assist with
        /// binding on some runtime platforms such as Windows Store
        /// </summary>
        /// <param name="value">The value for this FlowVerdictValue</param>
        public FlowVerdictValue(string value) : base(value) {}

        /// <summary>
        /// Constant CONFIRMED for FlowVerdictValue
        /// </summary>
        public static readonly FlowVerdictValue CONFIRMED = new FlowVerdictValue("CONFIRMED");

        /// <summary>
        /// Constant DENIED for FlowVerdictValue
        /// </summary>
        public static readonly FlowVerdictValue DENIED = new FlowVerdictValue("DENIED");

        /// <summary>
        /// Constant INCONCLUSIVE for FlowVerdictValue
        /// </summary>
        public static readonly FlowVerdictValue INCONCLUSIVE = new FlowVerdictValue("INCONCLUSIVE");

        /// <summary>
        /// Finds the FlowVerdictValue constant that has the given value.
        /// </summary>
        /// <param name="value">The value of the constant</param>
        /// <returns>The matching FlowVerdictValue</returns>
        public static FlowVerdictValue FindValue(string value)
        {
            // INCONCLUSIVE is a third outcome alongside CONFIRMED and DENIED.
            return ConstantClass.FindValue<FlowVerdictValue>(value);
        }

        /// <summary>
        /// Converts a string to the matching FlowVerdictValue.
        /// </summary>
        /// <param name="value">The string to convert</param>
        public static implicit operator FlowVerdictValue(string value)
        {
            // The implicit conversion allows a plain string to be used as a FlowVerdictValue.
            return FindValue(value);
        }
    }

    /// <summary>
    /// Constant GitLabTargetType for GitLabTargetType
    /// </summary>
    public class GitLabTargetType : ConstantClass
    {
        /// <summary>
        /// Constructs a new GitLabTargetType object.
        /// Callers should use the static methods but this constructor is exposed to assist with
        /// binding on some runtime platforms such as Windows Store
        /// </summary>
        /// <param name="value">The value for this GitLabTargetType</param>
        public GitLabTargetType(string value) : base(value) {}

        /// <summary>
        /// Constant GROUP for GitLabTargetType
        /// </summary>
        public static readonly GitLabTargetType GROUP = new GitLabTargetType("GROUP");

        /// <summary>
        /// Constant PROJECT for GitLabTargetType
        /// </summary>
        public static readonly GitLabTargetType PROJECT = new GitLabTargetType("PROJECT");

        /// <summary>
        /// Finds the GitLabTargetType constant that has the given value.
        /// </summary>
        /// <param name="value">The value of the constant</param>
        /// <returns>The matching GitLabTargetType</returns>
        public static GitLabTargetType FindValue(string value)
        {
            // Resolves GROUP or PROJECT by exact text.
            return ConstantClass.FindValue<GitLabTargetType>(value);
        }

        /// <summary>
        /// Converts a string to the matching GitLabTargetType.
        /// </summary>
        /// <param name="value">The string to convert</param>
        public static implicit operator GitLabTargetType(string value)
        {
            // The implicit conversion allows a plain string to be used as a GitLabTargetType.
            return FindValue(value);
        }
    }

    /// <summary>
    /// Constant GitLabTokenRotation for GitLabTokenRotation
    /// </summary>
    public class GitLabTokenRotation : ConstantClass
    {
        /// <summary>
        /// Constructs a new GitLabTokenRotation object.
        /// Callers should use the static methods but this constructor is exposed to assist with
        /// binding on some runtime platforms such as Windows Store
        /// </summary>
        /// <param name="value">The value for this GitLabTokenRotation</param>
        public GitLabTokenRotation(string value) : base(value) {}

        /// <summary>
        /// Constant AUTOMATIC for GitLabTokenRotation
        /// </summary>
        public static readonly GitLabTokenRotation AUTOMATIC = new GitLabTokenRotation("AUTOMATIC");

        /// <summary>
        /// Constant NONE for GitLabTokenRotation
        /// </summary>
        public static readonly GitLabTokenRotation NONE = new GitLabTokenRotation("NONE");

        /// <summary>
        /// Finds the GitLabTokenRotation constant that has the given value.
        /// </summary>
        /// <param name="value">The value of the constant</param>
        /// <returns>The matching GitLabTokenRotation</returns>
        public static GitLabTokenRotation FindValue(string value)
        {
            // NONE here is a defined value meaning no rotation. It is not a null result.
            return ConstantClass.FindValue<GitLabTokenRotation>(value);
        }

        /// <summary>
        /// Converts a string to the matching GitLabTokenRotation.
        /// </summary>
        /// <param name="value">The string to convert</param>
        public static implicit operator GitLabTokenRotation(string value)
        {
            // The implicit conversion allows a plain string to be used as a GitLabTokenRotation.
            return FindValue(value);
        }
    }

    /// <summary>
    /// Constant IntegrationAuthorizationProviderType for IntegrationAuthorizationProviderType
    /// </summary>
    public class IntegrationAuthorizationProviderType : ConstantClass
    {
        /// <summary>
        /// Constructs a new IntegrationAuthorizationProviderType object.
        /// Callers should use the static methods but this constructor is exposed to assist with
        /// binding on some runtime platforms such as Windows Store
        /// </summary>
        /// <param name="value">The value for this IntegrationAuthorizationProviderType</param>
        public IntegrationAuthorizationProviderType(string value) : base(value) {}

        /// <summary>
        /// Constant GITHUB for IntegrationAuthorizationProviderType
        /// </summary>
        public static readonly IntegrationAuthorizationProviderType GITHUB = new IntegrationAuthorizationProviderType("GITHUB");

        /// <summary>
        /// Finds the IntegrationAuthorizationProviderType constant that has the given value.
        /// </summary>
        /// <param name="value">The value of the constant</param>
        /// <returns>The matching IntegrationAuthorizationProviderType</returns>
        public static IntegrationAuthorizationProviderType FindValue(string value)
        {
            // GITHUB is the only defined provider. Other provider text still resolves, as an
            // instance outside this set.
            return ConstantClass.FindValue<IntegrationAuthorizationProviderType>(value);
        }

        /// <summary>
        /// Converts a string to the matching IntegrationAuthorizationProviderType.
        /// </summary>
        /// <param name="value">The string to convert</param>
        public static implicit operator IntegrationAuthorizationProviderType(string value)
        {
            // The implicit conversion allows a plain string to be used as an
            // IntegrationAuthorizationProviderType.
            return FindValue(value);
        }
    }

    /// <summary>
    /// Constant IntegrationType for IntegrationType
    /// </summary>
    public class IntegrationType : ConstantClass
    {
        /// <summary>
        /// Constructs a new IntegrationType object.
        /// Callers should use the static methods but this constructor is exposed to assist with
        /// binding on some runtime platforms such as Windows Store
        /// </summary>
        /// <param name="value">The value for this IntegrationType</param>
        public IntegrationType(string value) : base(value) {}

        /// <summary>
        /// Constant GITHUB for IntegrationType
        /// </summary>
        public static readonly IntegrationType GITHUB = new IntegrationType("GITHUB");

        /// <summary>
        /// Constant GITLAB for IntegrationType
        /// </summary>
        public static readonly IntegrationType GITLAB = new IntegrationType("GITLAB");

        /// <summary>
        /// Constant S3 for IntegrationType
        /// </summary>
        public static readonly IntegrationType S3 = new IntegrationType("S3");

        /// <summary>
        /// Finds the IntegrationType constant that has the given value.
        /// </summary>
        /// <param name="value">The value of the constant</param>
        /// <returns>The matching IntegrationType</returns>
        public static IntegrationType FindValue(string value)
        {
            // Shares the text "GITHUB" with IntegrationAuthorizationProviderType, but the
            // instances belong to different types and never compare equal as objects.
            return ConstantClass.FindValue<IntegrationType>(value);
        }

        /// <summary>
        /// Converts a string to the matching IntegrationType.
        /// </summary>
        /// <param name="value">The string to convert</param>
        public static implicit operator IntegrationType(string value)
        {
            // The implicit conversion allows a plain string to be used as an IntegrationType.
            return FindValue(value);
        }
    }

    /// <summary>
    /// Constant IssueArtifactType for IssueArtifactType
    /// </summary>
    public class IssueArtifactType : ConstantClass
    {
        /// <summary>
        /// Constructs a new IssueArtifactType object.
        /// Callers should use the static methods but this constructor is exposed to assist with
        /// binding on some runtime platforms such as Windows Store
        /// </summary>
        /// <param name="value">The value for this IssueArtifactType</param>
        public IssueArtifactType(string value) : base(value) {}

        /// <summary>
        /// As in the other sets, the quoted text is the value exchanged with the service, and the
        /// field name only names it in code.
        /// </summary>
        public static readonly IssueArtifactType AGENT_COMMUNICATION = new IssueArtifactType("AGENT_COMMUNICATION");
        public static readonly IssueArtifactType DECISION = new IssueArtifactType("DECISION");
        public static readonly IssueArtifactType EVIDENCE = new IssueArtifactType("EVIDENCE");
        public static readonly IssueArtifactType PATCH = new IssueArtifactType("PATCH");
        public static readonly IssueArtifactType REMEDIATION_PROPOSAL = new IssueArtifactType("REMEDIATION_PROPOSAL");
        public static readonly IssueArtifactType VALIDATION_EVIDENCE = new IssueArtifactType("VALIDATION_EVIDENCE");

        /// <summary>
        /// Finds the IssueArtifactType constant that has the given value.
        /// </summary>
        /// <param name="value">The value of the constant</param>
        /// <returns>The matching IssueArtifactType</returns>
        public static IssueArtifactType FindValue(string value)
        {
            // Resolves one of the six artifact types by exact text. Unknown text is kept as its
            // own instance.
            return ConstantClass.FindValue<IssueArtifactType>(value);
        }

        /// <summary>
        /// Converts a string to the matching IssueArtifactType.
        /// </summary>
        /// <param name="value">The string to convert</param>
        public static implicit operator IssueArtifactType(string value)
        {
            // The implicit conversion allows a plain string to be used as an IssueArtifactType.
            return FindValue(value);
        }
    }

    /// <summary>
    /// Constant IssueEvidenceAvailability for IssueEvidenceAvailability
    /// </summary>
    public class IssueEvidenceAvailability : ConstantClass
    {
        /// <summary>
        /// Constructs a new IssueEvidenceAvailability object.
        /// Callers should use the static methods but this constructor is exposed to assist with
        /// binding on some runtime platforms such as Windows Store
        /// </summary>
        /// <param name="value">The value for this IssueEvidenceAvailability</param>
        public IssueEvidenceAvailability(string value) : base(value) {}

        /// <summary>
        /// Constant AVAILABLE for IssueEvidenceAvailability
        /// </summary>
        public static readonly IssueEvidenceAvailability AVAILABLE = new IssueEvidenceAvailability("AVAILABLE");

        /// <summary>
        /// Constant NONE for IssueEvidenceAvailability
        /// </summary>
        public static readonly IssueEvidenceAvailability NONE = new IssueEvidenceAvailability("NONE");

        /// <summary>
        /// Finds the IssueEvidenceAvailability constant that has the given value.
        /// </summary>
        /// <param name="value">The value of the constant</param>
        /// <returns>The matching IssueEvidenceAvailability</returns>
        public static IssueEvidenceAvailability FindValue(string value)
        {
            // NONE is a defined value meaning no evidence is available, and it is distinct from a
            // null result.
            return ConstantClass.FindValue<IssueEvidenceAvailability>(value);
        }

        /// <summary>
        /// Converts a string to the matching IssueEvidenceAvailability.
        /// </summary>
        /// <param name="value">The string to convert</param>
        public static implicit operator IssueEvidenceAvailability(string value)
        {
            // The implicit conversion allows a plain string to be used as an
            // IssueEvidenceAvailability.
            return FindValue(value);
        }
    }

    /// <summary>
    /// Constant IssuePatchDeliveryStatus for IssuePatchDeliveryStatus
    /// </summary>
    public class IssuePatchDeliveryStatus : ConstantClass
    {
        /// <summary>
        /// Constructs a new IssuePatchDeliveryStatus object.
        /// Callers should use the static methods but this constructor is exposed to assist with
        /// binding on some runtime platforms such as Windows Store
        /// </summary>
        /// <param name="value">The value for this IssuePatchDeliveryStatus</param>
        public IssuePatchDeliveryStatus(string value) : base(value) {}

        /// <summary>
        /// Constant FAILED for IssuePatchDeliveryStatus
        /// </summary>
        public static readonly IssuePatchDeliveryStatus FAILED = new IssuePatchDeliveryStatus("FAILED");

        /// <summary>
        /// Constant PENDING for IssuePatchDeliveryStatus
        /// </summary>
        public static readonly IssuePatchDeliveryStatus PENDING = new IssuePatchDeliveryStatus("PENDING");

        /// <summary>
        /// Constant SKIPPED for IssuePatchDeliveryStatus
        /// </summary>
        public static readonly IssuePatchDeliveryStatus SKIPPED = new IssuePatchDeliveryStatus("SKIPPED");

        /// <summary>
        /// Constant SUCCEEDED for IssuePatchDeliveryStatus
        /// </summary>
        public static readonly IssuePatchDeliveryStatus SUCCEEDED = new IssuePatchDeliveryStatus("SUCCEEDED");

        /// <summary>
        /// Finds the IssuePatchDeliveryStatus constant that has the given value.
        /// </summary>
        /// <param name="value">The value of the constant</param>
        /// <returns>The matching IssuePatchDeliveryStatus</returns>
        public static IssuePatchDeliveryStatus FindValue(string value)
        {
            // This set holds the DeliveryStatus values without ABANDONED. An ABANDONED text passed
            // here resolves to a new instance, not to a defined field.
            return ConstantClass.FindValue<IssuePatchDeliveryStatus>(value);
        }

        /// <summary>
        /// Converts a string to the matching IssuePatchDeliveryStatus.
        /// </summary>
        /// <param name="value">The string to convert</param>
        public static implicit operator IssuePatchDeliveryStatus(string value)
        {
            // The implicit conversion allows a plain string to be used as an
            // IssuePatchDeliveryStatus.
            return FindValue(value);
        }
    }

    /// <summary>
    /// Constant IssuePhase for IssuePhase
    /// </summary>
    public class IssuePhase : ConstantClass
    {
        /// <summary>
        /// Constructs a new IssuePhase object.
        /// Callers should use the static methods but this constructor is exposed to assist with
        /// binding on some runtime platforms such as Windows Store
        /// </summary>
        /// <param name="value">The value for this IssuePhase</param>
        public IssuePhase(string value) : base(value) {}

        /// <summary>
        /// Constant PRIORITIZATION for IssuePhase
        /// </summary>
        public static readonly IssuePhase PRIORITIZATION = new IssuePhase("PRIORITIZATION");

        /// <summary>
        /// Constant REMEDIATION for IssuePhase
        /// </summary>
        public static readonly IssuePhase REMEDIATION = new IssuePhase("REMEDIATION");

        /// <summary>
        /// Constant VALIDATION for IssuePhase
        /// </summary>
        public static readonly IssuePhase VALIDATION = new IssuePhase("VALIDATION");

        /// <summary>
        /// Finds the IssuePhase constant that has the given value.
        /// </summary>
        /// <param name="value">The value of the constant</param>
        /// <returns>The matching IssuePhase</returns>
        public static IssuePhase FindValue(string value)
        {
            // Resolves one of the three phases by exact text. Nothing here orders the phases, and
            // the fields are listed alphabetically.
            return ConstantClass.FindValue<IssuePhase>(value);
        }

        /// <summary>
        /// Converts a string to the matching IssuePhase.
        /// </summary>
        /// <param name="value">The string to convert</param>
        public static implicit operator IssuePhase(string value)
        {
            // The implicit conversion allows a plain string to be used as an IssuePhase.
            return FindValue(value);
        }
    }

    /// <summary>
    /// Constant IssueSeverity for IssueSeverity
    /// </summary>
    public class IssueSeverity : ConstantClass
    {
        /// <summary>
        /// Constructs a new IssueSeverity object.
        /// Callers should use the static methods but this constructor is exposed to assist with
        /// binding on some runtime platforms such as Windows Store
        /// </summary>
        /// <param name="value">The value for this IssueSeverity</param>
        public IssueSeverity(string value) : base(value) {}

        /// <summary>
        /// Constant CRITICAL for IssueSeverity
        /// </summary>
        public static readonly IssueSeverity CRITICAL = new IssueSeverity("CRITICAL");

        /// <summary>
        /// Constant HIGH for IssueSeverity
        /// </summary>
        public static readonly IssueSeverity HIGH = new IssueSeverity("HIGH");

        /// <summary>
        /// Constant LOW for IssueSeverity
        /// </summary>
        public static readonly IssueSeverity LOW = new IssueSeverity("LOW");

        /// <summary>
        /// Constant MEDIUM for IssueSeverity
        /// </summary>
        public static readonly IssueSeverity MEDIUM = new IssueSeverity("MEDIUM");

        /// <summary>
        /// Finds the IssueSeverity constant that has the given value.
        /// </summary>
        /// <param name="value">The value of the constant</param>
        /// <returns>The matching IssueSeverity</returns>
        public static IssueSeverity FindValue(string value)
        {
            // Only four levels are defined here, with no INFORMATIONAL, unlike the finding
            // severity sets.
            return ConstantClass.FindValue<IssueSeverity>(value);
        }

        /// <summary>
        /// Converts a string to the matching IssueSeverity.
        /// </summary>
        /// <param name="value">The string to convert</param>
        public static implicit operator IssueSeverity(string value)
        {
            // The implicit conversion allows a plain string to be used as an IssueSeverity.
            return FindValue(value);
        }
    }

    /// <summary>
    /// Constant IssueStatus for IssueStatus
    /// </summary>
    public class IssueStatus : ConstantClass
    {
        /// <summary>
        /// Constructs a new IssueStatus object.
        /// Callers should use the static methods but this constructor is exposed to assist with
        /// binding on some runtime platforms such as Windows Store
        /// </summary>
        /// <param name="value">The value for this IssueStatus</param>
        public IssueStatus(string value) : base(value) {}

        /// <summary>
        /// Constant COMPLETED for IssueStatus
        /// </summary>
        public static readonly IssueStatus COMPLETED = new IssueStatus("COMPLETED");

        /// <summary>
        /// Constant CREATED for IssueStatus
        /// </summary>
        public static readonly IssueStatus CREATED = new IssueStatus("CREATED");

        /// <summary>
        /// Constant FAILED for IssueStatus
        /// </summary>
        public static readonly IssueStatus FAILED = new IssueStatus("FAILED");

        /// <summary>
        /// Constant IN_PROGRESS for IssueStatus
        /// </summary>
        public static readonly IssueStatus IN_PROGRESS = new IssueStatus("IN_PROGRESS");

        /// <summary>
        /// Finds the IssueStatus constant that has the given value.
        /// </summary>
        /// <param name="value">The value of the constant</param>
        /// <returns>The matching IssueStatus</returns>
        public static IssueStatus FindValue(string value)
        {
            // Resolves one of the four issue statuses by exact text. Unknown text is kept as its
            // own instance.
            return ConstantClass.FindValue<IssueStatus>(value);
        }

        /// <summary>
        /// Converts a string to the matching IssueStatus.
        /// </summary>
        /// <param name="value">The string to convert</param>
        public static implicit operator IssueStatus(string value)
        {
            // The implicit conversion allows a plain string to be used as an IssueStatus.
            return FindValue(value);
        }
    }

    /// <summary>
    /// Constant IssueStatusReason for IssueStatusReason
    /// </summary>
    public class IssueStatusReason : ConstantClass
    {
        /// <summary>
        /// Constructs a new IssueStatusReason object.
        /// Callers should use the static methods but this constructor is exposed to assist with
        /// binding on some runtime platforms such as Windows Store
        /// </summary>
        /// <param name="value">The value for this IssueStatusReason</param>
        public IssueStatusReason(string value) : base(value) {}

        /// <summary>
        /// Constant INTERNAL_ERROR for IssueStatusReason
        /// </summary>
        public static readonly IssueStatusReason INTERNAL_ERROR = new IssueStatusReason("INTERNAL_ERROR");

        /// <summary>
        /// Constant REMEDIATION_FAILED for IssueStatusReason
        /// </summary>
        public static readonly IssueStatusReason REMEDIATION_FAILED = new IssueStatusReason("REMEDIATION_FAILED");

        /// <summary>
        /// Finds the IssueStatusReason constant that has the given value.
        /// </summary>
        /// <param name="value">The value of the constant</param>
        /// <returns>The matching IssueStatusReason</returns>
        public static IssueStatusReason FindValue(string value)
        {
            // Only two reasons are defined here. Other reason text resolves to a new instance.
            return ConstantClass.FindValue<IssueStatusReason>(value);
        }

        /// <summary>
        /// Converts a string to the matching IssueStatusReason.
        /// </summary>
        /// <param name="value">The string to convert</param>
        public static implicit operator IssueStatusReason(string value)
        {
            // The implicit conversion allows a plain string to be used as an IssueStatusReason.
            return FindValue(value);
        }
    }
}
