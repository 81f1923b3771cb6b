/*
 * Keeps a thread-safe map from work id to status model and a bag of exit callbacks. Work is
 * pushed, its status changes until Finish removes it, and AllWorkFinish checks what remains.
 * Separately, modules register exit actions, and ApplicationExit runs them one by one, each
 * guarded so a failure is logged and the rest still run.
 */
namespace SolreVio.WorkingStatusService.Impl;

using System.Runtime.CompilerServices;
using System.Collections.Concurrent;
using SolreVio.WorkingStatusService.ITF;
using SolreVio.WorkingStatusService.Models;
using SolreVio.LogService.Interfaces;

class WorkingStatusServiceImpl : IWorkingStatusService
{
    private readonly ILoggerService _logger;
    /// <summary>
    /// Bag enumeration does not follow insertion order, so exit actions must not rely on running in
    /// a fixed sequence.
    /// </summary>
    private readonly ConcurrentBag<ModuleExitActionModel> _exitActions = new();
    private readonly ConcurrentDictionary<string, WorkingStatusModel> _workingStatusModels = new();


    public WorkingStatusServiceImpl(ILogFactoryService logFactory)
    {
        this._logger = logFactory.GetCurrentClassLogger();
    }

    public bool ChangeWorkingStatus(string workId, WorkingStatus status)
    {
        if (string.IsNullOrEmpty(workId))
        {
            _logger.Error($"Change working status working id is null or empty", null);
            return false;
        }

        this._workingStatusModels.TryGetValue(workId, out var model);
        if (model is null)
        {
            return false;
        }
        // Changes the stored object itself, which is the same instance the caller pushed, so the
        // caller sees the new status too.
        model.Status = status;

        if (model.Status == WorkingStatus.Finish)
        {
            // Finished work leaves the map, so it no longer counts in AllWorkFinish.
            this._workingStatusModels.TryRemove(workId, out var _);
        }

        return true;
    }

    public bool PushWorking(WorkingStatusModel statusModel)
    {
        if (string.IsNullOrEmpty(statusModel.WorkId))
        {
            _logger.Error($"Push working id is null or empty", null);
            return false;
        }

        // Indexer assignment replaces any existing entry with the same id instead of failing.
        this._workingStatusModels[statusModel.WorkId] = statusModel;

        return true;
    }

    public bool AllWorkFinish()
    {
        // An empty map yields true. For example, push A and B, then finish A: the result stays
        // false until B finishes and the map is empty.
        return this._workingStatusModels.Values.All(t => t.Status == WorkingStatus.Finish);
    }

    public void AddExitAction(Action exitAction, [CallerFilePath] string callerFilePath = "")
    {
        try
        {
            _logger.Info($"module:{callerFilePath} add exit action begin.",null);
            var model = new ModuleExitActionModel()
            {
                Name = callerFilePath,
                ExitAction = exitAction
            };
            this._exitActions.Add(model);
            _logger.Info($"module:{callerFilePath} add exit action success.", null);
        }
        catch (Exception ex)
        {
            _logger.Error($"module:{callerFilePath} add exit action", ex);
        }
    }


    public void ApplicationExit()
    {
        // Actions stay registered after running, so a second call invokes them all again.
        foreach (var exitAction in this._exitActions)
        {
            try
            {
                _logger.Info($"WorkingStatusServiceImpl module:{exitAction.Name} Application exit begin.", null);
                exitAction.ExitAction?.Invoke();
                _logger.Info($"WorkingStatusServiceImpl module:{exitAction.Name} Application exit success.", null);
            }
            catch (Exception ex)
            {
                _logger.Error($"WorkingStatusServiceImpl module:{exitAction.Name} Application exit error.", ex);
            }
        }
    }
}
