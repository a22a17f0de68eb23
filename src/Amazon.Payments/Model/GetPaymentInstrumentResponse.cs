using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Payments.Model
{
    /// <summary>
    /// This is the response object from the GetPaymentInstrument operation.
    /// </summary>
    public partial class GetPaymentInstrumentResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property PaymentInstrument.
        /// <para>
        /// The payment instrument.
        /// </para>
        /// </summary>
        public PaymentInstrument PaymentInstrument { get; set; }

        // Check to see if PaymentInstrument property is set
        internal bool IsSetPaymentInstrument()
        {
            return this.PaymentInstrument != null;
        }
    }
}
