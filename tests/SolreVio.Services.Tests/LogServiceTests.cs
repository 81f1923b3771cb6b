using Microsoft.Extensions.DependencyInjection;
using SolreVio.LogService;
using SolreVio.LogService.Interfaces;
using Xunit;

namespace SolreVio.Services.Tests;

public class LogServiceTests
{
    [Fact]
    public void Logger_from_the_factory_writes_to_the_configured_log_folder()
    {
        var factory = TestHost.Provider.GetRequiredService<ILogFactoryService>();
        var marker = Guid.NewGuid().ToString();

        factory.GetLogger(typeof(LogServiceTests)).Error(marker, new InvalidOperationException("boom"));

        // LogsDirPath in the exe config is relative to the per-user data folder.
        var log = File.ReadAllText(Path.Combine(TestHost.Root, "VideoConverterLogs", "VideoConverter.log"));
        Assert.Contains(marker, log);
        Assert.Contains(typeof(LogServiceTests).FullName!, log);
        Assert.Contains("boom", log);
    }

    [Fact]
    public void Logger_from_the_container_writes_to_the_configured_log_folder()
    {
        var marker = Guid.NewGuid().ToString();

        TestHost.Provider.GetRequiredService<ILoggerService>().Error(marker);

        Assert.Contains(marker, File.ReadAllText(Path.Combine(TestHost.Root, "VideoConverterLogs", "VideoConverter.log")));
    }

    [Fact]
    public void Default_setup_alone_writes_to_the_default_log_folder()
    {
        var factory = TestHost.Provider.GetRequiredService<ILogFactoryService>();
        var marker = Guid.NewGuid().ToString();
        Environment.SetEnvironmentVariable("LogsDirPath", null);
        try
        {
            new LoggerSetingOption().SetConfigPathDefault();
            factory.GetLogger(typeof(LogServiceTests)).Error(marker);

            var log = File.ReadAllText(Path.Combine(TestHost.Root, "SolreVio Video Converter", "Logs", "VideoConverter.log"));
            Assert.Contains(marker, log);
        }
        finally
        {
            // Back to the App setup the other tests log through.
            new ServiceCollection().AddLogFactoryAsApp();
        }
    }
}
