/*
 * Asks for or sets the password of the structure in StructureCode, in one of two modes fixed by
 * the constructor. In check mode the confirm field is hidden and the typed text is compared
 * through PasswordStore. In set mode the same non-empty text must be typed twice before it is
 * stored. The caller sets StructureCode before showing the form and reads bSuccess after it
 * closes.
 */
using System;
using System.Windows.Forms;
using PasswordSecurity;

namespace KYC
{
    // Asks for the password of a structure (bCheck true) or sets a new one (bCheck false); bSuccess tells the caller how it went.
    public partial class Password : Form
    {
        /// <summary>
        /// Must be set before OK is clicked; both modes pass it to PasswordStore.
        /// </summary>
        public long StructureCode;
        /// <summary>
        /// Stays false after Cancel or an error; in set mode it holds what SetPassword returned.
        /// </summary>
        public bool bSuccess = false;
        private bool bCheck;

        public Password(bool bCheck)
        {
            InitializeComponent();
            this.bCheck = bCheck;
            if (bCheck)
            {
                Text = "Password Protected";
                lblConfirm.Visible = false;
                txtConfirm.Visible = false;
            }
        }

        internal void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                PasswordStore passwords = new PasswordStore();
                if (bCheck)
                {
                    bSuccess = passwords.CheckPassword(StructureCode, txtPassword.Text);
                    // A wrong password keeps the dialog open with the field cleared for another
                    // try.
                    if (!bSuccess)
                    {
                        lblMessage.Text = "Wrong password.";
                        txtPassword.Clear();
                        txtPassword.Focus();
                        return;
                    }
                }
                else
                {
                    // An empty or mismatched entry stores nothing and leaves the dialog open.
                    if (txtPassword.Text == "" || txtPassword.Text != txtConfirm.Text)
                    {
                        lblMessage.Text = "Enter the same password twice.";
                        return;
                    }
                    bSuccess = passwords.SetPassword(StructureCode, txtPassword.Text);
                }
                Close();
            }
            catch (Exception ex)
            {
                // On an error the dialog stays open showing the message, and the error is logged.
                bSuccess = false;
                lblMessage.Text = ex.Message;
                ErrorLogger.addNewLogEntry("KYC", "Password", "btnOK_Click", ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            bSuccess = false;
            Close();
        }
    }
}
