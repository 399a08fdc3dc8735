/*
 * Builds a Serilog logger that writes to IikoSink with the de-DE culture, then logs events at
 * several levels, some of them with exceptions.
 */
using System;
using System.Globalization;
using Plugin.Extension;
using Serilog;

var log = new LoggerConfiguration()
    .WriteTo.IikoSink(new CultureInfo("de-DE"))
    .CreateLogger();

// The :l format writes these strings without quotes.
log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
log.Warning("Cheque total {Total} is over the limit", 1234.5);
log.Error(new InvalidOperationException("printer offline"), "Cheque not printed");
log.Error("Order not found");
log.Fatal(new Exception("out of memory"), "Plugin stopped");
