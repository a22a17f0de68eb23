using System;
using System.Collections.Concurrent;
using System.Reflection;

namespace Amazon.Runtime
{
    /// <summary>
    /// Base of the string enumerations: a known value is one of the subclass's static fields; any
    /// other string still gets an instance, so values the SDK does not know survive a round trip.
    /// </summary>
    public class ConstantClass
    {
        private static readonly ConcurrentDictionary<Type, ConcurrentDictionary<string, ConstantClass>> values =
            new ConcurrentDictionary<Type, ConcurrentDictionary<string, ConstantClass>>();

        /// <summary>
        /// Constructs a value.
        /// </summary>
        protected ConstantClass(string value)
        {
            this.Value = value;
        }

        /// <summary>
        /// The string the service uses for this value.
        /// </summary>
        public string Value { get; }

        /// <summary>
        /// Returns the value's string.
        /// </summary>
        public override string ToString()
        {
            return this.Value;
        }

        /// <summary>
        /// A value is written to the wire as its string.
        /// </summary>
        public static implicit operator string(ConstantClass value)
        {
            return value?.Value;
        }

        /// <summary>
        /// Finds the static field of T whose value is the given string, or makes a new T for a
        /// string that none has; null stays null.
        /// </summary>
        protected static T FindValue<T>(string value) where T : ConstantClass
        {
            if (value == null)
                return null;

            var known = values.GetOrAdd(typeof(T), type =>
            {
                var map = new ConcurrentDictionary<string, ConstantClass>(StringComparer.Ordinal);
                foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    if (field.FieldType == type && field.GetValue(null) is ConstantClass constant && constant.Value != null)
                        map.TryAdd(constant.Value, constant);
                }
                return map;
            });
            return (T)known.GetOrAdd(value, v => (ConstantClass)Activator.CreateInstance(typeof(T), v));
        }
    }
}
