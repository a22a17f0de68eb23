using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Payments.Model
{
    /// <summary>
    /// The business unit of a financial record.
    /// </summary>
    public partial class BusinessUnit
    {
        /// <summary>
        /// Gets and sets the property LineOfBusiness.
        /// <para>
        /// The line of business.
        /// </para>
        /// </summary>
        public LineOfBusiness LineOfBusiness { get; set; }

        // Check to see if LineOfBusiness property is set
        internal bool IsSetLineOfBusiness()
        {
            return this.LineOfBusiness != null;
        }

        /// <summary>
        /// Gets and sets the property MerchantOfRecord.
        /// <para>
        /// The merchant of record.
        /// </para>
        /// </summary>
        public string MerchantOfRecord { get; set; }

        // Check to see if MerchantOfRecord property is set
        internal bool IsSetMerchantOfRecord()
        {
            return this.MerchantOfRecord != null;
        }
    }
}
