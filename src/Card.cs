/*
 * Reads and writes card identifiers in the Cards table of a password-protected Jet .mdb database
 * over OLE DB. Each identifier is stored as the Base64 form of its UTF-8 bytes. GetList decodes
 * every stored Id, while the Copy overloads encode and insert, taking cards either from another
 * database file or from a list in memory. The query and insert helpers each open their own
 * connection per call and turn every exception into a null or false result instead of throwing.
 */
extern alias JetOleDb;
using System;
using System.Collections.Generic;
using System.Data;
using JetOleDb::System.Data.OleDb;
using System.Text;

namespace Process_Gate_Managment_System
{
    public class Card
    {
        /// <summary>
        /// If Destination is missing and Source exists, the whole file is copied and no rows are
        /// inserted. Otherwise every card read from Source is re-encoded into an INSERT, with no
        /// check for rows Destination already holds. Returns true on every path, including when
        /// Source can't be read and nothing is inserted.
        /// </summary>
        public static bool Copy(string Destination, string Source)
        {
            if (!System.IO.File.Exists(Destination) && System.IO.File.Exists(Source))
            {
                System.IO.File.Copy(Source, Destination);
                return true;
            }

            var List = GetList(Source);
            var Cards = new List<string>();

            // GetList returns null for an empty or unreadable source, and the List != null test
            // turns that into zero inserts.
            for (int i = 0; List != null && i < List.Count; i++)
                Cards.Add("INSERT INTO Cards VALUES ('" + Base64Encode(List[i]) + "')");
            ExecuteNoneQuery(Destination, Cards);

            return true;
        }

        /// <summary>
        /// A null Cards list produces no statements. The result of ExecuteNoneQuery is not passed
        /// on, so this method returns true either way.
        /// </summary>
        public static bool Copy(string Destination, List<string> Cards)
        {
            List<string> List = new List<string>();

            for (int i = 0; Cards != null && i < Cards.Count; i++)
                List.Add("INSERT INTO Cards VALUES ('" + Base64Encode(Cards[i]) + "')");
            ExecuteNoneQuery(Destination, List);

            return true;
        }

        /// <summary>
        /// Returns null, not an empty list, when the query fails or the table has no rows. A null
        /// Id reaches Base64Decode and comes back as "", and so does any value that isn't valid
        /// Base64.
        /// </summary>
        public static List<string> GetList(string FileName)
        {
            DataTable Data = ExecuteQuery(FileName, "SELECT * FROM Cards");

            if (Data != null && Data.Rows.Count > 0)
            {
                List<string> List = new List<string>();

                for (int i = 0; i < Data.Rows.Count; i++)
                    List.Add(Base64Decode(Data.Rows[i].Field<string>("Id")));

                return List;
            }
            return null;
        }

        private static string GetConnection(string FileName)
        {
            // Uses the Jet 4.0 OLE DB provider and the Admin user, with the database password
            // carried in the connection string.
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + FileName + ";User ID=Admin;Jet OLEDB:Database Password=DATABASE_PASSWORD";
        }

        /// <summary>
        /// Any failure while opening, running or filling yields null instead of an exception.
        /// Callers therefore can't tell an error from a missing file.
        /// </summary>
        private static DataTable ExecuteQuery(string FileName, string CommandText)
        {
            using (OleDbConnection OleDbConnection = new OleDbConnection(GetConnection(FileName)))
            {
                try
                {
                    DataTable Table = null;
                    OleDbConnection.Open();

                    using (OleDbCommand OleDbCommand = new OleDbCommand(CommandText, OleDbConnection))
                    {
                        Table = new DataTable();
                        OleDbCommand.CommandType = CommandType.Text;
                        OleDbDataAdapter NewOleDbDataAdapter = new OleDbDataAdapter(OleDbCommand);
                        NewOleDbDataAdapter.Fill(Table);
                    }

                    return Table;
                }
                catch
                {
                    return null;
                }
                finally
                {
                    if (OleDbConnection != null && OleDbConnection.State == System.Data.ConnectionState.Open)
                    {
                        OleDbConnection.Close();
                        OleDbConnection.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Runs the statements in order on a single connection without a transaction. If one
        /// throws, the rest are skipped, the rows written before it stay, and false is returned. A
        /// null Commands list also ends in false.
        /// </summary>
        private static bool ExecuteNoneQuery(string FileName, List<string> Commands)
        {
            using (OleDbConnection OleDbConnection = new OleDbConnection(GetConnection(FileName)))
            {
                try
                {
                    OleDbConnection.Open();

                    for (int i = 0; i < Commands.Count; i++)
                    {
                        using (OleDbCommand OleDbCommand = new OleDbCommand(Commands[i], OleDbConnection))
                        {
                            OleDbCommand.CommandType = CommandType.Text;
                            OleDbCommand.CommandText = Commands[i];
                            OleDbCommand.ExecuteNonQuery();
                        }
                    }
                    return true;
                }
                catch
                {
                    return false;
                }
                finally
                {
                    if (OleDbConnection != null && OleDbConnection.State == System.Data.ConnectionState.Open)
                    {
                        OleDbConnection.Close();
                        OleDbConnection.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// For example, "AB" becomes "QUI=". A null input throws inside the try and yields "".
        /// </summary>
        private static string Base64Encode(string Data)
        {
            try
            {
                byte[] Bytes = System.Text.Encoding.UTF8.GetBytes(Data);
                return Convert.ToBase64String(Bytes);
            }
            catch
            {
            }
            return "";
        }

        /// <summary>
        /// Reverses Base64Encode, so "QUI=" gives "AB". Null or malformed input gives "".
        /// </summary>
        private static string Base64Decode(string Data)
        {
            try
            {
                UTF8Encoding UTF8Encoding = new UTF8Encoding();
                System.Text.Decoder Decoder = UTF8Encoding.GetDecoder();
                byte[] Bytes = Convert.FromBase64String(Data);
                int CharCount = Decoder.GetCharCount(Bytes, 0, Bytes.Length);
                char[] Char = new char[CharCount];
                Decoder.GetChars(Bytes, 0, Bytes.Length, Char, 0);
                return new string(Char);
            }
            catch
            {
            }
            return "";
        }
    }
}
