/*
 * Forwards Serilog events to the host front API's plugin log, rendering each event's message to
 * text and routing it to Error, Info or Warn by level. The sink keeps no state beyond the format
 * provider given at construction.
 */
using System;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            // Renders the message template with its property values substituted; only this string
            // and, for Error or Fatal, the exception reach the host log.
            var content = logEvent.RenderMessage(_formatProvider);

            // Error and Fatal events get the exception passed on; Debug and Verbose fall through
            // to Warn, and their exceptions are dropped.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                Resto.Front.Api.PluginContext.Log.Error(content, logEvent.Exception);
            }
            else if (logEvent.Level >= LogEventLevel.Error)
            {
                Resto.Front.Api.PluginContext.Log.Error(content);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                Resto.Front.Api.PluginContext.Log.Info(content);
            }
            else
            {
                Resto.Front.Api.PluginContext.Log.Warn(content);
            }
        }
    }
}
