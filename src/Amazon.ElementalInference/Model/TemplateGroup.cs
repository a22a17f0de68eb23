using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.ElementalInference.Model
{
    /// <summary>
    /// A template group of a cropping configuration.
    /// </summary>
    public partial class TemplateGroup
    {
    }
}
