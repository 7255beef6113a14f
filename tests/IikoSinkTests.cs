using System;
using System.Globalization;
using System.IO;
using Serilog;
using Serilog.Events;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        static string HostLogOf(IFormatProvider formatProvider, LogEventLevel level, Exception exception, string template, params object[] values)
        {
            var console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // Verbose lets Debug events reach the sink, since Serilog's default minimum level
                // of Information would otherwise drop them.
                using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
                {
                    logger.Write(level, exception, template, values);
                }
            }
            finally
            {
                // Restoring in finally keeps a failing write from leaving the console redirected
                // for later tests.
                Console.SetOut(console);
            }
            // TrimEnd removes the newline that WriteLine appends.
            return output.ToString().TrimEnd();
        }

        /// <summary>
        /// Warning with an exception prints only "warn: Lost", so the exception is dropped, while
        /// Debug is printed as info.
        /// </summary>
        [Theory]
        [InlineData(LogEventLevel.Error, true, "error: Lost System.InvalidOperationException: boom")]
        [InlineData(LogEventLevel.Error, false, "error: Lost")]
        [InlineData(LogEventLevel.Fatal, true, "error: Lost System.InvalidOperationException: boom")]
        [InlineData(LogEventLevel.Debug, false, "info: Lost")]
        [InlineData(LogEventLevel.Information, false, "info: Lost")]
        [InlineData(LogEventLevel.Warning, true, "warn: Lost")]
        public void EventReachesHostLogByLevel(LogEventLevel level, bool withException, string expected)
        {
            var exception = withException ? new InvalidOperationException("boom") : null;
            Assert.Equal(expected, HostLogOf(null, level, exception, "Lost"));
        }

        [Fact]
        public void MessageIsRenderedWithCallersCulture()
        {
            // With de-DE, 1.5 renders as "1,5", which shows the given format provider is used when
            // rendering the message.
            Assert.Equal("info: Total 1,5", HostLogOf(new CultureInfo("de-DE"), LogEventLevel.Information, null, "Total {Total}", 1.5));
        }
    }
}
