using System.Data;
using System.Data.SqlClient;

namespace JL4kBMIec9l5x2lJmX
{
	// Who has a document open (DocumentUse rows): a document in use is neither opened nor deleted by another.
	internal class DeleteCheckUtilities
	{
		// documentType: 0 personal, 1 customer, 2 general document. Columns: UserCode, DocumentCode.
		public DataTable GetDocumentUsers(long documentCode, int documentType)
		{
			using (SqlConnection connection = new SqlConnection(Session.AppState.StatusText))
			using (SqlDataAdapter adapter = new SqlDataAdapter("SELECT UserCode, DocumentCode FROM DocumentUse WHERE DocumentCode = @p0 AND DocumentType = @p1", connection))
			{
				adapter.SelectCommand.Parameters.AddWithValue("@p0", documentCode);
				adapter.SelectCommand.Parameters.AddWithValue("@p1", documentType);
				DataTable table = new DataTable();
				adapter.Fill(table);
				return table;
			}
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

		private static void Execute(string sql, long documentCode, int documentType, long userCode = 0)
		{
			using (SqlConnection connection = new SqlConnection(Session.AppState.StatusText))
			using (SqlCommand command = new SqlCommand(sql, connection))
			{
				command.Parameters.AddWithValue("@p0", documentCode);
				command.Parameters.AddWithValue("@p1", documentType);
				command.Parameters.AddWithValue("@p2", userCode);
				connection.Open();
				command.ExecuteNonQuery();
			}
		}
	}
}
