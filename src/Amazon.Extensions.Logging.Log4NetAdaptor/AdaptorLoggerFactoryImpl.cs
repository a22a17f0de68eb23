/*
 * Creates SDK adaptor loggers backed by log4net: each call fetches the log4net logger for the
 * given type and wraps it in AdaptorLoggerImpl.
 */
using System;
using Amazon.Runtime.Logging;

namespace Amazon.Extensions.Logging.Log4NetAdaptor
{
    internal class AdaptorLoggerFactoryImpl : IAdaptorLoggerFactory
    {
        public string Name { get; } = "Log4Net";

        public IAdaptorLogger CreateAdaptorLogger(Type type)
        {
            var logger = log4net.LogManager.GetLogger(type);
            return new AdaptorLoggerImpl(logger);
        }
    }
}
