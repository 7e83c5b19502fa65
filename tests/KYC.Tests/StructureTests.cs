/*
 * Drives the Structure window's private members by reflection, switching the current user between
 * the codes Me and Other. The constructor shows the form, turns off five of its polling timers and
 * starts a timer that answers modal boxes. Tests cover the change feed, pasting and cutting
 * documents between stores, read-only parents, polling after a failed refresh and the Detail
 * dialog. Tree nodes are added by hand under the roots keyed 0, 1 and 2, and each new node takes
 * its root's Tag.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The cabinet's rules, driven through Structure's own members against the SQL Server stand-in.
public class StructureTests : IDisposable
{
    /// <summary>
    /// Rows written as Other must reach Me's tree, while Me's own writes must not come back through
    /// the feed.
    /// </summary>
    const long Me = 9001, Other = 9002;
    readonly KYC.Structure form;
    /// <summary>
    /// A Windows Forms timer ticks on the UI thread, also while a modal box runs its message loop,
    /// so it can close boxes that a handler opens.
    /// </summary>
    readonly Timer answer = new Timer { Interval = 50 };

    public StructureTests()
    {
        Session.AppState.ConnectionString = KYC.Properties.Settings.Default.ConnectionString;
        Session.AppState.UserName = "cabinet tester";
        Session.AppState.UserCode = Me;
        form = new KYC.Structure();
        form.Show();
        // Disabled so the window changes only through the calls each test makes.
        foreach (string timer in new[] { "documentPollTimer", "customerPollTimer", "structurePollTimer", "genRefreshPollTimer", "genDocPollTimer" })
            Field<System.Timers.Timer>(timer).Enabled = false;
        // every message box the handlers show is answered
        answer.Tick += (s, e) => { foreach (Form open in Application.OpenForms.Cast<Form>().ToArray()) if (open != form && open.Modal) open.DialogResult = DialogResult.OK; };
        // The Structure form is excluded so only dialogs receive a result.
        answer.Start();
    }

    public void Dispose()
    {
        answer.Dispose();
        form.Dispose();
    }

    /// <summary>
    /// A renamed field makes GetField return null and this line throw NullReferenceException.
    /// </summary>
    T Field<T>(string name) => (T)typeof(KYC.Structure).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

    /// <summary>
    /// Public is included so handlers of either visibility can be called; anything they throw
    /// arrives wrapped in TargetInvocationException.
    /// </summary>
    object Call(string name, params object[] args) => typeof(KYC.Structure).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(form, args);

    TreeView Tree => Field<TreeView>("structureTree");

    /// <summary>
    /// As the tests use them, root 0 holds personal, root 1 customer and root 2 general structures.
    /// </summary>
    TreeNode Root(string code) => Tree.Nodes[code];

    /// <summary>
    /// Keeps the last 12 digits of the tick count, so values stay short and differ between runs;
    /// the leading digit keeps values made in the same tick apart.
    /// </summary>
    static string Unique(string prefix) => prefix + DateTime.Now.Ticks % 1000000000000;

    static TreeNode Add(TreeNode parent, long code, TreeNode root)
    {
        TreeNode node = parent.Nodes.Add(code.ToString(), "folder " + code);
        // Each node shares its root's Tag, the same value Detail is given as text.
        node.Tag = root.Tag;
        return node;
    }

    [Fact]
    public void ChangeFeedShowsAnotherUsersInsertAndDeleteButSkipsTheUsersOwn()
    {
        DataAccess.StructureRepository structures = new DataAccess.StructureRepository();
        string theirs = Unique("1"), mine = Unique("2");
        Session.AppState.UserCode = Other;
        structures.InsertStructure(theirs, "theirs " + theirs, 0, "General");
        Session.AppState.UserCode = Me;
        structures.InsertStructure(mine, "mine " + mine, 0, "General");
        long code = structures.GetStructureCode(theirs);

        // Only Other's insert appears under root 2; Me's own insert is left out by the feed.
        Call("RefreshGeneralStructures");
        Assert.NotNull(Root("2").Nodes[code.ToString()]);
        Assert.Null(Root("2").Nodes[structures.GetStructureCode(mine).ToString()]);

        Session.AppState.UserCode = Other;
        // A delete made as Other must also leave Me's tree on the next refresh.
        structures.DeleteStructure(code, "General");
        Session.AppState.UserCode = Me;
        Call("RefreshGeneralStructures");
        Assert.Null(Root("2").Nodes[code.ToString()]);
    }

    [Fact]
    public void PastingMovesAGeneralDocumentToACustomerForApprovalButNoPersonalOne()
    {
        string file = Path.GetTempFileName();
        File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
        string unicode = Unique("3"), name = "moved " + unicode + ".tif";
        GeneralDocuments.DocumentRepository general = new GeneralDocuments.DocumentRepository();
        general.InsertApprovedDocumentFromText(unicode, name, file, 5, DateTime.Now.ToString("MM/dd/yyyy"), "General");
        long document = Convert.ToInt64(DatabaseHelper.Query("SELECT DocumentCode FROM GeneralDocument WHERE Unicode = @p0", unicode).Rows[0][0]);
        // The customer code, plus a folder code one above it; the node selected is the folder
        // under the customer under root 1.
        long customer = DateTime.Now.Ticks % 100000000, folder = customer + 1;
        Tree.SelectedNode = Add(Add(Root("1"), customer, Root("1")), folder, Root("1"));
        ArrayList clipboard = Field<ArrayList>("clipboardItems");

        // With source 0 and code 1 nothing is pasted into the customer folder, and the item stays
        // on the clipboard.
        clipboard.Add(new ListViewItem(name) { Name = "1" });
        typeof(KYC.Structure).GetField("clipboardSource", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, 0);
        Call("PasteDocuments", form, EventArgs.Empty);
        Assert.Single(clipboard);

        // With the real document code and source 2 the paste moves it: the clipboard empties, the
        // general row is gone, and one row with Approved = 0 appears in the customer folder.
        clipboard[0] = new ListViewItem(name) { Name = document.ToString() };
        typeof(KYC.Structure).GetField("clipboardSource", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, 2);
        Call("PasteDocuments", form, EventArgs.Empty);
        Assert.Empty(clipboard);
        Assert.Equal(0, general.GetDocumentContent(document).Rows.Count);
        Assert.Equal(1L, Convert.ToInt64(DatabaseHelper.Query("SELECT COUNT(*) FROM CustomerDocument WHERE DocumentName = @p0 AND CustomerCode = @p1 AND StructureCode = @p2 AND Approved = 0", name, customer, folder).Rows[0][0]));
    }

    [Fact]
    public void AReadOnlyParentKeepsTheDocumentsOfItsSubStructuresFromBeingCut()
    {
        DataAccess.StructureRepository structures = new DataAccess.StructureRepository();
        string parentUnicode = Unique("4");
        structures.InsertStructure(parentUnicode, "parent " + parentUnicode, 0, "General");
        long parent = structures.GetStructureCode(parentUnicode);
        string childUnicode = Unique("5");
        structures.InsertStructure(childUnicode, "child " + childUnicode, parent, "General");
        // The node chain root 2 → parent → child mirrors the parent and child just inserted.
        TreeNode child = Add(Add(Root("2"), parent, Root("2")), structures.GetStructureCode(childUnicode), Root("2"));
        Tree.SelectedNode = child;
        ListView documents = Field<ListView>("documentListView");
        // CutDocuments acts on the selected list items.
        documents.Items.Add(new ListViewItem("kept.tif") { Name = "1" }).Selected = true;

        // Read-only is set on the parent only, yet the check on the child reports it.
        structures.SetReadOnly(parent, true);
        Assert.True((bool)Call("checkIfParentisMarkedReadonly", child));
        // Refused: the clipboard stays empty and the item stays listed.
        Call("CutDocuments", form, EventArgs.Empty);
        Assert.Empty(Field<ArrayList>("clipboardItems"));
        Assert.Single(documents.Items);

        structures.SetReadOnly(parent, false);
        // Once the flag is cleared, the same cut moves the item from the list to the clipboard.
        Call("CutDocuments", form, EventArgs.Empty);
        Assert.Single(Field<ArrayList>("clipboardItems"));
        Assert.Empty(documents.Items);
    }

    [Fact]
    public void PastedPersonalDocumentStaysMovedAndIsDeletedForGood()
    {
        string file = Path.GetTempFileName();
        File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
        string unicode = Unique("6");
        // Two owner codes one apart; the document starts under from and the node selected is to
        // under root 0.
        long from = DateTime.Now.Ticks % 100000000, to = from + 1;
        PersonalDocuments.DocumentRepository personal = new PersonalDocuments.DocumentRepository();
        personal.InsertDocument(unicode, "personal " + unicode + ".tif", from, DateTime.Now.ToString("MM/dd/yyyy"), file, "Personal");
        long document = personal.GetDocumentCode(unicode);
        Tree.SelectedNode = Add(Root("0"), to, Root("0"));
        Field<ArrayList>("clipboardItems").Add(new ListViewItem("personal") { Name = document.ToString() });
        // cut from a General structure, the code is another store's: the personal document with that code stays
        typeof(KYC.Structure).GetField("clipboardSource", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, 2);
        Call("PasteDocuments", form, EventArgs.Empty);
        // The item cut from source 2 is not moved, so the document is still under from.
        Assert.Contains(personal.GetDocumentList(from).Rows.Cast<System.Data.DataRow>(), r => Convert.ToInt64(r[0]) == document);
        typeof(KYC.Structure).GetField("clipboardSource", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, 0);
        // With source 0 the same code is taken as the personal document, which moves from from to
        // to.
        Call("PasteDocuments", form, EventArgs.Empty);

        Assert.DoesNotContain(personal.GetDocumentList(from).Rows.Cast<System.Data.DataRow>(), r => Convert.ToInt64(r[0]) == document);
        Assert.Contains(personal.GetDocumentList(to).Rows.Cast<System.Data.DataRow>(), r => Convert.ToInt64(r[0]) == document);
        Assert.True(personal.DeleteDocument(document));
        // After DeleteDocument returns true, fetching the document by its code finds no row.
        Assert.Equal(0, personal.GetDocument(document).Rows.Count);
    }

    [Fact]
    public void DocumentPollingGoesOnAfterARefreshThatFailed()
    {
        // The changed password makes every database access in Refreshdocument fail.
        Session.AppState.ConnectionString = new System.Data.SqlClient.SqlConnectionStringBuilder(Session.AppState.ConnectionString) { Password = "refused" }.ConnectionString;
        try
        {
            Call("Refreshdocument");
        }
        finally
        {
            // Restored in finally, so a throwing refresh does not leave the session pointing at a
            // refused login.
            Session.AppState.ConnectionString = KYC.Properties.Settings.Default.ConnectionString;
        }
        // The constructor disabled this timer, so finding it enabled shows that Refreshdocument
        // turned it back on after failing; it is switched off again afterwards.
        Assert.True(Field<System.Timers.Timer>("documentPollTimer").Enabled);
        Field<System.Timers.Timer>("documentPollTimer").Enabled = false;
    }

    [Fact]
    public void DetailsShowTheStructureOfTheNodesOwnKind()
    {
        string unicode = Unique("7");
        PersonalStructures.PersonalStructureRepository personal = new PersonalStructures.PersonalStructureRepository();
        personal.AddStructure(unicode, "own " + unicode, 0);
        long customer = DateTime.Now.Ticks % 100000000;
        CustomerStructures.CustomerStructureRepository folders = new CustomerStructures.CustomerStructureRepository();
        folders.InsertRecord("folder " + unicode, "", customer, 0);

        // Each kind is read from its own store: the personal structure with root 0's Tag and no
        // customer, and the customer folder with root 1's Tag and its customer code.
        Assert.Equal("own " + unicode, Detail(personal.GetStructureCode(unicode), Root("0"), 0));
        Assert.Equal("folder " + unicode, Detail(Convert.ToInt64(folders.GetCodeByStructName("folder " + unicode)), Root("1"), customer));
    }

    static string Detail(long structure, TreeNode root, long customer)
    {
        // The dialog fills the private label lblNameValue with the structure name while it is
        // constructed, so no Show is needed.
        using (KYC.Detail detail = new KYC.Detail(structure, Convert.ToString(root.Tag), customer))
            return ((Label)typeof(KYC.Detail).GetField("lblNameValue", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(detail)).Text;
    }
}
