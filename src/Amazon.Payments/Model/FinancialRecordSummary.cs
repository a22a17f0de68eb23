using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Payments.Model
{
    /// <summary>
    /// The summary of a financial record.
    /// </summary>
    public partial class FinancialRecordSummary
    {
        /// <summary>
        /// Gets and sets the property Amount.
        /// <para>
        /// The amount of the record.
        /// </para>
        /// </summary>
        public CurrencyAmount Amount { get; set; }

        // Check to see if Amount property is set
        internal bool IsSetAmount()
        {
            return this.Amount != null;
        }

        /// <summary>
        /// Gets and sets the property Balances.
        /// <para>
        /// The balances after the record.
        /// </para>
        /// </summary>
        public Balances Balances { get; set; }

        // Check to see if Balances property is set
        internal bool IsSetBalances()
        {
            return this.Balances != null;
        }

        /// <summary>
        /// Gets and sets the property BusinessUnit.
        /// <para>
        /// The business unit of the record.
        /// </para>
        /// </summary>
        public BusinessUnit BusinessUnit { get; set; }

        // Check to see if BusinessUnit property is set
        internal bool IsSetBusinessUnit()
        {
            return this.BusinessUnit != null;
        }

        /// <summary>
        /// Gets and sets the property ClosedAt.
        /// <para>
        /// When the record was closed.
        /// </para>
        /// </summary>
        public DateTime? ClosedAt { get; set; }

        // Check to see if ClosedAt property is set
        internal bool IsSetClosedAt()
        {
            return this.ClosedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property Id.
        /// <para>
        /// The identifier of the record.
        /// </para>
        /// </summary>
        public string Id { get; set; }

        // Check to see if Id property is set
        internal bool IsSetId()
        {
            return this.Id != null;
        }

        /// <summary>
        /// Gets and sets the property IssuedAt.
        /// <para>
        /// When the record was issued.
        /// </para>
        /// </summary>
        public DateTime? IssuedAt { get; set; }

        // Check to see if IssuedAt property is set
        internal bool IsSetIssuedAt()
        {
            return this.IssuedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property SettlementStatus.
        /// <para>
        /// The settlement status.
        /// </para>
        /// </summary>
        public SettlementStatus SettlementStatus { get; set; }

        // Check to see if SettlementStatus property is set
        internal bool IsSetSettlementStatus()
        {
            return this.SettlementStatus != null;
        }

        /// <summary>
        /// Gets and sets the property Status.
        /// <para>
        /// The status of the record.
        /// </para>
        /// </summary>
        public FinancialRecordStatus Status { get; set; }

        // Check to see if Status property is set
        internal bool IsSetStatus()
        {
            return this.Status != null;
        }

        /// <summary>
        /// Gets and sets the property Type.
        /// <para>
        /// The type of the record: debit, credit or fee.
        /// </para>
        /// </summary>
        public FinancialRecordType Type { get; set; }

        // Check to see if Type property is set
        internal bool IsSetType()
        {
            return this.Type != null;
        }
    }
}
