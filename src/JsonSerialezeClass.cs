/*
 * Wraps Newtonsoft Json.NET in two pairs of calls: string to object and back, and file to object
 * and back. The file methods read and write with Encoding.Default, so a file written by
 * ObjectToFile is read back by FileToObject with the same encoding.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Text;

namespace AutoMachineDAL
{
    public class JsonSerialezeClass
    {
        /// <summary>
        /// 返回字符串
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string ToJson<T>(T obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        /// <summary>
        /// 转化为对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="content"></param>
        /// <returns></returns>
        public static T ToObject<T>(string content)
        {
            return JsonConvert.DeserializeObject<T>(content);
        }
        /// <summary>
        /// 从文件转化成对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="JsonPath"></param>
        /// <returns></returns>
        public static T FileToObject<T>(string JsonPath) where T : new()
        {
            // A missing file gives default(T), which is null for a class; the new() constraint is
            // not used to build an empty object.
            if (File.Exists(JsonPath))
            {
                return ToObject<T>(File.ReadAllText(JsonPath, Encoding.Default));
            }
            else
            {
                return default(T);
            }
        }

        /// <summary>
        /// 序列化到文件
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <param name="JsonPath"></param>
        public static void ObjectToFile<T>(T obj, String JsonPath)
        {
            String DirectoryPath = Path.GetDirectoryName(JsonPath);

            // GetDirectoryName gives an empty string for a bare file name, and then no folder is
            // created.
            if (DirectoryPath != "" && !Directory.Exists(DirectoryPath))
            {
                Directory.CreateDirectory(DirectoryPath);
            }
            // File.Create truncates an existing file, so the old content is replaced entirely.
            using (FileStream Stream = File.Create(JsonPath))
            {
                string json = JsonConvert.SerializeObject(obj);
                byte[] bytes = Encoding.Default.GetBytes(json);
                Stream.Write(bytes, 0, bytes.Length);
            }
        }
    }
}
