using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace KYC
{
    // The login window: the program's database from its setting, the user's login against the users the database holds,
    // the user's rights and login seat. A refused login, or closing it without a login, ends the program.
    public partial class Startup : Form
    {
        private bool loggedIn = false;

        public Startup()
        {
            InitializeComponent();
            Session.AppState.ConnectionString = Properties.Settings.Default.ConnectionString;
        }

        // Logs the user in; returns "" when the login is accepted, otherwise the reason it is refused.
        internal string LogIn(string loginName, string password)
        {
            DataTable users;
            try
            {
                LogMaintenance.LogMaintenanceTasks.ClearOldLogins();
                users = DatabaseHelper.Query("SELECT UserCode, DisplayName FROM KYCUsers WHERE LoginName = @p0 AND Password = @p1 AND Active = 1", loginName, LogicData.Encryption.EncryptString(password));
            }
            catch (SqlException ex)
            {
                return "The database cannot be reached: " + ex.Message;
            }
            if (users.Rows.Count == 0)
                return "Wrong login name or password.";
            long userCode = Convert.ToInt64(users.Rows[0]["UserCode"]);
            LogMaintenance.LogMaintenanceTasks seats = new LogMaintenance.LogMaintenanceTasks();
            if (seats.HasLoginRecords(userCode))
                return "This user is logged in already.";
            int allowed = Convert.ToInt32(DatabaseHelper.Query("SELECT Seats FROM LoginSeats").Rows[0][0]);
            if (seats.GetLoginNames().Rows.Count >= allowed)
                return "No free login seat: " + allowed + " users are logged in.";
            Session.AppState.UserName = loginName;
            Session.AppState.UserCode = userCode;
            Session.AppState.UserDisplayName = Convert.ToString(users.Rows[0]["DisplayName"]);
            new Security.PermissionLoader().LoadPermissions(userCode);
            // The user's login seat; KYC_Main keeps its time fresh and removes it on close.
            DatabaseHelper.Execute("INSERT INTO LoginUser(UserCode, LoginDateTime) VALUES(@p0, getdate())", userCode);
            return "";
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string refusal = LogIn(txtLoginName.Text.Trim(), txtPassword.Text);
            if (refusal != "")
            {
                MessageBox.Show(refusal, Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Close();
                return;
            }
            loggedIn = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Startup_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!loggedIn)
                Environment.Exit(0);
        }
    }
}
