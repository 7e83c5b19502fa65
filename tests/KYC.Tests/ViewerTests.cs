/*
 * Seeds a customer in the constructor, and through FileDocument a stored TIFF of test pages. It
 * then drives DocumentViewer, Viewer and CustomerDetails by invoking their private click handlers.
 * StoredWidths reads a stored document back and lists its page widths, which identify pages after
 * rotation, deletion or extraction.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RenviTra.IEvolution;
using Xunit;

// The document viewer's page work (save, delete, extract into a new document) through its own handlers, against the
// SQL Server stand-in; every message box is answered Yes.
public class ViewerTests : IDisposable
{
	readonly Timer answer = new Timer { Interval = 50 };
	/// <summary>
	/// HashSet.Add returns false for a box already seen, so each box is answered once and the count
	/// of boxes shown can be asserted.
	/// </summary>
	readonly System.Collections.Generic.HashSet<Form> asked = new System.Collections.Generic.HashSet<Form>();
	readonly CustomerDocuments.DocumentRepository documents = new CustomerDocuments.DocumentRepository();
	/// <summary>
	/// An 11-character name unique per instance, used for the customer, the temp files and the
	/// document names.
	/// </summary>
	readonly string name = "V" + Guid.NewGuid().ToString("N").Substring(0, 10);
	readonly long customer;

	public ViewerTests()
	{
		Session.AppState.ConnectionString = KYC.Properties.Settings.Default.ConnectionString;
		Session.AppState.UserCode = 7009;
		answer.Tick += (s, e) => { foreach (Form open in Application.OpenForms.Cast<Form>().ToArray()) if (open.Modal && asked.Add(open)) open.DialogResult = DialogResult.Yes; };
		answer.Start();
		CustomerData.CustomerDatabase customers = new CustomerData.CustomerDatabase();
		customers.InsertCustomer(name, "F" + name, "Street 1", "555", "Name " + name, "Ms", "N" + name, "P" + name, 1);
		customer = customers.GetCustomerId(name);
	}

	public void Dispose() => answer.Dispose();

	static T Field<T>(object o, string field) => (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

	static void Handle(object o, string handler) => o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { o, EventArgs.Empty });

	// A customer TIFF document whose page i is 100 + 10 * i wide.
	long FileDocument(int pages)
	{
		IETIFFHandler tiff = new IETIFFHandler();
		for (int i = 0; i < pages; i++)
		{
			string png = Path.Combine(Path.GetTempPath(), name + i + ".png");
			// Widths 100, 110, 120 and so on tell the pages apart, and every page is 50 high.
			new Bitmap(100 + 10 * i, 50).Save(png, ImageFormat.Png);
			IEImage page = new IEImage();
			page.LoadImage(png);
			tiff.InsertPage(page, i);
			page.Dispose();
		}
		string file = Path.Combine(Path.GetTempPath(), name + "tif");
		tiff.Write(file);
		// Stored under folder 0 of this instance's customer; the first row of that folder's notes
		// is taken as the new document's code.
		documents.SaveDocumentBytes(Session.AppState.GetCurrentTimeStamp(), customer, 0, 1, name + ".tif", File.ReadAllBytes(file), "12/01/2026", "Customers");
		return Convert.ToInt64(new CustomerData.CustomerDatabase().GetDocumentNotes(customer, 0).Rows[0][0]);
	}

	int[] StoredWidths(long code)
	{
		IEImageList list = new IEImageList();
		// The stored bytes are written to a temp file, and that file's pages are loaded.
		list.LoadImages(documents.ExtractDocumentToTemp(code));
		return Enumerable.Range(0, list.ImageCount).Select(i => list.GetImageInfo(i).Width).ToArray();
	}

	[Fact]
	public void OpenDocumentIsInUseAndItsSavedAndDeletedPagesGoBackIntoTheClass()
	{
		long code = FileDocument(3);
		string path = documents.ExtractDocumentToTemp(code);
		KYC.DocumentViewer form = new KYC.DocumentViewer(path, code, 1);
		form.Show();
		// Opening the viewer records exactly one user of the document, and closing it must clear
		// that entry.
		Assert.Single(new RecordLocks.DeleteCheckUtilities().GetDocumentUsers(code, 1).Rows);
		KYC.Viewer viewer = Field<KYC.Viewer>(form, "viewer");
		// Rotating page 1 and saving turns its 100×50 size into 50×100.
		Handle(viewer, "rotateRightButton_Click");
		Handle(viewer, "saveChangesMenuItem_Click");
		Field<NumericUpDown>(viewer, "pageNumber").Value = 2;
		// pageNumber counts from 1, so 2 removes the 110 page and leaves widths 50 and 120.
		Handle(viewer, "deletePageMenuItem_Click");
		form.Close();
		Assert.Empty(new RecordLocks.DeleteCheckUtilities().GetDocumentUsers(code, 1).Rows);
		// Closing also deletes the temp copy the viewer was opened on.
		Assert.False(File.Exists(path));
		Assert.Equal(new[] { 50, 120 }, StoredWidths(code));
	}

	[Fact]
	public void PageDeletedFromADocumentRemovedMeanwhileIsReportedAsNotSaved()
	{
		long code = FileDocument(2);
		KYC.DocumentViewer form = new KYC.DocumentViewer(documents.ExtractDocumentToTemp(code), code, 1);
		form.Show();
		// The stored document is deleted while the viewer still shows it.
		documents.DeleteDocument(code, true);
		Handle(Field<KYC.Viewer>(form, "viewer"), "deletePageMenuItem_Click");
		form.Close();
		// the question, then the failure
		Assert.Equal(2, asked.Count);
	}

	[Fact]
	public void PdfDocumentOpensInThePdfViewerWithoutThePageTools()
	{
		string path = Path.Combine(Path.GetTempPath(), name + ".pdf");
		File.WriteAllText(path, "%PDF-1.4");
		KYC.DocumentViewer form = new KYC.DocumentViewer(path, -7009, 2);
		form.Show();
		KYC.Viewer viewer = Field<KYC.Viewer>(form, "viewer");
		// Hidden thumbnails show the page tools are off when a PDF is opened.
		Assert.False(Field<Panel>(viewer, "thumbnailPanel").Visible);
		form.Close();
		// The temp file is deleted on close in the PDF case too.
		Assert.False(File.Exists(path));
	}

	[Fact]
	public void OnlyPageIsNeitherDeletedNorExtracted()
	{
		long code = FileDocument(1);
		KYC.DocumentViewer form = new KYC.DocumentViewer(documents.ExtractDocumentToTemp(code), code, 1);
		form.Show();
		KYC.Viewer viewer = Field<KYC.Viewer>(form, "viewer");
		// With a single page both handlers refuse: the width stays 100 and no second document is
		// added.
		Handle(viewer, "deletePageMenuItem_Click");
		Handle(viewer, "extractPageMenuItem_Click");
		form.Close();
		Assert.Equal(new[] { 100 }, StoredWidths(code));
		Assert.Single(new CustomerData.CustomerDatabase().GetDocumentNotes(customer, 0).Rows);
	}

	[Fact]
	public void ExtractedPagesBecomeANewUnapprovedDocumentInTheChosenFolder()
	{
		CustomerStructures.CustomerStructureRepository folders = new CustomerStructures.CustomerStructureRepository();
		folders.InsertRecord("Folder " + name, "d", customer, 0);
		long folder = Convert.ToInt64(folders.GetCodeByStructName("Folder " + name));
		IEMulti pages = new IEMulti();
		pages.ImageList.LoadImages(documents.ExtractDocumentToTemp(FileDocument(3)));
		// CustomerDetails gets the same IEMulti, so pages it extracts are taken out of that list.
		KYC.CustomerDetails details = new KYC.CustomerDetails(customer, 3, 1, pages, 1);
		details.Show();
		TreeView tree = Field<TreeView>(details, "tvStructure");
		tree.Nodes[0].Expand();
		tree.Nodes[0].Nodes[0].Expand();
		// The chosen folder is found by key among the second level's children after both levels
		// are expanded.
		tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes.Find(folder.ToString(), false)[0];
		Action<string> save = title =>
		{
			CheckedListBox chosen = Field<CheckedListBox>(details, "chkList");
			// Items 1 and 2, the 110 and 120 pages, are checked, and item 0 is not.
			chosen.SetItemChecked(0, false);
			chosen.SetItemChecked(1, true);
			chosen.SetItemChecked(2, true);
			Field<TextBox>(details, "txtname").Text = title;
			Handle(details, "btnSave_Click");
			System.ComponentModel.BackgroundWorker worker = Field<System.ComponentModel.BackgroundWorker>(details, "backgroundWorker1");
			// The save runs on a BackgroundWorker; DoEvents lets its completion run on the UI
			// thread before the asserts.
			while (worker.IsBusy)
				Application.DoEvents();
		};
		// the database refuses the new document: the viewer keeps its pages
		Session.AppState.ConnectionString = new System.Data.SqlClient.SqlConnectionStringBuilder(Session.AppState.ConnectionString) { Password = "refused" }.ConnectionString;
		save(name + "x");
		Session.AppState.ConnectionString = KYC.Properties.Settings.Default.ConnectionString;
		// When the insert fails, done stays false and all three pages remain.
		Assert.False(details.done);
		Assert.Equal(3, pages.ImageList.ImageCount);
		// With the configured connection the same save succeeds, and only the unchecked 100 page
		// is left in the viewer.
		save(name + "x");
		Assert.True(details.done);
		Assert.Equal(1, pages.ImageList.ImageCount);
		DataRow extracted = new CustomerData.CustomerDatabase().GetDocumentNotes(customer, folder).Rows.Cast<DataRow>().Single();
		// The title gets .tif added, and the new document holds the 110 and 120 pages.
		Assert.Equal(name + "x.tif", extracted[1]);
		Assert.Equal(new[] { 110, 120 }, StoredWidths(Convert.ToInt64(extracted[0])));
		// The new document appears in the notes query but not in GetDocumentList for the same
		// folder.
		Assert.Empty(documents.GetDocumentList(customer, folder).Rows);
	}
}
