using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LangFlash
{
    /// <summary>
    /// Main window. It is never shown and has no taskbar button: the program lives in its
    /// notification-area icon and that icon's menu.
    /// </summary>
    public class FormMain : Form
    {
        readonly NotifyIcon notifyIcon = new NotifyIcon();

        public FormMain()
        {
            ShowInTaskbar = false;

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
        /// Keeps the window hidden when Application.Run shows it. On the first start the settings
        /// dialog opens once, so a new user sees the program and its choices.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(false);
            if (value && AppForms.Settings.FirstRun)
            {
                AppForms.Settings.FirstRun = false;
                AppForms.Save();
                AppForms.CallSettings();
            }
        }
    }
}
