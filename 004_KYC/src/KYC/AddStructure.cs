using System;
using System.Windows.Forms;

namespace KYC
{
    // Asks for the name and description of a new structure; the cabinet reads them back after the dialog closes.
    public partial class AddStructure : Form
    {
        public string strutcurename = "";
        public string Description = "";

        public AddStructure()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                lblMessage.Text = "Enter the name of the structure.";
                txtName.Focus();
                return;
            }
            strutcurename = txtName.Text.Trim();
            Description = txtDescription.Text.Trim();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            strutcurename = "";
            Description = "";
            Close();
        }
    }
}
