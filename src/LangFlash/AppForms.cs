/*
 * Holds the application's shared state as static fields: the main and flash windows and the
 * current Settings. Load reads settings.xml from the per-user local application data folder into
 * Settings, falling back to defaults, and takes the autorun flag from the current user's Run
 * registry key instead of the file. CallSettings copies Settings into a dialog and back, then Save
 * writes the XML and adds or removes the Run value to match. Uninstall removes the Run value and
 * the vendor data folder, then exits. Load must run before the other methods, since they
 * dereference Settings.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using Microsoft.Win32;

namespace LangFlash {
/// <summary>Closed class for inner form managemenet</summary>
	static class AppForms {
		/// <summary>Main GUI window</summary>
		public static FormMain Main = null;
		/// <summary>Flash window</summary>
		public static FormFlash Flash = null;
		/// <summary>Application settings</summary>
		public static Settings Settings = null;

	    /// <summary>Data file name</summary>
		const string dataFile = @"settings.xml";
        /// <summary>Data application directory</summary>
        const string dataBrand = @"\Sample Vendor\";
        /// <summary>Data files directory</summary>
        const string dataPath = @"\Sample Vendor\LangFlash\";
		/// <summary>Autorun control registry key</summary>
		const string autoRunKeyName = @"Software\Microsoft\Windows\CurrentVersion\Run";
		/// <summary>Autorun control registry key name</summary>
		const string autoRunAppName = @"Sample Vendor's LangFlash";

		/// <summary>Save application settings file</summary>
		internal static void Save() {
            // The path constants start and end with a backslash, so the folder path and the file
            // name can be joined by plain concatenation.
            string dataPathFull = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + dataPath;

            // Create directories for data if they not exists.
            Directory.CreateDirectory(dataPathFull);

            // Save settings file
            XmlSerializer x = new XmlSerializer(typeof(Settings));

            // FileMode.Create truncates an existing file, so a shorter XML document leaves no old
            // trailing bytes behind.
            using (FileStream fsw = new FileStream(dataPathFull + dataFile, FileMode.Create)) {
                x.Serialize(fsw, Settings);
                fsw.Close();
            }
            // If the Run key cannot be opened, the registry step is skipped and the XML file stays
            // written.
            using (RegistryKey sk = Registry.CurrentUser.OpenSubKey(autoRunKeyName, true)) {
                if (sk != null) {
                    if (Settings.AutoRun) {
                        sk.SetValue(autoRunAppName, Application.ExecutablePath);
                    }
                    else if (sk.GetValue(autoRunAppName) != null) {
                        sk.DeleteValue(autoRunAppName);
                    }
                }
            }
		}

		/// <summary>Load application settings from file and autorun state</summary>
		/// <returns>True if OK</returns>
		internal static bool Load() {
            string dataPathFull = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + dataPath;

            // Create directories for data if they not exists.
            Directory.CreateDirectory(dataPathFull);

            // Load settings file
			XmlSerializer x = new XmlSerializer(typeof(Settings));
			// Any failure, such as malformed XML or a locked file, leaves default Settings in
			// place and ends with a false return.
			try {
				if (File.Exists(dataPathFull + dataFile)) {
					using (FileStream fsr = new FileStream(dataPathFull + dataFile, FileMode.Open)) {
						Settings = (Settings)x.Deserialize(fsr);
						fsr.Close();
                        // The AutoRun value read from XML is overwritten with the registry state,
                        // so a Run entry removed outside the program shows up as off.
                        using (RegistryKey sk = Registry.CurrentUser.OpenSubKey(autoRunKeyName, true)) {
							if (sk != null) {
								Settings.AutoRun = sk.GetValue(autoRunAppName) != null;
							}
							else {
								Settings.AutoRun = false;
							}
						}
						// True is returned only when the file existed and was read.
						return true;
					}
				}
				else {
					// With no saved file, defaults are used and false is returned.
					Settings = new Settings();
				}
			}
			catch {
				Settings = new Settings();
			}
            return false;
		}

		/// <summary>Call settings dialog</summary>
		internal static void CallSettings() {
			// The dialog edits copies of the values, so Settings changes only on OK, and is then
			// saved at once.
			SettingsDialog d = new SettingsDialog();
			d.FlashColor = Settings.FlashColor;
			d.Speed = Settings.Speed;
			d.FlashSize = Settings.FlashSize;
			d.ShowCountry = Settings.ShowCountry;
			d.IgnoreSameLanguage = Settings.IgnoreSameLanguage;
			d.AutoRun = Settings.AutoRun;
			if (d.ShowDialog() == DialogResult.OK) {
				Settings.FlashColor = d.FlashColor;
				Settings.Speed = d.Speed;
				Settings.FlashSize = d.FlashSize;
				Settings.ShowCountry = d.ShowCountry;
				Settings.IgnoreSameLanguage = d.IgnoreSameLanguage;
				Settings.AutoRun = d.AutoRun;
				Save();
			}
		}

		/// <summary>Uninstall program</summary>
		internal static void Uninstall() {
			if (MessageBox.Show("Do you want to delete this program from this computer?", "Uninstall", MessageBoxButtons.YesNo) == DialogResult.Yes) {
				using (RegistryKey sk = Registry.CurrentUser.OpenSubKey(autoRunKeyName, true)) {
					if (sk != null && sk.GetValue(autoRunAppName) != null) {
						sk.DeleteValue(autoRunAppName);
					}
				}
                // The whole vendor folder (dataBrand) is deleted recursively, not just the
                // LangFlash subfolder.
                string dataPathFull = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + dataBrand;
                if (Directory.Exists(dataPathFull)) {
                    Directory.Delete(dataPathFull, true);
                }
				MessageBox.Show("All the saved data of this program was deleted from this computer, program will be terminated.\nAfter it the executable file of this program can be deleted.", "Uninstall");
				Application.Exit();
			}
		}
	}
}
