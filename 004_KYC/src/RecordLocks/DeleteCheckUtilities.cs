using System.Data;
using static DatabaseHelper;

namespace RecordLocks
{
	// Who has a document open (DocumentUse rows): a document in use is neither opened nor deleted by another.
	internal class DeleteCheckUtilities
	{
		// documentType: 0 personal, 1 customer, 2 general document. Columns: UserCode, DocumentCode.
		public DataTable GetDocumentUsers(long documentCode, int documentType)
		{
			return Query("SELECT UserCode, DocumentCode FROM DocumentUse WHERE DocumentCode = @p0 AND DocumentType = @p1", documentCode, documentType);
		}

		// The document counts as in use by the user until ReleaseDocument (DocumentViewer, while it shows it).
		public void MarkDocumentInUse(long documentCode, int documentType, long userCode)
		{
			Execute("INSERT INTO DocumentUse(DocumentCode, DocumentType, UserCode) VALUES(@p0, @p1, @p2)", documentCode, documentType, userCode);
		}

		public void ReleaseDocument(long documentCode, int documentType)
		{
			Execute("DELETE FROM DocumentUse WHERE DocumentCode = @p0 AND DocumentType = @p1", documentCode, documentType);
		}
	}
}
