using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace LangFlash
{
    /// <summary>
    /// Main window. It shows nothing and has no taskbar button: the program lives in its
    /// notification-area icon and that icon's menu, and watches which application is active.
    /// </summary>
    public class FormMain : Form
    {
        [DllImport("user32.dll")]
        static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll")]
        static extern uint GetWindowThreadProcessId(IntPtr window, out uint processId);

        [DllImport("user32.dll")]
        static extern IntPtr GetKeyboardLayout(uint threadId);

        readonly Container components = new Container();
        readonly NotifyIcon notifyIcon;
        readonly Timer timer;
        /// <summary>The foreground window and its input language at the last look.</summary>
        IntPtr lastWindow = IntPtr.Zero;
        int lastLanguage = 0;

        public FormMain()
        {
            ShowInTaskbar = false;
            Opacity = 0;
            notifyIcon = new NotifyIcon(components);
            timer = new Timer(components) { Interval = 200 };
            timer.Tick += (sender, e) => WatchForegroundWindow();
            timer.Start();

            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("Settings...", null, (sender, e) => AppForms.CallSettings());
            menu.Items.Add("Uninstall", null, (sender, e) => AppForms.Uninstall());
            menu.Items.Add("Exit", null, (sender, e) => Application.Exit());

            notifyIcon.ContextMenuStrip = menu;
            notifyIcon.Icon = (Icon)new ComponentResourceManager(typeof(SettingsDialog)).GetObject("$this.Icon");
            notifyIcon.Text = "LangFlash";
            notifyIcon.Visible = true;
            // The icon leaves the notification area with the program, whether by Exit or Uninstall.
            Application.ApplicationExit += (sender, e) => notifyIcon.Dispose();
        }

        /// <summary>
        /// When another window comes to the foreground, flashes its thread's input language (the
        /// keyboard layout's low word): on every switch, or with IgnoreSameLanguage only when the
        /// language differs from that of the window before it.
        /// </summary>
        void WatchForegroundWindow()
        {
            IntPtr window = GetForegroundWindow();
            if (window == IntPtr.Zero || window == lastWindow)
                return;
            lastWindow = window;

            uint processId;
            int language = (int)(GetKeyboardLayout(GetWindowThreadProcessId(window, out processId)).ToInt64() & 0xFFFF);
            if (!AppForms.Settings.IgnoreSameLanguage || language != lastLanguage)
            {
                CultureInfo culture = new CultureInfo(language);
                AppForms.Flash.Flash((AppForms.Settings.ShowCountry ? culture.Name : culture.TwoLetterISOLanguageName).ToUpperInvariant());
            }
            lastLanguage = language;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hides the window as soon as Application.Run has shown it (fully transparent, so it is
        /// not seen). A main window that is never shown leaves Mono's message loop spinning and its
        /// timers stopped. On the first start the settings dialog then opens once, so a new user sees
        /// the program and its choices.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Hide();
            if (AppForms.Settings.FirstRun)
            {
                AppForms.Settings.FirstRun = false;
                AppForms.Save();
                AppForms.CallSettings();
            }
        }
    }
}
