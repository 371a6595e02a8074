/*
 * Acts as the MDI container: on load it creates a new Session with one fmClient child, hands that
 * client the date, time and unit settings kept in the ConfigDlg, and shows it. The Calibration
 * menu opens a DlgCalibration modally with the same unit setting.
 */
using System;
using System.Windows.Forms;
using MITEZA_FORM_001;

namespace TELNOLOR
{
    /// <summary>
    /// MDI main window: keeps the display settings in a ConfigDlg and, on start, opens one client
    /// window for a new session.
    /// </summary>
    public class fmMain : MITEZA_Form
    {
        private ConfigDlg config = new ConfigDlg();
        private MenuStrip mainMenu;

        public fmMain()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.mainMenu = new MenuStrip();
            this.SuspendLayout();
            this.mainMenu.Items.Add("Calibration", null, new EventHandler(this.mnuCalibration_Click));
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.mainMenu);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mainMenu;
            this.Name = "fmMain";
            this.Text = "TELNOLOR";
            this.Load += new EventHandler(this.fmMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void fmMain_Load(object sender, EventArgs e)
        {
            Session session = new Session();
            fmClient client = new fmClient();
            client.MdiParent = this;
            client.Home = this;
            client.session = session;
            // The client gets the session and the session lists the client, so each can reach the
            // other.
            session._clients.Add(client);
            client.setDate(config.DateFmt);
            client.setTime(config.TimeFmt);
            client.setMetric(config.Metrik);
            client.Show();
        }

        private void mnuCalibration_Click(object sender, EventArgs e)
        {
            using (DlgCalibration dlg = new DlgCalibration())
            {
                dlg.Metrik = config.Metrik;
                // Metrik is set before take because take checks the radio button of the stored
                // unit.
                dlg.take();
                dlg.ShowDialog(this);
            }
        }
    }
}
