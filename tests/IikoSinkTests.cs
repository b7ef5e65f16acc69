/*
 * Runs a Verbose-level logger built with IikoSink while standard output is captured, since the
 * host log writes there, then checks each captured line's level prefix and text.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        // Builds the logger as a caller does and returns the host log's lines that the action wrote.
        private static string[] HostLines(IFormatProvider provider, Action<ILogger> write)
        {
            var output = new StringWriter();
            var original = Console.Out;
            // Redirecting Console.Out captures the host log's lines, and the original writer is
            // kept so it can be put back.
            Console.SetOut(output);
            try
            {
                // Verbose lowers Serilog's default Information minimum, so no event is dropped
                // before reaching the sink.
                write(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(provider).CreateLogger());
            }
            finally
            {
                // Restoring in finally keeps later tests out of this buffer even when the action
                // throws.
                Console.SetOut(original);
            }
            // RemoveEmptyEntries drops the empty piece after the final newline.
            return output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void EmitHandsEachLevelToItsHostLog()
        {
            var lines = HostLines(null, log =>
            {
                log.Error(new InvalidOperationException("boom"), "failed");
                log.Error("plain error");
                log.Information("info");
                // The exact match on lines[3] shows that a warning's exception is not passed on.
                log.Warning(new InvalidOperationException("hidden"), "careful");
                log.Fatal(new InvalidOperationException("down"), "fatal");
            });

            Assert.Equal(5, lines.Length);
            Assert.StartsWith("ERROR failed System.InvalidOperationException: boom", lines[0]);
            Assert.Equal("ERROR plain error", lines[1]);
            Assert.Equal("INFO info", lines[2]);
            Assert.Equal("WARN careful", lines[3]);
            Assert.StartsWith("ERROR fatal System.InvalidOperationException: down", lines[4]);
        }

        [Fact]
        public void EmitRendersWithTheGivenFormatProvider()
        {
            // de-DE uses a comma as its decimal separator, so 1.5 renders as 1,5.
            var lines = HostLines(new CultureInfo("de-DE"), log => log.Information("value {Value}", 1.5));

            Assert.Equal(new[] { "INFO value 1,5" }, lines);
        }
    }
}
