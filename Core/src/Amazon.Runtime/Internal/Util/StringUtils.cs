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
    }
}
