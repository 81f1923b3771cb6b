using System;
using System.Collections.Generic;

using SolreVio.Core.Wpf;

namespace SolreVio.VideoConverter.Models;

public class ModuleInfoModel
{
    public string Id { get; set; }

    /// <summary>
    /// 显示名称
    /// </summary>
    public string DisplayName { get; set; }

    /// <summary>
    /// 排序
    /// </summary>
    public int SortIndex { get; set; }

    /// <summary>
    /// 插件库
    /// </summary>
    public string PlugLib { get; set; }

    /// <summary>
    /// Set independently of PlugLib; nothing in this class derives one from the other or checks
    /// that they agree.
    /// </summary>
    public string PlugLibFullPath { get; set; }

    /// <summary>
    /// 主题样式
    /// </summary>
    [Obsolete("Out of date; Obsolete; abandoned")]
    public Dictionary<string, string> Themes { get; set; }

    /// <summary>
    /// 模块实例
    /// </summary>
    public PlugModuleBase PlugModule { get; set; }
}
