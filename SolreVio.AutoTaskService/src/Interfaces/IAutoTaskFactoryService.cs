/*
 * Creates job services that run queued tasks under a concurrency limit.
 */
namespace SolreVio.AutoTaskService.Interfaces;

public interface IAutoTaskFactoryService
{
    IAutoTaskJobService CreateInstance(int maxTaskCount = 10);
}
