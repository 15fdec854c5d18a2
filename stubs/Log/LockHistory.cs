// Stand-in for the maker's data library on PostgreSQL: handing lockers to members and taking them back.
using System;
using System.Data;

namespace Log {
   public class LockHistory {
      /// <summary>
      /// Hands a free locker to the member; FinalGroupNo is the new history row. Fails when the
      /// locker is already held (one open row per locker is enforced by the database).
      /// </summary>
      public static Exception DeliveryLockToMember(Database Database, Member Member, Lock Lock, Process.Date Date, Process.Time Time, out int FinalGroupNo) {
         FinalGroupNo = 0;
         try {
            FinalGroupNo = Convert.ToInt32(Database.Query("insert into lock_histories (lock_id, member_id, delivery_date, delivery_time) values (@p0, @p1, @p2, @p3) returning history_id", Lock.LockID, Member.MemberId, Date, Time).Rows[0][0]);
            return null;
         } catch (Exception Error) {
            return Error;
         }
      }

      /// <summary>
      /// Takes the locker back: closes the member's open delivery of it. FinalGroupNo is that
      /// history row.
      /// </summary>
      public static Exception DeliveryLockFromMember(Database Database, Member Member, Lock Lock, Process.Date Date, Process.Time Time, out int FinalGroupNo) {
         FinalGroupNo = 0;
         try {
            FinalGroupNo = Convert.ToInt32(Return(Database, Member, Lock, Date, Time)["history_id"]);
            return null;
         } catch (Exception Error) {
            return Error;
         }
      }

      /// <summary>
      /// As above; DayDuration is the whole days the locker was held.
      /// </summary>
      public static Exception DeliveryLockFromMember(Database Database, Member Member, Lock Lock, Process.Date Date, Process.Time Time, ref decimal DayDuration) {
         try {
            DayDuration = Convert.ToDecimal(Return(Database, Member, Lock, Date, Time)["days"]);
            return null;
         } catch (Exception Error) {
            return Error;
         }
      }

      private static DataRow Return(Database Database, Member Member, Lock Lock, Process.Date Date, Process.Time Time) {
         DataTable Table = Database.Query("update lock_histories set return_date = @p2, return_time = @p3 where lock_id = @p0 and member_id = @p1 and return_date is null returning history_id, return_date - delivery_date as days", Lock.LockID, Member.MemberId, Date, Time);
         if (Table.Rows.Count == 0)
            throw new InvalidOperationException("Locker " + Lock.Number + " is not held by member " + Member.MemberId + ".");
         return Table.Rows[0];
      }
   }
}
