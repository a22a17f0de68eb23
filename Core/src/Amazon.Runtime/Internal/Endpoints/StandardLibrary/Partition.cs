using System.Text.RegularExpressions;

namespace Amazon.Runtime.Internal.Endpoints.StandardLibrary
{
    /// <summary>
    /// A group of regions that share DNS suffixes and features. The SDK knows two: the main one and
    /// an isolated one without dual-stack.
    /// </summary>
    public class Partition
    {
        private static readonly Partition[] partitions =
        {
            new Partition("bellatia", @"^(us|eu|ap|sa|ca|me|af|il|mx)\-\w+\-\d+$", "bellatia.cloud", "api.bellatia.cloud", true, true),
            new Partition("bellatia-iso", @"^us\-iso\-\w+\-\d+$", "iso.bellatia.cloud", null, true, false),
        };

        private readonly Regex _regionRegex;

        private Partition(string name, string regionRegex, string dnsSuffix, string dualStackDnsSuffix, bool supportsFIPS, bool supportsDualStack)
        {
            this.Name = name;
            _regionRegex = new Regex(regionRegex, RegexOptions.CultureInvariant);
            this.DnsSuffix = dnsSuffix;
            this.DualStackDnsSuffix = dualStackDnsSuffix;
            this.SupportsFIPS = supportsFIPS;
            this.SupportsDualStack = supportsDualStack;
        }

        /// <summary>The partition's name.</summary>
        public string Name { get; }

        /// <summary>The DNS suffix of its endpoints.</summary>
        public string DnsSuffix { get; }

        /// <summary>The DNS suffix of its dual-stack endpoints.</summary>
        public string DualStackDnsSuffix { get; }

        /// <summary>Whether it has FIPS endpoints.</summary>
        public bool SupportsFIPS { get; }

        /// <summary>Whether it has dual-stack endpoints.</summary>
        public bool SupportsDualStack { get; }

        /// <summary>
        /// The partition whose regions the name fits; the main one when none fits.
        /// </summary>
        internal static Partition Of(string region)
        {
            foreach (var partition in partitions)
            {
                if (partition._regionRegex.IsMatch(region))
                    return partition;
            }
            return partitions[0];
        }

        /// <summary>
        /// An attribute by the name endpoint rules use: name, dnsSuffix, dualStackDnsSuffix,
        /// supportsFIPS, supportsDualStack.
        /// </summary>
        internal object GetAttribute(string name)
        {
            switch (name)
            {
                case "name": return this.Name;
                case "dnsSuffix": return this.DnsSuffix;
                case "dualStackDnsSuffix": return this.DualStackDnsSuffix;
                case "supportsFIPS": return this.SupportsFIPS;
                case "supportsDualStack": return this.SupportsDualStack;
                default: return null;
            }
        }
    }
}
