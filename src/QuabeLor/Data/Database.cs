/*
 * Runs SQL on PostgreSQL through Npgsql. Select, Execute and Scalar each open a fresh connection
 * through Open and build the command with Command. They dispose both before returning, so no
 * connection or transaction lasts from one call to the next. Columns keeps each table's lower-case
 * column names in one dictionary that every caller shares, guarded by a lock.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;

namespace QuabeLor.Data
{
    /// <summary>
    /// The connection to the PostgreSQL database. Values are passed as parameters @p0, @p1, ...
    /// in the order given.
    /// </summary>
    public class Database
    {
        public string ConnectionString { get; private set; }

        public Database(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// Returns a connection that is already open; the caller owns it and must dispose it.
        /// </summary>
        public NpgsqlConnection Open()
        {
            NpgsqlConnection con = new NpgsqlConnection(ConnectionString);
            con.Open();
            return con;
        }

        NpgsqlCommand Command(NpgsqlConnection con, string sql, object[] values)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(sql, con);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
            return cmd;
        }

        public DataTable Select(string sql, params object[] values)
        {
            using (NpgsqlConnection con = Open())
            using (NpgsqlCommand cmd = Command(con, sql, values))
            using (NpgsqlDataReader reader = cmd.ExecuteReader())
            {
                DataTable table = new DataTable();
                // Load reads every row before the usings dispose the reader and the connection, so
                // the returned table is still usable afterwards.
                table.Load(reader);
                return table;
            }
        }

        public int Execute(string sql, params object[] values)
        {
            using (NpgsqlConnection con = Open())
            using (NpgsqlCommand cmd = Command(con, sql, values))
                return cmd.ExecuteNonQuery();
        }

        public object Scalar(string sql, params object[] values)
        {
            using (NpgsqlConnection con = Open())
            using (NpgsqlCommand cmd = Command(con, sql, values))
            {
                object o = cmd.ExecuteScalar();
                // A NULL cell and a query with no rows both come back as null.
                return o == DBNull.Value ? null : o;
            }
        }

        Dictionary<string, List<string>> columns = new Dictionary<string, List<string>>();

        /// <summary>The column names of a table, lower case, read once.</summary>
        public List<string> Columns(string table)
        {
            lock (columns)
            {
                if (!columns.ContainsKey(table))
                {
                    List<string> list = new List<string>();
                    // LIMIT 0 returns no rows but still describes the columns, so only the schema
                    // is read.
                    foreach (DataColumn c in Select("SELECT * FROM " + table + " LIMIT 0").Columns)
                        list.Add(c.ColumnName.ToLower());
                    columns[table] = list;
                }
                // Every call for the same table returns the same list instance.
                return columns[table];
            }
        }
    }
}
