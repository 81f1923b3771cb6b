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
            // Only DataContext is set; the cache fills on the next get, and a later set does not
            // clear it.
            DataContext = value;
        }
    }
}
