using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    ///<summary>
    /// TelemetryRule Structure
    /// </summary>
    public partial class TelemetryRule 
    {
        /// <summary>
        /// Gets and sets the property Condition. 
        /// </summary>
        public AlertCondition Condition { get; set; }

        // Check to see if Condition property is set
        internal bool IsSetCondition()
        {
            // Each of the four parts of a rule is optional at this level. An unset part is null
            // and reports as unset.
            return this.Condition != null;
        }

        /// <summary>
        /// Gets and sets the property Evaluation. 
        /// </summary>
        public AlertEvaluation Evaluation { get; set; }

        // Check to see if Evaluation property is set
        internal bool IsSetEvaluation()
        {
            return this.Evaluation != null;
        }

        /// <summary>
        /// Gets and sets the property NoData. 
        /// </summary>
        public NoData NoData { get; set; }

        // Check to see if NoData property is set
        internal bool IsSetNoData()
        {
            // Null means NoData was not set at all. It does not stand for any chosen no-data
            // behaviour.
            return this.NoData != null;
        }

        /// <summary>
        /// Gets and sets the property Query. 
        /// </summary>
        public AlertRuleQuery Query { get; set; }

        // Check to see if Query property is set
        internal bool IsSetQuery()
        {
            return this.Query != null;
        }
    }
}
