using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Payments.Model
{
    /// <summary>
    /// A financial record that could not be retrieved.
    /// </summary>
    public partial class FinancialRecordError
    {
        /// <summary>
        /// Gets and sets the property Code.
        /// <para>
        /// Why the record could not be retrieved.
        /// </para>
        /// </summary>
        public BatchErrorCode Code { get; set; }

        // Check to see if Code property is set
        internal bool IsSetCode()
        {
            return this.Code != null;
        }

        /// <summary>
        /// Gets and sets the property Key.
        /// <para>
        /// The key of the record.
        /// </para>
        /// </summary>
        public FinancialRecordKey Key { get; set; }

        // Check to see if Key property is set
        internal bool IsSetKey()
        {
            return this.Key != null;
        }

        /// <summary>
        /// Gets and sets the property Message.
        /// <para>
        /// The error message.
        /// </para>
        /// </summary>
        public string Message { get; set; }

        // Check to see if Message property is set
        internal bool IsSetMessage()
        {
            return this.Message != null;
        }
    }
}
