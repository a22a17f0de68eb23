using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Payments.Model
{
    /// <summary>
    /// An amount of money in a currency.
    /// </summary>
    public partial class CurrencyAmount
    {
        /// <summary>
        /// Gets and sets the property Currency.
        /// <para>
        /// The currency code.
        /// </para>
        /// </summary>
        public string Currency { get; set; }

        // Check to see if Currency property is set
        internal bool IsSetCurrency()
        {
            return this.Currency != null;
        }

        /// <summary>
        /// Gets and sets the property Value.
        /// <para>
        /// The amount, as a decimal string.
        /// </para>
        /// </summary>
        public string Value { get; set; }

        // Check to see if Value property is set
        internal bool IsSetValue()
        {
            return this.Value != null;
        }
    }
}
