/*
 * Round-trips LangFlash settings through AppForms.Save and AppForms.Load, using a temporary data
 * folder and the current user's Run registry key. Each test points XDG_DATA_HOME at a fresh folder
 * before the settings path is computed, and Dispose deletes that folder. One test checks that
 * saved values load back and that AutoRun follows the Run key. The other checks that an unreadable
 * file yields the defaults.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LangFlash;
using Microsoft.Win32;
using Xunit;

// The tests share AppForms' static state and Windows Forms.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LangFlash.Tests
{
    public class AppFormsTests : IDisposable
    {
        const string runKeyName = @"Software\Microsoft\Windows\CurrentVersion\Run";
        const string runValueName = @"Sample Vendor's LangFlash";
        /// <summary>
        /// The GUID keeps each folder unique, because xUnit creates a new instance of the class for
        /// every test.
        /// </summary>
        readonly string home = Path.Combine(Path.GetTempPath(), "LangFlash.Tests." + Guid.NewGuid().ToString("N"));
        readonly string settingsFile;

        public AppFormsTests()
        {
            // Under Mono the local application data folder follows XDG_DATA_HOME.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
            // Must come after the variable is set so the path lands inside home; the first test
            // reads this file to prove Save wrote there.
            settingsFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Sample Vendor", "LangFlash", "settings.xml");
            // Windows always has the Run key; Mono's registry starts without it.
            Registry.CurrentUser.CreateSubKey(runKeyName).Close();
        }

        public void Dispose()
        {
            // Guarded because Directory.Delete throws when the folder does not exist.
            if (Directory.Exists(home))
                Directory.Delete(home, true);
        }

        /// <summary>
        /// Returns null when the Run key has no value of that name, which the tests read as AutoRun
        /// being off.
        /// </summary>
        static object RunValue()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(runKeyName))
                return key.GetValue(runValueName);
        }

        [Fact]
        public void SavedSettingsLoadBackAndAutoRunFollowsTheRunKey()
        {
            AppForms.Settings = new Settings
            {
                FlashColor = Color.Red,
                ShowCountry = true,
                IgnoreSameLanguage = false,
                Speed = Speed.Fast,
                FlashSize = FlashSize.Large,
                FirstRun = false,
                AutoRun = true
            };
            AppForms.Save();
            Assert.Contains("<FlashColorXml>Red</FlashColorXml>", File.ReadAllText(settingsFile));
            // Saving with AutoRun true stores the executable's path as the Run value.
            Assert.Equal(Application.ExecutablePath, RunValue());

            // Cleared so that the assertions below can only pass on what Load read back from the
            // file.
            AppForms.Settings = null;
            Assert.True(AppForms.Load());
            Settings loaded = AppForms.Settings;
            Assert.Equal(Color.Red, loaded.FlashColor);
            Assert.True(loaded.ShowCountry);
            Assert.False(loaded.IgnoreSameLanguage);
            Assert.Equal(Speed.Fast, loaded.Speed);
            Assert.Equal(FlashSize.Large, loaded.FlashSize);
            Assert.False(loaded.FirstRun);
            Assert.True(loaded.AutoRun);

            // The file still says true, but the Run key wins.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(runKeyName, true))
                key.DeleteValue(runValueName);
            // Load takes AutoRun from the Run key rather than the file, so with the value deleted
            // it reports false.
            Assert.True(AppForms.Load());
            Assert.False(AppForms.Settings.AutoRun);

            // Saving AutoRun on and then off must remove the Run value again.
            AppForms.Settings.AutoRun = true;
            AppForms.Save();
            AppForms.Settings.AutoRun = false;
            AppForms.Save();
            Assert.Null(RunValue());
        }

        [Fact]
        public void UnparsableSettingsFileGivesDefaults()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(settingsFile));
            // Truncated XML containing an unknown enum name cannot be deserialized, so Load
            // returns false and installs defaults.
            File.WriteAllText(settingsFile, "<Settings><Speed>Sideways</Speed>");

            Assert.False(AppForms.Load());
            Settings defaults = AppForms.Settings;
            // The defaults are blue, medium speed and size, same-language flashes skipped, and the
            // first-run dialog still due.
            Assert.Equal(Color.Blue, defaults.FlashColor);
            Assert.Equal(Speed.Medium, defaults.Speed);
            Assert.Equal(FlashSize.Medium, defaults.FlashSize);
            Assert.True(defaults.IgnoreSameLanguage);
            Assert.True(defaults.FirstRun);
        }
    }
}
