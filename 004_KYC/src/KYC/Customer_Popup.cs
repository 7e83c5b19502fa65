/*
 * Loads one stored customer into the inherited fields, checks the segments it is linked to, and on
 * save updates only the editable fields. The base constructor runs first, so segmentCodes is
 * already filled when stored segment codes are mapped back to list indices. customerName keeps the
 * name as loaded, so that after a save the matching prefix of the cabinet's selected tree node can
 * be swapped for the new name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CustomerData;
using SegmentStorage;

namespace KYC
{
    // Shows and edits an existing customer. Codes, form and PAN numbers stay as they are. Opened from the cabinet
    // (bFromSearch false) it renames the cabinet's customer node itself; Search reloads its results after it closes.
    public partial class Customer_Popup : Customer
    {
        /// <summary>
        /// Set by the caller; when true the tree node is left untouched.
        /// </summary>
        public bool bFromSearch;
        private long customerId;
        private string customerName = "";

        public Customer_Popup(long customerId)
        {
            InitializeComponent();
            this.customerId = customerId;
            try
            {
                DataTable customer = new CustomerDatabase().GetCustomer(customerId);
                // With no row the fields stay blank, but customerId is kept.
                if (customer.Rows.Count == 0)
                    return;
                DataRow row = customer.Rows[0];
                txtCustomerCode.Text = Convert.ToString(row[0]);
                txtFormNo.Text = Convert.ToString(row[1]);
                txtAddress.Text = Convert.ToString(row[2]);
                txtPhone.Text = Convert.ToString(row[3]);
                txtCustomerName.Text = customerName = Convert.ToString(row[4]);
                txtTitle.Text = Convert.ToString(row[5]);
                txtNationalId.Text = Convert.ToString(row[6]);
                txtPanNo.Text = Convert.ToString(row[7]);
                // A stored 1 selects index 1; any other value selects index 0.
                cmbGender.SelectedIndex = Convert.ToInt32(row[8]) == 1 ? 1 : 0;
                DataTable segments = new CustomerSegmentStore().GetCustomerSegments(customerId);
                if (segments != null)
                    foreach (DataRow segment in segments.Rows)
                        if (segmentCodes.Contains(Convert.ToInt64(segment[0])))
                            chkSegments.SetItemChecked(segmentCodes.IndexOf(Convert.ToInt64(segment[0])), true);
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry("KYC", "Customer_Popup", "Customer_Popup", ex.Message);
            }
        }

        /// <summary>
        /// Only the name is required; no duplicate checks run here, because code, form no. and PAN
        /// no. are read-only and are not passed to UpdateCustomer.
        /// </summary>
        internal override bool SaveCustomer()
        {
            if (txtCustomerName.Text.Trim() == "")
            {
                lblMessage.Text = "Enter the customer's name.";
                return false;
            }
            new CustomerDatabase().UpdateCustomer(customerId, txtAddress.Text.Trim(), txtPhone.Text.Trim(), txtCustomerName.Text.Trim(), txtTitle.Text.Trim(), txtNationalId.Text.Trim(), cmbGender.SelectedIndex);
            SaveSegments(customerId);
            // Searches the owner's controls recursively; a node is renamed only if it is selected,
            // its Name equals the id and its text starts with the old name, e.g. "Old [12]"
            // becomes "New [12]".
            if (!bFromSearch && Owner != null)
                foreach (Control tree in Owner.Controls.Find("structureTree", true))
                {
                    TreeNode node = ((TreeView)tree).SelectedNode;
                    if (node != null && node.Name == customerId.ToString() && node.Text.StartsWith(customerName))
                        node.Text = txtCustomerName.Text.Trim() + node.Text.Substring(customerName.Length);
                }
            return true;
        }
    }
}
