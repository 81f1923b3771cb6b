using System.Runtime.CompilerServices;
using CommunityToolkit.Mvvm.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;
using SolreVio.ConfigService;
using SolreVio.DataBaseService;
using SolreVio.GAService;
using SolreVio.LanguageService;
using SolreVio.LogService;
using SolreVio.RegisterService;

namespace SolreVio.VideoConverter.Tests;

/// <summary>
/// Joins the services that SolreVio.VideoConverter App registers (log factory first, then the OnConfigureIoC
/// services a test needs, in App's order, the provider handed to Ioc.Default), once per run, with
/// the per-user data folder (XDG_DATA_HOME) under a temporary folder. The exe config the services
/// read is the program's App.config, copied as the test host's config.
/// </summary>
internal static class TestHost
{
    public static readonly string Root = Path.Combine(Path.GetTempPath(), "solrevio-vc-tests-" + Guid.NewGuid().ToString("N"));

    private static readonly Lazy<IServiceProvider> LazyProvider = new(Build);

    public static IServiceProvider Provider => LazyProvider.Value;

    [ModuleInitializer]
    internal static void SetUpEnvironment()
    {
        Directory.CreateDirectory(Root);
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Root);
        // WPF registers the pack: URI scheme when it starts; this host has no WPF.
        if (!UriParser.IsKnownScheme("pack"))
        {
            UriParser.Register(new GenericUriParser(GenericUriParserOptions.GenericAuthority), "pack", -1);
        }

        AppDomain.CurrentDomain.ProcessExit += (_, _) =>
        {
            try
            {
                Directory.Delete(Root, true);
            }
            catch (IOException)
            {
            }
        };
    }

    private static IServiceProvider Build()
    {
        var services = new ServiceCollection();
        services.AddLogFactoryAsApp();
        services.AddConfigService();
        services.AddLanguageService(op => op.SetDefault());
        services.AddSqliteService(op => op.SetDefaultConnect());
        services.AddGaService();
        services.AddRegisterService();

        var provider = services.BuildServiceProvider();
        Ioc.Default.ConfigureServices(provider);
        return provider;
    }
}
