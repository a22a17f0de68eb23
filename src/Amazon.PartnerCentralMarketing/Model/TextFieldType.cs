using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.PartnerCentralMarketing.Model
{
    /// <summary>
    /// TextFieldType.
    /// </summary>
    public partial class TextFieldType
    {
    }
}
