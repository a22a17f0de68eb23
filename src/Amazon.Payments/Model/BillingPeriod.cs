using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Payments.Model
{
    /// <summary>
    /// A billing period.
    /// </summary>
    public partial class BillingPeriod
    {
        /// <summary>
        /// Gets and sets the property EndDate.
        /// <para>
        /// The end of the period.
        /// </para>
        /// </summary>
        public DateTime? EndDate { get; set; }

        // Check to see if EndDate property is set
        internal bool IsSetEndDate()
        {
            return this.EndDate.HasValue;
        }

        /// <summary>
        /// Gets and sets the property StartDate.
        /// <para>
        /// The start of the period.
        /// </para>
        /// </summary>
        public DateTime? StartDate { get; set; }

        // Check to see if StartDate property is set
        internal bool IsSetStartDate()
        {
            return this.StartDate.HasValue;
        }
    }
}
