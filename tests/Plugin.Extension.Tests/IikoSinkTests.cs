/*
 * Verifies IikoSink by redirecting Console, where PluginLog writes, and comparing the captured
 * text with the expected level prefix, culture-formatted message and exception text.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;
using static System.Environment;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private readonly StringWriter _output = new StringWriter();
        private readonly ILogger _logger = new LoggerConfiguration()
            .MinimumLevel.Verbose()
            .WriteTo.IikoSink(CultureInfo.GetCultureInfo("ru-RU"))
            .CreateLogger();

        public IikoSinkTests()
        {
            // xUnit builds a new instance for each test, so each test captures into its own fresh
            // writer.
            Console.SetOut(_output);
        }

        [Fact]
        public void InformationReachesPluginLogInProvidersFormat()
        {
            _logger.Information("Total {Amount}", 1.5m);

            // ru-RU uses a comma as its decimal separator, so 1.5m is expected to render as 1,5.
            Assert.Equal("INFO Total 1,5" + NewLine, _output.ToString());
        }

        [Fact]
        public void LevelsMapToPluginLogMethods()
        {
            var exception = new InvalidOperationException("Boom");

            _logger.Error(exception, "Failed");
            _logger.Error("Failed");
            // The expected output has this Debug event going out through Warn.
            _logger.Debug("Slow");

            Assert.Equal($"ERROR Failed {exception}{NewLine}ERROR Failed{NewLine}WARN Slow{NewLine}", _output.ToString());
        }
    }
}
