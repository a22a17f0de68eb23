using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Payments.Model
{
    /// <summary>
    /// A payment instrument linked to an App Account.
    /// </summary>
    public partial class PaymentInstrument
    {
        /// <summary>
        /// Gets and sets the property Arn.
        /// <para>
        /// The ARN of the payment instrument.
        /// </para>
        /// </summary>
        public string Arn { get; set; }

        // Check to see if Arn property is set
        internal bool IsSetArn()
        {
            return this.Arn != null;
        }

        /// <summary>
        /// Gets and sets the property ContextualData.
        /// <para>
        /// The instrument-specific data; its structure depends on the instrument type.
        /// </para>
        /// </summary>
        public PaymentInstrumentContextualData ContextualData { get; set; }

        // Check to see if ContextualData property is set
        internal bool IsSetContextualData()
        {
            return this.ContextualData != null;
        }

        /// <summary>
        /// Gets and sets the property CreatedAt.
        /// <para>
        /// When the payment instrument was created.
        /// </para>
        /// </summary>
        public DateTime? CreatedAt { get; set; }

        // Check to see if CreatedAt property is set
        internal bool IsSetCreatedAt()
        {
            return this.CreatedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property LiveMode.
        /// <para>
        /// Whether the payment instrument is in live mode.
        /// </para>
        /// </summary>
        public bool? LiveMode { get; set; }

        // Check to see if LiveMode property is set
        internal bool IsSetLiveMode()
        {
            return this.LiveMode.HasValue;
        }

        /// <summary>
        /// Gets and sets the property Status.
        /// <para>
        /// The status of the payment instrument.
        /// </para>
        /// </summary>
        public PaymentInstrumentStatus Status { get; set; }

        // Check to see if Status property is set
        internal bool IsSetStatus()
        {
            return this.Status != null;
        }

        /// <summary>
        /// Gets and sets the property UpdatedAt.
        /// <para>
        /// When the payment instrument was last updated.
        /// </para>
        /// </summary>
        public DateTime? UpdatedAt { get; set; }

        // Check to see if UpdatedAt property is set
        internal bool IsSetUpdatedAt()
        {
            return this.UpdatedAt.HasValue;
        }
    }
}
