/*
 * Contract for tracking units of work by id and status, and for collecting shutdown callbacks that
 * all run when the application exits.
 */
namespace SolreVio.WorkingStatusService.ITF;

using System.Runtime.CompilerServices;
using SolreVio.WorkingStatusService.Models;

public interface IWorkingStatusService
{
    bool PushWorking(WorkingStatusModel statusModel);

    bool ChangeWorkingStatus(string workId, WorkingStatus status);

    bool AllWorkFinish();

    void AddExitAction(Action exitAction, [CallerFilePath] string callerFilePath = "");

    void ApplicationExit();
}
