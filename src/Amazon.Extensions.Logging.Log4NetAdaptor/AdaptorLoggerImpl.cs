/*
 * Translates SDK log levels onto a wrapped log4net ILog: IsEnabled reports whether a level would
 * be written, and Log forwards the message and exception at the matching log4net level. Trace is
 * folded into Debug, since ILog has no trace level. Unknown levels fall back to Info in both
 * methods, so the two methods stay consistent.
 */
using System;
using System.Globalization;
using Amazon.Runtime.Logging;
using log4net;
using log4net.Util;

namespace Amazon.Extensions.Logging.Log4NetAdaptor
{
    internal class AdaptorLoggerImpl : IAdaptorLogger
    {
        /// <summary>
        /// The log4net logger that the factory got from LogManager; every level check and every
        /// write goes through it.
        /// </summary>
        private ILog _logger;

        internal AdaptorLoggerImpl(ILog logger)
        {
            this._logger = logger;
        }

        public bool IsEnabled(SdkLogLevel level)
        {
            switch (level)
            {
                case SdkLogLevel.Debug:
                case SdkLogLevel.Trace:
                    return this._logger.IsDebugEnabled;
                case SdkLogLevel.Info:
                    return this._logger.IsInfoEnabled;
                case SdkLogLevel.Warn:
                    return this._logger.IsWarnEnabled;
                case SdkLogLevel.Error:
                    return this._logger.IsErrorEnabled;
                case SdkLogLevel.Fatal:
                    return this._logger.IsFatalEnabled;
                default:
                    return this._logger.IsInfoEnabled;
            }
        }

        public void Log(SdkLogLevel level, string message, Exception ex, params object[] parameters)
        {
            switch (level)
            {
                case SdkLogLevel.Debug:
                case SdkLogLevel.Trace:
                    // SystemStringFormat keeps the template and its arguments and formats them
                    // with the invariant culture only when log4net renders the event, so disabled
                    // levels skip the formatting work.
                    this._logger.Debug(new SystemStringFormat(CultureInfo.InvariantCulture, message, parameters), ex);
                    break;
                case SdkLogLevel.Info:
                    this._logger.Info(new SystemStringFormat(CultureInfo.InvariantCulture, message, parameters), ex);
                    break;
                case SdkLogLevel.Warn:
                    this._logger.Warn(new SystemStringFormat(CultureInfo.InvariantCulture, message, parameters), ex);
                    break;
                case SdkLogLevel.Error:
                    this._logger.Error(new SystemStringFormat(CultureInfo.InvariantCulture, message, parameters), ex);
                    break;
                case SdkLogLevel.Fatal:
                    this._logger.Fatal(new SystemStringFormat(CultureInfo.InvariantCulture, message, parameters), ex);
                    break;
                // Unlisted levels log at Info, the same level that IsEnabled checks by default.
                default:
                    this._logger.Info(new SystemStringFormat(CultureInfo.InvariantCulture, message, parameters), ex);
                    break;
            }
        }
    }
}
