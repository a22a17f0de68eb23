using System;

namespace Amazon.Runtime.Logging
{
    /// <summary>
    /// Makes the loggers of a logging library for the SDK.
    /// </summary>
    public interface IAdaptorLoggerFactory
    {
        /// <summary>The library's name.</summary>
        string Name { get; }

        /// <summary>
        /// The logger for a type of the SDK, named after it.
        /// </summary>
        IAdaptorLogger CreateAdaptorLogger(Type type);
    }
}
