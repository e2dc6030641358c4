/*
 * Routes Microsoft.Extensions.Logging calls to the native client log. Levels can be switched off
 * through a dictionary that is merged by SetLogLevelDisabled and checked by IsEnabled. Log
 * downgrades Critical to Error, filters by level, appends the exception text and sends the numeric
 * level to the native logger.
 */
using System;
using Microsoft.Extensions.Logging;
using EngineCommon.Collection;
using ClientCaller = global::UrhoClientInterfaceDefinition;

namespace ClientInterfaceDefinition.Service
{
    public class ClientLogger : ILogger
    {
        /// <summary>
        /// A true value disables that level. A missing dictionary, or a level with no entry, leaves
        /// the level enabled.
        /// </summary>
        private ValueKeyDictionary<LogLevel, bool> _logLevelDisabled;

        public IDisposable BeginScope<TState>(TState state)
        {
            return null;
        }

        public bool IsEnabled(LogLevel logLevel)
        {
            // LogLevel.None is never enabled. Example: with {Debug: true} stored, Debug is off
            // while Information is on because it has no entry.
            return logLevel != LogLevel.None && (_logLevelDisabled == null || !_logLevelDisabled.TryGetValue(logLevel, out bool removed) || !removed);
        }

        public void SetLogLevelDisabled(ValueKeyDictionary<LogLevel, bool> logLevelDisabled)
        {
            // Entries are merged into the existing dictionary, not replaced, so a level disabled
            // earlier stays off until a later call sets it to false.
            _logLevelDisabled ??= new ValueKeyDictionary<LogLevel, bool>();

            foreach (var pair in logLevelDisabled)
            {
                _logLevelDisabled[pair.Key] = pair.Value;
            }
        }

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
        {
            // 需要把 Critical 当做 Error 级别输出
            if (LogLevel.Critical == logLevel)
            {
                logLevel = LogLevel.Error;
            }

            // The check runs after the downgrade, so whether Critical messages appear depends on
            // the Error entry.
            if (!IsEnabled(logLevel))
            {
                return;
            }

            string message = formatter(state, exception);
            if (null != exception)
            {
                // The exception's full ToString output goes on a new line after the formatted
                // message.
                message += Environment.NewLine + exception;
            }

            // The native logger receives the LogLevel as its integer value.
            ClientCaller.BELRAVELImportLog.log((int)logLevel, message);
        }
    }
}
