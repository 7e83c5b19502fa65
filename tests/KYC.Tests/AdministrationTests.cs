/*
 * The tests open the Administration form, switch its tabs and call its private event handlers by
 * reflection. They then check the outcome in the database through repositories and direct queries.
 * A timer started in the constructor polls every 50 ms for modal forms other than the main one and
 * closes them, so handlers that open dialogs return without anyone at the keyboard.
 * Session.AppState values and the static Security.PermissionLoader flags are shared state that
 * each test sets just before a handler call, so the order of those assignments matters. Every test
 * instance builds and shows a fresh form, and disposes it with the timer.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The Administration form's tabs, driven through its own handlers against the SQL Server stand-in.
public class AdministrationTests : IDisposable
{
    /// <summary>
    /// Shown in the constructor; the helpers below read its private fields and call its private
    /// handlers by reflection.
    /// </summary>
    readonly KYC.Administration.Administration form;
    /// <summary>
    /// A WinForms timer, so its Tick runs on the UI thread, including inside a modal loop that a
    /// handler starts.
    /// </summary>
    readonly Timer answer = new Timer { Interval = 50 };

    public AdministrationTests()
    {
        // The connection string is static session state, set before the form is constructed.
        Session.AppState.ConnectionString = KYC.Properties.Settings.Default.ConnectionString;
        form = new KYC.Administration.Administration();
        form.Show();
        // every message box the handlers show is answered Yes; the access-rights dialog is saved with every right checked
        answer.Tick += (s, e) =>
        {
            // ToArray takes a snapshot, so a dialog closing during the loop does not change the
            // collection being walked.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                if (open != form && open.Modal)
                {
                    // A modal form that contains a CheckedListBox is treated as the access-rights
                    // dialog: every item is checked and it closes with OK. Any other modal form
                    // gets Yes.
                    CheckedListBox rights = open.Controls.OfType<CheckedListBox>().FirstOrDefault();
                    for (int i = 0; rights != null && i < rights.Items.Count; i++)
                        rights.SetItemChecked(i, true);
                    open.DialogResult = rights != null ? DialogResult.OK : DialogResult.Yes;
                }
        };
        answer.Start();
    }

    public void Dispose()
    {
        answer.Dispose();
        form.Dispose();
    }

    /// <summary>
    /// Reads a private instance field of the form by name and casts it, e.g. a control or the
    /// isEditing flag. A misspelt name makes GetField return null, and the call then throws.
    /// </summary>
    T Control<T>(string name) => (T)typeof(KYC.Administration.Administration).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

    /// <summary>
    /// Calls a private handler with the (object, EventArgs) signature, with the form as sender and
    /// EventArgs.Empty. An exception inside the handler comes back wrapped in
    /// TargetInvocationException.
    /// </summary>
    void Handle(string handler) => typeof(KYC.Administration.Administration).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(object), typeof(EventArgs) }, null).Invoke(form, new object[] { form, EventArgs.Empty });

    /// <summary>
    /// Sets SelectedTab on the TabControl, so the change goes through the control as a user's tab
    /// click would.
    /// </summary>
    void Tab(string tab) => Control<TabControl>("adminTabs").SelectedTab = Control<TabPage>(tab);

    /// <summary>
    /// Clears the selection first so that only the matching row ends up selected. When no row
    /// matches, it returns null with nothing selected, which the tests use to assert that a row is
    /// absent.
    /// </summary>
    static DataGridViewRow Select(DataGridView grid, Func<DataGridViewRow, bool> which)
    {
        grid.ClearSelection();
        DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(which);
        if (row != null)
            row.Selected = true;
        return row;
    }

    /// <summary>
    /// Appends the current tick count modulo 100000000 (up to eight digits), e.g. "user" +
    /// 12345678, so names differ from run to run.
    /// </summary>
    static string Unique(string prefix) => prefix + DateTime.Now.Ticks % 100000000;

    // A General structure of the test's own, to file its documents in.
    static long OwnStructure()
    {
        string name = Unique("adm");
        DataAccess.StructureRepository folders = new DataAccess.StructureRepository();
        folders.InsertStructure(name, name, 0, "General");
        // The code is looked up by name, so the name must be unique for this to return the new
        // row.
        return folders.GetStructureCode(name);
    }

    DataGridViewRow UserRow(string login)
    {
        // Reruns the user search through the form's handler so the grid matches the database, then
        // selects the row for this login. A null result means the user is not listed.
        Handle("SearchCheckChanged");
        return Select(Control<DataGridView>("UserGrid"), r => Convert.ToString(r.Cells["LoginName"].Value) == login);
    }

    [Fact]
    public void UserIsSavedEditedAndDeletedButNotTheLoggedInOne()
    {
        string login = Unique("user");
        Tab("usersTab");
        // The refresh in UserRow runs with the search-all box checked.
        Control<CheckBox>("searchAllCheckBox").Checked = true;
        Control<TextBox>("firstNameTextBox").Text = "Ann";
        Control<TextBox>("displayNameTextBox").Text = "Ann " + login;
        Control<TextBox>("loginNameTextBox").Text = login;
        Control<TextBox>("passwordTextBox").Text = "secret";
        Control<TextBox>("confirmPasswordTextBox").Text = "secret";
        // The session user name is not the new login. With Permission01 false the save adds no
        // user; the same save with it true does.
        Session.AppState.UserName = "someone else";
        Security.PermissionLoader.Permission01 = false;
        Handle("SaveUserClick");
        Assert.Null(UserRow(login));
        Security.PermissionLoader.Permission01 = true;
        Handle("SaveUserClick");
        Assert.NotNull(UserRow(login));

        // Reads the AccessRights column for this login straight from KYCUsers; an empty string
        // means no rights are stored.
        Func<string> rights = () => Convert.ToString(DatabaseHelper.Query("SELECT AccessRights FROM KYCUsers WHERE LoginName = @p0", login).Rows[0][0]);
        Security.PermissionLoader.Permission01 = false;
        // The access-rights handler acts on the selected row. Without Permission01 it stores
        // nothing. With it, the timer checks every right in the dialog and confirms, so a
        // non-empty value is saved.
        UserRow(login);
        Handle("OnAccessRightsClick");
        Assert.Equal("", rights());
        Security.PermissionLoader.Permission01 = true;
        UserRow(login);
        Handle("OnAccessRightsClick");
        Assert.NotEqual("", rights());

        // Edit loads the selected user into the text boxes. The second save updates the same
        // login, checked by reading the display name back through its id.
        Handle("OnEditUserClick");
        Control<TextBox>("displayNameTextBox").Text = "Ann Edited";
        Handle("SaveUserClick");
        Assert.Equal("Ann Edited", new RightsData.UserStore().GetUserNameById(Convert.ToInt64(new RightsData.UserStore().GetUserIdByLogin(login))));

        // Even with Permission02 set, delete is refused while the session user name equals the
        // selected login. Once another name is in the session, the same delete removes the row.
        Security.PermissionLoader.Permission02 = true;
        Session.AppState.UserName = login;
        UserRow(login);
        Handle("DeleteUser");
        Assert.NotNull(UserRow(login));

        Session.AppState.UserName = "someone else";
        Handle("DeleteUser");
        Assert.Null(UserRow(login));
    }

    [Fact]
    public void InspectionIsAddedEditedUnderItsLockAndDeleted()
    {
        string name = Unique("insp");
        // A structure and a user of the test's own, so their names can be found in the tab's
        // checked lists.
        new CustomerStructures.CustomerStructureRepository().InsertRecord(name + "s", "", 0, 0);
        RightsData.UserStore users = new RightsData.UserStore();
        users.InsertUser("Ins", "", "Ins " + name, name + "u", "pw", "", "", "", true);
        // The session user becomes the new user before the inspection is saved.
        Session.AppState.UserCode = Convert.ToInt64(users.GetUserIdByLogin(name + "u"));
        Session.AppState.UserDisplayName = "Ins " + name;
        Tab("inspectionTab");
        CheckedListBox structures = Control<CheckedListBox>("structuresCheckedList"), people = Control<CheckedListBox>("usersCheckedList");
        structures.SetItemChecked(structures.Items.IndexOf(name + "s"), true);
        people.SetItemChecked(people.Items.IndexOf(name + "u"), true);
        Control<TextBox>("inspectionNameTextBox").Text = name;
        Control<DateTimePicker>("endDatePicker").Value = DateTime.Now.AddDays(5);
        Handle("SaveInspectionClick");
        DataGridView grid = Control<DataGridView>("inspectionGrid");
        Func<DataGridViewRow, bool> ours = r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == name);
        DataGridViewRow row = Select(grid, ours);
        Assert.NotNull(row);

        // The first cell of the inspection row holds its code, which keys the lock entries for the
        // Inspection table.
        long code = Convert.ToInt64(row.Cells[0].Value);
        RecordLocks.EditModeLocks locks = new RecordLocks.EditModeLocks();
        string table = "Inspection", key = "InspectionID";
        // The double-click acts on the row that was just selected.
        Handle("InspectionGridDoubleClick");
        // another user now holds the record: selecting it again leaves no edit of it open
        locks.SetEditMode(table, key, code, 1);
        Handle("InspectionGridDoubleClick");
        Assert.False(Control<bool>("isEditing"));
        Assert.Equal("", Control<TextBox>("inspectionNameTextBox").Text);

        // Once the lock is cleared, the double-click opens the edit and the lock row reads 1 in
        // its first column. Saving brings that value back to 0.
        locks.ClearEditMode(table, key, code);
        Select(grid, ours);
        Handle("InspectionGridDoubleClick");
        Assert.True(Control<bool>("isEditing"));
        Assert.Equal(1, Convert.ToInt32(locks.GetModifierNames(table, key, code).Rows[0][0]));
        Control<TextBox>("inspectionNameTextBox").Text = name + "e";
        Handle("SaveInspectionClick");
        Assert.Equal(0, Convert.ToInt32(locks.GetModifierNames(table, key, code).Rows[0][0]));
        Assert.NotNull(Select(grid, r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == name + "e")));

        Handle("DeleteInspectionClick");
        // Deleting the inspection leaves no lock row for its key.
        Assert.Equal(0, locks.GetModifierNames(table, key, code).Rows.Count);
    }

    [Fact]
    public void DeletedDocumentIsRestoredAndRejectedDocumentApproved()
    {
        GeneralDocuments.DocumentRepository documents = new GeneralDocuments.DocumentRepository();
        // The timestamp serves both as the document's unique key and as its file name.
        string unicode = Session.AppState.GetCurrentTimeStamp();
        documents.InsertDocumentFromBytes(unicode, unicode + ".pdf", new byte[] { 1, 2 }, OwnStructure(), DateTime.Now.ToString("MM/dd/yyyy"), "Tests");
        long code = documents.GetDocumentCodeByUnicode(unicode);
        // With false, the document shows up in the deleted grid and keeps its row. Restoring it
        // sets the Deleted column back to false.
        documents.DeleteDocument(code, false);
        Tab("deletedTab");
        Select(Control<DataGridView>("deletedGeneralDocumentGrid"), r => Convert.ToInt64(r.Cells[0].Value) == code);
        Handle("RestoreGeneralDocumentsClick");
        Assert.DoesNotContain(Control<DataGridView>("deletedGeneralDocumentGrid").Rows.Cast<DataGridViewRow>(), r => Convert.ToInt64(r.Cells[0].Value) == code);
        // Single() also asserts that there is exactly one row for the code.
        Assert.False(Convert.ToBoolean(DatabaseHelper.Query("SELECT Deleted FROM GeneralDocument WHERE DocumentCode = @p0", code).Rows.Cast<DataRow>().Single()[0]));

        // A rejection with a remark is stored. Approving from the rejected grid with new remarks
        // clears the rejected state.
        documents.RejectDocument(code, "blurred");
        Tab("rejectedTab");
        Select(Control<DataGridView>("rejectedGeneralDocumentGrid"), r => Convert.ToInt64(r.Cells[0].Value) == code);
        Control<TextBox>("remarksTextBox").Text = "fine now";
        Handle("ApproveGeneralDocumentClick");
        Assert.False(documents.IsDocumentRejected(code));
    }

    [Fact]
    public void RejectedDocumentOpensInTheDocumentViewer()
    {
        GeneralDocuments.DocumentRepository documents = new GeneralDocuments.DocumentRepository();
        string unicode = Session.AppState.GetCurrentTimeStamp();
        documents.InsertDocumentFromBytes(unicode, unicode + ".pdf", new byte[] { 1, 2 }, OwnStructure(), DateTime.Now.ToString("MM/dd/yyyy"), "Tests");
        long code = documents.GetDocumentCodeByUnicode(unicode);
        documents.RejectDocument(code, "blurred");
        Tab("rejectedTab");
        DataGridViewRow row = Select(Control<DataGridView>("rejectedGeneralDocumentGrid"), r => Convert.ToInt64(r.Cells[0].Value) == code);
        // This handler takes DataGridViewCellEventArgs rather than EventArgs, so it is called
        // directly, with column 1 and the selected row's index, instead of through Handle.
        typeof(KYC.Administration.Administration).GetMethod("RejectedGeneralGridDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, new DataGridViewCellEventArgs(1, row.Index) });
        // The viewer is found among open forms by its caption, the document's file name; Single
        // fails unless exactly one such viewer is open.
        KYC.DocumentViewer viewer = Application.OpenForms.OfType<KYC.DocumentViewer>().Single(v => v.Text == unicode + ".pdf");
        // the viewer holds the general document (type 2) as in use until it closes
        Assert.Equal(1, new RecordLocks.DeleteCheckUtilities().GetDocumentUsers(code, 2).Rows.Count);
        // The viewer is closed before the document is deleted with true.
        viewer.Close();
        documents.DeleteDocument(code, true);
    }

    [Fact]
    public void ActionLogIsFilteredByUserAndDate()
    {
        RightsData.UserStore users = new RightsData.UserStore();
        string login = Unique("log");
        users.InsertUser("Log", "", "Log " + login, login, "pw", "", "", "", true);
        // The entry is logged after the session user is set to the new user, whom the user combo
        // then selects.
        Session.AppState.UserCode = Convert.ToInt64(users.GetUserIdByLogin(login));
        new ActionLogging.ActionLogger().LogAction(ActionLogging.ActionLogger.ActionLogOperation.Option15, "Login ID : " + login);
        Tab("actionLogTab");
        ComboBox user = Control<ComboBox>("actionUserCombo"), when = Control<ComboBox>("actionDateCombo");
        user.SelectedValue = Session.AppState.UserCode;
        // Date option index 1 with today's date finds the single entry; index 2 with the same date
        // finds none.
        when.SelectedIndex = 1;
        Control<DateTimePicker>("actionDatePicker").Value = DateTime.Now;
        Handle("SearchActionLog");
        DataGridView grid = Control<DataGridView>("ActionLogGrid");
        Assert.Equal(1, grid.Rows.Count);

        when.SelectedIndex = 2;
        Handle("SearchActionLog");
        Assert.Equal(0, grid.Rows.Count);
    }

    [Fact]
    public void RightWithTheEmptyNameIsHeldOnlyWhenGranted()
    {
        RightsData.UserStore users = new RightsData.UserStore();
        string login = Unique("right");
        users.InsertUser("Right", "", "Right " + login, login, "pw", "", "", "", true);
        long user = Convert.ToInt64(users.GetUserIdByLogin(login));
        // In each rights row, column 0 is the id and column 1 the name. One right with an empty
        // name and one with a non-empty name are picked.
        DataRow[] rights = new AccessRights.RightsRepository().GetRights().Select();
        string emptyName = Convert.ToString(rights.First(r => Convert.ToString(r[1]) == "")[0]);
        string other = Convert.ToString(rights.First(r => Convert.ToString(r[1]) != "")[0]);

        // Rights are stored as a comma-separated list of ids, which LoadPermissions reads into the
        // static flags.
        users.SetAccessRights(user, other + "," + emptyName);
        new Security.PermissionLoader().LoadPermissions(user);
        // Permission05, Permission14 and Permission18 are all set while the empty-named right is
        // in the list, and none of them once it is dropped.
        Assert.True(Security.PermissionLoader.Permission05 && Security.PermissionLoader.Permission14 && Security.PermissionLoader.Permission18);

        users.SetAccessRights(user, other);
        new Security.PermissionLoader().LoadPermissions(user);
        Assert.False(Security.PermissionLoader.Permission05 || Security.PermissionLoader.Permission14 || Security.PermissionLoader.Permission18);
        // The test's own user is removed at the end.
        users.DeleteUser(user);
    }
}
