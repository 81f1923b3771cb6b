/*
 * Groups encode format types under one named platform and config type; only IsSelected raises
 * change notifications.
 */
using System.Collections.Generic;
using CommunityToolkit.Mvvm.ComponentModel;
using SolreVio.Models.Configs;
using SolreVio.Models.Enums;

namespace SolreVio.Convert.Models;

public class EncodeFormatPlatformModel : ObservableObject
{
    private bool _isSelected;
    public ExportConfigType ExportConfigType { get; set; }

    public bool IsSelected
    {
        get => _isSelected;
        set => SetProperty(ref _isSelected, value);
    }

    public string? Name { get; set; }

    public List<EncodeFormatTypeModel> Types { get; set; } = new();
}
