/*
 * Lists the chosen attachment files by name and, on Send, splits the To and Cc boxes into
 * addresses. It then reads the first row of the SMTP settings table, decrypts the stored password
 * and hands everything to KYC.LogicData.Email.SendEmail. The form closes only when the returned
 * string equals a fixed decoded value; any other result shows an error and leaves the form open.
 * Exceptions are logged through ErrorLogger and shown to the user.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace KYC
{
    // Mails the chosen documents as attachments through the SMTP server of the settings (MailSettings.SmtpSettingsStore).
    public class Email : Form
    {
        /// <summary>
        /// Holds the caller's list as given. The list box shows only file names, but these full
        /// entries are what SendEmail receives.
        /// </summary>
        private ArrayList Attachments;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        internal TextBox txtTo;
        internal TextBox txtCc;
        internal TextBox txtSubject;
        internal TextBox txtBody;
        private ListBox lstAttachments;
        internal Button btnSend;
        private Button btnCancel;

        public Email(ArrayList attachments)
        {
            InitializeComponent();
            Attachments = attachments;
            // Each entry is converted to a string and shown by file name only, so "C:\temp\a.pdf"
            // appears as "a.pdf".
            foreach (object file in attachments)
                lstAttachments.Items.Add(Path.GetFileName(Convert.ToString(file)));
        }

        internal void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                char[] separators = { ';', ',' };
                // Either ';' or ',' separates addresses, and blanks are dropped, so "a@x;;b@y,"
                // gives two addresses. Entries are not trimmed, so "a@x; b@y" keeps the space
                // before "b@y".
                string[] to = txtTo.Text.Split(separators, StringSplitOptions.RemoveEmptyEntries);
                string[] cc = txtCc.Text.Split(separators, StringSplitOptions.RemoveEmptyEntries);
                // An empty or separator-only To box stops here, before the settings are read; Cc
                // may be empty.
                if (to.Length == 0)
                {
                    MessageBox.Show("Please enter a recipient.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtTo.Focus();
                    return;
                }
                DataTable smtp = new MailSettings.SmtpSettingsStore().GetSmtpSettings();
                if (smtp == null || smtp.Rows.Count == 0)
                {
                    MessageBox.Show("The SMTP settings are not set (Administration).", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Only the first settings row is used, even if the table holds more.
                DataRow settings = smtp.Rows[0];
                // The wait cursor stays on until SendEmail returns; if anything throws, the catch
                // resets it.
                Cursor = Cursors.WaitCursor;
                // The Password column is decrypted before use, any nonzero SSL value counts as
                // true, and Port must convert to an int.
                string result = KYC.LogicData.Email.SendEmail(to, cc, Convert.ToString(settings["Email_From"]), txtSubject.Text, txtBody.Text, Attachments,
                    Convert.ToString(settings["SMTP_Server"]), Convert.ToString(settings["UserName"]), KYC.LogicData.Encryption.DecryptString(Convert.ToString(settings["Password"])),
                    Convert.ToInt32(settings["SSL"]) != 0, Convert.ToInt32(settings["Port"]));
                Cursor = Cursors.Default;
                // This fixed decoded string is the only result that counts as sent; every other
                // return keeps the form open so the user can retry.
                if (result == Utilities.DecodeBase64Unicode("UwBVAEMAQwBFAFMAUwA="))
                {
                    MessageBox.Show("The mail has been sent.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
                else
                    MessageBox.Show("The mail could not be sent.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                ErrorLogger.addNewLogEntry("KYC", "Email", "btnSend_Click", ex.Message);
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTo = new System.Windows.Forms.TextBox();
            this.txtCc = new System.Windows.Forms.TextBox();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.txtBody = new System.Windows.Forms.TextBox();
            this.lstAttachments = new System.Windows.Forms.ListBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "To";
            // 
            // txtTo
            // 
            this.txtTo.Location = new System.Drawing.Point(80, 12);
            this.txtTo.Name = "txtTo";
            this.txtTo.Size = new System.Drawing.Size(392, 20);
            this.txtTo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Cc";
            // 
            // txtCc
            // 
            this.txtCc.Location = new System.Drawing.Point(80, 38);
            this.txtCc.Name = "txtCc";
            this.txtCc.Size = new System.Drawing.Size(392, 20);
            this.txtCc.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Subject";
            // 
            // txtSubject
            // 
            this.txtSubject.Location = new System.Drawing.Point(80, 64);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(392, 20);
            this.txtSubject.TabIndex = 5;
            // 
            // txtBody
            // 
            this.txtBody.Location = new System.Drawing.Point(12, 90);
            this.txtBody.Multiline = true;
            this.txtBody.Name = "txtBody";
            this.txtBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBody.Size = new System.Drawing.Size(460, 150);
            this.txtBody.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 248);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Attachments";
            // 
            // lstAttachments
            // 
            this.lstAttachments.Location = new System.Drawing.Point(12, 264);
            this.lstAttachments.Name = "lstAttachments";
            this.lstAttachments.Size = new System.Drawing.Size(460, 69);
            this.lstAttachments.TabIndex = 8;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(316, 341);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 9;
            this.btnSend.Text = "&Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(397, 341);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Email
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(484, 376);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtTo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCc);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSubject);
            this.Controls.Add(this.txtBody);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lstAttachments);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Email";
            this.ShowInTaskbar = false;
            this.Text = "E-mail Documents";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
