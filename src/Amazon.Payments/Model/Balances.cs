using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Payments.Model
{
    /// <summary>
    /// The balance information of an App Account.
    /// </summary>
    public partial class Balances
    {
        /// <summary>
        /// Gets and sets the property Available.
        /// <para>
        /// The available balance.
        /// </para>
        /// </summary>
        public CurrencyAmount Available { get; set; }

        // Check to see if Available property is set
        internal bool IsSetAvailable()
        {
            return this.Available != null;
        }
    }
}
