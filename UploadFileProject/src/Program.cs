/*
 * Console entry point that takes the cache path as its first argument, switches to English
 * culture, and then runs the two FTPHelper passes in parallel on thread-pool tasks sharing one
 * helper. The process always ends through Environment.Exit(0) in the finally block, whether the
 * tasks finish, time out or throw.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using VideoEditor.Bll.Common;

namespace UploadFileProject
{
    /// <summary>
    /// The server uploaded program for uploading user records to the server.Like:last closed information recording
    /// </summary>
    class Program
    {
        /// <summary>
        /// Entry Method
        /// Parameters:1=>cache path
        /// </summary>
        /// <param name="arguments">program entry parameters</param>
        [STAThread]
        static void Main(params string[] arguments)
        {
            try
            {
                // Without a path the run only logs a warning, and the finally block still exits
                // with code 0.
                if (arguments.Length < 1)
                {
                    SingletonBase<SolreVioLoger>.Instance.Log(LogType.Warn, "No arguments indicate cache path...");
                    return;
                }

                //set culture 
                var cultureInfo = new CultureInfo(name: "en");
                Thread.CurrentThread.CurrentCulture = cultureInfo;
                Thread.CurrentThread.CurrentUICulture = cultureInfo;
                // The default-culture setters also cover the thread-pool threads that Task.Run
                // uses, which the current-thread setters alone do not reach.
                CultureInfo.DefaultThreadCurrentCulture = cultureInfo;
                CultureInfo.DefaultThreadCurrentUICulture = cultureInfo;

                // A constructor failure, such as a missing setting, throws here before either task
                // starts.
                var userDataFtpHelper = new FTPHelper(arguments[0]);
                var uploadTask = Task.Run(action: () =>
                {
                    SingletonBase<SolreVioLoger>.Instance.Log(LogType.Warn, ">>>>>>>>Start recording current user data: " + arguments[0]);
                    userDataFtpHelper.UpDataFile();
                });
                var logCheckTask = Task.Run(action: () =>
                {
                    userDataFtpHelper.CheckLogFile();
                });
                // Waits at most 5 * 60 * 1000 = 300000 ms. On timeout the finally block exits and
                // cuts off any unfinished upload. A faulted task makes WaitAll throw, which also
                // goes straight to the exit.
                Task.WaitAll(new[] { uploadTask, logCheckTask }, 5 * 60 * 1000);
            }
            finally
            {
                Environment.Exit(0);
            }

        }
    }
}
