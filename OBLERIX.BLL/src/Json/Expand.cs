/*
 * String helpers for the JSON-like text in this namespace. ToSpecial adds, and toDesSpecial
 * removes, a backslash before a quote, comma, colon or closing brace. The array helpers apply
 * ToFilter or ToSpecial to each element's text.
 */
using System;
using System.Text.RegularExpressions;

namespace Json
{
    public static class Expand
    {
        public static string ToFilter(this string s)
        {
            return Regex.Escape(s);
        }
        public static string ToSpecial(this string s)
        {
            // For example, a:b,c becomes a\:b\,c; a backslash already present in the input is not
            // doubled.
            return Regex.Replace(s, "[\\\",\\}:]", m =>
              {
                  switch (m.Value[0])
                  {
                      case '"': return "\\\"";
                      case ',': return "\\,";
                      case ':': return "\\:";
                      default: return "\\}";
                  }
              });
        }

        public static string toDesSpecial(this string s)
        {
            return Regex.Replace(s, "\\\\[\\\"\\,\\}:]", m =>
            {
                switch (m.Value)
                {   
                    case "\\\"": return "\"";
                    case "\\,": return ",";
                    case "\\:": return ":";
                    default: return "}";
                }
            });
        }

        public static string[] ToArraybyFilter(this object[] obj)
        {
            string[] ss = new string[obj.Length];
            int i = 0;
            foreach (var s in obj)
                ss[i++] = s.ToString().ToFilter();
            return ss;
        }
        public static string[] ToArraybySpecial(this object[] obj)
        {
            string[] ss = new string[obj.Length];
            int i = 0;
            foreach (var s in obj)
                ss[i++] = s.ToString().ToSpecial();
            return ss;
        }

        /// <summary>
        /// Extension syntax never reaches this method because object.ToString always wins member
        /// lookup. It runs only when called as Expand.ToString(x), and it returns an empty string
        /// for null.
        /// </summary>
        public static string ToString(this object obj)
        {
            return obj == null ? "" : obj.ToString();
        }
    }
}
