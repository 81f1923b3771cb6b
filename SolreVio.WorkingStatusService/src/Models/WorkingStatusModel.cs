/*
 * Identifies one unit of work by id and holds its current state.
 */
namespace SolreVio.WorkingStatusService.Models;

public class WorkingStatusModel
{
    public string? WorkId { get; set; }

    public WorkingStatus Status { get; set; }
}
