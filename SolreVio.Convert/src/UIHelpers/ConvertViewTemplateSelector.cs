/*
 * Chooses the converting or converted view template from the ViewModelType of a
 * ConvertBaseViewModel.
 */
using System.Windows;
using System.Windows.Controls;
using SolreVio.Convert.ViewModels;
using ViewModelType = SolreVio.Convert.Models.EnumTypes.ViewModelType;

namespace SolreVio.Convert.UIHelpers;

public class ConvertViewTemplateSelector : DataTemplateSelector
{
    public DataTemplate? ConvertedViewDataTemplate { get; set; }
    public DataTemplate? ConvertingViewDataTemplate { get; set; }

    public override DataTemplate? SelectTemplate(object item, DependencyObject container)
    {
        var convertViewModel = item as ConvertBaseViewModel;
        if (convertViewModel is null)
        {
            return null;
        }

        // Unknown, any other value and items of other types get null, which leaves WPF to use its
        // default template choice.
        switch (convertViewModel.ViewModelType)
        {
            case ViewModelType.ConvertingViewModel:
                return ConvertingViewDataTemplate;
            case ViewModelType.ConvertedViewModel:
                return ConvertedViewDataTemplate;
            case ViewModelType.Unknown:
            default:
                return null;
        }
    }
}
