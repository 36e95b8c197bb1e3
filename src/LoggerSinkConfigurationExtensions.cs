/*
 * Lets a Serilog configuration add the host-log sink by calling WriteTo.IikoSink(), optionally
 * with a format provider for message rendering.
 */
using System;
using Resto.Front.Api;
using Serilog;
using Serilog.Configuration;
using Serilog.Core;
using Serilog.Events;
using Plugin.Extension.LogEventSinks;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // The sink is registered at the lowest minimum level with no level switch, so the
            // logger's own minimum level decides which events reach it.
            return loggerConfiguration
                    .Sink(
                        new IikoSink(
                            formatProvider: formatProvider),
                        restrictedToMinimumLevel: LogEventLevel.Verbose,
                        levelSwitch: null);
        }
    }
}
