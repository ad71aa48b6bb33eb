/*
 * Checks FormMain's foreground watch and FormFlash's sizing and timing by pumping the Windows
 * Forms message loop by hand. The constructor points an environment variable at a temporary file
 * whose text gives a window number and a keyboard layout, then builds fresh settings and both
 * forms. SwitchTo rewrites that file and waits for the watch timer to show a flash or not. Dispose
 * frees both forms and deletes the file.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using LangFlash;
using Xunit;

namespace LangFlash.Tests
{
    /// <summary>
    /// FormMain's watch with the user32 stand-in, whose file names the foreground window and its
    /// keyboard layout.
    /// </summary>
    public class FormMainTests : IDisposable
    {
        readonly string foregroundFile = Path.GetTempFileName();

        public FormMainTests()
        {
            Environment.SetEnvironmentVariable("USER32_STANDIN", foregroundFile);
            // Fast makes each flash last 500 ms, which keeps the waits short.
            AppForms.Settings = new Settings { FirstRun = false, Speed = Speed.Fast };
            AppForms.Flash = new FormFlash();
            AppForms.Main = new FormMain();
        }

        public void Dispose()
        {
            AppForms.Main.Dispose();
            AppForms.Flash.Dispose();
            File.Delete(foregroundFile);
        }

        /// <summary>Runs the message loop while the flash's visibility is as given, at most the
        /// time given; returns the milliseconds it ran.</summary>
        static long PumpWhileFlashVisible(bool visible, int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // Stops as soon as the visibility changes or the time runs out, so the return value
            // measures how long the flash kept its state.
            while (AppForms.Flash.Visible == visible && watch.ElapsedMilliseconds < milliseconds)
            {
                // DoEvents delivers the Tick messages of both forms' timers; without it, neither
                // the watch nor the hide would ever run.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return watch.ElapsedMilliseconds;
        }

        /// <summary>Brings the window to the foreground; returns the text flashed, or null.</summary>
        string SwitchTo(int window, string layout)
        {
            // Hidden first so the wait ends only on a new flash; each call uses a new window
            // number, because FormMain ignores a window equal to the last one.
            AppForms.Flash.Hide();
            File.WriteAllText(foregroundFile, window + " " + layout);
            // 1000 ms covers five ticks of the 200 ms watch; no flash within that time counts as
            // none.
            PumpWhileFlashVisible(false, 1000);
            return AppForms.Flash.Visible ? AppForms.Flash.Text : null;
        }

        [Fact]
        public void SwitchingApplicationsFlashesTheirLanguage()
        {
            const string english = "04090409", russian = "04190419";
            Assert.Equal("EN", SwitchTo(1, english));

            AppForms.Settings.IgnoreSameLanguage = false;
            Assert.Equal("EN", SwitchTo(2, english));
            AppForms.Settings.IgnoreSameLanguage = true;
            // Window 3 has the same layout as window 2, so with IgnoreSameLanguage set nothing
            // flashes.
            Assert.Null(SwitchTo(3, english));

            Assert.Equal("RU", SwitchTo(4, russian));
            AppForms.Settings.ShowCountry = true;
            // ShowCountry switches from the two-letter language name to the full culture name,
            // upper-cased.
            Assert.Equal("EN-US", SwitchTo(5, english));
            Assert.Equal("RU-RU", SwitchTo(6, russian));
        }

        /// <summary>How long a flash of the text stays, in milliseconds; its window's size.</summary>
        static long FlashTime(string text, out Size size)
        {
            AppForms.Flash.Flash(text);
            size = AppForms.Flash.Size;
            // 5000 ms is well above the 2000 ms Slow interval, so the pump ends on the hide.
            return PumpWhileFlashVisible(true, 5000);
        }

        [Fact]
        public void FlashSizeAndSpeedFollowTheSettings()
        {
            Size small, medium, large;
            AppForms.Settings.FlashSize = FlashSize.Small;
            long fast = FlashTime("EN", out small);
            AppForms.Settings.FlashSize = FlashSize.Medium;
            AppForms.Settings.Speed = Speed.Slow;
            AppForms.Settings.FlashColor = Color.Green;
            long slow = FlashTime("EN", out medium);
            Assert.Equal(Color.Green, AppForms.Flash.BackColor);
            AppForms.Settings.FlashSize = FlashSize.Large;
            AppForms.Settings.Speed = Speed.Fast;
            FlashTime("EN", out large);

            // Fonts of 20, 36 and 56 points give strictly larger text, and the window is text
            // width plus height by 1.5 times the height.
            Assert.True(small.Width < medium.Width && medium.Width < large.Width);
            Assert.True(small.Height < medium.Height && medium.Height < large.Height);
            // Fast lasts 500 ms and Slow 2000 ms; the message reports both times if the check
            // fails.
            Assert.True(fast < slow, fast + " ms fast, " + slow + " ms slow");
        }
    }
}
