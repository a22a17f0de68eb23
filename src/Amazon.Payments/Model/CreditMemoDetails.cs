using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Payments.Model
{
    /// <summary>
    /// The details of a credit memo.
    /// </summary>
    public partial class CreditMemoDetails
    {
        /// <summary>
        /// Gets and sets the property BillingPeriod.
        /// <para>
        /// The billing period of the credit memo.
        /// </para>
        /// </summary>
        public BillingPeriod BillingPeriod { get; set; }

        // Check to see if BillingPeriod property is set
        internal bool IsSetBillingPeriod()
        {
            return this.BillingPeriod != null;
        }

        /// <summary>
        /// Gets and sets the property InvoiceId.
        /// <para>
        /// The invoice the credit memo applies to.
        /// </para>
        /// </summary>
        public string InvoiceId { get; set; }

        // Check to see if InvoiceId property is set
        internal bool IsSetInvoiceId()
        {
            return this.InvoiceId != null;
        }
    }
}
