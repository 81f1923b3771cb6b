/*
 * Shows the expiry window, which offers a mail link to the address held in MailTel and a button
 * that exits.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using NGettext.Wpf;
using SolreVio.Core.Wpf.Utils;


namespace SolreVio.VideoConverter.Views
{
    /// <summary>
    /// ExpiredView.xaml 的交互逻辑
    /// </summary>
    public partial class ExpiredView : Window
    {
        private string _mailTel="support@product.example";
        #region 属性
        public string MailTel
        {
            get { return _mailTel; }
            set
            {
                _mailTel = value;
               
            }
        }
       
        #endregion
        public ExpiredView()
        {
            InitializeComponent();

            this.DataContext = this;

        }

        private void Hyperlink_Click(object sender, RoutedEventArgs e)
        {
            // MailTel holds a bare address, and the mailto: scheme is prepended here.
            NetworkUtil.ProcessStartUrl("mailto:" + _mailTel);
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Environment.Exit ends the whole process immediately instead of only closing this
            // window.
            Environment.Exit(0);
        }
    }
}
