using Mono.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;

namespace CalreRio.Portals.Data
{
    /// <summary>
    /// Runs SQL on the ERP database named by the host's "CalreRio" connection string. Parameters
    /// come as name/value pairs.
    /// </summary>
    internal static class Db
    {
        internal static List<T> Query<T>(string sql, Func<IDataRecord, T> map, params object[] parameters)
        {
            var list = new List<T>();

            using (SqliteConnection connection = Open())
            using (SqliteCommand command = Command(connection, sql, parameters))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                    list.Add(map(reader));
            }

            return list;
        }

        /// <summary>
        /// Runs a change; answers the number of rows it touched.
        /// </summary>
        internal static int Execute(string sql, params object[] parameters)
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = Command(connection, sql, parameters))
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The first column of the first row, or null when there is no row.
        /// </summary>
        internal static object Scalar(string sql, params object[] parameters)
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = Command(connection, sql, parameters))
            {
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// A contract argument "mc|N" names multi-contract N, as does N itself.
        /// </summary>
        internal static string Key(string contractNumber)
        {
            return contractNumber.StartsWith("mc|") ? contractNumber.Substring(3) : contractNumber;
        }

        internal static string Day(DateTime date)
        {
            return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        internal static string Text(object value)
        {
            return value == DBNull.Value ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        internal static int? Int(object value)
        {
            return value == DBNull.Value ? (int?)null : Convert.ToInt32(value);
        }

        internal static decimal? Number(object value)
        {
            return value == DBNull.Value ? (decimal?)null : Convert.ToDecimal(value);
        }

        /// <summary>
        /// Rounded to cents and kept with two decimals, so 45.3 shows as "45,30".
        /// </summary>
        internal static decimal Money(object value)
        {
            return value == DBNull.Value ? 0.00m : Math.Round(Convert.ToDecimal(value), 2) + 0.00m;
        }

        internal static DateTime? Date(object value)
        {
            return value == DBNull.Value ? (DateTime?)null : DateTime.Parse((string)value, CultureInfo.InvariantCulture);
        }

        private static SqliteConnection Open()
        {
            string connectionString = ConfigurationManager.ConnectionStrings["CalreRio"].ConnectionString;
            var connection = new SqliteConnection(Environment.ExpandEnvironmentVariables(connectionString));
            connection.Open();
            return connection;
        }

        private static SqliteCommand Command(SqliteConnection connection, string sql, object[] parameters)
        {
            var command = new SqliteCommand(sql, connection);

            for (int i = 0; i < parameters.Length; i += 2)
                command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1] ?? DBNull.Value);

            return command;
        }
    }
}
