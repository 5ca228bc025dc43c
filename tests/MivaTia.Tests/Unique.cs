using System;
using MivaTia.Del;

namespace MivaTia.Tests
{
    /// <summary>Values no other test writes, and a look at what the database holds.</summary>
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
    }
}
