/*
 * The tests write real TIFF and PDF files to disk and pass them through the upload, import,
 * export, save-as-PDF and mail paths. They check the database rows, the content search and the
 * files that come out. Each test instance gets its own random name and temp directory, so files
 * and structure names do not collide. TIFFs are drawn from a bitmap of text, and PDFs carry a line
 * of text written with PdfPig, which gives the content search words to find.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using RenviTra.IEvolution;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Xunit;

// Documents into and out of the cabinet: upload (with the text for the content search), import, export and mail.
public class DocumentTransferTests
{
	readonly string name = "D" + Guid.NewGuid().ToString("N").Substring(0, 12);
	/// <summary>
	/// A fresh temp directory for every test instance.
	/// </summary>
	readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
	/// <summary>
	/// The decoded value is passed to InsertStructure and to the transfer classes below.
	/// </summary>
	readonly string general = Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA=");

	public DocumentTransferTests()
	{
		Session.AppState.ConnectionString = KYC.Properties.Settings.Default.ConnectionString;
		Session.AppState.UserCode = 7004;
	}

	/// <summary>
	/// Draws the text in black, 40 point, on a white 1000×200 bitmap and saves it as a PNG beside
	/// the target. It then loads that PNG as one TIFF page and writes the TIFF to the given path.
	/// </summary>
	string Tiff(string text, string file)
	{
		using (var bmp = new Bitmap(1000, 200))
		{
			using (var g = Graphics.FromImage(bmp))
			{
				g.Clear(Color.White);
				g.DrawString(text, new Font(FontFamily.GenericSansSerif, 40), Brushes.Black, 20, 60);
			}
			bmp.Save(file + ".png");
		}
		var page = new IEImage();
		page.LoadImage(file + ".png");
		var tiff = new IETIFFHandler();
		tiff.InsertPage(page, 0);
		tiff.Write(file);
		return file;
	}

	static string Pdf(string text, string file)
	{
		var builder = new PdfDocumentBuilder();
		// One A4-sized page, 595×842 points, with the text at 12 point, 50 from the left and 700
		// up.
		builder.AddPage(595, 842).AddText(text, 12, new PdfPoint(50, 700), builder.AddStandard14Font(Standard14Font.Helvetica));
		File.WriteAllBytes(file, builder.Build());
		return file;
	}

	long GeneralFolder(string folder)
	{
		var folders = new DataAccess.StructureRepository();
		folders.InsertStructure(folder, folder, 0, general);
		return folders.GetStructureCode(folder);
	}

	static DataTable Documents(long folder)
	{
		// The @p0 placeholder takes the first extra argument.
		return DatabaseHelper.Query("SELECT DocumentCode, DocumentName, DocumentData FROM GeneralDocument WHERE ParentCode = @p0", folder);
	}

	static bool Found(object results, string documentName)
	{
		return ((DataTable)results).Rows.Cast<DataRow>().Any(r => Convert.ToString(r["DocumentName"]) == documentName);
	}

	[Fact]
	public void UploadedTiffAndPdfAreFoundByTheirText()
	{
		string tif = Tiff("KESTREL LEDGER", Path.Combine(dir, name + ".tif"));
		string pdf = Pdf("Osprey invoice 4471", Path.Combine(dir, name + ".pdf"));
		// The TIFF is uploaded into a new general structure and the PDF under customer 900001.
		// Each search then looks for a word from one file's text.
		new KYC.BrowseDoc(new[] { tif }, GeneralFolder(name), 0, general, "General\\" + name).Upload();
		new KYC.BrowseDoc(new[] { pdf }, 0, 900001, Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAHMA"), "Customers\\" + name).Upload();

		var search = new SearchQueries.SearchService();
		Assert.True(Found(search.SearchGeneralDocuments("", "KESTREL", "AND", "", "", ""), name + ".tif"));
		Assert.True(Found(search.SearchDocuments("", "4471", "AND", "", "", ""), name + ".pdf"));
	}

	[Fact]
	public void ImportThenExportGivesTheTiffAndPdfFilesBack()
	{
		string source = Directory.CreateDirectory(Path.Combine(dir, "in")).FullName;
		string target = Directory.CreateDirectory(Path.Combine(dir, "out")).FullName;
		Tiff("HERON", Path.Combine(source, name + "a.tif"));
		Pdf("Heron", Path.Combine(source, name + "b.pdf"));
		// The .txt file lies in the source folder, yet the export is expected to hold only the two
		// documents.
		File.WriteAllText(Path.Combine(source, name + "c.txt"), "skipped");
		long code = GeneralFolder(name);

		var import = new KYC.Import(source, code, general);
		import.ImportFolder("General\\" + name);
		var export = new KYC.Export(target, code, general, name);
		export.ExportDocuments();

		Assert.True(import.bSuccess && export.bSuccess);
		// The names are sorted, so the order in which the directory lists files does not matter.
		Assert.Equal(new[] { name + "a.tif", name + "b.pdf" }, Directory.GetFiles(target).Select(Path.GetFileName).OrderBy(f => f));
		foreach (string file in Directory.GetFiles(target))
			Assert.Equal(File.ReadAllBytes(Path.Combine(source, Path.GetFileName(file))), File.ReadAllBytes(file));
	}

	[Fact]
	public void SaveAsPdfStoresTheTiffPagesAsAPdfDocumentInTheSameStructure()
	{
		string tif = Tiff("GANNET", Path.Combine(dir, name + ".tif"));
		long code = GeneralFolder(name);
		new KYC.BrowseDoc(new[] { tif }, code, 0, general, "General\\" + name).Upload();
		DataTable documents = Documents(code);

		// The code of the uploaded document is passed in a list, together with the structure and
		// its path.
		new KYC.saveaspdf(0, code, new ArrayList { documents.Rows[0]["DocumentCode"] }, "General\\" + name, 2).SaveAsPdf();

		// The new PDF is picked by the upload's base name with .pdf. It has one page, like the
		// one-page TIFF it came from.
		byte[] pdf = (byte[])Documents(code).Rows.Cast<DataRow>().Single(r => Convert.ToString(r["DocumentName"]) == name + ".pdf")["DocumentData"];
		using (var document = UglyToad.PdfPig.PdfDocument.Open(pdf))
			Assert.Equal(1, document.NumberOfPages);
		Assert.True(Found(new SearchQueries.SearchService().SearchGeneralDocuments("", "GANNET", "AND", "", "", ""), name + ".pdf"));
	}

	[Fact]
	public void MailWithAnAttachmentReachesTheSmtpServerOnItsPort()
	{
		string attachment = Pdf("mail", Path.Combine(dir, name + ".pdf"));

		// the server stubs/start-services.sh starts
		string[] smtp = (Environment.GetEnvironmentVariable("KYC_SMTP") ?? "127.0.0.1:2525").Split(':');
		string result = KYC.LogicData.Email.SendEmail("to@kyc.test", "from@kyc.test", name, "body", new ArrayList { attachment }, smtp[0], "", "", false, int.Parse(smtp[1]));

		Assert.Equal(Utilities.DecodeBase64Unicode("UwBVAEMAQwBFAFMAUwA="), result);
		// The mail with the attachment's name is picked from the files in that folder; Single
		// fails if no mail or more than one names it.
		string mail = Directory.GetFiles("/tmp/kyc-mail/new").Select(File.ReadAllText).Single(m => m.Contains(name + ".pdf"));
		Assert.Contains("Subject: " + name, mail);
	}
}
