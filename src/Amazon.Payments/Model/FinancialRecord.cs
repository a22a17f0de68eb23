using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Payments.Model
{
    /// <summary>
    /// A financial record: a debit, credit or fee record of the App Account.
    /// </summary>
    public partial class FinancialRecord
    {
        /// <summary>
        /// Gets and sets the property Details.
        /// <para>
        /// The details of the record.
        /// </para>
        /// </summary>
        public FinancialRecordDetails Details { get; set; }

        // Check to see if Details property is set
        internal bool IsSetDetails()
        {
            return this.Details != null;
        }

        /// <summary>
        /// Gets and sets the property Summary.
        /// <para>
        /// The summary of the record.
        /// </para>
        /// </summary>
        public FinancialRecordSummary Summary { get; set; }

        // Check to see if Summary property is set
        internal bool IsSetSummary()
        {
            return this.Summary != null;
        }
    }
}
