using System;
using System.Data;
using System.Linq;
using MivaTia.Lib;
using MivaTia.Del;

namespace MivaTia.Tests
{
    /// <summary>Values no other test writes, rows a test writes itself, and a look at what the database holds.</summary>
    static class Unique
    {
        public static string Name(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        public static object Scalar(string sql, params object[] values)
        {
            return SqlHelper.ExecuteScalar(sql, values);
        }

        /// <summary>Runs an INSERT and returns the new row's id.</summary>
        public static string Id(string sql, params object[] values)
        {
            return Convert.ToString(Scalar(sql + "; SELECT SCOPE_IDENTITY()", values));
        }

        public static int New(string sql, params object[] values)
        {
            return Convert.ToInt32(Id(sql, values));
        }

        /// <summary>Adds a counselor through the Lib, e-mail name@x.io and password "pw", and returns its id.</summary>
        public static string Counselor(string name)
        {
            new MivaTiaCounselorLib().InsertCompleteCounselorDetail(name, name + "@x.io", "555", "Visa", "pw", "2", "c.png", "d", "");
            return Convert.ToString(Scalar("SELECT CounselorDetailsPrimaryId FROM CounselorDetails WHERE EmailID = @p0", name + "@x.io"));
        }

        public static DataRow[] Rows(DataSet ds, int table = 0)
        {
            return ds.Tables[table].Rows.Cast<DataRow>().ToArray();
        }

        public static object One(DataSet ds, string column)
        {
            return Rows(ds).Single()[column];
        }
    }
}
