/*
 * Three IQueueTask wrappers around a delegate: a parameterless Action, an Action<T> with a stored
 * argument, and a Func<T, Task>. Each takes its Id from the caller or a new GUID and starts out
 * Initialized. ExecuteAsync runs the delegate on the thread pool unless the task is already
 * Cancelled or Completed. Dispose only calls Cancel, and the job service uses it to retire
 * replaced or removed tasks.
 */
using SolreVio.AutoTaskService.Interfaces;

namespace SolreVio.AutoTaskService.Tasks;

public class QueueTask : IQueueTask
{
    private string _id;

    /// <summary>
    /// The job service matches duplicates and removals on this value; a null or empty id becomes a
    /// 32-digit hex GUID ("N" format, no hyphens).
    /// </summary>
    public string Id
    {
        get { return _id; }
    }

    /// <summary>
    /// Optional and supplied by the caller; it is cancelled by Cancel but never disposed here.
    /// </summary>
    private CancellationTokenSource? _cancellationToken;

    /// <summary>
    /// The job service moves this from Initialized to Running to Completed; Cancel sets Cancelled.
    /// </summary>
    public AutoTaskTaskStatus Status { get; set; } = AutoTaskTaskStatus.Initialized;

    private Action? _action { get; set; }

    /// <summary>
    /// 构造方法
    /// </summary>
    /// <param name="action">Action</param>
    /// <param name="id">任务ID</param>
    /// <param name="cancellationToken">CancellationTokenSource</param>
    public QueueTask(Action action, string id = "", CancellationTokenSource? cancellationToken = null)
    {
        _id = id;
        if (string.IsNullOrEmpty(_id))
        {
            _id = Guid.NewGuid().ToString("N");
        }
        _action = action;
        _cancellationToken = cancellationToken;
    }

    public async Task ExecuteAsync()
    {
        // The job service only calls a Running task, so this guard matters when ExecuteAsync is
        // called directly.
        if (Status == AutoTaskTaskStatus.Cancelled ||
            Status == AutoTaskTaskStatus.Completed)
        {
            return;
        }

        if (_action != null)
        {
            // The token only prevents the start: if it is already cancelled, Task.Run returns a
            // cancelled task and the await throws TaskCanceledException, but once started the
            // action runs to its end.
            if (_cancellationToken != null)
            {
                await Task.Run(() =>
                {
                    _action?.Invoke();
                    return;
                }, _cancellationToken.Token);
            }
            else
            {
                // Exceptions from the action surface through this await.
                await Task.Run(() =>
                {
                    _action?.Invoke();
                    return;
                });
            }

        }
    }

    /// <summary>
    /// 取消队列
    /// </summary>
    public void Cancel()
    {
        // The status is set first, so ExecuteAsync and the job service's cleanup see the
        // cancellation even when there is no token.
        Status = AutoTaskTaskStatus.Cancelled;
        _cancellationToken?.Cancel();
    }

    public void Dispose()
    {
        Cancel();
    }
}

public class QueueTask<T> : IQueueTask
{
    private string _id;

    public string Id
    {
        get { return _id; }
    }

    private CancellationTokenSource? _cancellationToken;

    private Action<T>? _action { get; set; }

    /// <summary>
    /// Captured at construction and passed unchanged on every run.
    /// </summary>
    private T? _parameters { get; set; }

    public AutoTaskTaskStatus Status { get; set; } = AutoTaskTaskStatus.Initialized;


    public QueueTask(Action<T> action, T parameters, string id = "", CancellationTokenSource? cancellationToken = null)
    {
        _id = id;
        if (string.IsNullOrEmpty(_id))
        {
            _id = Guid.NewGuid().ToString("N");
        }

        _cancellationToken = cancellationToken;
        _action = action;
        _parameters = parameters;
    }

    /// <summary>
    /// 开始执行队列
    /// </summary>
    public async Task ExecuteAsync()
    {
        if (Status == AutoTaskTaskStatus.Cancelled ||
            Status == AutoTaskTaskStatus.Completed)
        {
            return;
        }

        if (_action != null)
        {
            if (_cancellationToken != null)
            {
                // The same rule applies: a token that is already cancelled makes this await throw,
                // and a running action is not interrupted.
                await Task.Run(() =>
                {
                    _action?.Invoke(_parameters);
                    return;
                }, _cancellationToken.Token);
            }
            else
            {
                await Task.Run(() =>
                {
                    _action?.Invoke(_parameters);
                    return;
                });
            }
        }
    }

    /// <summary>
    /// 取消队列
    /// </summary>
    public void Cancel()
    {
        // Also cancels the caller's token source, which affects any other work sharing it.
        Status = AutoTaskTaskStatus.Cancelled;
        _cancellationToken?.Cancel();
    }

    /// <summary>
    /// 释放
    /// </summary>
    public void Dispose()
    {
        Cancel();
    }
}


public class QueueTaskAsync<T> : IQueueTask
{
    private string _id;

    public string Id
    {
        get { return _id; }
    }

    private CancellationTokenSource? _cancellationToken;

    private Func<T, Task>? _action { get; set; }

    private T? _parameters { get; set; }

    public AutoTaskTaskStatus Status { get; set; } = AutoTaskTaskStatus.Initialized;


    public QueueTaskAsync(Func<T, Task> action, T parameters, string id = "", CancellationTokenSource? cancellationToken = null)
    {
        _id = id;
        if (string.IsNullOrEmpty(_id))
        {
            _id = Guid.NewGuid().ToString("N");
        }

        _action = action;
        _parameters = parameters;
        _cancellationToken = cancellationToken;
    }

    /// <summary>
    /// 开始执行队列
    /// </summary>
    public async Task ExecuteAsync()
    {
        if (Status == AutoTaskTaskStatus.Cancelled ||
            Status == AutoTaskTaskStatus.Completed)
        {
            return;
        }

        if (_action != null)
        {
            if (_cancellationToken != null)
            {
                // Checked before Task.Run, so a cancelled token makes this method return normally
                // instead of throwing.
                if (_cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                // Task.Run unwraps the async lambda, so the await lasts until the delegate's own
                // Task completes, not just until its first await.
                await Task.Run(async () =>
                {
                    await _action?.Invoke(_parameters);
                    return;
                }, _cancellationToken.Token);
            }
            else
            {
                await Task.Run(async () =>
                {
                    await _action?.Invoke(_parameters);
                    return;
                });
            }
        }
    }

    /// <summary>
    /// 取消队列
    /// </summary>
    public void Cancel()
    {
        // Only the status changes, which makes ExecuteAsync return at its first check and lets the
        // job service remove the task.
        Status = AutoTaskTaskStatus.Cancelled;
    }

    /// <summary>
    /// 释放
    /// </summary>
    public void Dispose()
    {
        Cancel();
    }
}
