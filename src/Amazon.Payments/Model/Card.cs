using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Payments.Model
{
    /// <summary>
    /// The contextual data of a card payment instrument.
    /// </summary>
    public partial class Card
    {
        /// <summary>
        /// Gets and sets the property Brand.
        /// <para>
        /// The card brand.
        /// </para>
        /// </summary>
        public CardBrand Brand { get; set; }

        // Check to see if Brand property is set
        internal bool IsSetBrand()
        {
            return this.Brand != null;
        }

        /// <summary>
        /// Gets and sets the property CardType.
        /// <para>
        /// The card type.
        /// </para>
        /// </summary>
        public CardType CardType { get; set; }

        // Check to see if CardType property is set
        internal bool IsSetCardType()
        {
            return this.CardType != null;
        }

        /// <summary>
        /// Gets and sets the property ExpirationMonth.
        /// <para>
        /// The expiration month.
        /// </para>
        /// </summary>
        public int? ExpirationMonth { get; set; }

        // Check to see if ExpirationMonth property is set
        internal bool IsSetExpirationMonth()
        {
            return this.ExpirationMonth.HasValue;
        }

        /// <summary>
        /// Gets and sets the property ExpirationYear.
        /// <para>
        /// The expiration year.
        /// </para>
        /// </summary>
        public int? ExpirationYear { get; set; }

        // Check to see if ExpirationYear property is set
        internal bool IsSetExpirationYear()
        {
            return this.ExpirationYear.HasValue;
        }

        /// <summary>
        /// Gets and sets the property IssuerCountry.
        /// <para>
        /// The country of the issuer.
        /// </para>
        /// </summary>
        public string IssuerCountry { get; set; }

        // Check to see if IssuerCountry property is set
        internal bool IsSetIssuerCountry()
        {
            return this.IssuerCountry != null;
        }

        /// <summary>
        /// Gets and sets the property IssuingBank.
        /// <para>
        /// The issuing bank.
        /// </para>
        /// </summary>
        public string IssuingBank { get; set; }

        // Check to see if IssuingBank property is set
        internal bool IsSetIssuingBank()
        {
            return this.IssuingBank != null;
        }

        /// <summary>
        /// Gets and sets the property Last4.
        /// <para>
        /// The last four digits of the card number.
        /// </para>
        /// </summary>
        public string Last4 { get; set; }

        // Check to see if Last4 property is set
        internal bool IsSetLast4()
        {
            return this.Last4 != null;
        }
    }
}
