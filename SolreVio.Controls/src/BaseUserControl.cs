/*
 * Provides MVVM base controls: the generic subclass exposes DataContext as a typed ViewModel, and
 * the non-generic base carries the hosting DialogWindow and an overridable no-op Dispose.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using SolreVio.Controls.DialogWindow;

namespace SolreVio.Controls
{
    /// <summary>
    /// 控件基类(MVVM模式),带泛型参数`ViewModel`
    /// </summary>
    /// <typeparam name="T">`T`</typeparam>
    public class BaseUserControl<T> : BaseUserControl
    {
        /// <summary>
        /// Cached view model; once non-null, later DataContext changes no longer reach the getter.
        /// </summary>
        private T _viewModel;

        public BaseUserControl() { }

        /// <param name="viewModel">viewModel</param>
        public BaseUserControl(T viewModel) { ViewModel = viewModel; }

        /// <summary>
        /// 这是VM模式,`ViewModel`属性,无需另外处理
        /// </summary>
        public T ViewModel
        {
            get
            {
                if (_viewModel == null)
                {
                    // Invoke runs synchronously on the control's UI thread, so callers on other
                    // threads can still read DataContext; the cast throws if it is not a T.
                    Dispatcher.Invoke(() =>
                    {
                        _viewModel = (T)DataContext;
                    });
                }

                return _viewModel;
            }
            set { DataContext = value; _viewModel = value; }
        }
    }

    /// <summary>
    /// Base类，所有的其他的基类都从这个派生
    /// </summary>
    public class BaseUserControl : UserControl, IDisposable
    {
        /// <summary>
        /// 添加控件的`DialogWindow`
        /// </summary>
        public DialogWindow.DialogWindow DialogWindow { get; internal set; }

        /// <summary>
        /// 实现IDisposable 接口
        /// </summary>
        public virtual void Dispose() { }
    }
}
