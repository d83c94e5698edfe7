/*
 * Runs the built EX012.exe under mono and watches for its window in the X server's window list
 * with xwininfo. The window list is read once before start, so the program's window is the new one
 * even when other windows share its title. A WM_DELETE_WINDOW client message is then sent straight
 * to that window through libX11, and the process must exit with code 0.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

namespace EX012.Tests
{
    // The built program in a process of its own, started by mono as the README starts it:
    // its window appears, and a close sent as a window manager's close button sends it ends the process.
    public class ProgramTests
    {
        [Fact]
        public void StartsItsWindowAndEndsWithExitCodeZeroOnClose()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EX012.exe");
            var before = Windows("計時器與跑馬燈");
            using (var program = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false }))
            {
                try
                {
                    IntPtr window = NewWindow("計時器與跑馬燈", before);
                    Assert.NotEqual(IntPtr.Zero, window);
                    SendDeleteWindow(window);
                    // Sixty seconds covers mono start-up and shutdown.
                    Assert.True(program.WaitForExit(60000), "the program did not end after its window was closed");
                    Assert.Equal(0, program.ExitCode);
                }
                finally
                {
                    // Killing a process still running keeps it from holding its window on the
                    // display into later tests.
                    if (!program.HasExited)
                        program.Kill();
                }
            }
        }

        // The top-level windows with that title, as xwininfo lists them: 0x200015 "計時器與跑馬燈": ...
        private static List<long> Windows(string title)
        {
            var list = new ProcessStartInfo("xwininfo", "-root -children") { UseShellExecute = false, RedirectStandardOutput = true };
            using (var xwininfo = Process.Start(list))
            {
                // Convert.ToInt64 with base 16 accepts the leading 0x that xwininfo prints.
                return xwininfo.StandardOutput.ReadToEnd().Split('\n')
                    .Where(line => line.Contains("\"" + title + "\""))
                    .Select(line => Convert.ToInt64(line.Trim().Split(' ')[0], 16))
                    .ToList();
            }
        }

        // Form1Tests' own windows bear the same title: the program's is the one that was not there before.
        private static IntPtr NewWindow(string title, List<long> before)
        {
            var clock = Stopwatch.StartNew();
            while (clock.Elapsed < TimeSpan.FromSeconds(30))
            {
                // FirstOrDefault gives 0 when no new id is found, which the check below treats as
                // not yet there; polling every 200 ms for up to 30 seconds allows for mono
                // start-up.
                long found = Windows(title).Except(before).FirstOrDefault();
                if (found != 0)
                    return new IntPtr(found);
                Thread.Sleep(200);
            }
            return IntPtr.Zero;
        }

        // A ClientMessage WM_PROTOCOLS / WM_DELETE_WINDOW, as a window manager sends it for its close button.
        private static void SendDeleteWindow(IntPtr window)
        {
            // A null name makes Xlib use the DISPLAY environment variable.
            IntPtr display = XOpenDisplay(null);
            Assert.NotEqual(IntPtr.Zero, display);
            try
            {
                var message = new XClientMessageEvent
                {
                    type = 33, // ClientMessage
                    display = display,
                    window = window,
                    message_type = XInternAtom(display, "WM_PROTOCOLS", false),
                    format = 32,
                    data0 = XInternAtom(display, "WM_DELETE_WINDOW", false),
                };
                // An event mask of zero delivers the event to the client that created the window;
                // XSendEvent returns 0 only when it could not convert the event.
                Assert.NotEqual(0, XSendEvent(display, window, false, IntPtr.Zero, ref message));
                // Xlib buffers requests, so the flush sends the event to the server now.
                XFlush(display);
            }
            finally
            {
                XCloseDisplay(display);
            }
        }

        /// <summary>
        /// The offsets follow the 64-bit Xlib client-message event, and Size 192 matches the full
        /// XEvent union; fields not named here, including the rest of the data words, stay zero.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 192)]
        private struct XClientMessageEvent
        {
            [FieldOffset(0)] public int type;
            [FieldOffset(24)] public IntPtr display;
            [FieldOffset(32)] public IntPtr window;
            [FieldOffset(40)] public IntPtr message_type;
            [FieldOffset(48)] public int format;
            [FieldOffset(56)] public IntPtr data0;
        }

        [DllImport("libX11.so.6")]
        private static extern IntPtr XOpenDisplay(string name);

        [DllImport("libX11.so.6")]
        private static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);

        [DllImport("libX11.so.6")]
        private static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, IntPtr eventMask, ref XClientMessageEvent message);

        [DllImport("libX11.so.6")]
        private static extern int XFlush(IntPtr display);

        [DllImport("libX11.so.6")]
        private static extern int XCloseDisplay(IntPtr display);
    }
}
