/*
 * Drives the Scanning form end to end. A new structure is created, and the scan folder is pointed
 * at a temp directory through KYC_SCAN_FOLDER. btnScan_Click then runs once on the empty folder
 * and once after two rendered pages are saved there. The stored row, the page count of its TIFF
 * bytes and a content search for both words are then checked.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using RenviTra.IEvolution;
using Xunit;

// The Scanning form: the pages the scanner gives (the files of KYC_SCAN_FOLDER) become one TIFF document in the chosen
// structure, with their text for the content search.
public class ScannerTests
{
    [Fact]
    public void ScannedPagesAreStoredAsOneTiffDocumentWithTheirText()
    {
        // Session.AppState is static, so the connection string has to be set before any repository
        // or helper runs a query.
        Session.AppState.ConnectionString = KYC.Properties.Settings.Default.ConnectionString;
        // A 13-character name unique to this run names the structure, the scan folder and the
        // expected document.
        string name = "C" + Guid.NewGuid().ToString("N").Substring(0, 12), general = Utilities.DecodeBase64Unicode("RwBlAG4AZQByAGEAbAA=");
        string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), name)).FullName;
        DataAccess.StructureRepository structures = new DataAccess.StructureRepository();
        structures.InsertStructure(name, name, 0, general);
        long code = structures.GetStructureCode(name);
        // The query runs again on each call, so every assertion sees the rows present after the
        // latest scan.
        Func<DataTable> stored = () => DatabaseHelper.Query("SELECT DocumentName, DocumentData FROM GeneralDocument WHERE ParentCode = @p0", code);
        Action scan = () =>
        {
            // Set inside the action, so both scans read the same folder.
            Environment.SetEnvironmentVariable("KYC_SCAN_FOLDER", folder);
            KYC.Scanning form = new KYC.Scanning(0, code, general, "General\\" + name);
            form.txtName.Text = name;
            form.btnScan_Click(form, EventArgs.Empty);
        };

        scan();
        // Scanning an empty folder must store no document.
        Assert.Empty(stored().Rows);

        string[] words = { "KESTREL", "OSPREY" };
        for (int i = 0; i < 2; i++)
            using (Bitmap page = new Bitmap(1000, 200))
            {
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    g.DrawString(words[i], new Font(FontFamily.GenericSansSerif, 40), Brushes.Black, 20, 60);
                }
                page.Save(Path.Combine(folder, "page" + i + ".png"));
            }
        scan();
        DataRow document = stored().Rows.Cast<DataRow>().Single();
        // The stored name is the text typed into txtName with .tif added.
        Assert.Equal(name + ".tif", document["DocumentName"]);
        string file = Path.Combine(folder, "stored.tif");
        File.WriteAllBytes(file, (byte[])document["DocumentData"]);
        IEImageList pages = new IEImageList();
        pages.LoadImages(file);
        // The two PNG files become two pages of one TIFF.
        Assert.Equal(2, pages.ImageCount);
        // Searching the structure for both words joined with AND finds the document, so the text
        // of both pages was indexed.
        Assert.Contains(((DataTable)new SearchQueries.SearchService().SearchGeneralDocuments(name, words[0], "AND", words[1], "", "")).Rows.Cast<DataRow>(), r => Convert.ToString(r["DocumentName"]) == name + ".tif");
    }
}
