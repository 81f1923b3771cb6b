/*
 * A task queue that runs at most MaxTaskCount tasks at once; tasks are added, removed by Id, or
 * checked for emptiness.
 */
namespace SolreVio.AutoTaskService.Interfaces;

public interface IAutoTaskJobService : IDisposable
{
    int MaxTaskCount { get; }

    void AddTask(IQueueTask task);

    void AddTask(List<IQueueTask> tasks);

    void RemoveTask(string taskId);

    bool IsEmptyList();
}
