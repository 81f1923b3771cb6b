/*
 * Content view for the add-file dialog. Once loaded, it copies its DialogWindow into
 * AddFileDialogContentViewModel so that view model can work with the hosting dialog.
 */
using SolreVio.Controls;
using SolreVio.Convert.ViewModels;
using SolreVio.Convert.ViewModels.DialogBoxs;
using System;
using System.Windows;
using System.Xaml;

namespace SolreVio.Convert.Views.DialogBoxs
{
    /// <summary>
    /// AddFileDialogContentView.xaml 的交互逻辑
    /// </summary>
    public partial class AddFileDialogContentView : BaseUserControl<AddFileDialogContentViewModel>
    {
        public AddFileDialogContentView(AddFileDialogContentViewModel dialogContentViewModel) : base(dialogContentViewModel)
        {
            InitializeComponent();
            // Loaded can fire each time the control enters a visual tree, and the assignment
            // simply repeats.
            this.Loaded += AddFileDialogContentView_Loaded;
        }

        private void AddFileDialogContentView_Loaded(object sender, RoutedEventArgs e)
        {
            // The value is read on Loaded rather than in the constructor, so it reflects the
            // dialog that hosts the content.
            ViewModel.DialogWindow = this.DialogWindow;
        }
    }
}
