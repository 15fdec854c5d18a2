// Stand-in for the maker's data library on PostgreSQL: a locker on the locker bus.
using System;
using System.Data;

namespace Log {
   public class Lock {
      private const string Select = "select l.*, exists (select 1 from lock_histories h where h.lock_id = l.lock_id and h.return_date is null) as busy from lockers l ";

      public int LockID { get; set; }
      public int Number { get; set; }
      /// <summary>Serial port name.</summary>
      public string Port { get; set; }
      public int Address { get; set; }
      public int Relay { get; set; }
      /// <summary>Held by a member now.</summary>
      public bool Busy { get; set; }
      public bool Enabled { get; set; }

      internal Lock(DataRow Row) {
         LockID = Convert.ToInt32(Row["lock_id"]);
         Number = Convert.ToInt32(Row["number"]);
         Port = Row["port"].ToString();
         Address = Convert.ToInt32(Row["address"]);
         Relay = Convert.ToInt32(Row["relay"]);
         Busy = (bool)Row["busy"];
         Enabled = (bool)Row["enabled"];
      }

      public static Lock GetByID(Database Database, int LockID) {
         return Database.First(Row => new Lock(Row), Select + "where l.lock_id = @p0", LockID);
      }

      public static Lock[] GetList(Database Database, Salon Salon) {
         return Database.List(Row => new Lock(Row), Select + "where l.salon_id = @p0 order by l.number", Salon.SalonId);
      }

      /// <summary>
      /// The lockers the member holds now; only those handed over on Date when it is given, and
      /// only in Salon when it is given.
      /// </summary>
      public static Lock[] GetDelivredLocks(Database Database, Member Member, Process.Date Date, Salon Salon) {
         return Database.List(Row => new Lock(Row), Select + "join lock_histories d on d.lock_id = l.lock_id where d.member_id = @p0 and d.return_date is null and (@p1::date is null or d.delivery_date = @p1) and (@p2::int is null or l.salon_id = @p2) order by l.number", Member.MemberId, Date, Salon?.SalonId);
      }
   }
}
