// Stand-in for the maker's data library on PostgreSQL: a planning (class or service) with its weekly time table.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace Log {
   public class Planning {
      internal int SalonId;
      public string Title { get; set; }
      public string Sport { get; set; }
      public string Coach { get; set; }
      /// <summary>Hours one session covers.</summary>
      public int Space { get; set; }
      /// <summary>Entries allowed a week.</summary>
      public int Max { get; set; }
      public bool DayChecker { get; set; }
      public bool AllocateLock { get; set; }
      public TimeTableCollection timeTableCollection { get; set; }

      internal Planning(DataRow Row) {
         SalonId = Convert.ToInt32(Row["salon_id"]);
         Title = Row["title"].ToString();
         Sport = Row["sport"].ToString();
         Coach = Row["coach"].ToString();
         Space = Convert.ToInt32(Row["space"]);
         Max = Convert.ToInt32(Row["max"]);
         DayChecker = (bool)Row["day_checker"];
         AllocateLock = (bool)Row["allocate_lock"];
      }

      internal static Planning GetById(Database Database, int PlanningId) {
         Planning Planning = Database.First(Row => new Planning(Row), "select * from plannings where planning_id = @p0", PlanningId);
         if (Planning != null) {
            var Rows = Database.List(Row => Row, "select day_of_week, start_time, end_time from time_tables where planning_id = @p0", PlanningId);
            if (Rows == null)
               return null;
            Planning.timeTableCollection = new TimeTableCollection(Rows);
         }
         return Planning;
      }

      public Salon GetSalon(Database Database) {
         return Salon.GetById(Database, SalonId);
      }
   }

   public class TimeTableCollection {
      private readonly List<DataRow> Rows;

      internal TimeTableCollection(IEnumerable<DataRow> Rows) {
         this.Rows = Rows.ToList();
      }

      /// <summary>
      /// True when a row holds the date's weekday and the time lies between its start and end,
      /// both inclusive.
      /// </summary>
      public bool GetByDateTime(Process.Date Date, Process.Time Time) {
         int Day = (int)new PersianCalendar().ToDateTime(Date.Year, Date.Month, Date.Day, 0, 0, 0, 0).DayOfWeek;
         var At = new TimeSpan(Time.Hour, Time.Minute, Time.Second);
         return Rows.Any(Row => Convert.ToInt32(Row["day_of_week"]) == Day && (TimeSpan)Row["start_time"] <= At && At <= (TimeSpan)Row["end_time"]);
      }
   }
}
