using SolreVio.Core.Wpf;
using SolreVio.Core.Wpf.Resx;
using SolreVio.Core.Wpf.Utils;
using CommunityToolkit.Mvvm.DependencyInjection;

namespace SolreVio.EditVideo;

public class PlugModule : PlugModuleBase
{
    /// <summary>
    /// Returns false unconditionally and does no work on select.
    /// </summary>
    public override bool OnSelect()
    {
        return false;
    }
}
