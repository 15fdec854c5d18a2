// Stand-in for the maker's data library on PostgreSQL: a member's stored fingerprint template.
using System;

namespace Log {
   public class FingerPrint {
      public int MemberId { get; set; }
      /// <summary>The template as Base64 text.</summary>
      public string Data { get; set; }

      public static FingerPrint[] GetList(Database Database) {
         return Database.List(Row => new FingerPrint { MemberId = Convert.ToInt32(Row["member_id"]), Data = Row["data"].ToString() }, "select member_id, data from fingerprints order by fingerprint_id");
      }
   }
}
