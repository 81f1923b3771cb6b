using Microsoft.Extensions.DependencyInjection;
using SolreVio.RegisterService;
using SolreVio.RegisterService.Interface;
using SolreVio.RegisterService.PasCheckWapper;
using Xunit;

namespace SolreVio.RegisterService.Tests;

/// <summary>
/// The licence service as the program registers it, on a machine without the licence checker
/// (PasCheck\SolreVio.PasCheck.exe): every check must refuse.
/// </summary>
public class RegisterServiceTests
{
    private static IRegisterService CreateService()
    {
        var services = new ServiceCollection();
        services.AddRegisterService();
        return services.BuildServiceProvider().GetRequiredService<IRegisterService>();
    }

    [Fact]
    public void WithoutChecker_LicenceIsNotRegistered()
    {
        var service = CreateService();

        Assert.False(service.IsRegister(out var licenseCode, out _, out _, out _, out var totalDays));
        Assert.Equal(string.Empty, licenseCode);
        Assert.Equal(0, totalDays);
        Assert.False(service.CheckRegisterActive());
        Assert.False(service.CheckRegister(out var error));
        Assert.Equal((int)ERROR_CODE_ENUM.ERROR_LICENSE_VERIFY_FAILURE, error);
        Assert.False(service.CheckingOnline(out var onlineError, out var isExpired));
        Assert.NotEmpty(onlineError);
        Assert.False(isExpired);
    }

    [Fact]
    public void WithoutChecker_NoExpiredNoticeSoTheProgramRunsUnregistered()
    {
        var service = CreateService();

        Assert.False(service.ExpiredNotify());
        Assert.False(service.CheckingExpired());
    }

    [Fact]
    public void WithoutChecker_EditionIsFree()
    {
        Assert.Equal("Free", CreateService().Get_mt_edition());
    }

    [Fact]
    public void WithoutChecker_OnlineActivationIsRefusedWithAnError()
    {
        var service = CreateService();

        Assert.True(service.CheckingLicenseCode("ABCD-1234-EFGH", out _));
        Assert.False(service.Activate("ABCD-1234-EFGH", out var error, out var nResult, out var resultCode));
        Assert.Equal(ERROR_CODE_ENUM.ERROR_LICENSE_VERIFY_FAILURE, resultCode);
        Assert.Equal((int)resultCode, nResult);
        // -1 would send the caller to offline activation without a message.
        Assert.NotEqual(-1, nResult);
        Assert.NotEmpty(error);
    }

    [Fact]
    public void WithoutChecker_OfflineActivationHasNoMachineCodeAndIsRefused()
    {
        var service = CreateService();

        Assert.Equal(string.Empty, service.GetEncryptedLicenseInformation("ABCD-1234-EFGH"));
        Assert.False(service.ActiveOffline("ABCD-1234-EFGH", "ACTIVATION", out var error));
        Assert.NotEmpty(error);
    }

    [Fact]
    public void WithoutChecker_UnregisteredDownloadIsNotAllowedInFull()
    {
        var service = CreateService();

        Assert.False(service.GetIsContinueOrThan("3f2b7c1e-0000-4000-8000-000000000001"));
        Assert.False(service.CheckDownloadLimitAndUpdate());
    }

    [Theory]
    [InlineData("   ")]
    [InlineData("ABCD 1234")]
    public void CheckingLicenseCode_RejectsBlankOrMalformedKeys(string licenseCode)
    {
        Assert.False(CreateService().CheckingLicenseCode(licenseCode, out var error));
        Assert.NotEmpty(error);
    }
}
