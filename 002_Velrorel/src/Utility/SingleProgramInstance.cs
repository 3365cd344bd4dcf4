using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace Velrorel.Utility
{
    /// <summary>
    /// Eén instantie per programma (Venb, BniVen, Rpb): een benoemde mutex per procesnaam.
    /// De eerste instantie houdt de mutex vast tot Dispose; een volgende instantie kan de
    /// eerste naar voren halen.
    /// </summary>
    public class SingleProgramInstance : IDisposable
    {
        private const int SwRestore = 9;

        private readonly Mutex _mutex;
        private bool _disposed;

        public bool IsFirstInstance { get; private set; }

        public SingleProgramInstance()
        {
            bool createdNew;
            _mutex = new Mutex(true, "Velrorel." + Process.GetCurrentProcess().ProcessName, out createdNew);
            IsFirstInstance = createdNew;
        }

        /// <summary>
        /// Zet het hoofdvenster van de andere instantie van dit programma vooraan.
        /// </summary>
        public void FocusFirstInstance()
        {
            var current = Process.GetCurrentProcess();
            var first = Process.GetProcessesByName(current.ProcessName)
                .FirstOrDefault(p => p.Id != current.Id && p.MainWindowHandle != IntPtr.Zero);
            if (first == null) return;

            ShowWindow(first.MainWindowHandle, SwRestore);
            SetForegroundWindow(first.MainWindowHandle);
        }

        /// <summary>
        /// Mag meermaals aangeroepen worden; enkel de eerste instantie geeft de mutex vrij.
        /// </summary>
        public void Dispose()
        {
            if (_disposed) return;
            _disposed = true;

            if (IsFirstInstance) _mutex.ReleaseMutex();
            _mutex.Dispose();
        }

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
    }
}
