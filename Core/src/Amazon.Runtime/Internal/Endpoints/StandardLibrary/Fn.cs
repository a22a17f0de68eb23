using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Amazon.Runtime.Internal.Endpoints.StandardLibrary
{
    /// <summary>
    /// The functions endpoint rules are written with.
    /// </summary>
    public static class Fn
    {
        private static readonly Regex placeholder = new Regex(@"\{([A-Za-z0-9_]+)(#([A-Za-z0-9_]+))?\}", RegexOptions.CultureInvariant);

        /// <summary>Whether a value is set (not null).</summary>
        public static bool IsSet(object value)
        {
            return value != null;
        }

        /// <summary>
        /// An attribute of a value: of a partition by its name, of a map by its key.
        /// </summary>
        public static object GetAttr(object value, string path)
        {
            if (value is Partition partition)
                return partition.GetAttribute(path);
            if (value is IDictionary<string, object> map)
                return map.TryGetValue(path, out var item) ? item : null;
            return null;
        }

        /// <summary>
        /// The partition of a region (the main one when no partition's regions fit its name), or
        /// null for no region.
        /// </summary>
        public static Partition Partition(string region)
        {
            return region == null ? null : StandardLibrary.Partition.Of(region);
        }

        /// <summary>
        /// Fills a template's placeholders from the scope: "{Region}" takes scope["Region"] and
        /// "{PartitionResult#dnsSuffix}" takes that attribute of scope["PartitionResult"].
        /// </summary>
        public static string Interpolate(string template, Dictionary<string, object> scope)
        {
            return placeholder.Replace(template, match =>
            {
                scope.TryGetValue(match.Groups[1].Value, out var value);
                if (match.Groups[3].Success)
                    value = GetAttr(value, match.Groups[3].Value);
                return value is bool flag ? (flag ? "true" : "false") : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            });
        }

        /// <summary>
        /// Fills a JSON template's placeholders from the scope, as Interpolate does.
        /// </summary>
        public static string InterpolateJson(string template, Dictionary<string, object> scope)
        {
            return Interpolate(template, scope);
        }
    }
}
