using System;
using System.Windows.Forms;

namespace KYC
{
    // The MDI main window: its menu opens the program's windows; it keeps the user's login seat alive and frees it on close.
    public partial class KYC_Main : Form
    {
        // Set by log off: the program then starts again at the login window.
        public static bool RestartApplication = false;

        public KYC_Main()
        {
            InitializeComponent();
        }

        private void ShowChild(Form child)
        {
            child.MdiParent = this;
            child.Show();
        }

        private void KYC_Main_Load(object sender, EventArgs e)
        {
            userStatusLabel.Text = Session.AppState.UserDisplayName + " (" + Session.AppState.UserName + ")";
            loginTimer.Start();
        }

        // Every 10 seconds: ClearOldLogins frees a seat whose time is 15 seconds old.
        private void loginTimer_Tick(object sender, EventArgs e)
        {
            LogMaintenance.LogMaintenanceTasks.UpdateLoginDate();
        }

        private void KYC_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            loginTimer.Stop();
            LogMaintenance.LogMaintenanceTasks.DeleteUserLogins();
        }

        private void logOffMenuItem_Click(object sender, EventArgs e)
        {
            RestartApplication = true;
            Close();
        }

        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cabinetMenuItem_Click(object sender, EventArgs e)
        {
            ShowChild(new Structure());
        }

        private void searchMenuItem_Click(object sender, EventArgs e)
        {
            ShowChild(new Search());
        }

        private void administrationMenuItem_Click(object sender, EventArgs e)
        {
            ShowChild(new Administration.Administration());
        }

        private void importCustomerMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "CSV files (*.csv)|*.csv";
            if (dialog.ShowDialog(this) == DialogResult.OK)
                ShowChild(new ImportCustomer(dialog.FileName));
        }
    }
}
