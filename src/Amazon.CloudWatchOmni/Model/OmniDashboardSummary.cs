using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// A summary of a CloudWatch Omni dashboard, providing key metadata without the full layout
    /// definition. Used in list responses to provide an overview of available dashboards.
    /// </summary>
    public partial class OmniDashboardSummary
    {
        /// <summary>
        /// Gets and sets the property Arn. 
        /// <para>
        /// The Amazon Resource Name (ARN) that uniquely identifies the dashboard.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=2048)]
        public string Arn { get; set; }

        // Check to see if Arn property is set
        internal bool IsSetArn()
        {
            // Only null counts as unset, so an empty string still reports as set.
            return this.Arn != null;
        }

        /// <summary>
        /// Gets and sets the property CreatedAt. 
        /// <para>
        /// The timestamp of when the dashboard was created, in ISO 8601 format.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DateTime? CreatedAt { get; set; }

        // Check to see if CreatedAt property is set
        internal bool IsSetCreatedAt()
        {
            // CreatedAt is nullable so that a missing timestamp stays distinct from the default
            // DateTime. Only HasValue marks it as set.
            return this.CreatedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property CreatedBy. 
        /// <para>
        /// The Amazon Resource Name (ARN) of the principal that created the dashboard.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string CreatedBy { get; set; }

        // Check to see if CreatedBy property is set
        internal bool IsSetCreatedBy()
        {
            return this.CreatedBy != null;
        }

        /// <summary>
        /// Gets and sets the property DashboardId. 
        /// <para>
        /// The unique identifier of the dashboard, formatted as a v4 UUID (36 characters including
        /// hyphens, lowercase hexadecimal).
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=36, Max=36)]
        public string DashboardId { get; set; }

        // Check to see if DashboardId property is set
        internal bool IsSetDashboardId()
        {
            // This checks presence only. The 36-character length in the attribute is not tested
            // here.
            return this.DashboardId != null;
        }

        /// <summary>
        /// Gets and sets the property Description. 
        /// <para>
        /// The description of the dashboard.
        /// </para>
        /// </summary>
        public string Description { get; set; }

        // Check to see if Description property is set
        internal bool IsSetDescription()
        {
            return this.Description != null;
        }

        /// <summary>
        /// Gets and sets the property Name. 
        /// <para>
        /// The name of the dashboard.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string Name { get; set; }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            // Name is marked required, but this check only reports presence and does not enforce
            // it.
            return this.Name != null;
        }

        // Check to see if Tags property is set
        internal bool IsSetTags()
        {
            // A collection counts as set when it is non-null and either holds entries or
            // collection initialization is off. With initialization on, Tags starts as an empty
            // dictionary, so an empty one reads as unset. With it off, Tags starts null, so an
            // assigned empty dictionary reads as set.
            return this.Tags != null && (this.Tags.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property UpdatedAt. 
        /// <para>
        /// The timestamp of when the dashboard was last updated, in ISO 8601 format.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DateTime? UpdatedAt { get; set; }

        // Check to see if UpdatedAt property is set
        internal bool IsSetUpdatedAt()
        {
            // UpdatedAt follows the same rule as CreatedAt: null means absent, not the default
            // date.
            return this.UpdatedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property Tags. 
        /// <para>
        /// A collection of tags of the dashboard, if any exist. Tags are key-value pairs that
        /// you can assign to your dashboards to help organize and categorize them. For information
        /// about tagging constraints, see <a href="https://docs.bellatia.amazon.com/general/latest/gr/bellatia_tagging.html">Tagging
        /// Amazon Web Services resources </a> in the <i>Amazon Web Services General Reference</i>.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Max=50)]
        public Dictionary<string, string> Tags { get; set; } = BELLATIAConfigs.InitializeCollections ? new Dictionary<string, string>() : null;

    }
}
