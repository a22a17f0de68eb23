using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Payments.Model
{
    /// <summary>
    /// The contextual data of a bank-redirect payment instrument.
    /// </summary>
    public partial class CnBankRedirect
    {
        /// <summary>
        /// Gets and sets the property BankCode.
        /// <para>
        /// The code of the bank.
        /// </para>
        /// </summary>
        public string BankCode { get; set; }

        // Check to see if BankCode property is set
        internal bool IsSetBankCode()
        {
            return this.BankCode != null;
        }
    }
}
