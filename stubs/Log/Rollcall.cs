// Stand-in for the maker's data library on PostgreSQL: one entry (and exit) on a register.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Log {
   public class Rollcall {
      private int RollcallId;
      public Process.Date Date { get; set; }
      public Process.Time LoginTime { get; set; }
      /// <summary>00:00:00 while the member is inside.</summary>
      public Process.Time LogoutTime { get; set; }
      public int RegisterId { get; set; }

      public Rollcall(Process.Date Date, Process.Time LoginTime, Process.Time LogoutTime) {
         this.Date = Date;
         this.LoginTime = LoginTime;
         this.LogoutTime = LogoutTime;
      }

      internal Rollcall(DataRow Row) : this(Database.ToDate(Row["date"]), Database.ToTime(Row["login_time"]), Database.ToTime(Row["logout_time"])) {
         RollcallId = Convert.ToInt32(Row["rollcall_id"]);
         RegisterId = Convert.ToInt32(Row["register_id"]);
      }

      #region Changes

      public static Exception Add(Database Database, Rollcall Rollcall, Register Register) {
         try {
            DataTable Table = Database.Query("insert into rollcalls (register_id, date, login_time, logout_time) values (@p0, @p1, @p2, @p3) returning rollcall_id", Register.RegisterId, Rollcall.Date, Rollcall.LoginTime, Rollcall.LogoutTime);
            Rollcall.RollcallId = Convert.ToInt32(Table.Rows[0][0]);
            Rollcall.RegisterId = Register.RegisterId;
            return null;
         } catch (Exception Error) {
            return Error;
         }
      }

      public static Exception Edit(Database Database, Rollcall Rollcall, Register Register) {
         try {
            if (Database.Query("update rollcalls set date = @p1, login_time = @p2, logout_time = @p3 where rollcall_id = @p0 returning rollcall_id", Rollcall.RollcallId, Rollcall.Date, Rollcall.LoginTime, Rollcall.LogoutTime).Rows.Count == 0)
               throw new InvalidOperationException("Rollcall " + Rollcall.RollcallId + " does not exist.");
            return null;
         } catch (Exception Error) {
            return Error;
         }
      }

      #endregion

      #region Lookups

      /// <summary>
      /// The register's latest rollcall on or before Date. Member is not needed for the lookup.
      /// </summary>
      public static Rollcall GetLastRollCall(Database Database, Member Member, Register Register, Process.Date Date) {
         return Database.First(Row => new Rollcall(Row), "select * from rollcalls where register_id = @p0 and date <= @p1 order by date desc, login_time desc, rollcall_id desc limit 1", Register.RegisterId, Date);
      }

      public static DataTable GetRollCalls(Database Database, Register Register, Process.Date From, Process.Date To) {
         try {
            return Database.Query("select * from rollcalls where register_id = @p0 and date between @p1 and @p2 order by date, login_time", Register.RegisterId, From, To);
         } catch {
            return null;
         }
      }

      /// <summary>
      /// The member's registers in the salon that have a rollcall on Date.
      /// </summary>
      public static List<Register> GetRegistersLastOfRollCall(Database Database, Member Member, Salon Salon, Process.Date Date) {
         return Database.List(Row => new Register(Row), Register.Select + "where member_id = @p0 and salon_id = @p1 and exists (select 1 from rollcalls r where r.register_id = g.register_id and r.date = @p2) order by register_id", Member.MemberId, Salon.SalonId, Date)?.ToList();
      }

      /// <summary>
      /// The rollcalls of Date that are still open.
      /// </summary>
      public static List<Rollcall> GetLoginRollCalls(Database Database, Process.Date Date) {
         return Database.List(Row => new Rollcall(Row), "select * from rollcalls where date = @p0 and logout_time = '00:00:00' order by login_time, rollcall_id", Date)?.ToList();
      }

      #endregion
   }
}
