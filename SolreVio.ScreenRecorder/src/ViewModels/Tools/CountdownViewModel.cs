/*
 * Runs a three-step countdown shown next to a key name and closes its dialog with a Yes result
 * when it ends. ViewLoad starts a one-second timer whose ticks arrive on a pool thread, so each UI
 * change goes through the dispatcher. Each tick lowers CountdownNum until it reaches 1, so 3, 2
 * and 1 are shown, and the window closes on the third tick, about three seconds in.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using SolreVio.Controls.DialogWindow;
using System.Timers;
using Timer = System.Timers.Timer;

namespace SolreVio.ScreenRecorder.ViewModels.Tools;

public partial class CountdownViewModel : ObservableObject
{
    private Timer? _timer;
    public DialogWindow? DialogWindow { get; set; }

    [ObservableProperty]
    private string _keyName = null!;

    [ObservableProperty]
    private int _countdownNum;

    public CountdownViewModel(string keyName)
    {
        CountdownNum = 3;
        KeyName = keyName;
    }

    private void StartTime()
    {
        // Stopping first keeps a second ViewLoad from leaving two timers running.
        StopTime();
        _timer = new Timer(1000);
        _timer.Elapsed += new ElapsedEventHandler(_progressTimer_Elapsed);
        _timer.Start();
    }

    private void StopTime()
    {
        if (_timer == null) return;
        _timer.Stop();
        _timer?.Dispose();
        _timer = null;
    }

    private void _progressTimer_Elapsed(object? sender, ElapsedEventArgs e)
    {
        if (CountdownNum <= 1)
        {
            StopTime();

            Application.Current.Dispatcher.Invoke(() =>
            {
                DialogWindow!.CloseWindow(DialogResult.Yes);
            });
            return;
        }

        Application.Current.Dispatcher.Invoke(() =>
        {
            return CountdownNum -= 1;
        });
    }

    public void ViewLoad()
    {
        StartTime();
    }
}
