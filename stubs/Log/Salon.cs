// Stand-in for the maker's data library on PostgreSQL: a salon (hall) of the club.
using System;
using System.Data;

namespace Log {
   public class Salon {
      public int SalonId { get; set; }
      public string Title { get; set; }

      internal Salon(DataRow Row) {
         SalonId = Convert.ToInt32(Row["salon_id"]);
         Title = Row["title"].ToString();
      }

      public static Salon GetById(Database Database, int SalonId) {
         return Database.First(Row => new Salon(Row), "select * from salons where salon_id = @p0", SalonId);
      }

      public static Salon[] GetList(Database Database) {
         return Database.List(Row => new Salon(Row), "select * from salons order by salon_id");
      }
   }
}
