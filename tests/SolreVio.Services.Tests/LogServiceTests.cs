using Microsoft.Extensions.DependencyInjection;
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
}
