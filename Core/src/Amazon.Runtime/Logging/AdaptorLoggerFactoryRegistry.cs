using System;

namespace Amazon.Runtime.Logging
{
    /// <summary>
    /// Holds the logger factory the SDK writes its log lines through. Until one is registered the
    /// SDK writes none.
    /// </summary>
    public static class AdaptorLoggerFactoryRegistry
    {
        private static IAdaptorLoggerFactory _factory;

        /// <summary>
        /// Makes the SDK write its log lines through the factory's loggers, in place of any factory
        /// registered before.
        /// </summary>
        public static void RegisterAdaptorLoggerFactory(IAdaptorLoggerFactory factory)
        {
            _factory = factory;
        }

        /// <summary>
        /// The logger for a type of the SDK, or null when no factory is registered.
        /// </summary>
        internal static IAdaptorLogger GetLogger(Type type)
        {
            return _factory?.CreateAdaptorLogger(type);
        }
    }
}
