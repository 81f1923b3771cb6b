using Microsoft.Extensions.DependencyInjection;
using SolreVio.AutoTaskService;
using SolreVio.AutoTaskService.Interfaces;
using SolreVio.AutoTaskService.Tasks;
using SolreVio.LogService;
using Xunit;

namespace SolreVio.Base.Tests;

public class AutoTaskServiceTests
{
    private static IAutoTaskJobService Create(int maxTaskCount) => new ServiceCollection()
        .AddLogFactoryService(o => { })
        .AddAutoTaskService()
        .BuildServiceProvider()
        .GetRequiredService<IAutoTaskFactoryService>()
        .CreateInstance(maxTaskCount);

    [Fact]
    public void Queued_tasks_run()
    {
        using var jobs = Create(2);
        var done = new CountdownEvent(3);
        for (var i = 0; i < 3; i++)
        {
            jobs.AddTask(new QueueTask<int>(_ => done.Signal(), i));
        }

        Assert.True(done.Wait(TimeSpan.FromSeconds(10)));
    }

    [Fact]
    public void A_removed_task_does_not_run()
    {
        using var jobs = Create(1);
        var release = new ManualResetEventSlim();
        var firstStarted = new ManualResetEventSlim();
        var secondRan = false;
        jobs.AddTask(new QueueTask(() => { firstStarted.Set(); release.Wait(); }, "first"));
        Assert.True(firstStarted.Wait(TimeSpan.FromSeconds(10)));
        jobs.AddTask(new QueueTask(() => secondRan = true, "second"));

        jobs.RemoveTask("second");
        release.Set();
        SpinWait.SpinUntil(jobs.IsEmptyList, TimeSpan.FromSeconds(10));
        Thread.Sleep(200);

        Assert.False(secondRan);
    }

    [Fact]
    public void A_task_with_the_id_of_a_queued_one_replaces_it()
    {
        using var jobs = Create(1);
        var release = new ManualResetEventSlim();
        var firstStarted = new ManualResetEventSlim();
        var ran = new List<string>();
        var last = new ManualResetEventSlim();
        jobs.AddTask(new QueueTask(() => { firstStarted.Set(); release.Wait(); }));
        Assert.True(firstStarted.Wait(TimeSpan.FromSeconds(10)));
        jobs.AddTask(new QueueTask(() => ran.Add("old"), "same"));
        jobs.AddTask(new QueueTask(() => { ran.Add("new"); last.Set(); }, "same"));

        release.Set();

        Assert.True(last.Wait(TimeSpan.FromSeconds(10)));
        Assert.Equal(new[] { "new" }, ran);
    }
}
