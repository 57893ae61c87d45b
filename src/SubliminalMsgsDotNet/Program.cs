/*
 * Starts the program in one of two modes. With the single argument /update, it loads the language
 * file whose LanguageName matches the registry setting, falls back to English.xml, and then runs
 * the update check. Without that argument, a named mutex lets only one instance run the main form.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using SubliminalMsgsDotNet.Properties;

namespace SubliminalMsgsDotNet
{
	static class Program
	{
		/// <summary>
		/// Asks for initial ownership when the mutex is created. The zero-timeout WaitOne in Main
		/// then decides whether this process may run.
		/// </summary>
		static Mutex mutex = new Mutex(true, "{3a4452bb-53af-459d-9afc-6b4f2908e249}");
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			//Do updates first to avoid issues with the language files required.
			if (args.Length == 1 && args[0] == "/update") {
				clsGlobal.initLanguagePath();

				if (System.IO.Directory.Exists(clsGlobal.gsLanguagePath)) {
					string sCurrentLanguage = (string)Microsoft.Win32.Registry.GetValue(clsGlobal.gsRegKey, "Language", "English");
					System.IO.DirectoryInfo oLanguageDir = new System.IO.DirectoryInfo(clsGlobal.gsLanguagePath);

					foreach (System.IO.FileInfo oLanguageFile in oLanguageDir.GetFiles("*.xml")) {
						clsLanguage oLanguage = clsGlobal.LoadLanguage(oLanguageFile.FullName, clsGlobal.goCurrentLanguage == null ? "Error loading file" : clsGlobal.goCurrentLanguage.ErrorLoadingFileText, clsGlobal.goCurrentLanguage, false);

						if (oLanguage != null && oLanguage.LanguageName == sCurrentLanguage) { //find the file that contains the set language
							clsGlobal.goCurrentLanguage = oLanguage;
							break;
						}
					}

					// Reached when no file's LanguageName matched or the directory held no XML
					// files.
					if (clsGlobal.goCurrentLanguage == null) {
						clsGlobal.goCurrentLanguage = clsGlobal.LoadLanguage(System.IO.Path.Combine(clsGlobal.gsLanguagePath, "English.xml"), "Error loading file", clsGlobal.goCurrentLanguage, false);
					}
				}

				// Still null if the language directory is missing or English.xml failed to load.
				if (clsGlobal.goCurrentLanguage != null) {
					clsGlobal.updateCheck(false, true);
				} else {
					MessageBox.Show("Update failed.", clsGlobal.gsAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			} else {
				if (mutex.WaitOne(TimeSpan.Zero, true)) {
					Application.EnableVisualStyles();
					Application.SetCompatibleTextRenderingDefault(false);
					Application.Run(new frmMain());
					mutex.ReleaseMutex();
				} else {
					MessageBoxEx.Show("Only one instance of the " + clsGlobal.gsAppName + " application can be loaded at a time.", clsGlobal.gsAppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}
	}
}
