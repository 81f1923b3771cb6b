using Microsoft.Extensions.DependencyInjection;
using SolreVio.Common.Utils;
using SolreVio.ConfigService.Interfaces;
using SolreVio.DataBaseService.Interfaces;
using SolreVio.Models.Configs;
using Xunit;

namespace SolreVio.Services.Tests;

public class ConfigServiceTests
{
    private readonly IConfigManagerService _config = TestHost.Provider.GetRequiredService<IConfigManagerService>();

    [Fact]
    public void App_settings_are_read_from_the_exe_config()
    {
        var app = _config.GetAppConfigModel();

        Assert.Equal("https://www.example.com/function", app.FunctionUrl);
        Assert.Equal("https://www.example.com/store", app.OnlineStoreUrl);
        Assert.Equal("SolreVio Video Converter", app.ApplicationName);
        Assert.Equal(AppPathUtil.CachePath, app.CachePath);
        Assert.True(Directory.Exists(app.CacheThumbImage));
        Assert.Equal(AppDomain.CurrentDomain.BaseDirectory, app.AppRootPath);
    }

    [Fact]
    public void System_settings_are_saved_and_read_back()
    {
        var db = TestHost.Provider.GetRequiredService<IDbService>();
        db.CreateUpdateTable<SystemConfigModel>();
        if (_config.GetSystemConfigModel() == null)
        {
            db.Insert(new SystemConfigModel { ConvertTaskCount = 1 });
        }

        var settings = _config.GetSystemConfigModel();
        settings.ConvertTaskCount = 3;
        settings.ConvertSavePath = Path.Combine(TestHost.Root, "out");
        settings.ConvertedAfterActionType = ConvertedAfterActionTypeDao.ShutDown;
        Assert.True(_config.SaveSystemConfigModel(settings));

        var reread = _config.GetSystemConfigModel();
        Assert.NotSame(settings, reread);
        Assert.Equal(3, reread.ConvertTaskCount);
        Assert.Equal(settings.ConvertSavePath, reread.ConvertSavePath);
        Assert.Equal(ConvertedAfterActionTypeDao.ShutDown, reread.ConvertedAfterActionType);

        Assert.False(_config.SaveSystemConfigModel(null));
    }
}
