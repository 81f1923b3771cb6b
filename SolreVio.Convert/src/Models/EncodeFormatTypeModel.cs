/*
 * Describes one format type within a platform. It holds its preset items in Items, a link to its
 * config model, image paths and a selection flag. Only IsSelected notifies bound views when it
 * changes.
 */
using System.Collections.Generic;
using CommunityToolkit.Mvvm.ComponentModel;
using SolreVio.Models.Configs;
using SolreVio.Models.Enums;

namespace SolreVio.Convert.Models;

public class EncodeFormatTypeModel : ObservableObject
{
    private bool _isSelected;
    public string? Address { get; set; }

    public ExportConfigPlatformTypeModel? ExportConfigPlatformType { get; set; }

    public ExportConfigType ExportConfigType { get; set; }

    public string? Format { get; set; }
    /// <summary>
    /// Starts empty rather than null, so callers can add items or enumerate without a null check.
    /// </summary>
    public List<EncodeFormatItemModel> Items { get; set; } = new();

    public string? Img { get; set; }

    public bool IsDefault { get; set; }

    public bool IsSelected
    {
        get => _isSelected;
        set => SetProperty(ref _isSelected, value);
    }

    public string? Name { get; set; }

    public string? Platform { get; set; }

    public string? SelectImg { get; set; }
}
