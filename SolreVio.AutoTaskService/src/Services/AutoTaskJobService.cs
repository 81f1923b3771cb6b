/*
 * Runs queued tasks from a dedicated background loop that polls a shared list. The loop takes the
 * first Initialized task, marks it Running, waits for a free slot on a semaphore that caps
 * concurrent executions, and starts it without awaiting. Each task marks itself Completed and
 * frees its slot when it finishes, and on every pass the loop prunes Completed and Cancelled
 * entries. Run must be called after construction before anything executes, and Dispose ends the
 * loop.
 */
using SolreVio.AutoTaskService.Interfaces;
using SolreVio.AutoTaskService.Tasks;
using SolreVio.LogService.Interfaces;


namespace SolreVio.AutoTaskService.Services;

internal class AutoTaskJobService : IAutoTaskJobService
{
    /// <summary>
    /// Cancelled only by Dispose; the loop checks it at the top of each pass and passes it to the
    /// semaphore wait, so a loop blocked on a slot also stops.
    /// </summary>
    private CancellationTokenSource _cancellationToken;

    public int MaxTaskCount => _taskCount;

    /// <summary>
    /// Changed by Run only for positive values, so Run(4) gives 4, while Run(0) leaves MaxTaskCount
    /// at 10.
    /// </summary>
    private int _taskCount = 10;

    /// <summary>
    /// Static, so one lock serialises list access across every instance in the process.
    /// </summary>
    private static readonly object _lockObject = new object();
    private List<IQueueTask> _actionQueue;
    /// <summary>
    /// Starts with taskCount free slots; each started task takes one, and ExecuteTaskAsync's
    /// finally returns it.
    /// </summary>
    private SemaphoreSlim _slim;
    private readonly ILoggerService _logger;

    public AutoTaskJobService(ILogFactoryService logFactory)
    {
        _logger = logFactory.GetLogger(GetType());
        _cancellationToken = new CancellationTokenSource();
        _actionQueue = new List<IQueueTask>();
    }

    /// <summary>
    /// Creates the semaphore before starting the loop, since ExecuteQueue waits on it from its
    /// first task onward.
    /// </summary>
    public IAutoTaskJobService Run(int taskCount = 10)
    {
        _slim = new SemaphoreSlim(taskCount, taskCount);
        if (_taskCount != taskCount && taskCount > 0)
        {
            _taskCount = taskCount;
        }
        Run();
        return this;
    }

    /// <summary>
    /// 添加任务
    /// </summary>
    public void AddTask(IQueueTask task)
    {
        if (task == null)
        {
            return;
        }


        lock (_lockObject)
        {
            // An existing entry with the same Id is disposed, which for the QueueTask types marks
            // it Cancelled, so cleanup drops it and the new task takes its place.
            _actionQueue.ForEach(t =>
            {
                if (t.Id == task.Id)
                {
                    t.Dispose();
                }
            });

            _actionQueue.Add(task);
        }
    }

    public void AddTask(List<IQueueTask> tasks)
    {
        // A null or empty list is a no-op; each item goes through the single-task overload, so
        // null items are skipped and Id duplicates are replaced one by one.
        if (tasks == null || tasks.Count <= 0)
        {
            return;
        }

        foreach (var task in tasks)
        {
            AddTask(task);
        }
    }

    /// <summary>
    /// 是否有任务
    /// </summary>
    public bool IsEmptyList() => !_actionQueue.Any();

    /// <summary>
    /// Count is checked once without the lock to skip locking on an empty list, then again inside
    /// it; the task stays in the list, and only the caller's status change stops it from being
    /// returned again.
    /// </summary>
    private IQueueTask? TakeQueueTask()
    {
        if (_actionQueue.Count > 0)
        {
            lock (_lockObject)
            {
                if (_actionQueue.Count > 0)
                {
                    return _actionQueue
                        .FirstOrDefault(t => t.Status == AutoTaskTaskStatus.Initialized);
                }
            }
        }

        return null;
    }

    private void Run()
    {
        // LongRunning asks for a dedicated thread because the loop blocks in Sleep and Wait.
        Task.Factory.StartNew(
            ExecuteQueue
            , TaskCreationOptions.LongRunning);
    }

    private void ExecuteQueue()
    {
        try
        {
            while (true)
            {
                if (_cancellationToken.Token.IsCancellationRequested)
                {
                    return;
                }

                var task = TakeQueueTask();
                if (task != null)
                {
                    task.Status = AutoTaskTaskStatus.Running;
                    // With 2 slots and two tasks still executing, a third task waits here until
                    // one of them finishes.
                    _slim.Wait(_cancellationToken.Token);

                    // Not awaited, so the loop keeps taking tasks while this one runs; its
                    // exceptions stay in the returned Task.
                    ExecuteTaskAsync(task);

                }
                else
                {
                    // Polls every 50 ms while no Initialized task exists.
                    Thread.Sleep(50);
                }

                RemoveByCompletedOrCancelled();
            }
        }
        catch (OperationCanceledException)
        {
            return;
        }
        catch (Exception ex)
        {
            _logger?.Error($"AutoTaskJobService Exception.{ex.Message}", ex);
        }
    }

    /// <summary>
    /// 执行队列
    /// </summary>
    private async Task ExecuteTaskAsync(IQueueTask task)
    {
        try
        {
            // A task cancelled after it was taken is skipped, yet the finally block still marks it
            // Completed and returns its slot, which keeps the semaphore count balanced.
            if (task.Status == AutoTaskTaskStatus.Running)
            {
                await task.ExecuteAsync();
            }

        }
        finally
        {
            task.Status = AutoTaskTaskStatus.Completed;
            _slim.Release();
        }
    }

    /// <summary>
    /// 移除执行结束或已取消的队列
    /// </summary>
    private void RemoveByCompletedOrCancelled()
    {
        if (_actionQueue.Count == 0)
        {
            return;
        }

        lock (_lockObject)
        {
            if (_actionQueue.Count == 0)
            {
                return;
            }

            // Initialized and Running entries remain; finished, replaced and removed ones are
            // dropped.
            _actionQueue.RemoveAll(t =>
            t.Status == AutoTaskTaskStatus.Completed
            || t.Status == AutoTaskTaskStatus.Cancelled);
        }
    }

    /// <summary>
    /// Only the first entry with the Id is cancelled, disposed and removed; if it was already
    /// executing, its slot is still returned when ExecuteTaskAsync finishes.
    /// </summary>
    public void RemoveTask(string taskId)
    {
        if (_actionQueue.Count == 0)
        {
            return;
        }

        lock (_lockObject)
        {
            if (_actionQueue.Count == 0)
            {
                return;
            }

            var task = _actionQueue.FirstOrDefault(t => t.Id == taskId);
            if (task == null)
            {
                return;
            }

            task.Status = AutoTaskTaskStatus.Cancelled;
            task.Dispose();


            if (_actionQueue.Count > 0)
            {
                _actionQueue.Remove(task);
            }
        }
    }

    /// <summary>
    /// 清空队列
    /// </summary>
    public void Clear()
    {
        // Every entry is disposed before the list is emptied, so any task that is still executing
        // ends up marked Completed by ExecuteTaskAsync.
        lock (_lockObject)
        {
            _actionQueue.ForEach(t => { t.Dispose(); });
            _actionQueue.Clear();
        }
    }

    /// <summary>
    /// 释放
    /// </summary>
    public void Dispose()
    {
        // The loop stops at its next check or while waiting for a slot, while tasks already
        // started keep running and still release the semaphore, so it is not disposed here.
        _cancellationToken?.Cancel();
    }
}
