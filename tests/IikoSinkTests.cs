using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Xunit;

public class IikoSinkTests
{
    static string Logged(IFormatProvider formatProvider, Action<ILogger> write)
    {
        // A fixed "\n" newline keeps the expected strings the same on every platform.
        var console = new StringWriter { NewLine = "\n" };
        Console.SetOut(console);
        // The Verbose minimum lets the Debug event through, and the text is read only after the
        // logger is disposed.
        using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
            write(logger);
        return console.ToString();
    }

    [Fact]
    public void LevelsMapToTheHostLog()
    {
        var boom = new Exception("boom");
        var logged = Logged(null, log =>
        {
            log.Error(boom, "a");
            log.Error("b");
            log.Information("c");
            log.Warning(boom, "d");
            log.Debug("e");
            log.Fatal(boom, "f");
        });
        // Debug comes out as Warn, Fatal as Error, and the warning drops its exception.
        Assert.Equal("Error a System.Exception: boom\nError b\nInfo c\nWarn d\nWarn e\nError f System.Exception: boom\n", logged);
    }

    [Fact]
    public void RendersWithTheGivenCulture()
    {
        // The German culture writes 12.5 with a decimal comma.
        Assert.Equal("Info 12,5\n", Logged(new CultureInfo("de-DE"), log => log.Information("{Value}", 12.5)));
    }
}
