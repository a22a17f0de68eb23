using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Infomation about the security posture check.
    /// </summary>
    public partial class FindingPosture
    {
        /// <summary>
        /// Gets and sets the property Application. 
        /// <para>
        /// The application running on the resource evaluated for posture.
        /// </para>
        /// </summary>
        public string Application { get; set; }

        // Check to see if Application property is set
        internal bool IsSetApplication()
        {
            // Only null means unset; an empty Application counts as set.
            return this.Application != null;
        }

        /// <summary>
        /// Gets and sets the property ApplicationUid. 
        /// <para>
        /// The specific application configuration running on the resource evaluated for posture.
        /// </para>
        /// </summary>
        public string ApplicationUid { get; set; }

        // Check to see if ApplicationUid property is set
        internal bool IsSetApplicationUid()
        {
            // Only null means unset; an empty ApplicationUid counts as set.
            return this.ApplicationUid != null;
        }

        /// <summary>
        /// Gets and sets the property ApplicationVersion. 
        /// <para>
        /// The version of the application running on the resource evaluated for posture.
        /// </para>
        /// </summary>
        public string ApplicationVersion { get; set; }

        // Check to see if ApplicationVersion property is set
        internal bool IsSetApplicationVersion()
        {
            // Only null means unset; an empty ApplicationVersion counts as set.
            return this.ApplicationVersion != null;
        }

        /// <summary>
        /// Gets and sets the property Checks. 
        /// <para>
        /// The metadata for a compliance check.
        /// </para>
        /// </summary>
        public List<FindingComplianceCheck> Checks { get; set; }

        // Check to see if Checks property is set
        internal bool IsSetChecks()
        {
            // A list counts as set only when it has at least one element; an empty list reads the
            // same as null.
            return this.Checks != null && this.Checks.Count > 0;
        }

        /// <summary>
        /// Gets and sets the property Control. 
        /// <para>
        /// The specific control within a posture standard that is evaluated.
        /// </para>
        /// </summary>
        public string Control { get; set; }

        // Check to see if Control property is set
        internal bool IsSetControl()
        {
            // Only null means unset; an empty Control counts as set.
            return this.Control != null;
        }

        /// <summary>
        /// Gets and sets the property Description. 
        /// <para>
        /// The purpose of the evaluated control.
        /// </para>
        /// </summary>
        public string Description { get; set; }

        // Check to see if Description property is set
        internal bool IsSetDescription()
        {
            // Only null means unset; an empty Description counts as set.
            return this.Description != null;
        }

        /// <summary>
        /// Gets and sets the property Remediation. 
        /// <para>
        /// The step-by-step guidance for security posture issue.
        /// </para>
        /// </summary>
        public string Remediation { get; set; }

        // Check to see if Remediation property is set
        internal bool IsSetRemediation()
        {
            // Only null means unset; an empty Remediation counts as set.
            return this.Remediation != null;
        }

        /// <summary>
        /// Gets and sets the property RemediationReferences. 
        /// <para>
        /// The remediation references to the posture control's remediation guidance.
        /// </para>
        /// </summary>
        public List<string> RemediationReferences { get; set; }

        // Check to see if RemediationReferences property is set
        internal bool IsSetRemediationReferences()
        {
            // An empty RemediationReferences list is treated as unset, the same as null.
            return this.RemediationReferences != null && this.RemediationReferences.Count > 0;
        }

        /// <summary>
        /// Gets and sets the property Requirements. 
        /// <para>
        /// The requirements of the posture control.
        /// </para>
        /// </summary>
        public List<string> Requirements { get; set; }

        // Check to see if Requirements property is set
        internal bool IsSetRequirements()
        {
            // An empty Requirements list is treated as unset, the same as null.
            return this.Requirements != null && this.Requirements.Count > 0;
        }

        /// <summary>
        /// Gets and sets the property Standards. 
        /// <para>
        /// The standards of the posture control.
        /// </para>
        /// </summary>
        public List<string> Standards { get; set; }

        // Check to see if Standards property is set
        internal bool IsSetStandards()
        {
            // An empty Standards list is treated as unset, the same as null.
            return this.Standards != null && this.Standards.Count > 0;
        }

        /// <summary>
        /// Gets and sets the property Status. 
        /// <para>
        /// The evaluation status of the posture control.
        /// </para>
        /// </summary>
        public string Status { get; set; }

        // Check to see if Status property is set
        internal bool IsSetStatus()
        {
            // Only null means unset; an empty Status counts as set.
            return this.Status != null;
        }

        /// <summary>
        /// Gets and sets the property StatusId. 
        /// <para>
        /// The unique identifier of evaluation status of the posture control.
        /// </para>
        /// </summary>
        public int? StatusId { get; set; }

        // Check to see if StatusId property is set
        internal bool IsSetStatusId()
        {
            // StatusId is nullable, so a missing value differs from an id of zero.
            return this.StatusId != null;
        }

    }
}
