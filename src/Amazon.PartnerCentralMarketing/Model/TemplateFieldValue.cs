using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.PartnerCentralMarketing.Model
{
    /// <summary>
    /// TemplateFieldValue.
    /// </summary>
    public partial class TemplateFieldValue
    {
    }
}
