/*
 * Pairs a module's source file path with the callback to run at exit.
 */
namespace SolreVio.WorkingStatusService.Models;

public class ModuleExitActionModel
{
    public string? Name { get; set; }

    public Action? ExitAction { get; set; }
}
