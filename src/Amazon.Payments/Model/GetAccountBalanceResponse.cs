using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Payments.Model
{
    /// <summary>
    /// This is the response object from the GetAccountBalance operation.
    /// </summary>
    public partial class GetAccountBalanceResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Balances.
        /// <para>
        /// The balance information of the App Account.
        /// </para>
        /// </summary>
        public Balances Balances { get; set; }

        // Check to see if Balances property is set
        internal bool IsSetBalances()
        {
            return this.Balances != null;
        }
    }
}
