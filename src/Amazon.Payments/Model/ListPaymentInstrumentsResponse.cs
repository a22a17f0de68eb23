using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Payments.Model
{
    /// <summary>
    /// This is the response object from the ListPaymentInstruments operation.
    /// </summary>
    public partial class ListPaymentInstrumentsResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property PaymentInstruments.
        /// <para>
        /// The payment instruments of the page.
        /// </para>
        /// </summary>
        public List<PaymentInstrument> PaymentInstruments { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<PaymentInstrument>() : null;

        // Check to see if PaymentInstruments property is set
        internal bool IsSetPaymentInstruments()
        {
            return this.PaymentInstruments != null && (this.PaymentInstruments.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property NextToken.
        /// <para>
        /// The token of the next page; null on the last page.
        /// </para>
        /// </summary>
        public string NextToken { get; set; }

        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            return this.NextToken != null;
        }
    }
}
