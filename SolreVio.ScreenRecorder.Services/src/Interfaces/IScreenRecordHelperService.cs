/*
 * Contract with one pair of calls to start and stop a test.
 */
namespace SolreVio.ScreenRecorder.Services.Interfaces;

public interface IScreenRecordHelperService
{
    void StartTest();
    void StopTest();

}
