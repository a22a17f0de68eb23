using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Payments.Model
{
    /// <summary>
    /// The details of an invoice.
    /// </summary>
    public partial class InvoiceDetails
    {
    }
}
