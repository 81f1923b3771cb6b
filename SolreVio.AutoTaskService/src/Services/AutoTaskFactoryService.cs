/*
 * Builds a new job service on each call, giving it the injected log factory and starting its
 * processing loop with the requested limit, so callers receive a running instance and stop it by
 * disposing.
 */
using SolreVio.AutoTaskService.Interfaces;
using SolreVio.LogService.Interfaces;

namespace SolreVio.AutoTaskService.Services;

internal class AutoTaskFactoryService : IAutoTaskFactoryService
{
    private readonly ILogFactoryService _logFactory;

    public AutoTaskFactoryService(ILogFactoryService logFactory)
    {
        _logFactory = logFactory;
    }
    /// <summary>
    /// 实例化
    /// </summary>
    public IAutoTaskJobService CreateInstance(int maxTaskCount = 10)
    {
        return new AutoTaskJobService(_logFactory).Run(maxTaskCount);
    }
}
