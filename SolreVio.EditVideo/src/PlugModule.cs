using SolreVio.Core.Wpf;
using SolreVio.Core.Wpf.Resx;
using SolreVio.Core.Wpf.Utils;
using CommunityToolkit.Mvvm.DependencyInjection;

namespace SolreVio.EditVideo;

public class PlugModule : PlugModuleBase
{
    /// <summary>
    /// Launches MovieMaker (or opens its web page when it is not installed) and returns false, so
    /// the tab switch is refused and the previous tab stays selected.
    /// </summary>
    public override bool OnSelect()
    {
        EditVideoHandle.OpenMovieMaker();
        return false;
    }
}
