/*
 * Forwards each Serilog event to the host's plugin log, rendering the message with the sink's
 * format provider and writing it at a host level picked from the event's level.
 */
using System;
using Serilog.Core;
using Serilog.Events;
using Resto.Front.Api;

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
            var message = logEvent.RenderMessage(_formatProvider);

            // Only Error events pass their exception to the host; an exception on any other level
            // is dropped and only the message is written.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
            }
            else if (logEvent.Level == LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
            }
            else if (logEvent.Level == LogEventLevel.Information )
            {
                PluginContext.Log.Info(message);
            }
            else
            {
                // Every level other than Error and Information, Verbose and Debug included, is
                // written as a warning.
                PluginContext.Log.Warn(message);
            }
        }
    }
}
