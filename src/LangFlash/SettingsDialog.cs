/*
 * Each setting is exposed as a property that maps to one check box or group of radio buttons, so a
 * caller can set values before showing the dialog and read them back afterwards. Every getter
 * returns a value even when none of its listed buttons is checked, falling back to gray, medium
 * size or medium speed. Setters check a single button, and because radio buttons sharing a group
 * box uncheck each other, the previous choice clears itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LangFlash
{
    public partial class SettingsDialog : Form
    {
        internal Color FlashColor
        {
            get
            {
                if (radioButtonRed.Checked == true)
                    return Color.Red;
                if (radioButtonGreen.Checked == true)
                    return Color.Green;
                if (radioButtonBlue.Checked == true)
                    return Color.Blue;
                
                // Reached only when Red, Green and Blue are all unchecked, which normally means
                // Gray is checked.
                return Color.Gray;
            }
            set
            {
                // ARGB values are compared instead of using Color equality, which also compares
                // names, so Color.FromArgb(255, 0, 0) still selects Red. Any other color, such as
                // Color.Orange, selects Gray.
                if (value.ToArgb() == Color.Red.ToArgb())
                    radioButtonRed.Checked = true;
                else if (value.ToArgb() == Color.Green.ToArgb())
                    radioButtonGreen.Checked = true;
                else if (value.ToArgb() == Color.Blue.ToArgb())
                    radioButtonBlue.Checked = true;
                else
                    radioButtonGray.Checked = true;
            }
        }

        internal bool ShowCountry
        {
            get
            {
                if (radioButtonLanguageCountry.Checked == true)
                    return true;

                return false;
            }
            set
            {
                if (value == true)
                    radioButtonLanguageCountry.Checked = true;
                else
                    radioButtonLanguageOnly.Checked = true;
            }
        }

        public FlashSize FlashSize
        {
            get
            {
                if (radioButtonSizeSmall.Checked == true)
                    return FlashSize.Small;

                if (radioButtonSizeLarge.Checked == true)
                    return FlashSize.Large;

                return FlashSize.Medium;
            }
            set
            {
                // Any value other than Small or Large, including an undefined integer cast to
                // FlashSize, selects Medium, the same fallback the getter uses.
                switch (value)
                {
                    case FlashSize.Small:
                        radioButtonSizeSmall.Checked = true;
                        break;

                    case FlashSize.Large:
                        radioButtonSizeLarge.Checked = true;
                        break;

                    default:
                        radioButtonSizeMedium.Checked = true;
                        break;
                }
            }
        }

        public Speed Speed
        {
            get
            {
                if (radioButtonSlow.Checked == true)
                    return Speed.Slow;

                if (radioButtonFast.Checked == true)
                    return Speed.Fast;

                return Speed.Medium;
            }
            set
            {
                // As with FlashSize, anything but Slow or Fast selects Medium.
                switch (value)
                {
                    case Speed.Slow:
                        radioButtonSlow.Checked = true;
                        break;

                    case Speed.Fast:
                        radioButtonFast.Checked = true;
                        break;

                    default:
                        radioButtonMedium.Checked = true;
                        break;
                }
            }
        }

        public bool IgnoreSameLanguage
        {
            get
            {
                return radioButtonAnotherLanguage.Checked;
            }
            set
            {
                // False checks the other button in the group, so the getter then returns false.
                if (value == true)
                    radioButtonAnotherLanguage.Checked = true;
                else
                    radioButtonEachTime.Checked = true;
            }
        }

        public bool AutoRun
        {
            get
            {
                return checkBoxAutoRun.Checked;
            }
            set
            {
                checkBoxAutoRun.Checked = value;
            }
        }

        public SettingsDialog()
        {
            InitializeComponent();
        }

        void SettingsDialog_Load(object sender, EventArgs e)
        {
            // Set at load, after InitializeComponent, and inherited by child controls that do not
            // set their own font.
            Font = SystemFonts.MessageBoxFont;
        }

		void SettingsDialog_Shown(object sender, EventArgs e)
		{
		}
    }
}
