// Stand-in of the SOAP server the finance client talks to: its small data helper over the SQLite file.
using System;
using System.Data;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;

namespace DormeVan.Server
{
    public class Db
    {
        #region Fields
        /// <summary>Path of the SQLite file; the host sets it in the ASP.NET app domain.</summary>
        public static string DbPath;
        #endregion

        #region Connection
        static Db()
        {
            SqliteFunction.RegisterFunction(typeof(Len));
        }

        /// <summary>The server's LEN: the length of a text without its trailing blanks.</summary>
        [SqliteFunction(Name = "LEN", Arguments = 1, FuncType = FunctionType.Scalar)]
        private class Len : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return args[0] == null || args[0] == DBNull.Value ? (object)DBNull.Value : args[0].ToString().TrimEnd(' ').Length;
            }
        }

        public static SqliteConnection Open()
        {
            SqliteConnection conn = new SqliteConnection("Data Source=" + DbPath + ";Version=3;");
            conn.Open();
            return conn;
        }

        private static SqliteCommand NewCommand(SqliteConnection conn, string sql, object[] parms)
        {
            SqliteCommand cmd = new SqliteCommand(sql, conn);
            if (parms != null)
            {
                for (int i = 0; i < parms.Length; i += 2)
                    cmd.Parameters.Add(DateOnly(new SqliteParameter((string)parms[i], parms[i + 1] == null ? DBNull.Value : parms[i + 1])));
            }
            return cmd;
        }

        /// <summary>
        /// A date at midnight is stored as "yyyy-MM-dd" (not "yyyy-MM-dd 00:00:00"), so that the screens'
        /// date-only bounds (SettleFlagDate BETWEEN '2025-04-15' AND '2025-05-20') take in the end day as on the real server.
        /// </summary>
        private static SqliteParameter DateOnly(SqliteParameter p)
        {
            if (p.Value is DateTime && ((DateTime)p.Value).TimeOfDay == TimeSpan.Zero)
            {
                p.Value = ((DateTime)p.Value).ToString("yyyy-MM-dd");
                p.DbType = DbType.String;
            }
            return p;
        }

        /// <summary>Makes a new database file from schema.sql and seed.sql.</summary>
        public static void CreateDatabase(string path, string schemaFile, string seedFile)
        {
            DbPath = path;
            using (SqliteConnection conn = Open())
            {
                NewCommand(conn, File.ReadAllText(schemaFile, Encoding.UTF8), null).ExecuteNonQuery();
                NewCommand(conn, File.ReadAllText(seedFile, Encoding.UTF8), null).ExecuteNonQuery();
            }
        }
        #endregion

        #region Read
        /// <summary>Runs sql with parms (name, value, name, value ...) into a DataSet table of the given name.</summary>
        public static DataSet Fill(string table, string sql, params object[] parms)
        {
            DataSet ds = new DataSet();
            Fill(ds, table, sql, parms);
            return ds;
        }

        public static void Fill(DataSet ds, string table, string sql, params object[] parms)
        {
            using (SqliteConnection conn = Open())
            {
                SqliteDataAdapter da = new SqliteDataAdapter(NewCommand(conn, sql, parms));
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(ds, table);
            }
        }

        /// <summary>As Fill, without key information: a view's rows may repeat (or leave null) the keys of its base tables.</summary>
        public static DataSet FillView(string table, string sql, params object[] parms)
        {
            DataSet ds = new DataSet();
            using (SqliteConnection conn = Open())
            {
                new SqliteDataAdapter(NewCommand(conn, sql, parms)).Fill(ds, table);
            }
            return ds;
        }

        public static object Scalar(string sql, params object[] parms)
        {
            using (SqliteConnection conn = Open())
            {
                return NewCommand(conn, sql, parms).ExecuteScalar();
            }
        }

        public static int Execute(string sql, params object[] parms)
        {
            using (SqliteConnection conn = Open())
            {
                return NewCommand(conn, sql, parms).ExecuteNonQuery();
            }
        }

        /// <summary>Next id: prefix + 4-digit number after the greatest id with that prefix.</summary>
        public static string NextID(string table, string idColumn, string prefix)
        {
            object max = Scalar("SELECT MAX(" + idColumn + ") FROM " + table + " WHERE " + idColumn + " LIKE @p AND length(" + idColumn + ") = @n",
                "@p", prefix + "%", "@n", prefix.Length + 4);
            int n = 0;
            if (max != null && max != DBNull.Value)
            {
                string s = max.ToString().Substring(prefix.Length);
                Int32.TryParse(s, out n);
            }
            return prefix + (n + 1).ToString("0000");
        }
        #endregion

        #region Save
        /// <summary>
        /// Applies each table's row changes to the SQLite table of the same name (only the columns
        /// both have), fills autoincrement keys of inserted rows, then accepts the changes.
        /// </summary>
        public static void SaveChanges(DataSet ds)
        {
            using (SqliteConnection conn = Open())
            using (SqliteTransaction tran = conn.BeginTransaction())
            {
                try
                {
                    foreach (DataTable table in ds.Tables)
                    {
                        if (table.GetChanges() == null) continue;
                        SaveTable(conn, tran, table);
                    }
                }
                catch (DBConcurrencyException ex)
                {
                    throw new System.Web.Services.Protocols.SoapException(ex.Message, System.Web.Services.Protocols.SoapException.ServerFaultCode, "Concurrency");
                }
                tran.Commit();
            }
            ds.AcceptChanges();
        }

        private static void SaveTable(SqliteConnection conn, SqliteTransaction tran, DataTable table)
        {
            DataTable schema = new DataTable();
            SqliteDataAdapter probe = new SqliteDataAdapter(new SqliteCommand("SELECT * FROM [" + table.TableName + "] WHERE 1=0", conn, tran));
            probe.FillSchema(schema, SchemaType.Source);

            StringBuilder columns = new StringBuilder();
            foreach (DataColumn col in schema.Columns)
            {
                if (!table.Columns.Contains(col.ColumnName)) continue;
                if (columns.Length > 0) columns.Append(", ");
                columns.Append("[" + col.ColumnName + "]");
            }
            string key = schema.PrimaryKey.Length == 1 ? schema.PrimaryKey[0].ColumnName : null;

            SqliteDataAdapter da = new SqliteDataAdapter(new SqliteCommand("SELECT " + columns + " FROM [" + table.TableName + "]", conn, tran));
            SqliteCommandBuilder cb = new SqliteCommandBuilder(da);
            cb.ConflictOption = ConflictOption.OverwriteChanges;
            cb.SetAllValues = true; // an update writes every column the row holds, as sent
            da.RowUpdating += delegate(object sender, System.Data.Common.RowUpdatingEventArgs e)
            {
                foreach (SqliteParameter p in e.Command.Parameters)
                    DateOnly(p);
            };
            da.RowUpdated += delegate(object sender, System.Data.Common.RowUpdatedEventArgs e)
            {
                if (e.StatementType != StatementType.Insert || key == null || !table.Columns.Contains(key)) return;
                if (e.Row[key] != DBNull.Value && e.Row[key].ToString() != "") return;
                object id = new SqliteCommand("SELECT last_insert_rowid()", conn, tran).ExecuteScalar();
                DataColumn keyColumn = table.Columns[key];
                bool readOnly = keyColumn.ReadOnly;
                keyColumn.ReadOnly = false;
                e.Row[key] = Convert.ChangeType(id, keyColumn.DataType);
                keyColumn.ReadOnly = readOnly;
            };
            da.Update(table);
        }
        #endregion
    }
}
