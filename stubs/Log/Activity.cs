// Stand-in for the maker's data library on PostgreSQL: the users' activity log.
using System;

namespace Log {
   public enum LogType { Open }

   public class Activity {
      public string Details { get; set; }
      public Process.Date Date { get; set; }
      public Process.Time Time { get; set; }
      public string TableName { get; set; }
      public decimal RecordedID { get; set; }
      public LogType Type { get; set; }

      public static Exception Add(Database Database, User User, Activity Activity) {
         try {
            Database.Query("insert into activities (user_id, details, date, time, table_name, recorded_id, type) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6)", User?.UserId, Activity.Details, Activity.Date, Activity.Time, Activity.TableName, Activity.RecordedID, (int)Activity.Type);
            return null;
         } catch (Exception Error) {
            return Error;
         }
      }
   }
}
