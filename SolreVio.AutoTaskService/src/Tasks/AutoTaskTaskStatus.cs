namespace SolreVio.AutoTaskService.Tasks;

/// <summary>
/// Completed is set once a task's run ends, including runs that threw an exception.
/// </summary>
public enum AutoTaskTaskStatus
{
    /// <summary>
    /// 初始化
    /// </summary>
    Initialized,
    /// <summary>
    /// 执行中
    /// </summary>
    Running,
    /// <summary>
    /// 取消
    /// </summary>
    Cancelled,
    /// <summary>
    /// 完成
    /// </summary>
    Completed
}
