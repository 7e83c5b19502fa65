/*
 * The tests create general and personal structures under a random name and check lookups, child
 * listing, deletion, document use and extraction. General structures are looked up for any user.
 * Personal ones follow the session's UserCode, which the last test changes midway.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

// The folder data classes (general, personal) against the SQL Server stand-in.
public class FolderDataTests
{
	/// <summary>
	/// A random name per test instance, so structures from other runs do not clash.
	/// </summary>
	readonly string name = "F" + Guid.NewGuid().ToString("N").Substring(0, 12);

	public FolderDataTests()
	{
		Session.AppState.ConnectionString = KYC.Properties.Settings.Default.ConnectionString;
		Session.AppState.UserCode = 7002;
	}

	[Fact]
	public void GeneralFolderIsAddedFoundAndDeleted()
	{
		DataAccess.StructureRepository folders = new DataAccess.StructureRepository();
		Assert.True(folders.InsertStructure(name, name, 0, "General"));
		long code = folders.GetStructureCode(name);
		// The name is found with 0 as the second argument but not when the structure's own code is
		// passed.
		Assert.True(folders.StructureNameExists(name, 0));
		Assert.False(folders.StructureNameExists(name, code));
		Assert.Equal(name, folders.GetStructureName(0, code));
		Assert.True(folders.InsertStructure(name + "c", name + "c", code, "General\\" + name));
		Assert.True(folders.HasActiveChildStructures(code));
		Assert.Equal(name + "c", folders.GetChildStructures(code).Rows[0][1]);
		Assert.False(folders.IsStructureReadOnly(code));
		// Deleting the only child leaves its parent with no active children.
		folders.DeleteStructure(folders.GetStructureCode(name + "c"), "General\\" + name);
		Assert.False(folders.HasActiveChildStructures(code));
		Assert.Empty(folders.GetActiveChildStructures(code).Rows);
	}

	[Fact]
	public void OnlyDocumentsNotDeletedKeepAFolderInUse()
	{
		DataAccess.StructureRepository folders = new DataAccess.StructureRepository();
		folders.InsertStructure(name, name, 0, "General");
		long code = folders.GetStructureCode(name);
		// A document puts the structure in use; deleting it with false takes it out of use again.
		Assert.False(folders.HasActiveDocuments(code));
		GeneralDocuments.DocumentRepository documents = new GeneralDocuments.DocumentRepository();
		string unicode = Session.AppState.GetCurrentTimeStamp();
		Assert.True(documents.InsertDocumentFromBytes(unicode, name + ".tif", new byte[] { 1 }, code, "12/01/2026", "General"));
		Assert.True(folders.HasActiveDocuments(code));
		documents.DeleteDocument(Convert.ToInt64(DatabaseHelper.Query("select DocumentCode from GeneralDocument where Unicode = @p0", unicode).Rows[0][0]), false);
		Assert.False(folders.HasActiveDocuments(code));
	}

	[Fact]
	public void GeneralDocumentNamedWithASlashIsExtractedIntoTheTempFolder()
	{
		DataAccess.StructureRepository folders = new DataAccess.StructureRepository();
		folders.InsertStructure(name, name, 0, "General");
		GeneralDocuments.DocumentRepository documents = new GeneralDocuments.DocumentRepository();
		string unicode = Session.AppState.GetCurrentTimeStamp();
		// The part before the slash is not made into a folder: extraction writes straight into the
		// temp folder under the part after it.
		Assert.True(documents.InsertDocumentFromBytes(unicode, "Statement 03/" + name + ".tif", new byte[] { 4, 5 }, folders.GetStructureCode(name), "12/01/2026", "General"));
		string path = documents.ExtractDocumentToTemp(documents.GetDocumentCodeByUnicode(unicode));
		Assert.Equal(Path.Combine(Path.GetTempPath(), name + ".tif"), path);
		Assert.Equal(new byte[] { 4, 5 }, File.ReadAllBytes(path));
	}

	[Fact]
	public void PersonalFoldersAreTheirOwnersOnly()
	{
		PersonalStructures.PersonalStructureRepository folders = new PersonalStructures.PersonalStructureRepository();
		Assert.True(folders.AddStructure(name, name, 0));
		long code = folders.GetStructureCode(name);
		Assert.True(folders.HasStructureName(name, 0));
		Assert.Contains(code, folders.FindStructureByUserCode(0).Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])));
		// After the session user changes, the structure no longer appears in the name check or the
		// listing for user code 0.
		Session.AppState.UserCode = 7003;
		Assert.False(folders.HasStructureName(name, 0));
		Assert.DoesNotContain(code, folders.FindStructureByUserCode(0).Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])));
		// An unknown name gives code 0.
		Assert.Equal(0L, folders.GetStructureCode(name + "x"));
	}
}
