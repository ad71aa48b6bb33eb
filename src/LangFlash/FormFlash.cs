using System.Drawing;
using System.Windows.Forms;

namespace LangFlash
{
    /// <summary>
    /// Window that flashes the input language: borderless, topmost, without a taskbar button, and
    /// shown without taking activation, so the application switched to keeps the focus.
    /// </summary>
    public class FormFlash : Form
    {
        readonly Timer timer = new Timer();

        public FormFlash()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                Hide();
            };
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x00000008 | 0x08000000; // WS_EX_TOPMOST | WS_EX_NOACTIVATE
                return cp;
            }
        }

        /// <summary>
        /// Shows the text in the middle of the screen with the current settings: colour, size, and
        /// for how long (Speed). A new flash while one shows replaces its text and starts its time
        /// again.
        /// </summary>
        internal void Flash(string text)
        {
            Settings settings = AppForms.Settings;
            float fontSize;
            switch (settings.FlashSize)
            {
                case FlashSize.Small:
                    fontSize = 20;
                    break;
                case FlashSize.Large:
                    fontSize = 56;
                    break;
                default:
                    fontSize = 36;
                    break;
            }
            switch (settings.Speed)
            {
                case Speed.Slow:
                    timer.Interval = 2000;
                    break;
                case Speed.Fast:
                    timer.Interval = 500;
                    break;
                default:
                    timer.Interval = 1000;
                    break;
            }

            Font = new Font(FontFamily.GenericSansSerif, fontSize, FontStyle.Bold);
            Text = text;
            BackColor = settings.FlashColor;
            Size textSize = TextRenderer.MeasureText(text, Font);
            Size = new Size(textSize.Width + textSize.Height, textSize.Height * 3 / 2);
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            Location = new Point(screen.Left + (screen.Width - Width) / 2, screen.Top + (screen.Height - Height) / 2);

            timer.Stop();
            Show();
            Invalidate();
            timer.Start();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Color.White,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }
}
