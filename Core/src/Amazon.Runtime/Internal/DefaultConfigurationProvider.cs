using System.Collections.ObjectModel;
using System.Linq;

namespace Amazon.Runtime.Internal
{
    /// <summary>
    /// Holds a service's sets of default settings and picks the one for a mode.
    /// </summary>
    public class DefaultConfigurationProvider
    {
        private readonly ReadOnlyCollection<IDefaultConfiguration> _configurations;

        /// <summary>
        /// Constructs the provider over the service's sets.
        /// </summary>
        public DefaultConfigurationProvider(ReadOnlyCollection<IDefaultConfiguration> configurations)
        {
            _configurations = configurations;
        }

        /// <summary>
        /// The set for the mode, or null when the service has none for it.
        /// </summary>
        public IDefaultConfiguration GetDefaultConfiguration(DefaultConfigurationMode mode)
        {
            return _configurations?.FirstOrDefault(c => c.Name == mode);
        }
    }
}
