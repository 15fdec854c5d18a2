// Stand-in for the maker's data library on PostgreSQL: a program user.
using System;
using System.Data;

namespace Log {
   public class User {
      public int UserId { get; set; }
      public string Username { get; set; }
      /// <summary>Plain text, compared by the password window.</summary>
      public string Password { get; set; }

      /// <summary>
      /// The user with this name and password, or null.
      /// </summary>
      public static User Login(Database Database, string Username, string Password) {
         return Database.First(Row => new User { UserId = Convert.ToInt32(Row["user_id"]), Username = Row["username"].ToString(), Password = Row["password"].ToString() }, "select * from users where username = @p0 and password = @p1", Username, Password);
      }
   }
}
