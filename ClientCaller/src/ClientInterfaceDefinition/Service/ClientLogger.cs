/*
 * Adapts Microsoft.Extensions.Logging to the client's native log import. Log first lowers Critical
 * to Error and asks IsEnabled whether to continue; only then does it format the message, append
 * any exception text and pass the text with its numeric level to
 * ClientCaller.BELRAVELImportLog.log. SetLogLevelDisabled fills the per-level map that IsEnabled
 * reads.
 */
using EngineCommon.Collection;
using EngineInterface.BaseType;
using Microsoft.Extensions.Logging;

namespace ClientInterfaceDefinition.Service
{
    public class ClientLogger : ILogger
    {
        /// <summary>
        /// Null until SetLogLevelDisabled first runs; while it is null, IsEnabled reports every
        /// level except None as enabled.
        /// </summary>
        private ValueKeyDictionary<LogLevel, bool> _logLevelDisabled = null;

        public IDisposable BeginScope<TState>(TState state)
        {
            return null;
        }

        public bool IsEnabled(LogLevel logLevel)
        {
            // A level is enabled unless it is None or the map holds true for it, so a missing
            // entry or a false entry both log.
            return logLevel != LogLevel.None
                && (_logLevelDisabled == null
                    || !_logLevelDisabled.TryGetValue(logLevel, out var disabled)
                    || !disabled);
        }

        /// <summary>
        /// Merges into the existing map instead of replacing it, so a level set by an earlier call
        /// keeps its value unless this call sets it again; an empty argument only creates the map.
        /// </summary>
        public void SetLogLevelDisabled(ValueKeyDictionary<LogLevel, bool> logLevelDisabled)
        {
            if (_logLevelDisabled == null)
                _logLevelDisabled = new();
            foreach (var pair in logLevelDisabled)
            {
                _logLevelDisabled[pair.Key] = pair.Value;
            }
        }

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception,
            Func<TState, Exception, string> formatter)
        {
            //Urho的fatal级别会引发游戏的整体闪烁
            if (LogLevel.Critical == logLevel)
            {
                logLevel = LogLevel.Error;
            }

            if (!IsEnabled(logLevel))
            {
                return;
            }

            string logString = formatter(state, exception);
            if (exception != null)
            {
                logString += System.Environment.NewLine+exception;
            }

            // The LogLevel enum value goes over as an int; for example, Error is 4.
            ClientCaller.BELRAVELImportLog.log((int)logLevel, logString);
        }
    }
}
