/*
 * Detects whether another copy of the program is already running for the same user by creating a
 * named mutex at construction and recording whether this instance created it. A second instance
 * can check IsSingleInstance and, when it is false, call RaiseOtherProcess to restore and focus
 * the first instance's main window. Dispose must be called so the owning instance releases the
 * mutex and every instance closes its handle.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;

namespace SpecialServices
{
    /// <summary>
    /// Tells whether this is the only running instance of the program (a named mutex held while the instance
    /// lives) and brings the other instance's window to the front.
    /// </summary>
    public class SingleProgramInstance : IDisposable
    {
        private readonly Mutex mutex;
        private readonly bool owned;

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);

        private const int SW_RESTORE = 9;

        public SingleProgramInstance()
        {
            // The name joins process name and user name, so copies started by different users do
            // not see each other; owned is set only when this call created the mutex and so holds
            // it.
            mutex = new Mutex(true, Process.GetCurrentProcess().ProcessName + "_" + Environment.UserName, out owned);
        }

        public bool IsSingleInstance
        {
            get { return owned; }
        }

        public void RaiseOtherProcess()
        {
            Process proc = Process.GetCurrentProcess();
            foreach (Process otherProc in Process.GetProcessesByName(proc.ProcessName))
            {
                if (proc.Id != otherProc.Id)
                {
                    IntPtr hWnd = otherProc.MainWindowHandle;
                    if (hWnd == IntPtr.Zero)
                        continue;
                    if (IsIconic(hWnd))
                        ShowWindowAsync(hWnd, SW_RESTORE);
                    SetForegroundWindow(hWnd);
                    break;
                }
            }
        }

        public void Dispose()
        {
            if (owned)
                mutex.ReleaseMutex();
            mutex.Close();
        }
    }
}
