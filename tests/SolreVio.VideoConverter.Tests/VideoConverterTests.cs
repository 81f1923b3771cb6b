using Microsoft.Extensions.DependencyInjection;
using SolreVio.Models.Configs;
using SolreVio.VideoConverter.Extensions;
using SolreVio.VideoConverter.Models;
using SolreVio.VideoConverter.ViewModels;
using SolreVio.VideoConverter.ViewModels.Settings;
using Xunit;

namespace SolreVio.VideoConverter.Tests;

public class VideoConverterTests
{
    /// <summary>
    /// Start: the themes of Configs/themes_config.json, with a plug-in's own dictionary added to the
    /// theme of the same name, are registered for the main window's theme list.
    /// </summary>
    [Fact]
    public void PlugInThemeIsAddedToTheConfiguredThemeOfTheSameName()
    {
        var services = new ServiceCollection();
        var modules = new List<ModuleInfoModel>
        {
            new() { Id = "Convert", PlugLib = "SolreVio.Convert.dll", Themes = new() { ["Dark"] = "/Themes/Dark.xaml" } },
            new() { Id = "EditVideo", PlugLib = "SolreVio.EditVideo.dll" },
        };

        var themes = services.LoadThemes(modules);

        Assert.Equal(new[] { "Light", "Dark" }, themes.Select(t => t.KeyName));
        Assert.Equal(new[] { new Uri("pack://application:,,,/SolreVio.Themes;component/Themes/Light.xaml") },
            themes[0].Themes);
        Assert.Equal(new[]
            {
                new Uri("pack://application:,,,/SolreVio.Themes;component/Themes/Dark.xaml"),
                new Uri("pack://application:,,,/SolreVio.Convert;component/Themes/Dark.xaml"),
            },
            themes[1].Themes);
        Assert.Same(themes, services.BuildServiceProvider().GetService<List<ThemeModel>>());
    }

    /// <summary>
    /// Settings, reset then OK: the convert page shows the stored values, and after a reset its
    /// edits are saved into the reset settings (the object the dialog stores), the after-conversion
    /// action under the name the database keeps, and SolreVio.UpgradesService's sync flags kept from the replaced settings.
    /// </summary>
    [Fact]
    public void ConvertPageSavesItsEditsIntoTheSettingsItWasResetTo()
    {
        var stored = new SystemConfigModel
        {
            ConvertTaskCount = 4, ConvertedAfterActionType = ConvertedAfterActionTypeDao.Sleep,
            IsSystemConfigSync = true, DownloadHistoryModelIsSynced = true, IsConvertRecordSync = true, IsScreenRecordSync = true,
        };
        var page = new ConvertViewModel(stored);
        Assert.Equal("4", page.ConvertTaskCount);
        Assert.Equal(ConvertedAfterActionType.Sleep, page.CurrentConvertedAfterActionType.Value);

        var defaults = new SystemConfigModel { ConvertTaskCount = 2 };
        page.Reset(defaults);
        page.ConvertTaskCount = "3";
        page.CurrentConvertedAfterActionType = page.ConvertedAfterActionTypeList.Single(i => i.Value == ConvertedAfterActionType.ExitProgram);
        var saved = page.UpdateDataModel();

        Assert.Same(defaults, saved);
        Assert.Equal(3, defaults.ConvertTaskCount);
        Assert.Equal(ConvertedAfterActionTypeDao.ExitProgram, defaults.ConvertedAfterActionType);
        Assert.True(defaults.IsSystemConfigSync && defaults.DownloadHistoryModelIsSynced && defaults.IsConvertRecordSync && defaults.IsScreenRecordSync);
        Assert.Equal(4, stored.ConvertTaskCount);
    }

    /// <summary>
    /// Register, offline: without the licence checker there is no machine code, so activation
    /// cannot be started.
    /// </summary>
    [Fact]
    public void OfflineActivationCannotStartWithoutAMachineCode()
    {
        _ = TestHost.Provider;

        var viewModel = new OfflineRegisterViewModel("ABCDE-12345");

        Assert.True(string.IsNullOrEmpty(viewModel.MachineCode));
        Assert.False(viewModel.ActivateCommand.CanExecute(null));
    }
}
