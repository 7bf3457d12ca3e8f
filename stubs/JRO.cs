// Stand-in for Microsoft's Jet Replication Objects (JRO), a COM library this platform does not have.
// CompactDatabase writes a compacted copy of the source database at the destination, through the
// Access ODBC driver stand-in (access_odbc.c) with SQLite's VACUUM INTO.
namespace JRO
{
    using System.Data.Common;
    using System.Data.Odbc;

    public class JetEngine
    {
        public void CompactDatabase(string SourceConnection, string Destconnection)
        {
            using (OdbcConnection co = new OdbcConnection("Driver={Microsoft Access Driver (*.mdb)};DBQ=" + AdatForras(SourceConnection) + ";"))
            {
                co.Open();
                new OdbcCommand("VACUUM INTO '" + AdatForras(Destconnection).Replace("'", "''") + "'", co).ExecuteNonQuery();
            }
        }

        private static string AdatForras(string kapcsolat)
        {
            DbConnectionStringBuilder kapcsolatok = new DbConnectionStringBuilder();
            kapcsolatok.ConnectionString = kapcsolat;
            // Only Data Source is read; JRO also honours other keys.
            return (string)kapcsolatok["Data Source"];
        }
    }
}
