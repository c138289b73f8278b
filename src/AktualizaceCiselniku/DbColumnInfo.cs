/*
 * Simple holder for one column's name and SQL type name, as read from the database.
 */
namespace AktualizaceCiselniku
{
    class DbColumnInfo
    {
        private string colName;
        private string colType;

        public string ColName { get => colName; set => colName = value; }
        public string ColType { get => colType; set => colType = value; }


    }
}
