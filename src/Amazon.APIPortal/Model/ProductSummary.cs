using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.APIPortal.Model
{
    /// <summary>
    /// A summary of a product.
    /// </summary>
    public partial class ProductSummary
    {
    }
}
