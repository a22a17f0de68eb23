using System;
using System.Globalization;

namespace Amazon.Runtime.Internal.Util
{
    /// <summary>
    /// Turns values into the strings that go into paths, query strings and headers.
    /// </summary>
    public static class StringUtils
    {
        /// <summary>Returns the string as it is.</summary>
        public static string FromString(string value)
        {
            return value;
        }

        /// <summary>An int in invariant digits.</summary>
        public static string FromInt(int value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>"true" or "false".</summary>
        public static string FromBool(bool value)
        {
            return value ? "true" : "false";
        }

        /// <summary>A time in UTC as ISO 8601, with milliseconds only when it has some.</summary>
        public static string FromDateTimeToISO8601WithOptionalMs(DateTime? value)
        {
            var utc = value.Value.ToUniversalTime();
            return utc.ToString(utc.Millisecond == 0 ? "yyyy-MM-dd'T'HH:mm:ss'Z'" : "yyyy-MM-dd'T'HH:mm:ss.fff'Z'", CultureInfo.InvariantCulture);
        }

        /// <summary>Whether the double is NaN or an infinity, which JSON numbers can't hold.</summary>
        public static bool IsSpecialDoubleValue(double value)
        {
            return double.IsNaN(value) || double.IsInfinity(value);
        }

        /// <summary>"NaN", "Infinity" or "-Infinity" for those values.</summary>
        public static string FromSpecialDoubleValue(double value)
        {
            return double.IsNaN(value) ? "NaN" : double.IsPositiveInfinity(value) ? "Infinity" : "-Infinity";
        }
    }
}
