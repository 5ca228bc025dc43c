using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace MivaTia.Del
{
    /// <summary>
    /// Runs the data layer's SQL on the "MivaTia" connection string. The values bind in order to
    /// @p0, @p1, …; null becomes DBNull.
    /// </summary>
    public static class SqlHelper
    {
        static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["MivaTia"].ConnectionString; }
        }

        static SqlCommand Command(SqlConnection con, string sql, object[] values)
        {
            var cmd = new SqlCommand(sql, con);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return cmd;
        }

        public static DataSet GetDataSet(string sql, params object[] values)
        {
            using (var con = new SqlConnection(ConnectionString))
            using (var adapter = new SqlDataAdapter(Command(con, sql, values)))
            {
                var ds = new DataSet();
                adapter.Fill(ds);
                return ds;
            }
        }

        public static int ExecuteNonQuery(string sql, params object[] values)
        {
            using (var con = new SqlConnection(ConnectionString))
            {
                con.Open();
                return Command(con, sql, values).ExecuteNonQuery();
            }
        }

        public static object ExecuteScalar(string sql, params object[] values)
        {
            using (var con = new SqlConnection(ConnectionString))
            {
                con.Open();
                return Command(con, sql, values).ExecuteScalar();
            }
        }

        /// <summary>The reader closes its connection when it is disposed.</summary>
        public static SqlDataReader ExecuteReader(string sql, params object[] values)
        {
            var con = new SqlConnection(ConnectionString);
            con.Open();
            return Command(con, sql, values).ExecuteReader(CommandBehavior.CloseConnection);
        }

        /// <summary>The SQL that a caller's type or column name stands for, from a fixed list; any other name throws.</summary>
        public static string Pick(Dictionary<string, string> allowed, string key)
        {
            string value;
            if (key == null || !allowed.TryGetValue(key, out value)) throw new ArgumentException("Unknown type: " + key);
            return value;
        }

        /// <summary>"INSERT INTO table (a, b) VALUES (@p0, @p1)" for the comma-separated columns.</summary>
        public static string InsertSql(string table, string columns)
        {
            var names = columns.Split(',');
            var values = new string[names.Length];
            for (int i = 0; i < names.Length; i++) values[i] = "@p" + i;
            return "INSERT INTO " + table + " (" + columns + ") VALUES (" + string.Join(", ", values) + ")";
        }

        /// <summary>"UPDATE table SET a = @p0, b = @p1" for the comma-separated columns; the caller adds the WHERE.</summary>
        public static string UpdateSql(string table, string columns)
        {
            var names = columns.Split(',');
            for (int i = 0; i < names.Length; i++) names[i] = names[i].Trim() + " = @p" + i;
            return "UPDATE " + table + " SET " + string.Join(", ", names);
        }
    }
}
