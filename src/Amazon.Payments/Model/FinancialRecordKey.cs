using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Payments.Model
{
    /// <summary>
    /// Identifies a financial record.
    /// </summary>
    public partial class FinancialRecordKey
    {
        /// <summary>
        /// Gets and sets the property Identifier.
        /// <para>
        /// The identifier of the financial record.
        /// </para>
        /// </summary>
        public string Identifier { get; set; }

        // Check to see if Identifier property is set
        internal bool IsSetIdentifier()
        {
            return this.Identifier != null;
        }

        /// <summary>
        /// Gets and sets the property InvoiceIdentifier.
        /// <para>
        /// The identifier of the invoice of the record.
        /// </para>
        /// </summary>
        public string InvoiceIdentifier { get; set; }

        // Check to see if InvoiceIdentifier property is set
        internal bool IsSetInvoiceIdentifier()
        {
            return this.InvoiceIdentifier != null;
        }
    }
}
