using Microsoft.Extensions.DependencyInjection;
using SolreVio.LogService;
using SolreVio.WorkingStatusService;
using SolreVio.WorkingStatusService.ITF;
using SolreVio.WorkingStatusService.Models;
using Xunit;

namespace SolreVio.Base.Tests;

public class WorkingStatusServiceTests
{
    private static IWorkingStatusService Create() => new ServiceCollection()
        .AddLogFactoryService(o => { })
        .AddWorkingStatusService()
        .BuildServiceProvider()
        .GetRequiredService<IWorkingStatusService>();

    [Fact]
    public void Work_is_outstanding_until_it_finishes()
    {
        var service = Create();
        Assert.True(service.PushWorking(new WorkingStatusModel { WorkId = "a", Status = WorkingStatus.Waiting }));
        Assert.True(service.ChangeWorkingStatus("a", WorkingStatus.Working));
        Assert.False(service.AllWorkFinish());

        Assert.True(service.ChangeWorkingStatus("a", WorkingStatus.Finish));
        Assert.True(service.AllWorkFinish());
        // A finished item leaves the registry.
        Assert.False(service.ChangeWorkingStatus("a", WorkingStatus.Working));
    }

    [Fact]
    public void Work_without_an_id_is_refused()
    {
        var service = Create();
        Assert.False(service.PushWorking(new WorkingStatusModel()));
        Assert.False(service.ChangeWorkingStatus("", WorkingStatus.Finish));
    }

    [Fact]
    public void Exit_actions_run_on_application_exit_even_when_one_throws()
    {
        var service = Create();
        var ran = 0;
        service.AddExitAction(() => throw new InvalidOperationException());
        service.AddExitAction(() => ran++);

        service.ApplicationExit();

        Assert.Equal(1, ran);
    }
}
