/*
 * Work states; the service compares only against Finish, which removes work from tracking.
 */
namespace SolreVio.WorkingStatusService.Models;

public enum WorkingStatus
{
    Waiting = 0,

    Working = 1,

    Finish = 3
}
