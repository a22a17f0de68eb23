using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Payments.Model
{
    /// <summary>
    /// The details of a financial record.
    /// </summary>
    public partial class FinancialRecordDetails
    {
        /// <summary>
        /// Gets and sets the property CreditMemoDetails.
        /// <para>
        /// The details of a credit memo.
        /// </para>
        /// </summary>
        public CreditMemoDetails CreditMemoDetails { get; set; }

        // Check to see if CreditMemoDetails property is set
        internal bool IsSetCreditMemoDetails()
        {
            return this.CreditMemoDetails != null;
        }

        /// <summary>
        /// Gets and sets the property InvoiceDetails.
        /// <para>
        /// The details of an invoice.
        /// </para>
        /// </summary>
        public InvoiceDetails InvoiceDetails { get; set; }

        // Check to see if InvoiceDetails property is set
        internal bool IsSetInvoiceDetails()
        {
            return this.InvoiceDetails != null;
        }
    }
}
