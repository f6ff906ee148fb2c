/*
 * Round-trips objects through DataContractJsonSerializer using an in-memory stream, with UTF-8 as
 * the encoding in both directions.
 */
using System.Text;
using System.Runtime.Serialization.Json;
using System.IO;
namespace Json
{
    /// <summary>
    /// JSON序列化和反序列化辅助类
    /// </summary>
    public class JsonTool
    {
        /// <summary>
        /// 将对象序列化为JSON格式
        /// </summary>
        /// <param name="obj">对象实例</param>        
        /// <returns>json字符串</returns>
        public static string ObjectToJson(object obj)
        {
            // The serializer is built from the runtime type of obj, so a null argument throws
            // here.
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(obj.GetType());
            MemoryStream ms = new MemoryStream();
            serializer.WriteObject(ms, obj);
            byte[] json = new byte[ms.Length];
            ms.Position = 0;
            ms.Read(json, 0, (int)ms.Length);
            return System.Text.Encoding.UTF8.GetString(json);
        }

        /// <summary>
        /// 将JSON字符串反序列化为对象实例
        /// </summary>
        /// <param name="jsonString">JSON字符串</param>
        /// <param name="obj">对象实例</param>
        /// <returns></returns>
        public static object JsonToObject(string jsonString, object obj)
        {
            // obj only supplies the type. The result is a new object from ReadObject, and obj
            // itself is not filled in.
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(obj.GetType());
            MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(jsonString));
            return serializer.ReadObject(ms);
        }

    }
}
