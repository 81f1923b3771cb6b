/*
 * Contract for sending usage-tracking records, by parameter or by ready-made URL.
 */
namespace SolreVio.GAService.Interfaces;

public interface IGAService
{
    void AddRecord(string param);

    void AddFullRecord(string uri);
}
