/*
 * Collects a new customer's fields and segment choices, refuses the save when a required field is
 * blank or when the code, form no. or PAN no. is already taken, then inserts the customer and
 * links the checked segments. The constructor fills segmentCodes and the chkSegments items row by
 * row, so a checked index in the list is also the position of that segment's code. Customer_Popup
 * derives from this form and overrides SaveCustomer but reuses SaveSegments and this segment
 * loading.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CustomerData;
using SegmentStorage;

namespace KYC
{
    // Enters a new customer with its segments; the same checks as the customer import keep codes, form and PAN numbers unique.
    public partial class Customer : Form
    {
        public delegate void CheckForNewCustomer();
        /// <summary>
        /// Raised only after a successful insert, with no arguments, so subscribers must re-read
        /// whatever they show.
        /// </summary>
        public event CheckForNewCustomer NewCustomer;

        // Segment codes, in the order of the segment list.
        protected List<long> segmentCodes = new List<long>();

        public Customer()
        {
            InitializeComponent();
            cmbGender.SelectedIndex = 0;
            try
            {
                DataTable segments = new SegmentRepository().GetSegmentSummaries();
                if (segments != null)
                    foreach (DataRow row in segments.Rows)
                    {
                        // Column 0 is the code and column 1 the display name; both are added in
                        // the same pass to keep the two lists in step.
                        segmentCodes.Add(Convert.ToInt64(row[0]));
                        chkSegments.Items.Add(Convert.ToString(row[1]));
                    }
            }
            catch (Exception ex)
            {
                // A load failure is only logged; the form still opens with whatever segments were
                // added before the error.
                ErrorLogger.addNewLogEntry("KYC", "Customer", "Customer", ex.Message);
            }
        }

        // Saves the customer; false, with the reason shown on the form, when it is refused.
        internal virtual bool SaveCustomer()
        {
            // Text that is only whitespace counts as blank; address, phone, title and national ID
            // may be empty.
            if (txtCustomerCode.Text.Trim() == "" || txtFormNo.Text.Trim() == "" || txtPanNo.Text.Trim() == "" || txtCustomerName.Text.Trim() == "")
            {
                lblMessage.Text = "Customer code, form no., PAN no. and name are needed.";
                return false;
            }
            CustomerDatabase customers = new CustomerDatabase();
            // Checked in order code, form no., PAN no.; the first duplicate sets the message and
            // the method returns false.
            if (customers.CustomerCodeExists(txtCustomerCode.Text.Trim()))
                lblMessage.Text = "Duplicate customer code.";
            else if (customers.FormNoExists(txtFormNo.Text.Trim()))
                lblMessage.Text = "Duplicate form no.";
            else if (customers.PanNoExists(txtPanNo.Text.Trim()))
                lblMessage.Text = "Duplicate PAN no.";
            else
            {
                customers.InsertCustomer(txtCustomerCode.Text.Trim(), txtFormNo.Text.Trim(), txtAddress.Text.Trim(), txtPhone.Text.Trim(), txtCustomerName.Text.Trim(), txtTitle.Text.Trim(), txtNationalId.Text.Trim(), txtPanNo.Text.Trim(), cmbGender.SelectedIndex);
                // The new id is looked up by customer code, which the check above has just shown
                // to be unused.
                SaveSegments(customers.GetCustomerId(txtCustomerCode.Text.Trim()));
                if (NewCustomer != null)
                    NewCustomer();
                return true;
            }
            return false;
        }

        protected void SaveSegments(long customerId)
        {
            CustomerSegmentStore segments = new CustomerSegmentStore();
            // Existing links are removed first, so an empty selection leaves the customer with no
            // segments; with codes [5, 7, 9] and indices 0 and 2 checked, only 5 and 9 are
            // inserted.
            segments.DeleteCustomerSegments(customerId);
            foreach (int index in chkSegments.CheckedIndices)
                segments.InsertCustomerSegment(customerId, segmentCodes[index]);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // When the save returns false the form stays open and the reason remains in
                // lblMessage.
                if (SaveCustomer())
                    Close();
            }
            catch (Exception ex)
            {
                // Database exceptions are shown and logged, and the form stays open.
                lblMessage.Text = ex.Message;
                ErrorLogger.addNewLogEntry("KYC", "Customer", "btnSave_Click", ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
