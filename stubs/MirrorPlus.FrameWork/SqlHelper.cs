// Stands in for the maker's MirrorPlus.FrameWork.DataAccess.SqlHelper (SQL Server data access):
// runs the given SQL on the SQLite stand-in of the Abacus database (see AbacusDatabase.cs).
using System.Data;
using System.Data.SqlClient;
using Mono.Data.Sqlite;
using MirrorPlus.FrameWork.Data.Common;

namespace MirrorPlus.FrameWork.DataAccess
{
    public static class SqlHelper
    {
        /// <summary>
        /// commandType is ignored: only an "exec PROC" text runs a procedure. A bare procedure name
        /// with CommandType.StoredProcedure runs as SQL here, unlike SqlCommand, which calls the
        /// procedure.
        /// </summary>
        public static DataSet ExecuteDataset(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (SqliteConnection cn = AbacusDatabase.Open(connectionString))
            using (SqliteCommand cmd = AbacusDatabase.CreateCommand(cn, commandText, commandParameters))
            using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
            {
                DataSet ds = new DataSet();
                da.Fill(ds);
                return ds;
            }
        }

        public static int ExecuteNonQuery(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (SqliteConnection cn = AbacusDatabase.Open(connectionString))
            using (SqliteCommand cmd = AbacusDatabase.CreateCommand(cn, commandText, commandParameters))
                return cmd.ExecuteNonQuery();
        }

        public static object ExecuteScalar(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (SqliteConnection cn = AbacusDatabase.Open(connectionString))
            using (SqliteCommand cmd = AbacusDatabase.CreateCommand(cn, commandText, commandParameters))
                return cmd.ExecuteScalar();
        }
    }
}
