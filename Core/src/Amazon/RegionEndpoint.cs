using System;
using System.Collections.Concurrent;

namespace Amazon
{
    /// <summary>
    /// A region, named by its system name (e.g. "us-east-1").
    /// </summary>
    public class RegionEndpoint
    {
        private static readonly ConcurrentDictionary<string, RegionEndpoint> regions =
            new ConcurrentDictionary<string, RegionEndpoint>(StringComparer.OrdinalIgnoreCase);

        private RegionEndpoint(string systemName)
        {
            this.SystemName = systemName;
        }

        /// <summary>
        /// The region's system name, e.g. "us-east-1".
        /// </summary>
        public string SystemName { get; }

        /// <summary>
        /// Gets the region of the given system name; the same name always gives the same instance.
        /// </summary>
        public static RegionEndpoint GetBySystemName(string systemName)
        {
            if (string.IsNullOrEmpty(systemName))
                throw new ArgumentNullException(nameof(systemName));
            return regions.GetOrAdd(systemName.ToLowerInvariant(), name => new RegionEndpoint(name));
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            return this.SystemName;
        }
    }
}
