namespace DataAccess
{
	class DatabaseHelper : global::DatabaseHelper { }
}
