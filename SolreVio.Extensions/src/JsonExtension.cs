using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;

namespace SolreVio.Extensions
{
    /// <summary>
    /// json 扩展
    /// </summary>
    public static class JsonExtension
    {
        #region JSON-OBJECT

        /// <summary>
        /// 将对象序列化转为JSON
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string ToJson(this object obj)
        {
            // Indented output makes the text readable in files, at the cost of extra whitespace.
            return JsonConvert.SerializeObject(obj, Formatting.Indented);
        }

        /// <summary>
        /// 将JSON反序列化对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="json"></param>
        /// <returns></returns>
        public static T JsonFrom<T>(this string json)
        {
            // The JSON text "null" yields default(T).
            return JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// 复制对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static T Copy<T>(this object obj)
        {
            // Deep copy by a serialize and deserialize round trip. Only members Json.NET
            // serializes are carried over, and T need not match the source type.
            return obj.ToJson().JsonFrom<T>();
        }

        /// <summary>
        /// 转换对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="token"></param>
        /// <returns></returns>
        public static T Convert<T>(this object token)
        {
            // Removes every occurrence of the literal text r\n\ from the serialized form before it
            // is deserialized into T.
            return token.ToJson().Replace("r\\n\\", string.Empty).JsonFrom<T>();
        }

        /// <summary>
        /// 文件转换为对象
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static T JsonFromByFile<T>(this string filePath)
        {
            // Checking first means a missing path reports FileNotFoundException with the path in
            // its message.
            if (!File.Exists(filePath))
                throw new FileNotFoundException($"{filePath} not exist.");

            return File.ReadAllText(filePath).JsonFrom<T>();
        }

        /// <summary>
        /// 转换为JObject
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static JObject ToJObjectFromByFile(this string filePath)
        {
            if (!File.Exists(filePath))
                throw new FileNotFoundException($"{filePath} not exist.");

            // JObject.Parse throws when the root of the file is not a JSON object.
            return JObject.Parse(File.ReadAllText(filePath));
        }

        /// <summary>
        /// 转换为JArray
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static JArray ToJArrayFromByFile(this string filePath)
        {
            if (!File.Exists(filePath))
                throw new FileNotFoundException($"{filePath} not exist.");

            // JArray.Parse throws when the root of the file is not a JSON array.
            return JArray.Parse(File.ReadAllText(filePath));
        }

        #endregion
    }
}
