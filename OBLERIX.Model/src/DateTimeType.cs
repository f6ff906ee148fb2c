/*
 * Holds format patterns for DateTime.ToString or ParseExact. Time forms use 24-hour HH. StrNull is
 * an empty pattern.
 */
namespace OBLERIX
{
    public static class DateTimeType
    {
        public static string StrNull = "";
        public static string StryyyyMMddHHmmss = "yyyy-MM-dd HH:mm:ss";
        public static string StryyyyMMddHHmm = "yyyy-MM-dd HH:mm";
        public static string StryyyyMMdd = "yyyy-MM-dd";
        public static string StryyyyMM = "yyyy-MM";
        public static string StrMMdd = "MM-dd";
        public static string StrHHmm = "HH:mm";
    }
}
