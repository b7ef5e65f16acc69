using System;
using Serilog.Core;
using Serilog.Events;
using PluginContext = Resto.Front.Api.PluginContext;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        /// <summary>
        /// Fatal is logged as Error; Debug and Verbose are not matched above, so they fall through to Warn.
        /// </summary>
        public void Emit(LogEvent logEvent)
        {
            // The message is rendered once, with the template already filled in, before any level
            // branching.
            var msg = logEvent.RenderMessage(_formatProvider);
            // The exception is passed on only for Error and Fatal events; exceptions on other levels are
            // dropped.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(msg, logEvent.Exception);
            }
            else if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(msg);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(msg);
            }
            else
            {
                PluginContext.Log.Warn(msg);
            }
        }
    }
}
