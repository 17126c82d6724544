using System.Configuration;
using MySqlConnector;

namespace CytaNex.Tests
{
    /// <summary>
    /// Seeds and clears rows that the program has no public write for (Field_Data, Field_Data_Definition, AutoNo_Para),
    /// on the same connection string the program reads.
    /// </summary>
    internal static class TestDb
    {
        public static int Exec(string sql, params object[] values)
        {
            using (var conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["CytaNex"].ConnectionString))
            {
                conn.Open();
                var cmd = new MySqlCommand(sql, conn);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return cmd.ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (var conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["CytaNex"].ConnectionString))
            {
                conn.Open();
                var cmd = new MySqlCommand(sql, conn);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return cmd.ExecuteScalar();
            }
        }
    }
}
