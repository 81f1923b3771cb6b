/*
 * Describes one feature entry: an id, an icon, a localization key and the page content to show.
 * DisplayName passes the key to NGettext on every read, so no translated text is cached; the class
 * does not raise change notifications.
 */
using System.Windows;
using System.Windows.Media;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using SolreVio.Controls;
using NGettext.Wpf;

namespace SolreVio.VideoConverter.ViewModels;

public class ItemContentViewModel
{
    private string _id = string.Empty;

    /// <summary>
    /// 获取或设置所属功能项Id
    /// </summary>
    public string Id
    {
        get => _id;
        set => _id = value;
    }

    /// <summary>
    /// 获取或设置Icon图标
    /// </summary>
    public Geometry Icon { get; set; }

    private string _name = string.Empty;

    /// <summary>
    ///     获取或设置本地化Key值  requried
    /// </summary>
    public string Name
    {
        get => _name;
        set => _name = value;
    }

    /// <summary>
    /// 获取显示名称
    /// </summary>
    public string DisplayName => GetDisplayName();

    private FrameworkElement _contentFrameworkElement;

    /// <summary>
    /// 对应的Content页面呈现的内容
    /// </summary>
    public FrameworkElement ContentFrameworkElement
    {
        get => _contentFrameworkElement;
        set => _contentFrameworkElement = value;
    }

    private string GetDisplayName()
    {
        // The default empty Name is passed to the translator unchanged.
        return Translation._(_name);
    }
}
