using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Diagnostics;
using SolreVio.Extensions;
using NGettext.Wpf;
namespace SolreVio.VideoConverter.Views
{
	/// <summary>
	/// AboutView.xaml 的交互逻辑
	/// </summary>
	public partial class AboutView : Window
	{

        #region 属性

        /// <summary>
        /// 关于--帮助链接
        /// </summary>
        public string AboutUrl => "https://product.example/".@_();
        #endregion

        public AboutView()
		{
			InitializeComponent();
            DataContext = this;
            // Making the main window the owner keeps this dialog on top of it and ties it to the
            // main window's lifetime.
            Owner = Application.Current.MainWindow;
            string copyright = string.Empty; // 获取信息
            string productVersion = string.Empty; // 获取信息
            var fileInfo = FileVersionInfo.GetVersionInfo(System.Windows.Forms.Application.ExecutablePath);
            copyright = fileInfo.LegalCopyright;
            productVersion = fileInfo.ProductVersion;
            AppVersionTextBlock.Text = "Video Converter".@_()+"("+ productVersion+")"; // 设置程序版本信息
            CopyrightText.Text = copyright;
		}

		private void Button_Click(object sender, RoutedEventArgs e)
		{
			Close();
		}

		private void MoveWindow(object sender, MouseButtonEventArgs e)
		{
			DragMove();
		}


        private void SolreVioButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void HyperlinkAbout(object sender, RoutedEventArgs e)
		{
			// The help link is opened through the OpenToProcessUrl extension.
			AboutUrl.OpenToProcessUrl();
		}
	}
}
