/*
 * Wraps a BaseUserControl in a window that shares the control's DataContext and switches to
 * software rendering once loaded. Callers open it modally or modelessly and can pass a close
 * callback. The window is ended through CloseWindow, which records a result and an argument. On
 * close, the control is disposed first, and then the callback receives the window and that
 * argument.
 */
using System;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;

namespace SolreVio.Controls.DialogWindow
{
    /// <summary>
    /// DialogWindow.xaml 的交互逻辑
    /// </summary>
    public partial class DialogWindow : MetroWindow, IDisposable
    {
        /// <summary>
        /// If the window is closed any way other than CloseWindow, this keeps its previous value,
        /// the type's default on a new window, and ShowDialog returns that value.
        /// </summary>
        private DialogResult _dialogResult;

        /// <summary>
        /// Hides Window.DialogResult with this library's result type, so assigning it does not
        /// close the window the way the WPF bool? property does.
        /// </summary>
        public DialogResult DialogResult
        {
            get => _dialogResult;
            private set => _dialogResult = value;
        }

        private BaseUserControl _userControl;

        private Action<DialogWindow, object?>? _closeCallback;
        private object? _args;

        public DialogWindow(BaseUserControl baseUserControl)
        {
            InitializeComponent();
            _userControl = baseUserControl;
            _userControl.DialogWindow = this;
            DataContext = _userControl.DataContext;
            contentControl.Content = _userControl;
            this.Loaded += DialogWindow_Loaded;
        }

        private void DialogWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // The HwndSource exists only after the window has a native handle, which is why this
            // runs in Loaded rather than in the constructor.
            var hSource = PresentationSource.FromVisual(this) as HwndSource;
            if (hSource != null)
                hSource.CompositionTarget.RenderMode = RenderMode.SoftwareOnly;
        }

        public DialogResult ShowDialog(Action<DialogWindow, object?>? closeCallback = null)
        {
            _closeCallback = closeCallback;
            // Blocks until the window closes; OnClosed has already invoked the callback by then,
            // so the callback runs before the caller sees the result.
            base.ShowDialog();
            return _dialogResult;
        }

        public void Show(Action<DialogWindow, object?>? closeCallback = null)
        {
            _closeCallback = closeCallback;
            base.Show();
        }

        public void CloseWindow(DialogResult dialogResult, object? args = null)
        {
            DialogResult = dialogResult;
            _args = args;
            base.Close();
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Disposal runs before the callback, so the callback cannot expect the hosted control
            // to be undisposed.
            Dispose();
            this._closeCallback?.Invoke(this, this._args);
        }

        public virtual void Dispose()
        {
            _userControl?.Dispose();
        }
    }
}
