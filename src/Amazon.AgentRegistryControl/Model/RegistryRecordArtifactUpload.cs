using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// An artifact to upload for a registry record.
    /// </summary>
    public partial class RegistryRecordArtifactUpload
    {
    }
}
