// Stand-in for the maker's data library on PostgreSQL: connection settings and the query helpers shared by the Log classes.
using Npgsql;
using NpgsqlTypes;
using System;
using System.Data;
using System.Globalization;
using System.Linq;

namespace Log {
   public class Database {
      private readonly string ConnectionString;

      public Database(string Servername, string Databasename, string Username, string Password) {
         ConnectionString = new NpgsqlConnectionStringBuilder { Host = Servername, Database = Databasename, Username = Username, Password = Password }.ConnectionString;
      }

      #region Queries

      /// <summary>
      /// Runs Sql with Values bound to @p0, @p1, ...; Process.Date goes in as a Gregorian date and
      /// Process.Time as a time. Throws on failure.
      /// </summary>
      internal DataTable Query(string Sql, params object[] Values) {
         using (var Connection = new NpgsqlConnection(ConnectionString))
         using (var Command = new NpgsqlCommand(Sql, Connection)) {
            for (int Index = 0; Index < Values.Length; Index++) {
               var Parameter = Command.Parameters.AddWithValue("p" + Index, Values[Index] ?? DBNull.Value);
               if (Values[Index] is Process.Date Date) {
                  Parameter.NpgsqlDbType = NpgsqlDbType.Date;
                  Parameter.Value = new PersianCalendar().ToDateTime(Date.Year, Date.Month, Date.Day, 0, 0, 0, 0);
               } else if (Values[Index] is Process.Time Time) {
                  Parameter.NpgsqlDbType = NpgsqlDbType.Time;
                  Parameter.Value = new TimeSpan(Time.Hour, Time.Minute, Time.Second);
               }
            }
            var Table = new DataTable();
            new NpgsqlDataAdapter(Command).Fill(Table);
            return Table;
         }
      }

      /// <summary>
      /// The rows made into objects, or null when the query or a conversion fails.
      /// </summary>
      internal T[] List<T>(Func<DataRow, T> Make, string Sql, params object[] Values) {
         try {
            return Query(Sql, Values).Rows.Cast<DataRow>().Select(Make).ToArray();
         } catch {
            return null;
         }
      }

      internal T First<T>(Func<DataRow, T> Make, string Sql, params object[] Values) where T : class {
         return List(Make, Sql, Values)?.FirstOrDefault();
      }

      #endregion

      #region Conversions

      internal static Process.Date ToDate(object Value) {
         if (!(Value is DateTime Date))
            return null;
         var Calendar = new PersianCalendar();
         return new Process.Date(Calendar.GetYear(Date), Calendar.GetMonth(Date), Calendar.GetDayOfMonth(Date));
      }

      internal static Process.Time ToTime(object Value) {
         return Value is TimeSpan Time ? new Process.Time(Time.Hours, Time.Minutes, Time.Seconds) : null;
      }

      #endregion
   }
}
