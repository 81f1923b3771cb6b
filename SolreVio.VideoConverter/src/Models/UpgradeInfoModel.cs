/*
 * Carries the text of one upgrade note given at construction.
 */
namespace SolreVio.VideoConverter.Models;

public class UpgradeInfoModel
{
    public UpgradeInfoModel(string textContent)
    {
        UpgradeContent = textContent;
    }

    public string UpgradeContent { get; set; }
}
