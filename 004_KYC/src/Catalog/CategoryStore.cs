using System.Data;

namespace Catalog
{
	// The customer categories a search can filter on (Category table).
	internal class CategoryStore
	{
		// The column names are the ones the search form reads.
		public DataTable GetCategoriesOrdered()
		{
			return new DatabaseHelper().GetDataTable("SELECT CategoryCode AS [" + Utilities.DecodeBase64Unicode("QwBhAHQAZQBnAG8AcgB5AEMAbwBkAGUA") + "], CategoryName AS [" + Utilities.DecodeBase64Unicode("QwBhAHQAZQBnAG8AcgB5AE4AYQBtAGUA") + "] FROM Category ORDER BY CategoryName");
		}
	}
}
