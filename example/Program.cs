// Does the host's part: puts the sink on a logger and writes a few events into the host log.
using System;
using System.Globalization;
using Plugin.Extension;
using Serilog;

var log = new LoggerConfiguration().MinimumLevel.Verbose()
    .WriteTo.IikoSink(CultureInfo.InvariantCulture).CreateLogger();
log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
log.Warning("Order total {Total}", 12.5);
log.Debug("Checking the printer");
log.Error(new InvalidOperationException("Printer offline"), "Printing failed");
log.Error("Order not found");
