using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Payments.Model
{
    /// <summary>
    /// Container for the parameters to the GetFinancialRecord operation.
    /// </summary>
    public partial class GetFinancialRecordRequest : AmazonPaymentsRequest
    {
        /// <summary>
        /// Gets and sets the property Identifier.
        /// <para>
        /// The unique identifier of the financial record.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string Identifier { get; set; }

        // Check to see if Identifier property is set
        internal bool IsSetIdentifier()
        {
            return this.Identifier != null;
        }
    }
}
