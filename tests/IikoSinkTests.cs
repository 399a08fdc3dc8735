/*
 * Checks how the sink passes each Serilog level to the host log: the test class sets itself as
 * PluginContext.Log, logs 1.5 through a de-DE logger, and expects exactly one recorded call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Resto.Front.Api;
using Serilog;
using Serilog.Events;
using Xunit;

namespace Plugin.Extension.Tests
{
    // The test class is also the host log it records into.
    public class IikoSinkTests : ILog
    {
        private readonly List<string> _calls = new List<string>();

        void ILog.Error(string message) => _calls.Add("Error " + message);
        /// <summary>
        /// Only the exception's message is recorded, so expected strings end in "boom" and not the
        /// full exception text.
        /// </summary>
        void ILog.Error(string message, Exception exception) => _calls.Add("Error " + message + " " + exception.Message);
        void ILog.Info(string message) => _calls.Add("Info " + message);
        void ILog.Warn(string message) => _calls.Add("Warn " + message);

        /// <summary>
        /// The cases show Fatal sent as Error, Debug sent as Warn, a Warning's exception dropped,
        /// and 1.5 written as "1,5" under de-DE.
        /// </summary>
        [Theory]
        [InlineData(LogEventLevel.Information, false, "Info 1,5")]
        [InlineData(LogEventLevel.Error, true, "Error 1,5 boom")]
        [InlineData(LogEventLevel.Error, false, "Error 1,5")]
        [InlineData(LogEventLevel.Fatal, true, "Error 1,5 boom")]
        [InlineData(LogEventLevel.Warning, true, "Warn 1,5")]
        [InlineData(LogEventLevel.Debug, false, "Warn 1,5")]
        public void HandsEachLevelToTheHostLog(LogEventLevel level, bool withException, string expected)
        {
            PluginContext.Log = this;
            var logger = new LoggerConfiguration()
                .MinimumLevel.Verbose()
                .WriteTo.IikoSink(new CultureInfo("de-DE"))
                .CreateLogger();

            logger.Write(level, withException ? new Exception("boom") : null, "{Value}", 1.5);

            Assert.Equal(new[] { expected }, _calls);
        }
    }
}
