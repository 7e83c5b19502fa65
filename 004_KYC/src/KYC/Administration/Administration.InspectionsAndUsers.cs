/*
 * Provides the event handlers behind the inspection and user-maintenance parts of the
 * Administration form. An inspection is saved from the checked structures and users, a name, a
 * machine field and a date range; the isEditing flag decides whether saving adds a new record or
 * updates the one selected in the grid. Double-clicking a grid row checks the record's edit lock,
 * takes the lock when it is free, and copies the row's values into the form; saving, cancelling
 * and clearing reset the form and release locks through EditModeLocks. Deletion repeats the lock
 * check for each selected row. A user can be deleted only with the right permission or a fixed
 * account name, and only when that login is not currently logged in.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace KYC.Administration
{
    public partial class Administration : Form
    {
        /// <summary>
        /// Validates the form in a fixed order, stopping at the first failure with a message and
        /// focus on the offending control. It then turns the checked names into id lists and either
        /// adds an inspection or updates the selected one, depending on isEditing. Any exception is
        /// written to ErrorLogger instead of being shown.
        /// </summary>
        private void SaveInspectionClick(object sender, EventArgs e)
        {
            try
            {
                // At least one structure and one user must be checked before anything is looked up
                // or written.
                if (structuresCheckedList.CheckedItems.Count == 0)
                {
                    MessageBox.Show(Utilities.DecodeBase64Unicode("UwBlAGwAZQBjAHQAIABzAHQAcgB1AGMAdAB1AHIAZQAgAGYAcgBvAG0AIAB0AGgAZQAgAGwAaQBzAHQALgA="), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    structuresCheckedList.Focus();
                    return;
                }

                if (usersCheckedList.CheckedItems.Count == 0)
                {
                    MessageBox.Show(Utilities.DecodeBase64Unicode("UwBwAGUAYwBpAGYAeQAgAHUAcwBlAHIALwBzACAAZgByAG8AbQAgAHQAaABlACAAbABpAHMAdAAuAA=="), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    usersCheckedList.Focus();
                    return;
                }

                // Whitespace-only names are rejected, because Trim runs before the comparison.
                if (inspectionNameTextBox.Text.Trim() == "")
                {
                    MessageBox.Show(Utilities.DecodeBase64Unicode("RQBuAHQAZQByACAASQBuAHMAcABlAGMAdABpAG8AbgAgAE4AYQBtAGUALgA="), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    inspectionNameTextBox.Focus();
                    return;
                }

                // A Compare result of 1 means the start date is later than the end date; equal
                // dates pass.
                if (DateTime.Compare(startDatePicker.Value, endDatePicker.Value) == 1)
                {
                    MessageBox.Show(Utilities.DecodeBase64Unicode("UwB0AGEAcgB0ACAAZABhAHQAZQAgAGMAYQBuACcAdAAgAGIAZQAgAGcAcgBlAGEAdABlAGQAIAB0AGgAYQBuACAAdABoAGUAIABlAG4AZAAgAGQAYQB0AGUALgA="), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    startDatePicker.Focus();
                    return;
                }

                // The end date is compared with the current time including the time of day, so an
                // end date of today can fail if its picker's time is earlier than now.
                if (DateTime.Compare(DateTime.Now, endDatePicker.Value) == 1)
                {
                    MessageBox.Show(Utilities.DecodeBase64Unicode("RQBuAGQAIABkAGEAdABlACAAcwBoAG8AdQBsAGQAIABiAGUAIABhACAAZgB1AHQAdQByAGUAIABkAGEAdABlAC4A"), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    endDatePicker.Focus();
                    return;
                }

                // When the user checkbox is ticked, the combo box text must be non-empty and must
                // also appear in its AutoCompleteCustomSource, so free text that is not one of the
                // offered entries is refused.
                if (userCheckBox.Checked)
                {
                    if (userComboBox.Text.Trim() == "" || !userComboBox.AutoCompleteCustomSource.Contains(userComboBox.Text.Trim()))
                    {
                        MessageBox.Show(Utilities.DecodeBase64Unicode("UwBlAGwAZQBjAHQAIAB1AHMAZQByAC8AcwAgAGYAcgBvAG0AIAB0AGgAZQAgAGwAaQBzAHQALgA="), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        userComboBox.Focus();
                        return;
                    }
                }

                // Builds a list with a separator in front of each code, one entry per checked
                // structure, in the checked-items order; the structure display name is mapped to
                // its code by the repository.
                string structureIds = "";
                CustomerStructures.CustomerStructureRepository structureRepository = new CustomerStructures.CustomerStructureRepository();
                for (int i = 0; i < structuresCheckedList.CheckedItems.Count; i++)
                    structureIds += Utilities.DecodeBase64Unicode("LAA=") + structureRepository.GetCodeByStructName(structuresCheckedList.CheckedItems[i].ToString());

                // Same pattern for users: each checked login is mapped to its user id and appended
                // after a separator.
                string userIds = "";
                RightsData.UserStore userStore = new RightsData.UserStore();
                for (int i = 0; i < usersCheckedList.CheckedItems.Count; i++)
                    userIds += Utilities.DecodeBase64Unicode("LAA=") + userStore.GetUserIdByLogin(usersCheckedList.CheckedItems[i].ToString());

                Inspections.InspectionRecords inspectionRecords = new Inspections.InspectionRecords();
                RecordLocks.EditModeLocks settings = new RecordLocks.EditModeLocks();
                ActionLogging.ActionLogger logger;
                // isEditing is false after ClearInspectionForm and true only after a grid row was
                // loaded by InspectionGridDoubleClick, so this branch adds a new record.
                if (isEditing == false)
                {
                    // Leading commas are trimmed off both id lists before they are passed, and
                    // both dates are formatted with the same format string. A creation stamp from
                    // EditModeLocks is passed only when adding, not when updating.
                    if (inspectionRecords.AddInspection(structureIds.TrimStart(new char[] { ',' }), userIds.TrimStart(new char[] { ',' }), inspectionNameTextBox.Text.Trim(), machineTextBox.Text.Trim(), startDatePicker.Value.ToString(Utilities.DecodeBase64Unicode("TQBNAC8AZABkAC8AeQB5AHkAeQA=")), endDatePicker.Value.ToString(Utilities.DecodeBase64Unicode("TQBNAC8AZABkAC8AeQB5AHkAeQA=")), RecordLocks.EditModeLocks.GetCreationStamp()))
                    {
                        // After a successful add, the action is logged with Option18, the form is
                        // reset, which also sets isEditing back to false, and the grid is reloaded
                        // so the new record appears.
                        MessageBox.Show(Utilities.DecodeBase64Unicode("UgBlAGMAbwByAGQAIABhAGQAZABlAGQAIABzAHUAYwBjAGUAcwBzAGYAdQBsAGwAeQAuAA=="), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        logger = new ActionLogging.ActionLogger();
                        logger.AddLog(ActionLogging.ActionLogger.ActionLogOperation.Option18, Utilities.DecodeBase64Unicode("SQBuAHMAcABlAGMAdABpAG8AbgAgAE4AYQBtAGUAIAA6ACAA") + inspectionNameTextBox.Text.Trim());
                        ClearInspectionForm();
                        LoadInspections();
                    }
                    else
                    {
                        MessageBox.Show(Utilities.DecodeBase64Unicode(""), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    if (isEditing == true)
                    {
                        // The record id is read from the first selected grid row, so the update
                        // targets whichever row is selected now, not necessarily the one that was
                        // double-clicked.
                        if (inspectionRecords.UpdateInspectionDetails(System.Convert.ToInt64(inspectionGrid.SelectedRows[0].Cells[Utilities.DecodeBase64Unicode("SQBuAHMAcABlAGMAdABpAG8AbgBJAEQA")].Value), structureIds.TrimStart(new char[] { ',' }), inspectionNameTextBox.Text.Trim(), userIds.TrimStart(new char[] { ',' }), machineTextBox.Text.Trim(), startDatePicker.Value.ToString(Utilities.DecodeBase64Unicode("TQBNAC8AZABkAC8AeQB5AHkAeQA=")), endDatePicker.Value.ToString(Utilities.DecodeBase64Unicode("TQBNAC8AZABkAC8AeQB5AHkAeQA="))))
                        {
                            MessageBox.Show(Utilities.DecodeBase64Unicode("UgBlAGMAbwByAGQAIAB1AHAAZABhAHQAZQBkACAAcwB1AGMAYwBlAHMAcwBmAHUAbABsAHkALgA="), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The edit lock on this record is released only after a successful
                            // update. When the update fails, the lock stays in place and the form
                            // keeps its values.
                            settings.ClearEditMode(Utilities.DecodeBase64Unicode("SQBuAHMAcABlAGMAdABpAG8AbgA="), Utilities.DecodeBase64Unicode("SQBuAHMAcABlAGMAdABpAG8AbgBJAEQA"), System.Convert.ToInt64(inspectionGrid.SelectedRows[0].Cells[Utilities.DecodeBase64Unicode("SQBuAHMAcABlAGMAdABpAG8AbgBJAEQA")].Value));
                            // Updates are logged with Option19 and then the form is reset and the
                            // grid reloaded, like the add path.
                            logger = new ActionLogging.ActionLogger();
                            logger.AddLog(ActionLogging.ActionLogger.ActionLogOperation.Option19, Utilities.DecodeBase64Unicode("SQBuAHMAcABlAGMAdABpAG8AbgAgAE4AYQBtAGUAIAA6ACAA") + inspectionNameTextBox.Text.Trim());
                            ClearInspectionForm();
                            LoadInspections();
                        }
                        else
                        {
                            MessageBox.Show(Utilities.DecodeBase64Unicode("RgBhAGkAbABlAGQAIAB0AG8AIAB1AHAAZABhAHQAZQAuAA=="), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry("", Utilities.DecodeBase64Unicode("QQBkAG0AaQBuAGkAcwB0AHIAYQB0AGkAbwBuAA=="), "", ex.Message);
            }
        }

        /// <summary>
        /// Loads the first selected inspection into the form for editing, after consulting the edit
        /// lock for its id. A row locked by another display name is refused and the form cleared. A
        /// row locked by the current user is opened without taking the lock again. An unlocked row
        /// is locked with the current user's code.
        /// </summary>
        private void InspectionGridDoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (inspectionGrid.SelectedRows.Count > 0)
                {
                    RecordLocks.EditModeLocks settings = new RecordLocks.EditModeLocks();
                    System.Data.DataTable dtLock = settings.GetModifierNames(Utilities.DecodeBase64Unicode("SQBuAHMAcABlAGMAdABpAG8AbgA="), Utilities.DecodeBase64Unicode("SQBuAHMAcABlAGMAdABpAG8AbgBJAEQA"), System.Convert.ToInt64(inspectionGrid.SelectedRows[0].Cells[Utilities.DecodeBase64Unicode("SQBuAHMAcABlAGMAdABpAG8AbgBJAEQA")].Value));
                    // If the lock query returns no rows, no lock is set but the record is still
                    // loaded.
                    if (dtLock.Rows.Count > 0)
                    {
                        // The first column of the first row is read as the lock status; 1 means
                        // the record is held by someone.
                        int iInspectionCurrentStatus = System.Convert.ToInt32(dtLock.Rows[0][0]);
                        if (iInspectionCurrentStatus == 1)
                        {
                            string sInspectionCurrentUser = System.Convert.ToString(dtLock.Rows[0][Utilities.DecodeBase64Unicode("TgBhAG0AZQA=")]);
                            // The holder is compared by display name, so the same user on another
                            // session is treated as the current user.
                            if (sInspectionCurrentUser != Session.AppState.UserDisplayName)
                            {
                                MessageBox.Show(Utilities.DecodeBase64Unicode("QwBhAG4AIABuAG8AdAAgAG8AcABlAG4AIAB0AGgAaQBzACAAcgBlAGMAbwByAGQAIABuAG8AdwAgAGIAZQBjAGEAdQBzAGUAIAAnAA==") + sInspectionCurrentUser + Utilities.DecodeBase64Unicode(""), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                ClearInspectionForm();
                                return;
                            }
                        }
                        else
                        {
                            // Any status other than 1 counts as free, and the record is locked to
                            // Session.AppState.UserCode.
                            settings.SetEditMode(Utilities.DecodeBase64Unicode("SQBuAHMAcABlAGMAdABpAG8AbgA="), Utilities.DecodeBase64Unicode("SQBuAHMAcABlAGMAdABpAG8AbgBJAEQA"), System.Convert.ToInt64(inspectionGrid.SelectedRows[0].Cells[Utilities.DecodeBase64Unicode("SQBuAHMAcABlAGMAdABpAG8AbgBJAEQA")].Value), Session.AppState.UserCode);
                        }
                    }

                    dtLock.Dispose();
                    // Every item in both checklists is unchecked first, so ticks left from an
                    // earlier row do not carry over.
                    for (int i = 0; i < structuresCheckedList.Items.Count; i++)
                    {
                        structuresCheckedList.SetItemCheckState(i, CheckState.Unchecked);
                    }
                    for (int i = 0; i < usersCheckedList.Items.Count; i++)
                    {
                        usersCheckedList.SetItemCheckState(i, CheckState.Unchecked);
                    }
                    // The grid cell holds a comma-separated list of structure names. Each name is
                    // matched exactly against the list items, case-sensitively and without
                    // trimming, and only the first matching item is checked. Names with no
                    // matching item are skipped silently.
                    foreach (string structureName in inspectionGrid.SelectedRows[0].Cells[Utilities.DecodeBase64Unicode("UwB0AHIAdQBjAHQAdQByAGUA")].Value.ToString().Split(new char[] { ',' }))
                    {
                        for (int i = 0; i < structuresCheckedList.Items.Count; i++)
                        {
                            if (structureName == structuresCheckedList.Items[i].ToString())
                            {
                                structuresCheckedList.SetItemCheckState(i, CheckState.Checked);
                                break;
                            }
                        }
                    }
                    // User names are matched the same way against the users checklist.
                    foreach (string strUserName in inspectionGrid.SelectedRows[0].Cells[Utilities.DecodeBase64Unicode("VQBzAGUAcgAgAE4AYQBtAGUA")].Value.ToString().Split(new char[] { ',' }))
                    {
                        for (int i = 0; i < usersCheckedList.Items.Count; i++)
                        {
                            if (strUserName == usersCheckedList.Items[i].ToString())
                            {
                                usersCheckedList.SetItemCheckState(i, CheckState.Checked);
                                break;
                            }
                        }
                    }
                    // When this column equals a fixed value, the save button is disabled, so the
                    // record can be viewed but not saved; any other value enables it again.
                    if (System.Convert.ToString(inspectionGrid.SelectedRows[0].Cells[Utilities.DecodeBase64Unicode("RABvAG4AZQA=")].Value) == Utilities.DecodeBase64Unicode("WQBlAHMA"))
                        saveInspectionButton.Enabled = false;
                    else
                        saveInspectionButton.Enabled = true;

                    inspectionNameTextBox.Text = inspectionGrid.SelectedRows[0].Cells[Utilities.DecodeBase64Unicode("SQBuAHMAcABlAGMAdABpAG8AbgAgAE4AYQBtAGUA")].Value.ToString();
                    machineTextBox.Text = inspectionGrid.SelectedRows[0].Cells[Utilities.DecodeBase64Unicode("TQBhAGMAaABpAG4AZQAgAE4AYQBtAGUALwBJAFAAIABBAGQAZAByAGUAcwBzAA==")].Value.ToString();
                    // Both dates are converted from the cell values, so a cell that cannot be
                    // converted throws and is caught below, leaving the form partly filled.
                    startDatePicker.Value = System.Convert.ToDateTime(inspectionGrid.SelectedRows[0].Cells[Utilities.DecodeBase64Unicode("UwB0AGEAcgB0ACAARABhAHQAZQA=")].Value);
                    endDatePicker.Value = System.Convert.ToDateTime(inspectionGrid.SelectedRows[0].Cells[Utilities.DecodeBase64Unicode("RQBuAGQAIABEAGEAdABlAA==")].Value);
                    // Set last, so only a fully loaded row switches the save handler to the update
                    // path.
                    isEditing = true;
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogger.addNewLogEntry("", Utilities.DecodeBase64Unicode("QQBkAG0AaQBuAGkAcwB0AHIAYQB0AGkAbwBuAA=="), Utilities.DecodeBase64Unicode("ZwByAGQAQQB1AGQAaQB0AF8ARABvAHUAYgBsAGUAQwBsAGkAYwBrAA=="), ex.Message);
            }
        }
        /// <summary>
        /// Resets the inspection form to its add state: isEditing off, both checklists unchecked,
        /// text boxes emptied and both dates set to the current time. It releases no lock and does
        /// not touch the save button or the user controls.
        /// </summary>
        private void ClearInspectionForm()
        {
            try
            {
                isEditing = false;
                for (int i = 0; i < structuresCheckedList.Items.Count; i++)
                {
                    structuresCheckedList.SetItemCheckState(i, CheckState.Unchecked);
                }
                for (int i = 0; i < usersCheckedList.Items.Count; i++)
                {
                    usersCheckedList.SetItemCheckState(i, CheckState.Unchecked);
                }
                inspectionNameTextBox.Clear();
                machineTextBox.Clear();
                startDatePicker.Value = System.DateTime.Now;
                endDatePicker.Value = System.DateTime.Now;
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry("", Utilities.DecodeBase64Unicode("QQBkAG0AaQBuAGkAcwB0AHIAYQB0AGkAbwBuAA=="), "", ex.Message);
            }
        }

        /// <summary>
        /// Abandons an edit: resets the form, re-enables the save button that a completed record
        /// may have disabled, and releases edit locks through ClearEditMode.
        /// </summary>
        private void CancelInspectionClick(object sender, EventArgs e)
        {
            ClearInspectionForm();
            // ClearInspectionForm already sets isEditing to false; setting it again here changes
            // nothing.
            isEditing = false;
            saveInspectionButton.Enabled = true;

            RecordLocks.EditModeLocks settings = new RecordLocks.EditModeLocks();
            // Unlike the save path, ClearEditMode is called here with the current user's code
            // instead of the selected record's id.
            settings.ClearEditMode(Utilities.DecodeBase64Unicode("SQBuAHMAcABlAGMAdABpAG8AbgA="), Utilities.DecodeBase64Unicode(""), Session.AppState.UserCode);
        }

        /// <summary>
        /// Deletes every selected inspection after one Yes/No confirmation. Each row's id goes
        /// through the same lock check as editing before DeleteInspection runs. Successes are
        /// logged with Option20 and failures are counted for the closing message. The form is reset
        /// and the grid reloaded in both outcomes.
        /// </summary>
        private void DeleteInspectionClick(object sender, EventArgs e)
        {
            try
            {
                if (inspectionGrid.SelectedRows.Count > 0)
                {
                    if (MessageBox.Show(Utilities.DecodeBase64Unicode("QQByAGUAIAB5AG8AdQAgAHMAdQByAGUAIAB0AG8AIABkAGUAbABlAHQAZQAgAHMAZQBsAGUAYwB0AGUAZAAgAHIAZQBjAG8AcgBkAC8AcwA/AA=="), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // succ stays true only if no row hit a lock or failed to delete; errCount
                        // is shown when it is false.
                        bool succ = true;
                        int errCount = 0;
                        Inspections.InspectionRecords inspectionRecords = new Inspections.InspectionRecords();
                        RecordLocks.EditModeLocks settings = new RecordLocks.EditModeLocks();
                        ActionLogging.ActionLogger logger = new ActionLogging.ActionLogger();
                        for (int i = 0; i < inspectionGrid.SelectedRows.Count; i++)
                        {
                            DataTable dt = settings.GetModifierNames(Utilities.DecodeBase64Unicode("SQBuAHMAcABlAGMAdABpAG8AbgA="), Utilities.DecodeBase64Unicode("SQBuAHMAcABlAGMAdABpAG8AbgBJAEQA"), System.Convert.ToInt64(inspectionGrid.SelectedRows[i].Cells[Utilities.DecodeBase64Unicode("SQBuAHMAcABlAGMAdABpAG8AbgBJAEQA")].Value));
                            if (dt.Rows.Count > 0)
                            {
                                int iInspectionCurrentStatus = System.Convert.ToInt32(dt.Rows[0][0]);
                                if (iInspectionCurrentStatus == 1)
                                {
                                    string sInspectionCurrentUser = System.Convert.ToString(dt.Rows[0][Utilities.DecodeBase64Unicode("TgBhAG0AZQA=")]);
                                    // A row locked by another display name makes the loop break,
                                    // so no further selected rows are processed. For example, with
                                    // three rows selected and the second locked, the first is
                                    // deleted, errCount becomes 1 and the third is neither deleted
                                    // nor counted.
                                    if (sInspectionCurrentUser != Session.AppState.UserDisplayName)
                                    {
                                        MessageBox.Show(Utilities.DecodeBase64Unicode("QwBhAG4AbgBvAHQAIABkAGUAbABlAHQAZQAgAEkAbgBzAHAAZQBjAHQAaQBvAG4AIAAnAA==") + System.Convert.ToString(inspectionGrid.SelectedRows[i].Cells[Utilities.DecodeBase64Unicode("SQBuAHMAcABlAGMAdABpAG8AbgAgAE4AYQBtAGUA")].Value) + Utilities.DecodeBase64Unicode("JwAgAGIAZQBjAGEAdQBzAGUAIAAnAA==") + sInspectionCurrentUser + Utilities.DecodeBase64Unicode(""), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        succ = false;
                                        errCount++;
                                        break;
                                    }
                                }
                            }
                            // Rows that are unlocked, or locked by the current user, fall through
                            // to deletion; the lock itself is not released here.
                            dt.Dispose();

                            if (!inspectionRecords.DeleteInspection(System.Convert.ToInt64(inspectionGrid.SelectedRows[i].Cells[Utilities.DecodeBase64Unicode("SQBuAHMAcABlAGMAdABpAG8AbgBJAEQA")].Value)))
                            {
                                succ = false;
                                errCount++;
                            }
                            else
                            {
                                // The log entry reads the name from the grid row, which still
                                // holds the deleted record until LoadInspections refreshes it.
                                logger.AddLog(ActionLogging.ActionLogger.ActionLogOperation.Option20, Utilities.DecodeBase64Unicode("SQBuAHMAcABlAGMAdABpAG8AbgAgAE4AYQBtAGUAIAA6ACAA") + System.Convert.ToString(inspectionGrid.SelectedRows[i].Cells[Utilities.DecodeBase64Unicode("SQBuAHMAcABlAGMAdABpAG8AbgAgAE4AYQBtAGUA")].Value));
                            }
                        }

                        if (succ)
                        {
                            MessageBox.Show(Utilities.DecodeBase64Unicode("UgBlAGMAbwByAGQALwBzACAAZABlAGwAZQB0AGUAZAAgAHMAdQBjAGMAZQBzAHMAZgB1AGwAbAB5AC4A"), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show(Utilities.DecodeBase64Unicode("") + errCount + Utilities.DecodeBase64Unicode("IAByAGUAYwBvAHIAZAAvAHMALgA="), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        // The grid is reloaded after the message, so selection indexes used in the
                        // loop stay valid while it runs.
                        ClearInspectionForm();
                        LoadInspections();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry("", Utilities.DecodeBase64Unicode("QQBkAG0AaQBuAGkAcwB0AHIAYQB0AGkAbwBuAA=="), "", ex.Message);
            }
        }

        /// <summary>
        /// Keeps the user filter controls in step with the checkbox. Unticking disables the
        /// change-date picker and the combo box and clears the combo selection, so the user check
        /// in the save handler only applies while ticked.
        /// </summary>
        private void UserCheckChanged(object sender, EventArgs e)
        {
            try
            {
                if (userCheckBox.Checked)
                {
                    changeDatePicker.Enabled = true;
                    userComboBox.Enabled = true;
                }
                else
                {
                    changeDatePicker.Enabled = false;
                    userComboBox.Enabled = false;
                    userComboBox.SelectedIndex = -1;
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogger.addNewLogEntry("", Utilities.DecodeBase64Unicode("QQBkAG0AaQBuAGkAcwB0AHIAYQB0AGkAbwBuAA=="), Utilities.DecodeBase64Unicode("YwBoAGsARABvAG4AZQBfAEMAaABlAGMAawBlAGQAQwBoAGEAbgBnAGUAZAA="), ex.Message);
            }
        }
        /// <summary>
        /// Any change to the inspection filter simply reloads the grid through LoadInspections;
        /// errors are logged, not shown.
        /// </summary>
        private void InspectionFilterChanged(object sender, EventArgs e)
        {
            try
            {
                LoadInspections();
            }
            catch (Exception ex)
            {
                ErrorLogger.addNewLogEntry("", Utilities.DecodeBase64Unicode("QQBkAG0AaQBuAGkAcwB0AHIAYQB0AGkAbwBuAA=="), "", ex.Message);
            }
        }
        /// <summary>
        /// Double-clicking a user row behaves exactly like the edit command, passing the same
        /// sender and event arguments on.
        /// </summary>
        private void UserGridDoubleClick(object sender, MouseEventArgs e)
        {
            OnEditUserClick(sender, e);
        }

        /// <summary>
        /// Resets the user form: leaves read-only view mode, blanks the TextBoxes, unticks the
        /// active flag, makes the login name editable again and releases the current user's edit
        /// locks for the users table.
        /// </summary>
        private void ClearUserForm(object sender, EventArgs e)
        {
            try
            {
                isReadOnlyView = false;
                // Only TextBoxes placed directly in formPanel are cleared; controls nested inside
                // child containers are not reached by this loop.
                foreach (Control ctr in formPanel.Controls)
                {
                    if (ctr is TextBox)
                        ctr.Text = "";
                }
                activeCheckBox.Checked = false;
                loginNameTextBox.ReadOnly = false;
                RecordLocks.EditModeLocks settings = new RecordLocks.EditModeLocks();
                settings.ClearEditMode(Utilities.DecodeBase64Unicode("SwBZAEMAVQBzAGUAcgBzAA=="), Utilities.DecodeBase64Unicode(""), Session.AppState.UserCode);
            }
            catch (System.Exception ex)
            {
                ErrorLogger.addNewLogEntry("", Utilities.DecodeBase64Unicode("QQBkAG0AaQBuAGkAcwB0AHIAYQB0AGkAbwBuAA=="), "", ex.Message);
            }
        }

        /// <summary>
        /// Reports whether a login appears among the names returned by GetLoginNames. Each value in
        /// the first column is upper-cased before comparison, so the caller must pass the login
        /// already upper-cased. For example, "jdoe" never matches a stored "jdoe", while "JDOE"
        /// does. The first match ends the scan.
        /// </summary>
        private bool IsLoggedIn(string login)
        {
            bool result = false;
            try
            {
                LogMaintenance.LogMaintenanceTasks loginTasks = new LogMaintenance.LogMaintenanceTasks();
                DataTable dt = loginTasks.GetLoginNames();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i][0].ToString().ToUpper() == login)
                    {
                        result = true;
                        break;
                    }
                }
                return result;
            }
            catch (System.Exception ex)
            {
                ErrorLogger.addNewLogEntry("", Utilities.DecodeBase64Unicode("QQBkAG0AaQBuAGkAcwB0AHIAYQB0AGkAbwBuAA=="), "", ex.Message);
                return result;
            }
        }
        /// <summary>
        /// Deletes the selected user only when the caller holds Permission02 or is signed in under
        /// one fixed account name. Even then the selected login must not appear in the logged-in
        /// list; otherwise an information message is shown instead.
        /// </summary>
        private void DeleteUser(object sender, EventArgs e)
        {
            if (Security.PermissionLoader.Permission02 || Session.AppState.UserName == Utilities.DecodeBase64Unicode("TQBBAFMAVABFAFIAVQBTAEUAUgA="))
            {
                // SelectedLogin is upper-cased here to match IsLoggedIn's upper-cased comparison;
                // the actual deletion is handed on to OnDeleteUserClick.
                if (!IsLoggedIn(SelectedLogin().ToUpper()))
                {
                    OnDeleteUserClick(sender, e);
                }
                else
                {
                    MessageBox.Show(Utilities.DecodeBase64Unicode("QwBhAG4AIABuAG8AdAAgAGQAZQBsAGUAdABlACAAbABvAGcAaQBuACAAdQBzAGUAcgAuAA=="), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
                MessageBox.Show(Utilities.DecodeBase64Unicode("UwBvAHIAcgB5ACwAIABZAG8AdQAgAGQAbwAgAG4AbwB0ACAAaABhAHYAZQAgAHIAaQBnAGgAdABzACAAdABvACAAZABlAGwAZQB0AGUAIABhAG4AeQAgAHUAcwBlAHIALgA="), Utilities.DecodeBase64Unicode(""), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
