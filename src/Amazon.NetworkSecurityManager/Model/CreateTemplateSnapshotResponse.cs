using System;
using System.Collections.Generic;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// This is the response object from the CreateTemplateSnapshot operation.
    /// </summary>
    public partial class CreateTemplateSnapshotResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property AssociatedRuleList.
        /// <para>
        /// List of rules to create.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=50)]
        public List<AssociatedRule> AssociatedRuleList { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<AssociatedRule>() : null;

        // Check to see if AssociatedRuleList property is set
        internal bool IsSetAssociatedRuleList()
        {
            // With InitializeCollections on, the list starts empty, so an empty list must read as
            // unset. With it off, the list starts null, and any assigned list counts as set, even
            // an empty one. For example: on with Count 0 gives false; on with Count 3 gives true;
            // off with an empty list gives true.
            return this.AssociatedRuleList != null && (this.AssociatedRuleList.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property FirewallType.
        /// <para>
        /// <c>FirewallType</c> specifies which firewall types the template applies to.
        /// </para>
        ///           <para>
        /// The <c>PERIMETER</c> value applies perimeter rules — rules filtering traffic at the
        /// network boundary of an account. Perimeter rules enforce inbound filtering only.
        /// </para>
        ///  
        /// <para>
        /// The <c>TRANSITGATEWAY</c> value applies transit gateway rules — rules filtering east-west
        /// traffic between VPCs attached to a transit gateway. East-west rules enforce bi-directional
        /// filtering.
        /// </para>
        ///  
        /// <para>
        /// The <c>COMBINED</c> value applies both perimeter and transit gateway rules.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public TemplateFirewallType FirewallType { get; set; }

        // Check to see if FirewallType property is set
        internal bool IsSetFirewallType()
        {
            // FirewallType is compared only with null, so any assigned value counts as set,
            // whichever firewall type it names.
            return this.FirewallType != null;
        }

        /// <summary>
        /// Gets and sets the property HasPublishedVersion.
        /// <para>
        /// Indicates whether the rule has at least one published snapshot associated with it.
        /// A published snapshot is one that has been returned by a previous <c>CreateTemplateSnapshot</c>
        /// call, regardless of whether it has been further updated since.
        /// </para>
        /// </summary>
        public bool? HasPublishedVersion { get; set; }

        // Check to see if HasPublishedVersion property is set
        internal bool IsSetHasPublishedVersion()
        {
            // False is a real answer, meaning no published snapshot, so only a missing value
            // reports as unset.
            return this.HasPublishedVersion.HasValue;
        }

        /// <summary>
        /// Gets and sets the property IsSnapshot.
        /// <para>
        /// Indicates whether this template instance is a point-in-time snapshot of another template
        /// (<c>true</c>) or the live template itself (<c>false</c>).
        /// </para>
        /// </summary>
        public bool? IsSnapshot { get; set; }

        // Check to see if IsSnapshot property is set
        internal bool IsSetIsSnapshot()
        {
            // False means the live template, not "unset". Only null counts as unset.
            return this.IsSnapshot.HasValue;
        }

        /// <summary>
        /// Gets and sets the property Status.
        /// <para>
        /// The status of the rule.
        /// </para>
        ///  
        /// <para>
        /// The <c>ACTIVE</c> value means the rule is enabled and ready for use.
        /// </para>
        ///  
        /// <para>
        /// The <c>ARCHIVED</c> value means the rule is disabled for use. To enable an archived
        /// rule, update the Status to <c>ACTIVE</c>.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public EntityStatus Status { get; set; }

        // Check to see if Status property is set
        internal bool IsSetStatus()
        {
            // Any assigned status counts as set, whether it is ACTIVE or ARCHIVED. Only null does
            // not.
            return this.Status != null;
        }

        /// <summary>
        /// Gets and sets the property TemplateArn.
        /// <para>
        /// The ARN of the template.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=20, Max=1010)]
        public string TemplateArn { get; set; }

        // Check to see if TemplateArn property is set
        internal bool IsSetTemplateArn()
        {
            // Only null is tested here. The 20 to 1010 character bounds on the ARN are not
            // checked.
            return this.TemplateArn != null;
        }

        /// <summary>
        /// Gets and sets the property TemplateDescription.
        /// <para>
        /// A description of the security requirements covered by the template.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Max=256)]
        public string TemplateDescription { get; set; }

        // Check to see if TemplateDescription property is set
        internal bool IsSetTemplateDescription()
        {
            // TemplateDescription is optional, so null means absent. An empty string still counts
            // as set.
            return this.TemplateDescription != null;
        }

        /// <summary>
        /// Gets and sets the property TemplateId.
        /// <para>
        /// The ID of the newly created template instance.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string TemplateId { get; set; }

        // Check to see if TemplateId property is set
        internal bool IsSetTemplateId()
        {
            // This check does not enforce the 1 to 64 character bounds. Only a null TemplateId
            // reads as unset.
            return this.TemplateId != null;
        }

        /// <summary>
        /// Gets and sets the property TemplateName.
        /// <para>
        /// The name of the template.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=128)]
        public string TemplateName { get; set; }

        // Check to see if TemplateName property is set
        internal bool IsSetTemplateName()
        {
            // This is a null-only test, so an empty name reports as set even though the attribute
            // minimum is 1.
            return this.TemplateName != null;
        }

        /// <summary>
        /// Gets and sets the property UpdateToken.
        /// <para>
        /// The unique token is updated after every successful update to a template. The token is
        /// echoed back to <c>GetTemplate</c> and subsequent <c>UpdateTemplate</c> calls to ensure
        /// the caller has up to date information. If it is not provided, or does not match the
        /// latest token, the update will fail with <c>ValidationException</c>.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=36, Max=36)]
        public string UpdateToken { get; set; }

        // Check to see if UpdateToken property is set
        internal bool IsSetUpdateToken()
        {
            // The attribute fixes the token at exactly 36 characters. Even so, any non-null string
            // reports as set here.
            return this.UpdateToken != null;
        }

        /// <summary>
        /// Gets and sets the property UpdatedAt.
        /// <para>
        /// The date and time when this template instance was last updated.
        /// </para>
        /// </summary>
        public DateTime? UpdatedAt { get; set; }

        // Check to see if UpdatedAt property is set
        internal bool IsSetUpdatedAt()
        {
            // HasValue decides this, not the date itself, so DateTime.MinValue would still count
            // as set.
            return this.UpdatedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property Version.
        /// <para>
        /// The version identifier of this snapshot.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=10)]
        public string Version { get; set; }

        // Check to see if Version property is set
        internal bool IsSetVersion()
        {
            // Only null is unset. The 1 to 10 character bounds on the snapshot version are not
            // tested.
            return this.Version != null;
        }
    }
}
