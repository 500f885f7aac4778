/*
 * Builds a verbose Serilog logger that writes through IikoSink with ru-RU formatting, then logs an
 * information, a warning and an error carrying an exception.
 */
#:project ../src/Plugin.Extension/Plugin.Extension.csproj
using System.Globalization;
using Plugin.Extension;
using Serilog;

var logger = new LoggerConfiguration()
    .MinimumLevel.Verbose()
    .WriteTo.IikoSink(CultureInfo.GetCultureInfo("ru-RU"))
    .CreateLogger();

logger.Information("{Plugin} {Version} started", Consts.PluginName, Consts.ReleaseVersion);
logger.Warning("Order {Number} took {Seconds} s", 42, 2.5);
logger.Error(new InvalidOperationException("Printer is offline"), "Cheque for order {Number} not printed", 42);
