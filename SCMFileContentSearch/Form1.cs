/*
 * Ties the window to one SCMConfig rooted at the application's startup folder. On load it fills
 * the connection fields from saved settings when they exist. Save writes the five fields back and
 * reports the outcome. Search builds an Engine from that same config and shows what findFile
 * returns for the typed content and repository.
 */
using System;
using System.Windows.Forms;

namespace SCMFileContentSearch
{
    public partial class Form1 : Form
    {
        SCMConfig config = new SCMConfig(Application.StartupPath);

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            if (config.Exists())
            {
                txtTempDir.Text = config.getTempDir();
                txtServerAddress.Text = config.getServerAddress();
                txtServerPort.Text = config.getServerPort();
                txtUserName.Text = config.getSCMUserName();
                txtPassword.Text = config.getSCMPassword();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string result = config.SaveConfigFile(txtTempDir.Text, txtServerAddress.Text, txtServerPort.Text, txtUserName.Text, txtPassword.Text);
            // Only the exact string "yes" counts as success; any other returned string is shown to
            // the user as the message.
            if (result == "yes")
            {
                MessageBox.Show("Settings saved.");
            }
            else
            {
                MessageBox.Show(result);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The connection fields are not passed here; the Engine receives only config, so
            // unsaved edits in them do not reach it.
            Engine engine = new Engine(config);
            txtResults.Text = engine.findFile(txtContent.Text, txtRepository.Text);
        }
    }
}
