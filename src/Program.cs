/*
 * Starts the application. It reads the UI language from the registry, defaulting to "de", shows
 * the welcome dialog modally, and then runs the main form.
 */
using System;
using System.Windows.Forms;

namespace TextMemoTool
{
    static class Program
    {
        /// <summary>
        /// Hauptpunkt der Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            RegistryHelper reg = new RegistryHelper();

            Config.language = reg.getOptionValue("language", "de");

            // This is set before any form is created, so localized resources load in the chosen
            // language.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Config.language);

            WelcomeForm wf = new WelcomeForm();
            wf.ShowDialog();

            Application.Run(new MainForm());
        }
    }
}
