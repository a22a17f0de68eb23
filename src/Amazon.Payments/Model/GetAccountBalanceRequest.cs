using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Payments.Model
{
    /// <summary>
    /// Container for the parameters to the GetAccountBalance operation.
    /// </summary>
    public partial class GetAccountBalanceRequest : AmazonPaymentsRequest
    {
    }
}
