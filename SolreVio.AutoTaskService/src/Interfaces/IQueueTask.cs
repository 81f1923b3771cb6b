/*
 * A unit of queued work with an Id, a status that the runner updates, asynchronous execution and
 * cancellation; TaskState is a separate enumeration of stages.
 */
using SolreVio.AutoTaskService.Tasks;

namespace SolreVio.AutoTaskService.Interfaces;

public interface IQueueTask : IDisposable
{
    AutoTaskTaskStatus Status { get; set; }

    string Id { get; }

    Task ExecuteAsync();

    void Cancel();
}

public enum TaskState
{
    TaskStateBefore = 0,

    TaskStateExecute = 1,

    TaskStateAfter = 2,

    TaskStateCanced = 444
}
