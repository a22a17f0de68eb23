using System.Collections.Generic;

namespace Amazon.Runtime.Endpoints
{
    /// <summary>
    /// The named values an endpoint provider works from (Region, UseFIPS, Endpoint, ...).
    /// </summary>
    public class EndpointParameters
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        /// <summary>
        /// A parameter's value; null when it is not set.
        /// </summary>
        public object this[string name]
        {
            get => _values.TryGetValue(name, out var value) ? value : null;
            set => _values[name] = value;
        }
    }
}
