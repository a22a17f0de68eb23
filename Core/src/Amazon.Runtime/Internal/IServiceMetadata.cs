using System.Collections.Generic;

namespace Amazon.Runtime.Internal
{
    /// <summary>
    /// What a client knows of its service.
    /// </summary>
    public interface IServiceMetadata
    {
        /// <summary>The service's id.</summary>
        string ServiceId { get; }

        /// <summary>Operation names that differ from their request's name.</summary>
        IDictionary<string, string> OperationNameMapping { get; }
    }
}
