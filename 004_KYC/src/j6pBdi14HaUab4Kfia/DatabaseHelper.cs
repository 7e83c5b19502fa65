namespace j6pBdi14HaUab4Kfia
{
	class DatabaseHelper : global::DatabaseHelper { }
}
