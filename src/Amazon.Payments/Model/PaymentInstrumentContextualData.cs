using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Payments.Model
{
    /// <summary>
    /// The instrument-specific data of a payment instrument; one member is set, by instrument type.
    /// </summary>
    public partial class PaymentInstrumentContextualData
    {
        /// <summary>
        /// Gets and sets the property Card.
        /// <para>
        /// Set for a card.
        /// </para>
        /// </summary>
        public Card Card { get; set; }

        // Check to see if Card property is set
        internal bool IsSetCard()
        {
            return this.Card != null;
        }

        /// <summary>
        /// Gets and sets the property CnBankRedirect.
        /// <para>
        /// Set for a bank redirect.
        /// </para>
        /// </summary>
        public CnBankRedirect CnBankRedirect { get; set; }

        // Check to see if CnBankRedirect property is set
        internal bool IsSetCnBankRedirect()
        {
            return this.CnBankRedirect != null;
        }
    }
}
