using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms
{
    /// <summary>
    /// Flashes a window's caption and taskbar button until it is stopped, to draw the operator to
    /// new events while the application is in the background. The flashing is the Windows shell's
    /// (FlashWindowEx); on other systems the window manager offers no such call through WinForms
    /// and the window stays as it is.
    /// </summary>
    public static class FlashWindow
    {
        private const uint FLASHW_STOP = 0;
        private const uint FLASHW_ALL = 3;
        private const uint FLASHW_TIMER = 4;

        [StructLayout(LayoutKind.Sequential)]
        private struct FLASHWINFO
        {
            public uint cbSize;
            public IntPtr hwnd;
            public uint dwFlags;
            public uint uCount;
            public uint dwTimeout;
        }

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool FlashWindowEx(ref FLASHWINFO pwfi);

        /// <summary>Flashes the form until <see cref="Stop"/>.</summary>
        public static void Start(Form form)
        {
            Flash(form, FLASHW_ALL | FLASHW_TIMER);
        }

        public static void Stop(Form form)
        {
            Flash(form, FLASHW_STOP);
        }

        private static void Flash(Form form, uint flags)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                return;
            var info = new FLASHWINFO
            {
                cbSize = (uint)Marshal.SizeOf(typeof(FLASHWINFO)),
                hwnd = form.Handle,
                dwFlags = flags,
                uCount = uint.MaxValue,
                dwTimeout = 0
            };
            FlashWindowEx(ref info);
        }
    }
}
