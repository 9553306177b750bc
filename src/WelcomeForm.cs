using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace TextMemoTool
{
    /// <summary>
    /// Start screen: counts this start, shows the licence state and lets the user choose the
    /// language of the main window and of later starts.
    /// </summary>
    public partial class WelcomeForm : Form
    {
        RegistryHelper reg = new RegistryHelper();

        public WelcomeForm()
        {
            InitializeComponent();
            foreach (string name in new string[] { "de", "en" })
            {
                CultureInfo culture = new CultureInfo(name);
                comboBoxLanguage.Items.Add(new CultureInfoDisplayItem(culture.NativeName, culture));
                if (name == Config.language)
                {
                    comboBoxLanguage.SelectedIndex = comboBoxLanguage.Items.Count - 1;
                }
            }
        }

        private void WelcomeForm_Load(object sender, EventArgs e)
        {
            reg.setAnotherRuntime();
            labelRuntimes.Text = string.Format(runtimesFormat.Text, Config.getRuntimes());
            labelLicense.Text = Config.isLicensed ? licensedNote.Text : unlicensedNote.Text;
        }

        private void comboBoxLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            CultureInfo culture = ((CultureInfoDisplayItem)comboBoxLanguage.SelectedItem).CultureInfo;
            reg.setOptionValue("language", culture.Name);
            Config.language = culture.Name;
            // Forms created from now on, such as the main window, load their resources in it.
            Thread.CurrentThread.CurrentUICulture = culture;
        }
    }
}
