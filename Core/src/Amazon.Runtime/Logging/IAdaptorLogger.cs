using System;

namespace Amazon.Runtime.Logging
{
    /// <summary>
    /// A logger of a logging library, as the SDK writes to it.
    /// </summary>
    public interface IAdaptorLogger
    {
        /// <summary>
        /// Whether lines of the level are written.
        /// </summary>
        bool IsEnabled(SdkLogLevel level);

        /// <summary>
        /// Writes a line: a composite format string filled from the parameters, with the exception
        /// it tells of, or null.
        /// </summary>
        void Log(SdkLogLevel level, string message, Exception ex, params object[] parameters);
    }
}
