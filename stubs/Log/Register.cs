// Stand-in for the maker's data library on PostgreSQL: a member's registration to a planning.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Log {
   public class Register {
      // Registers with their salon and sessions left, for filtering by either.
      internal const string Select = "select * from (select g.*, p.salon_id, g.number - (select count(*) from rollcalls r where r.register_id = g.register_id) as session_count from registers g join plannings p on p.planning_id = g.planning_id) g ";

      private readonly int MemberId, PlanningId;
      public int RegisterId { get; set; }
      /// <summary>Sessions bought.</summary>
      public int Number { get; set; }
      /// <summary>Sessions left when read; the caller keeps it current.</summary>
      public int SessionCount { get; set; }
      public Process.Date StartDate { get; set; }
      public Process.Date DateOut { get; set; }
      /// <summary>From this date on, debt refuses entry.</summary>
      public Process.Date LogDate { get; set; }

      internal Register(DataRow Row) {
         RegisterId = Convert.ToInt32(Row["register_id"]);
         MemberId = Convert.ToInt32(Row["member_id"]);
         PlanningId = Convert.ToInt32(Row["planning_id"]);
         Number = Convert.ToInt32(Row["number"]);
         SessionCount = Convert.ToInt32(Row["session_count"]);
         StartDate = Database.ToDate(Row["start_date"]);
         DateOut = Database.ToDate(Row["date_out"]);
         LogDate = Database.ToDate(Row["log_date"]);
      }

      public static Register GetById(Database Database, int RegisterId) {
         return Database.First(Row => new Register(Row), Select + "where register_id = @p0", RegisterId);
      }

      /// <summary>
      /// The member's registers in the salon that run today and have sessions left.
      /// </summary>
      public static List<Register> GetListOfValidationRegisters(Database Database, Member Member, Salon Salon) {
         return Database.List(Row => new Register(Row), Select + "where member_id = @p0 and salon_id = @p1 and start_date <= @p2 and @p2 <= date_out and session_count > 0 order by register_id", Member.MemberId, Salon.SalonId, Process.Date.Now())?.ToList();
      }

      public Planning GetPlanning(Database Database) {
         return Planning.GetById(Database, PlanningId);
      }

      public Member GetMember(Database Database) {
         return Member.GetMemberById(Database, MemberId);
      }
   }
}
