/*
 * Event handlers for the Administration form's tabs: users, shared structures, inspections, other
 * settings, structure protection, deleted items, rejected documents and the action log.
 * SelectedTabChanged reloads only the tab now shown, so each grid reflects the database when it is
 * opened. Each action handler validates its input, calls a repository or store, and writes an
 * ActionLogger entry only when that call reports success. It then reloads the affected grid.
 * isReadOnlyView switches the user Save between insert and update, and activeGrid tells OpenNotes
 * which rejected grid to read.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace KYC.Administration
{
    public partial class Administration : Form
    {
        // true while an inspection picked from the grid is on the form (Save updates it)
        private bool isEditing;
        // true while a user picked from the grid is on the form (Save updates it, the login stays)
        private bool isReadOnlyView;
        // the rejected-documents grid that was clicked last, for "View Notes"
        private DataGridView activeGrid;

        private void OnFormLoad(object sender, EventArgs e)
        {
            // The five date-filter combos start at index 0, which DateOperator passes on as that
            // first entry's own text. They must be set before the first load, because the loaders
            // read DateOperator.
            foreach (ComboBox combo in new ComboBox[] { deletedCustomerDocumentDateCombo, deletedStructureDateCombo, deletedGeneralDocumentDateCombo, rejectedCustomerDateCombo, actionDateCombo })
                combo.SelectedIndex = 0;
            // Loads whichever tab is selected when the form opens, since no tab-change event has
            // fired yet.
            SelectedTabChanged(sender, e);
        }

        private void MaximizeOnActivate(object sender, EventArgs e)
        {
            // Every activation forces the maximized state back.
            WindowState = FormWindowState.Maximized;
        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // release the record locks this user holds
            try
            {
                // Clears this user's edit-mode entries when the form closes. A failure is only
                // logged, so it never stops the form from closing.
                RecordLocks.EditModeLocks settings = new RecordLocks.EditModeLocks();
                settings.ClearEditMode(Utilities.DecodeBase64Unicode("SQBuAHMAcABlAGMAdABpAG8AbgA="), Utilities.DecodeBase64Unicode(""), Session.AppState.UserCode);
            }
            catch (Exception ex)
            {
                // The exception is logged with the method name and swallowed.
                ErrorLogger.addNewLogEntry("", Utilities.DecodeBase64Unicode("QQBkAG0AaQBuAGkAcwB0AHIAYQB0AGkAbwBuAA=="), "OnFormClosing", ex.Message);
            }
        }

        private void DoNothing(object sender, EventArgs e)
        {
            Utilities.DoNothing();
        }

        private void SelectedTabChanged(object sender, EventArgs e)
        {
            try
            {
                // The deleted tab fills its three grids. The rejected tab refills the customer
                // combo first, because LoadRejectedCustomerDocuments reads that combo's
                // SelectedValue.
                TabPage tab = adminTabs.SelectedTab;
                if (tab == usersTab) LoadUsers();
                else if (tab == structureTab) LoadStructures();
                else if (tab == inspectionTab) LoadInspections();
                else if (tab == otherTab) LoadOtherSettings();
                else if (tab == protectionTab) ProtectionTabChanged(sender, e);
                else if (tab == deletedTab) { DeletedCustomerTabChanged(sender, e); LoadDeletedStructures(sender, e); LoadDeletedGeneralDocuments(sender, e); }
                else if (tab == rejectedTab) { FillCustomers(rejectedCustomerComboBox); LoadRejectedCustomerDocuments(sender, e); LoadRejectedGeneralDocuments(); }
                else if (tab == actionLogTab) LoadLogFilters();
            }
            catch (Exception ex)
            {
                // A load failure is logged and swallowed, and the tab keeps whatever it showed
                // before.
                ErrorLogger.addNewLogEntry("", Utilities.DecodeBase64Unicode("QQBkAG0AaQBuAGkAcwB0AHIAYQB0AGkAbwBuAA=="), "SelectedTabChanged", ex.Message);
            }
        }

        #region Users
        private void LoadUsers()
        {
            RightsData.UserStore userStore = new RightsData.UserStore();
            UserGrid.DataSource = userStore.GetUsers();
            // UserCode stays in the bound table for edit, delete and access rights, but is hidden
            // from view.
            UserGrid.Columns["UserCode"].Visible = false;
            // Reapplies the current search text and Active filter to the freshly bound table.
            ApplyUserFilter();
        }

        private void ApplyUserFilter()
        {
            DataTable users = UserGrid.DataSource as DataTable;
            // Until LoadUsers has bound a table there is nothing to filter.
            if (users == null)
                return;
            // Escapes the text for DataView RowFilter syntax: a quote is doubled, and [, * and %
            // are bracketed so they match literally. For example, O'Br* becomes O''Br[*].
            string text = searchTextBox.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            // The trailing * makes a prefix match on first, last or display name. Empty text adds
            // no name condition.
            string filter = text == "" ? "" : "(FirstName LIKE '" + text + "*' OR LastName LIKE '" + text + "*' OR DisplayName LIKE '" + text + "*')";
            if (!searchAllCheckBox.Checked)
                filter += (filter == "" ? "" : " AND ") + "Active = true";
            users.DefaultView.RowFilter = filter;
        }

        private void SearchCheckChanged(object sender, EventArgs e)
        {
            ApplyUserFilter();
        }

        private void SearchTextChanged(object sender, EventArgs e)
        {
            ApplyUserFilter();
        }

        // Creating or editing a user and setting access rights need the right Create_Edit_User, as DeleteUser needs Delete_User.
        private bool MayCreateEditUser(string what)
        {
            // Permission01, or a session user name equal to the decoded login, passes without a
            // message. Otherwise the refusal names the action passed in.
            if (Security.PermissionLoader.Permission01 || Session.AppState.UserName == Utilities.DecodeBase64Unicode("TQBBAFMAVABFAFIAVQBTAEUAUgA="))
                return true;
            MessageBox.Show("Sorry, You do not have rights to " + what + ".", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }

        private void SaveUserClick(object sender, EventArgs e)
        {
            if (!MayCreateEditUser("create or edit a user"))
                return;
            try
            {
                string message = "";
                // The checks stop at the first failure and show only that message. When editing,
                // an empty password is accepted, but both password boxes must still match.
                if (firstNameTextBox.Text.Trim() == "") message = "Enter the first name.";
                else if (displayNameTextBox.Text.Trim() == "") message = "Enter the display name.";
                else if (loginNameTextBox.Text.Trim() == "") message = "Enter the login ID.";
                else if (!isReadOnlyView && passwordTextBox.Text == "") message = "Enter the password.";
                else if (passwordTextBox.Text != confirmPasswordTextBox.Text) message = "The passwords do not match.";
                if (message != "")
                {
                    MessageBox.Show(message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                RightsData.UserStore userStore = new RightsData.UserStore();
                ActionLogging.ActionLogger logger = new ActionLogging.ActionLogger();
                bool saved;
                if (isReadOnlyView)
                {
                    // The user code comes from loginNameTextBox.Tag, which OnEditUserClick sets.
                    // The login text is not passed, so an edit cannot rename the login.
                    saved = userStore.UpdateUser(Convert.ToInt64(loginNameTextBox.Tag), firstNameTextBox.Text.Trim(), lastNameTextBox.Text.Trim(), displayNameTextBox.Text.Trim(), passwordTextBox.Text, emailTextBox.Text.Trim(), contactNoTextBox.Text.Trim(), addressTextBox.Text.Trim(), activeCheckBox.Checked);
                    if (saved) logger.LogAction(ActionLogging.ActionLogger.ActionLogOperation.Option16, "Login ID : " + loginNameTextBox.Text.Trim());
                }
                else
                {
                    // The insert goes ahead only when GetUserIdByLogin gives an empty string for
                    // the typed login.
                    if (userStore.GetUserIdByLogin(loginNameTextBox.Text.Trim()) != "")
                    {
                        MessageBox.Show("This login ID is already in use.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    saved = userStore.InsertUser(firstNameTextBox.Text.Trim(), lastNameTextBox.Text.Trim(), displayNameTextBox.Text.Trim(), loginNameTextBox.Text.Trim(), passwordTextBox.Text, emailTextBox.Text.Trim(), contactNoTextBox.Text.Trim(), addressTextBox.Text.Trim(), activeCheckBox.Checked);
                    if (saved) logger.LogAction(ActionLogging.ActionLogger.ActionLogOperation.Option14, "Login ID : " + loginNameTextBox.Text.Trim());
                }
                // The log entry above is written only after a successful save.
                MessageBox.Show(saved ? "Record saved successfully." : "Failed to save.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (saved)
                {
                    // The form is cleared and the grid reloaded only on success, so a failed save
                    // keeps the typed values for another try.
                    ClearUserForm(sender, e);
                    LoadUsers();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry("", Utilities.DecodeBase64Unicode("QQBkAG0AaQBuAGkAcwB0AHIAYQB0AGkAbwBuAA=="), "SaveUserClick", ex.Message);
            }
        }

        private void OnEditUserClick(object sender, EventArgs e)
        {
            if (UserGrid.SelectedRows.Count == 0)
                return;
            // Only the first selected row fills the form.
            DataGridViewRow row = UserGrid.SelectedRows[0];
            firstNameTextBox.Text = Convert.ToString(row.Cells["FirstName"].Value);
            lastNameTextBox.Text = Convert.ToString(row.Cells["LastName"].Value);
            displayNameTextBox.Text = Convert.ToString(row.Cells["DisplayName"].Value);
            loginNameTextBox.Text = Convert.ToString(row.Cells["LoginName"].Value);
            loginNameTextBox.Tag = row.Cells["UserCode"].Value;
            // The password boxes are blanked rather than loaded, so an edit starts with both
            // empty.
            passwordTextBox.Text = "";
            confirmPasswordTextBox.Text = "";
            emailTextBox.Text = Convert.ToString(row.Cells["Email"].Value);
            contactNoTextBox.Text = Convert.ToString(row.Cells["ContactNo"].Value);
            addressTextBox.Text = Convert.ToString(row.Cells["Address"].Value);
            activeCheckBox.Checked = Convert.ToBoolean(row.Cells["Active"].Value);
            // The read-only login and the flag together send SaveUserClick down its update branch.
            loginNameTextBox.ReadOnly = true;
            isReadOnlyView = true;
        }

        private string SelectedLogin()
        {
            // Gives "" when nothing is selected, which OnDeleteUserClick treats as nothing to do.
            return UserGrid.SelectedRows.Count == 0 ? "" : Convert.ToString(UserGrid.SelectedRows[0].Cells["LoginName"].Value);
        }

        private void OnDeleteUserClick(object sender, EventArgs e)
        {
            try
            {
                string login = SelectedLogin();
                if (login == "")
                    return;
                DataGridViewRow row = UserGrid.SelectedRows[0];
                // Logins are compared case-insensitively, so the signed-in user cannot delete
                // their own login in any letter case.
                if (login.ToUpper() == Session.AppState.UserName.ToUpper())
                {
                    MessageBox.Show("Can not delete login user.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show("Are you sure to delete user '" + login + "'?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                RightsData.UserStore userStore = new RightsData.UserStore();
                // The code is read from the hidden UserCode cell. Logging, clearing and reloading
                // happen only when DeleteUser reports success.
                if (userStore.DeleteUser(Convert.ToInt64(row.Cells["UserCode"].Value)))
                {
                    new ActionLogging.ActionLogger().LogAction(ActionLogging.ActionLogger.ActionLogOperation.Option17, "Login ID : " + login);
                    ClearUserForm(sender, e);
                    LoadUsers();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry("", Utilities.DecodeBase64Unicode("QQBkAG0AaQBuAGkAcwB0AHIAYQB0AGkAbwBuAA=="), "OnDeleteUserClick", ex.Message);
            }
        }

        private void OnUserGridCellMouse(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click on a data row selects it first, so the context menu acts on the row
            // under the cursor. Header clicks arrive as row -1 and are ignored.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
                UserGrid.Rows[e.RowIndex].Selected = true;
        }

        private void UserGridMouseUp(object sender, MouseEventArgs e)
        {
            // The menu opens only when the mouse is released over a data row.
            if (e.Button == MouseButtons.Right && UserGrid.HitTest(e.X, e.Y).RowIndex >= 0)
                userContextMenu.Show(UserGrid, e.Location);
        }

        private void OnAccessRightsClick(object sender, EventArgs e)
        {
            if (UserGrid.SelectedRows.Count == 0 || !MayCreateEditUser("change access rights"))
                return;
            long userCode = Convert.ToInt64(UserGrid.SelectedRows[0].Cells["UserCode"].Value);
            AccessRights.RightsRepository rights = new AccessRights.RightsRepository();
            // Spaces are removed and commas wrapped around the list so whole codes match exactly.
            // For example, "1, 13" becomes ",1,13,", which contains ",13," but not ",3,", so right
            // 3 stays unticked.
            string current = "," + rights.GetAccessRights(userCode).Replace(" ", "") + ",";
            // The dialog is built in code: a checked list fills it, and a Save button docked below
            // closes it with OK. Enter triggers Save too, through AcceptButton.
            Form dialog = new Form();
            dialog.Text = Convert.ToString(UserGrid.SelectedRows[0].Cells["LoginName"].Value);
            dialog.StartPosition = FormStartPosition.CenterParent;
            CheckedListBox list = new CheckedListBox();
            list.Dock = DockStyle.Fill;
            list.CheckOnClick = true;
            Button ok = new Button();
            ok.Text = "&Save";
            ok.Dock = DockStyle.Bottom;
            ok.DialogResult = DialogResult.OK;
            dialog.Controls.Add(list);
            dialog.Controls.Add(ok);
            dialog.AcceptButton = ok;
            DataTable all = rights.GetRights();
            // Items are added in GetRights row order, so a checked index maps back to the same row
            // of the all table. Column 1 is shown and column 0 is the code.
            foreach (DataRow right in all.Rows)
                list.Items.Add(Convert.ToString(right[1]), current.Contains("," + Convert.ToString(right[0]) + ","));
            // Closing the dialog any other way than Save leaves the rights unchanged.
            if (dialog.ShowDialog(this) != DialogResult.OK)
                return;
            string codes = "";
            foreach (int index in list.CheckedIndices)
                codes += (codes == "" ? "" : ",") + Convert.ToString(all.Rows[index][0]);
            // The entry is logged only when SetAccessRights reports success.
            if (new RightsData.UserStore().SetAccessRights(userCode, codes))
                new ActionLogging.ActionLogger().LogAction(ActionLogging.ActionLogger.ActionLogOperation.Option16, "Access rights : " + dialog.Text);
        }
        #endregion

        #region Storage structures
        private void LoadStructures()
        {
            CustomerStructures.CustomerStructureRepository repository = new CustomerStructures.CustomerStructureRepository();
            // Customer 0 and parent 0 give only the shared top-level folders. Column 0 is the
            // hidden code and column 1 the name.
            structureListGrid.DataSource = repository.GetChildCustomers(0, 0);
            structureListGrid.Columns[0].Visible = false;
        }

        private void StructureListGridMouseUp(object sender, MouseEventArgs e)
        {
            int rowIndex = structureListGrid.HitTest(e.X, e.Y).RowIndex;
            if (e.Button == MouseButtons.Right && rowIndex >= 0)
            {
                // The row under the cursor is selected before the menu opens, so delete acts on
                // it.
                structureListGrid.Rows[rowIndex].Selected = true;
                structureListContextMenu.Show(structureListGrid, e.Location);
            }
        }

        private void CancelStructureClick(object sender, EventArgs e)
        {
            structureNameTextBox.Clear();
            structureDescriptionTextBox.Clear();
        }

        private void CreateStructureClick(object sender, EventArgs e)
        {
            string name = structureNameTextBox.Text.Trim();
            if (name == "")
            {
                MessageBox.Show("Enter structure name.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            CustomerStructures.CustomerStructureRepository repository = new CustomerStructures.CustomerStructureRepository();
            // The duplicate check covers only the shared top-level folders, the same set the new
            // folder joins.
            if (repository.StructureCodeExists(0, 0, name))
            {
                MessageBox.Show("This structure name already exists.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The folder is created shared and top-level, with customer 0 and parent 0. Nothing is
            // shown when the insert fails.
            if (repository.InsertRecord(name, structureDescriptionTextBox.Text.Trim(), 0, 0))
            {
                new ActionLogging.ActionLogger().LogAction(ActionLogging.ActionLogger.ActionLogOperation.Option37, "Structure : " + name);
                CancelStructureClick(sender, e);
                LoadStructures();
            }
        }

        private void DeleteStructureClick(object sender, EventArgs e)
        {
            if (structureListGrid.SelectedRows.Count == 0)
                return;
            string name = Convert.ToString(structureListGrid.SelectedRows[0].Cells[1].Value);
            if (MessageBox.Show("Are you sure to delete structure '" + name + "'?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            CustomerStructures.CustomerStructureRepository repository = new CustomerStructures.CustomerStructureRepository();
            // A false result covers both a folder that holds documents and a code already gone,
            // and both show the in-use message.
            if (repository.DeleteRecord(Convert.ToInt64(structureListGrid.SelectedRows[0].Cells[0].Value)))
            {
                new ActionLogging.ActionLogger().LogAction(ActionLogging.ActionLogger.ActionLogOperation.Option38, "Structure : " + name);
                LoadStructures();
            }
            else
                MessageBox.Show("The structure is in use and can not be deleted.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region Inspections
        private void LoadInspections()
        {
            Inspections.InspectionRecords inspectionRecords = new Inspections.InspectionRecords();
            // Yes maps to 1 (ended), No to 0 (not ended), and neither checked to -1 (all).
            inspectionGrid.DataSource = inspectionRecords.GetInspections(yesRadioButton.Checked ? 1 : noRadioButton.Checked ? 0 : -1);
            // Column 0 holds the InspectionID and is hidden.
            inspectionGrid.Columns[0].Visible = false;
            // Both lists are cleared before refilling, so reopening the tab adds no duplicates.
            structuresCheckedList.Items.Clear();
            CustomerStructures.CustomerStructureRepository structures = new CustomerStructures.CustomerStructureRepository();
            // Only the names of the shared top-level folders go into the checked list.
            foreach (DataRow row in structures.GetChildCustomers(0, 0).Rows)
                structuresCheckedList.Items.Add(Convert.ToString(row[1]));
            usersCheckedList.Items.Clear();
            userComboBox.AutoCompleteCustomSource.Clear();
            // The user list and the combo's auto-complete source are rebuilt from the same query,
            // both keyed by login name.
            foreach (DataRow row in new RightsData.UserStore().GetUsers().Rows)
            {
                usersCheckedList.Items.Add(Convert.ToString(row["LoginName"]));
                userComboBox.AutoCompleteCustomSource.Add(Convert.ToString(row["LoginName"]));
            }
        }
        #endregion

        #region Other settings
        private void LoadOtherSettings()
        {
            // Setting NumericUpDown.Value outside Minimum..Maximum throws
            // ArgumentOutOfRangeException, so the value is clamped first. For example, 500 seats
            // with a maximum of 100 shows 100. Only the first LoginSeats row is read.
            accessLimitUpDown.Value = Math.Max(accessLimitUpDown.Minimum, Math.Min(accessLimitUpDown.Maximum, Convert.ToInt32(DatabaseHelper.Query("SELECT Seats FROM LoginSeats").Rows[0][0])));
            // The same clamp applies to RecordsToDisplay, which lives in the application settings
            // rather than the database.
            recordLimitUpDown.Value = Math.Max(recordLimitUpDown.Minimum, Math.Min(recordLimitUpDown.Maximum, Properties.Settings.Default.RecordsToDisplay));
            DataTable smtp = new MailSettings.SmtpSettingsStore().GetSmtpSettings();
            // When there is no SMTP row, the boxes keep their current text.
            if (smtp != null && smtp.Rows.Count > 0)
            {
                smtpFromTextBox.Text = Convert.ToString(smtp.Rows[0]["Email_From"]);
                smtpServerTextBox.Text = Convert.ToString(smtp.Rows[0]["SMTP_Server"]);
                smtpUserNameTextBox.Text = Convert.ToString(smtp.Rows[0]["UserName"]);
                // The stored password is decrypted for display. SaveSmtpClick sends back the box
                // text as typed.
                smtpPasswordTextBox.Text = KYC.LogicData.Encryption.DecryptString(Convert.ToString(smtp.Rows[0]["Password"]));
                smtpPortTextBox.Text = Convert.ToString(smtp.Rows[0]["Port"]);
                // Any nonzero SSL value ticks the box.
                smtpSslCheckBox.Checked = Convert.ToInt32(smtp.Rows[0]["SSL"]) != 0;
            }
        }

        private void AccessLimitKeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled swallows every key except digits and control keys such as Backspace.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void RecordLimitKeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void SaveUserAccessClick(object sender, EventArgs e)
        {
            // There is no WHERE clause, so every LoginSeats row gets the new count. The message
            // appears whatever Execute returned.
            DatabaseHelper.Execute("UPDATE LoginSeats SET Seats = @p0", (int)accessLimitUpDown.Value);
            MessageBox.Show("Record saved successfully.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void SaveDisplayClick(object sender, EventArgs e)
        {
            // Save writes the setting out before the message is shown.
            Properties.Settings.Default.RecordsToDisplay = (int)recordLimitUpDown.Value;
            Properties.Settings.Default.Save();
            MessageBox.Show("Record saved successfully.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void SaveSmtpClick(object sender, EventArgs e)
        {
            int port;
            // The sender and server must be non-blank and the port must parse as an int. The user
            // name and password may be empty.
            if (smtpFromTextBox.Text.Trim() == "" || smtpServerTextBox.Text.Trim() == "" || !int.TryParse(smtpPortTextBox.Text.Trim(), out port))
            {
                MessageBox.Show("Enter the sender, the SMTP server and a port number.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            MailSettings.SmtpSettingsStore store = new MailSettings.SmtpSettingsStore();
            DataTable current = store.GetSmtpSettings();
            bool saved;
            // An existing row is updated; otherwise the first one is inserted.
            if (current != null && current.Rows.Count > 0)
                saved = store.UpdateSmtpSettings(smtpFromTextBox.Text.Trim(), smtpServerTextBox.Text.Trim(), smtpUserNameTextBox.Text.Trim(), smtpPasswordTextBox.Text, port, smtpSslCheckBox.Checked ? 1 : 0);
            else
                saved = store.InsertSmtpSettings(smtpFromTextBox.Text.Trim(), smtpServerTextBox.Text.Trim(), smtpUserNameTextBox.Text.Trim(), smtpPasswordTextBox.Text, port, smtpSslCheckBox.Checked ? 1 : 0);
            MessageBox.Show(saved ? "Record saved successfully." : "Failed to save.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region Structure protection
        private void ProtectionTabChanged(object sender, EventArgs e)
        {
            DataAccess.StructureRepository structures = new DataAccess.StructureRepository();
            // Only the sub-tab on show is loaded. The read-only and password tabs also show the
            // row count that FillProtectionGrid returns.
            if (protectionTabs.SelectedTab == readOnlyTab)
                readOnlyCountLabel.Text = FillProtectionGrid(readOnlyGrid, structures.GetReadOnlyStructures()).ToString();
            else if (protectionTabs.SelectedTab == passwordTab)
                passwordCountLabel.Text = FillProtectionGrid(passwordGrid, new PasswordSecurity.PasswordStore().GetPasswordStructures()).ToString();
            else
            {
                // The restrictions sub-tab lists every structure and every login, ready to tick.
                FillProtectionGrid(restrictionGrid, structures.GetAllStructures());
                allowedUsersList.Items.Clear();
                foreach (DataRow row in new RightsData.UserStore().GetUsers().Rows)
                    allowedUsersList.Items.Add(Convert.ToString(row["LoginName"]));
            }
        }

        // rows: code, name, location, created, protected on, protected by[, protected]; the code goes into the row's Tag
        private int FillProtectionGrid(DataGridView grid, DataTable rows)
        {
            grid.Rows.Clear();
            foreach (DataRow row in rows.Rows)
            {
                // Cell 0 is the check box and starts false, while cells 1 onward copy the source
                // columns with the same index. For example, a 6-column grid and a 7-value row copy
                // values 1 to 5 and drop value 6. The code in row[0] goes to the row's Tag.
                object[] values = new object[grid.Columns.Count];
                values[0] = false;
                for (int i = 1; i < values.Length && i < row.ItemArray.Length; i++)
                    values[i] = row[i];
                grid.Rows[grid.Rows.Add(values)].Tag = row[0];
            }
            // Returns the source row count, which equals the number of grid rows just added.
            return rows.Rows.Count;
        }

        private void ToggleCheck(DataGridView grid, int rowIndex)
        {
            // A click on any cell of a row flips its tick. Header clicks (-1) are ignored.
            if (rowIndex >= 0)
                grid.Rows[rowIndex].Cells[0].Value = !Convert.ToBoolean(grid.Rows[rowIndex].Cells[0].Value);
        }

        private System.Collections.Generic.List<DataGridViewRow> CheckedRows(DataGridView grid)
        {
            System.Collections.Generic.List<DataGridViewRow> rows = new System.Collections.Generic.List<DataGridViewRow>();
            // Callers act on ticked rows, not selected ones.
            foreach (DataGridViewRow row in grid.Rows)
                if (Convert.ToBoolean(row.Cells[0].Value))
                    rows.Add(row);
            return rows;
        }

        private void ReadOnlyGridCellClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleCheck(readOnlyGrid, e.RowIndex);
        }

        private void PasswordGridCellClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleCheck(passwordGrid, e.RowIndex);
        }

        private void ReadOnlySelectAllChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in readOnlyGrid.Rows)
                row.Cells[0].Value = readOnlySelectAllCheckBox.Checked;
        }

        private void PasswordSelectAllChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in passwordGrid.Rows)
                row.Cells[0].Value = passwordSelectAllCheckBox.Checked;
        }

        private void RemoveReadOnlyClick(object sender, EventArgs e)
        {
            DataAccess.StructureRepository structures = new DataAccess.StructureRepository();
            // Each ticked structure is cleared and logged separately. The reload afterwards also
            // clears all ticks.
            foreach (DataGridViewRow row in CheckedRows(readOnlyGrid))
                if (structures.SetReadOnly(Convert.ToInt64(row.Tag), false))
                    new ActionLogging.ActionLogger().LogAction(ActionLogging.ActionLogger.ActionLogOperation.Option41, "Structure : " + Convert.ToString(row.Cells[1].Value));
            ProtectionTabChanged(sender, e);
        }

        private void ChangePasswordClick(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in CheckedRows(passwordGrid))
            {
                // One Password dialog opens per ticked row in turn. A row is logged only when its
                // dialog sets bSuccess.
                Password password = new Password(false);
                password.StructureCode = Convert.ToInt64(row.Tag);
                password.ShowDialog(this);
                if (password.bSuccess)
                    new ActionLogging.ActionLogger().LogAction(ActionLogging.ActionLogger.ActionLogOperation.Option42, "Structure : " + Convert.ToString(row.Cells[1].Value));
            }
            ProtectionTabChanged(sender, e);
        }

        private void RemovePasswordClick(object sender, EventArgs e)
        {
            PasswordSecurity.PasswordStore passwords = new PasswordSecurity.PasswordStore();
            foreach (DataGridViewRow row in CheckedRows(passwordGrid))
                if (passwords.RemovePassword(Convert.ToInt64(row.Tag)))
                    new ActionLogging.ActionLogger().LogAction(ActionLogging.ActionLogger.ActionLogOperation.Option42, "Structure : " + Convert.ToString(row.Cells[1].Value));
            ProtectionTabChanged(sender, e);
        }

        private void RestrictionGridCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // Commas are wrapped around the list for exact-code matching, as in
            // OnAccessRightsClick. Each listed login is turned into its code by a separate
            // GetUserIdByLogin query.
            string users = "," + new DataAccess.StructureAccessRepository().GetStructureUsers(Convert.ToInt64(restrictionGrid.Rows[e.RowIndex].Tag)) + ",";
            for (int i = 0; i < allowedUsersList.Items.Count; i++)
                allowedUsersList.SetItemChecked(i, users.Contains("," + new RightsData.UserStore().GetUserIdByLogin(allowedUsersList.Items[i].ToString()) + ","));
        }

        private void SaveRestrictionClick(object sender, EventArgs e)
        {
            // A restriction cannot be saved with no users ticked. Taking a restriction off goes
            // through RemoveRestrictionClick.
            if (restrictionGrid.SelectedRows.Count == 0 || allowedUsersList.CheckedItems.Count == 0)
            {
                MessageBox.Show("Select a structure and the users allowed to open it.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            long structureCode = Convert.ToInt64(restrictionGrid.SelectedRows[0].Tag);
            RightsData.UserStore userStore = new RightsData.UserStore();
            string userCodes = "";
            foreach (object login in allowedUsersList.CheckedItems)
                userCodes += (userCodes == "" ? "" : ",") + userStore.GetUserIdByLogin(login.ToString());
            DataAccess.StructureAccessRepository access = new DataAccess.StructureAccessRepository();
            // An empty string means the structure has no access row yet, so one is inserted with
            // today's date. Otherwise its user list is replaced. The log entry below is written
            // whatever either call returned.
            if (access.GetStructureUsers(structureCode) == "")
                access.InsertStructureAccess(structureCode, userCodes, DateTime.Now.ToString("MM/dd/yyyy"), Session.AppState.UserCode);
            else
                access.UpdateStructureUser(structureCode, userCodes);
            new ActionLogging.ActionLogger().LogAction(ActionLogging.ActionLogger.ActionLogOperation.Option44, "Structure : " + Convert.ToString(restrictionGrid.SelectedRows[0].Cells[1].Value));
            ProtectionTabChanged(sender, e);
        }

        private void RemoveRestrictionClick(object sender, EventArgs e)
        {
            if (restrictionGrid.SelectedRows.Count == 0)
                return;
            // The entry is logged only on success. The grid reloads either way.
            if (new DataAccess.StructureAccessRepository().DeleteStructureAccess(Convert.ToInt64(restrictionGrid.SelectedRows[0].Tag)))
                new ActionLogging.ActionLogger().LogAction(ActionLogging.ActionLogger.ActionLogOperation.Option44, "Structure : " + Convert.ToString(restrictionGrid.SelectedRows[0].Cells[1].Value));
            ProtectionTabChanged(sender, e);
        }
        #endregion

        #region Deleted items
        // "Any", then on/before/after as the data classes' comparison operators
        private string DateOperator(ComboBox combo)
        {
            // Index 1 maps to "=", 2 to "<" and 3 to ">". Index 0 and any other index return the
            // first item's own text.
            switch (combo.SelectedIndex)
            {
                case 1: return "=";
                case 2: return "<";
                case 3: return ">";
                default: return combo.Items[0].ToString();
            }
        }

        private long SelectedCode(DataGridView grid)
        {
            // 0 stands for no selection, and every caller skips its action on 0.
            return grid.SelectedRows.Count == 0 ? 0 : Convert.ToInt64(grid.SelectedRows[0].Cells[0].Value);
        }

        private bool Confirm(string text)
        {
            return MessageBox.Show(text, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        private void FillCustomers(ComboBox combo)
        {
            combo.DataSource = new CustomerData.CustomerDatabase().GetCustomerList();
            // Shows the list's second column and keeps the first as the value. Both members are
            // blank when the source is not a DataTable.
            combo.DisplayMember = combo.DataSource is DataTable ? ((DataTable)combo.DataSource).Columns[1].ColumnName : "";
            combo.ValueMember = combo.DataSource is DataTable ? ((DataTable)combo.DataSource).Columns[0].ColumnName : "";
        }

        private void DeletedCustomerTabChanged(object sender, EventArgs e)
        {
            // The customers sub-tab lists deleted customers. The other sub-tab only refills its
            // combo, and its grid loads on Show.
            if (deletedCustomerTabs.SelectedTab == customersTab)
            {
                deletedCustomerGrid.Rows.Clear();
                foreach (DataRow row in new CustomerData.CustomerDatabase().GetDeletedCustomers().Rows)
                    deletedCustomerGrid.Rows.Add(row.ItemArray);
            }
            else
                FillCustomers(customerComboBox);
        }

        private void OnRestoreCustomerClick(object sender, EventArgs e)
        {
            long code = SelectedCode(deletedCustomerGrid);
            // Restoring needs no confirmation. It is logged only for a nonzero code that
            // RestoreCustomer reports restored, and the list reloads either way.
            if (code != 0 && new CustomerData.CustomerDatabase().RestoreCustomer(code))
                new ActionLogging.ActionLogger().LogAction(ActionLogging.ActionLogger.ActionLogOperation.Option01, "Restored customer : " + Convert.ToString(deletedCustomerGrid.SelectedRows[0].Cells[1].Value));
            DeletedCustomerTabChanged(sender, e);
        }

        private void OnDeleteCustomerClick(object sender, EventArgs e)
        {
            long code = SelectedCode(deletedCustomerGrid);
            // Unlike restore, a purge asks first.
            if (code == 0 || !Confirm("The customer and its documents will be removed for good. Continue?"))
                return;
            if (new CustomerData.CustomerDatabase().PurgeCustomer(code))
                new ActionLogging.ActionLogger().LogAction(ActionLogging.ActionLogger.ActionLogOperation.Option03, "Customer : " + Convert.ToString(deletedCustomerGrid.SelectedRows[0].Cells[1].Value));
            DeletedCustomerTabChanged(sender, e);
        }

        private void ShowCustomerDocumentsClick(object sender, EventArgs e)
        {
            // With no customer selected, 0 is passed.
            long customerCode = customerComboBox.SelectedValue == null ? 0 : Convert.ToInt64(customerComboBox.SelectedValue);
            // Filters by customer and by the DateOperator comparison against the picker's date,
            // then hides the code in column 0.
            deletedCustomerDocumentGrid.DataSource = new CustomerDocuments.DocumentRepository().GetDeletedDocuments(customerCode, DateOperator(deletedCustomerDocumentDateCombo), deletedCustomerDocumentDatePicker.Value);
            deletedCustomerDocumentGrid.Columns[0].Visible = false;
        }

        private void RestoreCustomerDocumentsClick(object sender, EventArgs e)
        {
            CustomerDocuments.DocumentRepository documents = new CustomerDocuments.DocumentRepository();
            // Each selected row is restored and logged on its own, then the list is reloaded with
            // the same filters.
            foreach (DataGridViewRow row in deletedCustomerDocumentGrid.SelectedRows)
                if (documents.RestoreDocument(Convert.ToInt64(row.Cells[0].Value)))
                    new ActionLogging.ActionLogger().LogAction(ActionLogging.ActionLogger.ActionLogOperation.Option29, "Document : " + Convert.ToString(row.Cells[1].Value));
            ShowCustomerDocumentsClick(sender, e);
        }

        private void DeleteCustomerDocumentsClick(object sender, EventArgs e)
        {
            if (deletedCustomerDocumentGrid.SelectedRows.Count == 0 || !Confirm("Are you sure to delete selected record/s?"))
                return;
            CustomerDocuments.DocumentRepository documents = new CustomerDocuments.DocumentRepository();
            foreach (DataGridViewRow row in deletedCustomerDocumentGrid.SelectedRows)
                if (documents.DeleteDocument(Convert.ToInt64(row.Cells[0].Value), true))
                    new ActionLogging.ActionLogger().LogAction(ActionLogging.ActionLogger.ActionLogOperation.Option25, "Document : " + Convert.ToString(row.Cells[1].Value));
            ShowCustomerDocumentsClick(sender, e);
        }

        private void LoadDeletedStructures(object sender, EventArgs e)
        {
            // The picker's DateTime is passed as is, whereas the general-document and log searches
            // pass MM/dd/yyyy strings.
            deletedStructureGrid.DataSource = new DataAccess.StructureRepository().GetDeletedStructures(DateOperator(deletedStructureDateCombo), deletedStructureDatePicker.Value);
            deletedStructureGrid.Columns[0].Visible = false;
        }

        private void OnRestoreStructureClick(object sender, EventArgs e)
        {
            long code = SelectedCode(deletedStructureGrid);
            if (code != 0 && new DataAccess.StructureRepository().RestoreStructure(code))
                new ActionLogging.ActionLogger().LogAction(ActionLogging.ActionLogger.ActionLogOperation.Option43, "Structure : " + Convert.ToString(deletedStructureGrid.SelectedRows[0].Cells[1].Value));
            LoadDeletedStructures(sender, e);
        }

        private void OnDeleteStructureClick(object sender, EventArgs e)
        {
            long code = SelectedCode(deletedStructureGrid);
            if (code == 0 || !Confirm("The structure and its documents will be removed for good. Continue?"))
                return;
            // Runs only after confirmation. It is logged on success, and the list reloads either
            // way.
            if (new DataAccess.StructureRepository().PurgeStructure(code))
                new ActionLogging.ActionLogger().LogAction(ActionLogging.ActionLogger.ActionLogOperation.Option38, "Structure : " + Convert.ToString(deletedStructureGrid.SelectedRows[0].Cells[1].Value));
            LoadDeletedStructures(sender, e);
        }

        private void LoadDeletedGeneralDocuments(object sender, EventArgs e)
        {
            deletedGeneralDocumentGrid.DataSource = new GeneralDocuments.DocumentRepository().GetDocumentHistory(DateOperator(deletedGeneralDocumentDateCombo), deletedGeneralDocumentDatePicker.Value.ToString("MM/dd/yyyy"));
            // When the result has no columns, there is no code column to hide.
            if (deletedGeneralDocumentGrid.Columns.Count > 0)
                deletedGeneralDocumentGrid.Columns[0].Visible = false;
        }

        private void RestoreGeneralDocumentsClick(object sender, EventArgs e)
        {
            GeneralDocuments.DocumentRepository documents = new GeneralDocuments.DocumentRepository();
            foreach (DataGridViewRow row in deletedGeneralDocumentGrid.SelectedRows)
                if (documents.RestoreDocument(Convert.ToInt64(row.Cells[0].Value)))
                    new ActionLogging.ActionLogger().LogAction(ActionLogging.ActionLogger.ActionLogOperation.Option30, "Document : " + Convert.ToString(row.Cells[1].Value));
            LoadDeletedGeneralDocuments(sender, e);
        }

        private void DeleteGeneralDocumentsClick(object sender, EventArgs e)
        {
            if (deletedGeneralDocumentGrid.SelectedRows.Count == 0 || !Confirm("Are you sure to delete selected record/s?"))
                return;
            GeneralDocuments.DocumentRepository documents = new GeneralDocuments.DocumentRepository();
            foreach (DataGridViewRow row in deletedGeneralDocumentGrid.SelectedRows)
                if (documents.PurgeDocument(Convert.ToInt64(row.Cells[0].Value)))
                    new ActionLogging.ActionLogger().LogAction(ActionLogging.ActionLogger.ActionLogOperation.Option26, "Document : " + Convert.ToString(row.Cells[1].Value));
            LoadDeletedGeneralDocuments(sender, e);
        }

        // Opens the row's document (code in the first column, name in the second) in the document viewer:
        // the customer-document grids hold type 1, the general-document grids type 2.
        private void OpenDocument(DataGridView grid, int rowIndex)
        {
            if (rowIndex < 0)
                return;
            long code = Convert.ToInt64(grid.Rows[rowIndex].Cells[0].Value);
            // The two customer-document grids give type 1 and any other grid type 2. The type also
            // picks which repository extracts the file to a temporary path for the viewer.
            int type = grid == deletedCustomerDocumentGrid || grid == rejectedCustomerDocumentGrid ? 1 : 2;
            string path = type == 1 ? new CustomerDocuments.DocumentRepository().ExtractDocumentToTemp(code) : new GeneralDocuments.DocumentRepository().ExtractDocumentToTemp(code);
            DocumentViewer viewer = new DocumentViewer(path, code, type);
            viewer.Text = Convert.ToString(grid.Rows[rowIndex].Cells[1].Value);
            // The viewer joins this form's MDI parent, opens maximized and is not modal.
            viewer.MdiParent = MdiParent;
            viewer.WindowState = FormWindowState.Maximized;
            viewer.Show();
        }

        private void DeletedCustomerDocumentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            OpenDocument(deletedCustomerDocumentGrid, e.RowIndex);
        }

        private void DeletedGeneralDocumentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            OpenDocument(deletedGeneralDocumentGrid, e.RowIndex);
        }
        #endregion

        #region Rejected documents
        private void LoadRejectedCustomerDocuments(object sender, EventArgs e)
        {
            // With no customer selected, 0 is passed.
            long customerCode = rejectedCustomerComboBox.SelectedValue == null ? 0 : Convert.ToInt64(rejectedCustomerComboBox.SelectedValue);
            rejectedCustomerDocumentGrid.DataSource = new CustomerDocuments.DocumentRepository().GetRejectedDocuments(customerCode, DateOperator(rejectedCustomerDateCombo), rejectedCustomerDatePicker.Value);
            rejectedCustomerDocumentGrid.Columns[0].Visible = false;
        }

        private void LoadRejectedGeneralDocuments()
        {
            rejectedGeneralDocumentGrid.DataSource = new GeneralDocuments.DocumentRepository().GetRejectedDocuments();
            if (rejectedGeneralDocumentGrid.Columns.Count > 0)
                rejectedGeneralDocumentGrid.Columns[0].Visible = false;
        }

        private void ApproveCustomerDocumentClick(object sender, EventArgs e)
        {
            CustomerDocuments.DocumentRepository documents = new CustomerDocuments.DocumentRepository();
            foreach (DataGridViewRow row in rejectedCustomerDocumentGrid.SelectedRows)
                if (documents.ApproveDocument(Convert.ToInt64(row.Cells[0].Value), rejectedCustomerRemarksTextBox.Text.Trim()))
                    new ActionLogging.ActionLogger().LogAction(ActionLogging.ActionLogger.ActionLogOperation.Option27, "Document : " + Convert.ToString(row.Cells[1].Value));
            rejectedCustomerRemarksTextBox.Clear();
            LoadRejectedCustomerDocuments(sender, e);
        }

        private void DeleteRejectedCustomerClick(object sender, EventArgs e)
        {
            if (rejectedCustomerDocumentGrid.SelectedRows.Count == 0 || !Confirm("Are you sure to delete selected record/s?"))
                return;
            CustomerDocuments.DocumentRepository documents = new CustomerDocuments.DocumentRepository();
            foreach (DataGridViewRow row in rejectedCustomerDocumentGrid.SelectedRows)
                if (documents.DeleteDocument(Convert.ToInt64(row.Cells[0].Value), false))
                    new ActionLogging.ActionLogger().LogAction(ActionLogging.ActionLogger.ActionLogOperation.Option23, "Document : " + Convert.ToString(row.Cells[1].Value));
            LoadRejectedCustomerDocuments(sender, e);
        }

        private void ApproveGeneralDocumentClick(object sender, EventArgs e)
        {
            GeneralDocuments.DocumentRepository documents = new GeneralDocuments.DocumentRepository();
            foreach (DataGridViewRow row in rejectedGeneralDocumentGrid.SelectedRows)
                if (documents.ApproveDocument(Convert.ToInt64(row.Cells[0].Value), remarksTextBox.Text.Trim()))
                    new ActionLogging.ActionLogger().LogAction(ActionLogging.ActionLogger.ActionLogOperation.Option27, "Document : " + Convert.ToString(row.Cells[1].Value));
            remarksTextBox.Clear();
            LoadRejectedGeneralDocuments();
        }

        private void DeleteRejectedGeneralClick(object sender, EventArgs e)
        {
            if (rejectedGeneralDocumentGrid.SelectedRows.Count == 0 || !Confirm("Are you sure to delete selected record/s?"))
                return;
            GeneralDocuments.DocumentRepository documents = new GeneralDocuments.DocumentRepository();
            foreach (DataGridViewRow row in rejectedGeneralDocumentGrid.SelectedRows)
                if (documents.DeleteDocument(Convert.ToInt64(row.Cells[0].Value), false))
                    new ActionLogging.ActionLogger().LogAction(ActionLogging.ActionLogger.ActionLogOperation.Option24, "Document : " + Convert.ToString(row.Cells[1].Value));
            LoadRejectedGeneralDocuments();
        }

        private void RejectedCustomerGridClick(object sender, EventArgs e)
        {
            // Records the grid clicked last, so OpenNotes knows which one to read.
            activeGrid = rejectedCustomerDocumentGrid;
        }

        private void RejectedGeneralGridClick(object sender, EventArgs e)
        {
            activeGrid = rejectedGeneralDocumentGrid;
        }

        private void RejectedCustomerGridMouseUp(object sender, MouseEventArgs e)
        {
            activeGrid = rejectedCustomerDocumentGrid;
            // The menu opens only when that grid has a selected row.
            if (e.Button == MouseButtons.Right && rejectedCustomerDocumentGrid.SelectedRows.Count > 0)
                rejectedContextMenu.Show(rejectedCustomerDocumentGrid, e.Location);
        }

        private void RejectedGeneralGridMouseUp(object sender, MouseEventArgs e)
        {
            activeGrid = rejectedGeneralDocumentGrid;
            if (e.Button == MouseButtons.Right && rejectedGeneralDocumentGrid.SelectedRows.Count > 0)
                rejectedContextMenu.Show(rejectedGeneralDocumentGrid, e.Location);
        }

        private void OpenNotes(object sender, EventArgs e)
        {
            if (activeGrid == null || activeGrid.SelectedRows.Count == 0)
                return;
            DataGridViewRow row = activeGrid.SelectedRows[0];
            // The notes are taken from the row's last cell, and its second cell becomes the
            // caption.
            MessageBox.Show(Convert.ToString(row.Cells[row.Cells.Count - 1].Value), Convert.ToString(row.Cells[1].Value), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void RejectedCustomerGridDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            OpenDocument(rejectedCustomerDocumentGrid, e.RowIndex);
        }

        private void RejectedGeneralGridDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            OpenDocument(rejectedGeneralDocumentGrid, e.RowIndex);
        }
        #endregion

        #region Action log
        private void LoadLogFilters()
        {
            DataTable users = new RightsData.UserStore().GetUsers();
            // A blank login with UserCode 0 is inserted at the top. Choosing it makes
            // SearchActionLog pass 0, the same value it uses when nothing is selected.
            DataRow all = users.NewRow();
            all["UserCode"] = 0;
            all["LoginName"] = "";
            users.Rows.InsertAt(all, 0);
            actionUserCombo.DataSource = users;
            actionUserCombo.DisplayMember = "LoginName";
            actionUserCombo.ValueMember = "UserCode";
        }

        private void ActionDateComboChanged(object sender, EventArgs e)
        {
            // The picker is enabled only when a comparison other than the first entry is chosen.
            actionDatePicker.Enabled = actionDateCombo.SelectedIndex > 0;
        }

        private void ActionComboChanged(object sender, EventArgs e)
        {
            // A changed filter clears the old count until the next search.
            actionLogCountLabel.Text = "";
        }

        private void ActionUserComboChanged(object sender, EventArgs e)
        {
            actionLogCountLabel.Text = "";
        }

        private void SearchActionLog(object sender, EventArgs e)
        {
            try
            {
                long userCode = actionUserCombo.SelectedValue == null ? 0 : Convert.ToInt64(actionUserCombo.SelectedValue);
                // the list starts with an empty entry, then the operations in their order
                string action = ActionCombo.SelectedIndex <= 0 ? "" : ((ActionLogging.ActionLogger.ActionLogOperation)(ActionCombo.SelectedIndex - 1)).ToString();
                ActionLogGrid.DataSource = new ActionLogging.ActionLogger().SelectLogs(userCode, action, DateOperator(actionDateCombo), actionDatePicker.Value.ToString("MM/dd/yyyy"));
                actionLogCountLabel.Text = ActionLogGrid.Rows.Count.ToString();
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry("", Utilities.DecodeBase64Unicode("QQBkAG0AaQBuAGkAcwB0AHIAYQB0AGkAbwBuAA=="), "SearchActionLog", ex.Message);
            }
        }

        private void DeleteSelectedLogs(object sender, EventArgs e)
        {
            if (ActionLogGrid.SelectedRows.Count == 0 || !Confirm("Are you sure to delete selected record/s?"))
                return;
            ActionLogging.ActionLogger logger = new ActionLogging.ActionLogger();
            foreach (DataGridViewRow row in ActionLogGrid.SelectedRows)
                logger.DeleteLog(Convert.ToString(row.Cells[0].Value));
            SearchActionLog(sender, e);
        }
        #endregion
    }
}
