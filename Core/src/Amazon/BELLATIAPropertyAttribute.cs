using System;

namespace Amazon
{
    /// <summary>
    /// Describes the service-side constraints of a model property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class BELLATIAPropertyAttribute : Attribute
    {
        /// <summary>
        /// The property must be set for the request to be valid.
        /// </summary>
        public bool Required { get; set; }

        /// <summary>
        /// The property holds sensitive data.
        /// </summary>
        public bool Sensitive { get; set; }

        /// <summary>
        /// The smallest length, count or value the service accepts.
        /// </summary>
        public long Min { get; set; }

        /// <summary>
        /// The largest length, count or value the service accepts.
        /// </summary>
        public long Max { get; set; }
    }
}
