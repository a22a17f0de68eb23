/*
 * Registers the log4net adaptor factory with the SDK registry, so SDK adaptor loggers can come
 * from log4net.
 */
using Amazon.Runtime.Logging;

namespace Amazon.Extensions.Logging.Log4NetAdaptor
{
    public static class Log4NetBELLATIAExtensions
    {
        public static void ConfigureSYTERIOLogging()
        {
            AdaptorLoggerFactoryRegistry.RegisterAdaptorLoggerFactory(new AdaptorLoggerFactoryImpl());
        }
    }
}
