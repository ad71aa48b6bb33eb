/*
 * Tests SettingsDialog's properties, which map values onto radio buttons and read them back. The
 * first test sets each listed value and expects the same value back. The second sets values that
 * no button matches and expects Gray or Medium in return.
 */
using System.Drawing;
using LangFlash;
using Xunit;

namespace LangFlash.Tests
{
    public class SettingsDialogTests
    {
        [Fact]
        public void PropertiesGoToTheRadioButtonsAndComeBack()
        {
            using (SettingsDialog dialog = new SettingsDialog())
            {
                foreach (Color color in new[] { Color.Red, Color.Green, Color.Blue, Color.Gray })
                {
                    dialog.FlashColor = color;
                    Assert.Equal(color, dialog.FlashColor);
                }
                // Medium comes after Fast, proving that a new setting moves the selection away
                // from the button checked before.
                foreach (Speed speed in new[] { Speed.Slow, Speed.Fast, Speed.Medium })
                {
                    dialog.Speed = speed;
                    Assert.Equal(speed, dialog.Speed);
                }
                foreach (FlashSize size in new[] { FlashSize.Small, FlashSize.Large, FlashSize.Medium })
                {
                    dialog.FlashSize = size;
                    Assert.Equal(size, dialog.FlashSize);
                }
                // Both values are tried, so a property stuck at either true or false fails.
                foreach (bool value in new[] { true, false })
                {
                    dialog.ShowCountry = value;
                    dialog.IgnoreSameLanguage = value;
                    dialog.AutoRun = value;
                    Assert.Equal(value, dialog.ShowCountry);
                    Assert.Equal(value, dialog.IgnoreSameLanguage);
                    Assert.Equal(value, dialog.AutoRun);
                }
            }
        }

        [Fact]
        public void UnknownValuesFallBackToGrayAndMedium()
        {
            using (SettingsDialog dialog = new SettingsDialog())
            {
                // Matched by ARGB value: an unnamed red is still red.
                dialog.FlashColor = Color.FromArgb(255, 0, 0);
                Assert.Equal(Color.Red, dialog.FlashColor);
                // Yellow and Color.Empty match no button and read back as Gray.
                dialog.FlashColor = Color.Yellow;
                Assert.Equal(Color.Gray, dialog.FlashColor);
                dialog.FlashColor = Color.Empty;
                Assert.Equal(Color.Gray, dialog.FlashColor);

                // Set first so that the out-of-range value must move the choice to Medium instead
                // of leaving Fast checked.
                dialog.Speed = Speed.Fast;
                dialog.Speed = (Speed)7;
                Assert.Equal(Speed.Medium, dialog.Speed);
                // As with Speed, Large is set first so the out-of-range value has to change the
                // choice to Medium.
                dialog.FlashSize = FlashSize.Large;
                dialog.FlashSize = (FlashSize)7;
                Assert.Equal(FlashSize.Medium, dialog.FlashSize);
            }
        }
    }
}
