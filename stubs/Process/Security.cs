// Stand-in for the maker's utility library (namespace Process): Base64 of UTF-8 text, used for stored passwords.
using System;
using System.Text;

namespace Process
{
    public static class Security
    {
        public static string Base64Encode(string Value) => Convert.ToBase64String(Encoding.UTF8.GetBytes(Value));

        /// <summary>An empty, null or invalid value gives "".</summary>
        public static string Base64Decode(string Value)
        {
            try { return Encoding.UTF8.GetString(Convert.FromBase64String(Value)); }
            catch { return ""; }
        }
    }
}
