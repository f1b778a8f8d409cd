// Stands in for the Abacus database server (SQL Server) behind SqlHelper: the "database" value of
// the connection string names a SQLite file, made from AbacusDatabase/schema.sql (in the
// application's folder) when it does not exist yet. "exec PROC @a='x',@b=@b" runs AbacusDatabase/PROC.sql with
// those values bound; the procedure's other @parameters are NULL, as unpassed T-SQL defaults.
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace MirrorPlus.FrameWork.Data.Common
{
    internal static class AbacusDatabase
    {
        static readonly Regex ExecForm = new Regex(@"^\s*exec(?:ute)?\s+(?:dbo\.)?(\w+)(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex ExecArg = new Regex(@"(@\w+)\s*=\s*('(?:[^']|'')*'|@\w+|[^,\s]+)");

        static string SqlFile(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AbacusDatabase", name + ".sql");
        }

        public static SqliteConnection Open(string connectionString)
        {
            DbConnectionStringBuilder cs = new DbConnectionStringBuilder();
            cs.ConnectionString = connectionString;
            string file = cs.ContainsKey("database") ? cs["database"].ToString() : string.Empty;
            bool isNew = !File.Exists(file);
            SqliteConnectionStringBuilder target = new SqliteConnectionStringBuilder();
            target.DataSource = file;
            SqliteConnection cn = new SqliteConnection(target.ConnectionString);
            cn.Open();
            if (isNew)
            {
                using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(SqlFile("schema")), cn))
                    cmd.ExecuteNonQuery();
            }
            return cn;
        }

        public static SqliteCommand CreateCommand(SqliteConnection cn, string commandText, SqlParameter[] parms)
        {
            SqliteCommand cmd = cn.CreateCommand();
            Match exec = ExecForm.Match(commandText);
            if (!exec.Success)
            {
                cmd.CommandText = commandText;
                foreach (SqlParameter p in parms)
                    cmd.Parameters.Add(new SqliteParameter(p.ParameterName, p.Value ?? DBNull.Value));
                return cmd;
            }
            // A procedure with no .sql file here throws an I/O exception, whereas SQL Server
            // reports that it cannot find the stored procedure.
            cmd.CommandText = File.ReadAllText(SqlFile(exec.Groups[1].Value));
            foreach (Match name in Regex.Matches(cmd.CommandText, @"@\w+"))
                if (!cmd.Parameters.Contains(name.Value))
                    cmd.Parameters.Add(new SqliteParameter(name.Value, DBNull.Value));
            foreach (Match arg in ExecArg.Matches(exec.Groups[2].Value))
            {
                string value = arg.Groups[2].Value;
                if (value.StartsWith("'"))
                    cmd.Parameters[arg.Groups[1].Value].Value = value.Substring(1, value.Length - 2).Replace("''", "'");
                else if (value.StartsWith("@"))
                    cmd.Parameters[arg.Groups[1].Value].Value = Array.Find(parms, p => string.Equals(p.ParameterName, value, StringComparison.OrdinalIgnoreCase)).Value ?? DBNull.Value;
                else
                    cmd.Parameters[arg.Groups[1].Value].Value = value;
            }
            return cmd;
        }
    }
}
