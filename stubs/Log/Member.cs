// Stand-in for the maker's data library on PostgreSQL: a club member.
using System;
using System.Data;
using System.Drawing;
using System.IO;

namespace Log {
   public class Member {
      public int MemberId { get; set; }
      public string FirstName { get; set; }
      public string LastName { get; set; }
      public bool Enabled { get; set; }
      public bool ShopEnabled { get; set; }
      /// <summary>Insurance expiration, null when unknown.</summary>
      public Process.Date ExpirationDate { get; set; }
      public Image Picture { get; set; }

      internal Member(DataRow Row) {
         MemberId = Convert.ToInt32(Row["member_id"]);
         FirstName = Row["first_name"].ToString();
         LastName = Row["last_name"].ToString();
         Enabled = (bool)Row["enabled"];
         ShopEnabled = (bool)Row["shop_enabled"];
         ExpirationDate = Database.ToDate(Row["insurance_expiration"]);
         // The stream stays open for the image's lifetime, as GDI+ requires.
         if (Row["picture"] is byte[] Bytes)
            Picture = Image.FromStream(new MemoryStream(Bytes));
      }

      public static Member GetByCardId(Database Database, string CardId) {
         return Database.First(Row => new Member(Row), "select * from members where card_id = @p0", CardId);
      }

      public static Member GetMemberById(Database Database, int MemberId) {
         return Database.First(Row => new Member(Row), "select * from members where member_id = @p0", MemberId);
      }

      /// <summary>
      /// The member's balance: positive owes, negative credit, 0 square (also for no member or
      /// no database).
      /// </summary>
      public static decimal GetDebtor(Database Database, Member Member) {
         if (Member == null)
            return 0;
         var Balance = Database.List(Row => Convert.ToDecimal(Row[0]), "select balance from members where member_id = @p0", Member.MemberId);
         return Balance != null && Balance.Length > 0 ? Balance[0] : 0;
      }
   }
}
