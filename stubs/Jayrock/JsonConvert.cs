// Stand-in for the Jayrock JSON library (not served by any package registry here): only the call the
// program makes, handed on to Newtonsoft.Json.
namespace Jayrock.Json.Conversion
{
    public static class JsonConvert
    {
        public static string ExportToString(object value)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(value);
        }
    }
}
