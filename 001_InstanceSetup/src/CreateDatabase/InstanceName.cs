/*
 * Creates a SQL Server database and loads its schema using the values typed into the dialog.
 * Pressing Create trims the server, database and login (but not the password) and calls
 * CreateDatabase. CreateDatabase uses two connections: one to master to check for and create the
 * database, and one to the new database to run the schema file batch by batch. Each step goes
 * through Report, which updates the status label and raises setMessage. On failure, the error box
 * shows the last text reported.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CreateDatabase {
    // The database-setup dialog: the user names the server instance and the database, and the database is created
    // from the program's schema, each step reported through setMessage.
    public partial class InstanceName : Form {
        public delegate void SetMessage(string message);
        /// <summary>
        /// Subscribing is optional: Report checks for null, so the dialog works with no handler
        /// attached.
        /// </summary>
        public event SetMessage setMessage;

        public InstanceName() {
            InitializeComponent();
        }

        private void Report(string message) {
            lblStatus.Text = message;
            if (setMessage != null) setMessage(message);
        }

        private void btnCreate_Click(object sender, EventArgs e) {
            // The password is passed untrimmed, so leading or trailing spaces stay part of it. On
            // false, lblStatus already holds the failure text that Report wrote in the catch.
            if (CreateDatabase(txtServer.Text.Trim(), txtDatabase.Text.Trim(), txtUser.Text.Trim(), txtPassword.Text))
                MessageBox.Show("The database " + txtDatabase.Text.Trim() + " is ready.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show(lblStatus.Text, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnClose_Click(object sender, EventArgs e) {
            Close();
        }

        // Creates the database on the server when it is missing, then runs each batch of the schema in it.
        public bool CreateDatabase(string server, string database, string user, string password) {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = server;
            // The first connection goes to master because the target database may not exist yet.
            builder.InitialCatalog = "master";
            builder.UserID = user;
            builder.Password = password;
            // In seconds: an unreachable server fails after about five seconds and ends up in the
            // catch.
            builder.ConnectTimeout = 5;
            try {
                Report("Connecting to " + server + "...");
                using (SqlConnection connection = new SqlConnection(builder.ConnectionString)) {
                    connection.Open();
                    SqlCommand exists = new SqlCommand("select count(*) from sys.databases where name = @name", connection);
                    exists.Parameters.AddWithValue("@name", database);
                    // An existing database is left untouched and counts as success, so the schema
                    // is not run again.
                    if (Convert.ToInt32(exists.ExecuteScalar()) > 0) {
                        Report("The database " + database + " exists already.");
                        return true;
                    }
                    Report("Creating the database " + database + "...");
                    // Doubling each ] keeps the whole name one bracketed identifier, so a name
                    // such as a]b becomes [a]]b].
                    new SqlCommand("create database [" + database.Replace("]", "]]") + "]", connection).ExecuteNonQuery();
                }
                // Same server and login, now opening the new database so that the schema's objects
                // are created in it.
                builder.InitialCatalog = database;
                string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "KYC.sql"));
                using (SqlConnection connection = new SqlConnection(builder.ConnectionString)) {
                    connection.Open();
                    // GO is a batch separator for client tools, not a T-SQL statement, so it is
                    // split out here. A line holding only GO, in any case and with any surrounding
                    // spaces, ends a batch. Multiline makes ^ and $ match at each line.
                    foreach (string batch in Regex.Split(schema, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase)) {
                        // Splitting leaves empty pieces, for example before a leading GO or after
                        // a trailing one, and these are skipped.
                        if (batch.Trim().Length == 0) continue;
                        new SqlCommand(batch, connection).ExecuteNonQuery();
                    }
                }
                Report("The database " + database + " is created.");
                return true;
            } catch (Exception ex) {
                Report("The server " + server + " cannot be used: " + ex.Message);
                return false;
            }
        }
    }
}
