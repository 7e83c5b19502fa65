/*
 * Shows one structure's details, reading them from one of three repositories chosen by comparing
 * the kind with encoded names. Only the customer repository receives customerCode. The password
 * line can read Yes only when general is true. Any failure is logged and leaves the labels blank.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PasswordSecurity;

namespace KYC
{
    // Shows the details of a structure of the kind (the tree node's Tag) given: personal, customer or general.
    public partial class Detail : Form
    {
        public Detail(long structureCode, string kind, long customerCode)
        {
            InitializeComponent();
            try
            {
                bool general = kind == Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA=");
                // A kind that matches neither encoded name falls through to the customer
                // repository.
                DataTable details = general ? new DataAccess.StructureRepository().GetStructureDetails(structureCode)
                    : kind == Utilities.DecodeBase64Unicode("UABlAHIAcwBvAG4AYQBsAA==") ? new PersonalStructures.PersonalStructureRepository().GetStructureDetails(structureCode)
                    : new CustomerStructures.CustomerStructureRepository().GetStructureDetails(customerCode, structureCode);
                // An empty result shows this message in the name label and leaves every other
                // value blank.
                if (details.Rows.Count == 0)
                {
                    lblNameValue.Text = "No details are kept for this structure.";
                    return;
                }
                DataRow row = details.Rows[0];
                lblNameValue.Text = Convert.ToString(row[0]);
                lblLocationValue.Text = Convert.ToString(row[1]);
                lblCreatedValue.Text = Convert.ToString(row[2]);
                // Column 3 must convert to a boolean, otherwise the catch below logs the error and
                // the remaining labels stay blank.
                lblReadOnlyValue.Text = Convert.ToBoolean(row[3]) ? "Yes" : "No";
                // PasswordStore is queried only when general is true; every other kind always
                // shows No.
                lblPasswordValue.Text = general && new PasswordStore().PasswordExists(structureCode) ? "Yes" : "No";
                // Column 4 is shown as stored, without formatting.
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
