using System;
using System.Data;
using System.Windows.Forms;
using PasswordSecurity;

namespace KYC
{
    // Shows the details of a structure.
    public partial class Detail : Form
    {
        public Detail(long structureCode)
        {
            InitializeComponent();
            try
            {
                DataTable details = new DataAccess.StructureRepository().GetStructureDetails(structureCode);
                if (details.Rows.Count == 0)
                {
                    lblNameValue.Text = "No details are kept for this structure.";
                    return;
                }
                DataRow row = details.Rows[0];
                lblNameValue.Text = Convert.ToString(row[0]);
                lblLocationValue.Text = Convert.ToString(row[1]);
                lblCreatedValue.Text = Convert.ToString(row[2]);
                lblReadOnlyValue.Text = Convert.ToBoolean(row[3]) ? "Yes" : "No";
                lblPasswordValue.Text = new PasswordStore().PasswordExists(structureCode) ? "Yes" : "No";
                lblDocumentsValue.Text = Convert.ToString(row[4]);
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry("KYC", "Detail", "Detail", ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
