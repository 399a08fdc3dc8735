/*
 * Lets a Serilog configuration call WriteTo.IikoSink() to route log events into the IikoSink
 * class.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using Serilog.Events;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // A null formatProvider is passed through as is, so messages render with default
            // formatting.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
