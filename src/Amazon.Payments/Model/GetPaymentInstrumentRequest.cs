using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Payments.Model
{
    /// <summary>
    /// Container for the parameters to the GetPaymentInstrument operation.
    /// </summary>
    public partial class GetPaymentInstrumentRequest : AmazonPaymentsRequest
    {
        /// <summary>
        /// Gets and sets the property PaymentInstrumentArn.
        /// <para>
        /// The ARN of the payment instrument.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string PaymentInstrumentArn { get; set; }

        // Check to see if PaymentInstrumentArn property is set
        internal bool IsSetPaymentInstrumentArn()
        {
            return this.PaymentInstrumentArn != null;
        }
    }
}
