using System;
using System.Windows.Forms;
using System.IO;

namespace WindowsMediaCentreMobileRemote
{
    public partial class SettingsForm : Form
    {
        public SettingsForm()
        {
            InitializeComponent();
        }

        private void SettingsForm_Load(object sender, EventArgs e)
        {
            try
            {
                // The lines are read in the order Start.loadSettings reads them: address, haptic,
                // autoconnect, gesture.
                using (StreamReader configFile = new StreamReader("config.txt"))
                {
                    addressBox.Text = configFile.ReadLine();
                    hapticCheck.Checked = configFile.ReadLine().Contains("HAPTIC=True");
                    autoconnectCheck.Checked = configFile.ReadLine().Contains("AUTOCONN=True");
                    touchDpadCheck.Checked = configFile.ReadLine().Contains("GESTURE=True");
                }
            }
            catch
            {
                // With no config file, or a short one, the form keeps what it has read so far.
            }
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            // Booleans are written as True or False, which is what loadSettings looks for.
            using (StreamWriter configFile = new StreamWriter("config.txt"))
            {
                configFile.WriteLine(addressBox.Text);
                configFile.WriteLine("HAPTIC=" + hapticCheck.Checked);
                configFile.WriteLine("AUTOCONN=" + autoconnectCheck.Checked);
                configFile.WriteLine("GESTURE=" + touchDpadCheck.Checked);
            }
            Close();
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
