using System;
using System.Windows.Controls;

namespace SolreVio.Downloader.Controls;

/// <summary>
/// 视频解析控件基类
/// </summary>
/// <typeparam name="T"></typeparam>
public class BaseUserControl<T> : UserControl where T : new()
{
    /// <summary>
    /// Caches the view model after it is first read back from DataContext.
    /// </summary>
    private T _viewModel;

    public BaseUserControl(T viewModel)
    {
        ViewModel = viewModel;
    }

    public T ViewModel
    {
        get
        {
            // Read DataContext on the UI thread, because WPF objects throw on access from other
            // threads.
            if (_viewModel == null)
            {
                Dispatcher.Invoke(new Action(() =>
                {
                    _viewModel = (T)DataContext;
                }));
            }
            return _viewModel;
        }
        set
        {
            // The cache is set too, so a later set replaces what the getter returns.
            DataContext = value;
            _viewModel = value;
        }
    }
}
