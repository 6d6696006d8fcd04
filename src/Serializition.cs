/*
 * Stores any object in a file and reads it back, either in binary through BinaryFormatter or as
 * XML through XmlSerializer. A file must be read back in the same form it was written in.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

namespace AutoMachineDAL
{
    /// <summary>
    /// 配置文件读写：Save/LoadFromFile(path)为二进制，SaveToFile/LoadFromFile(Type, path)为XML；
    /// 文件不存在时读出null，保存时建立所在文件夹。
    /// </summary>
    public class Serializition
    {
        public static void Save(object obj, string path)
        {
            CreateFolder(path);
            // File.Create replaces any earlier content of the file.
            using (FileStream stream = File.Create(path))
            {
                // Every type in the object graph must be marked serializable, or BinaryFormatter
                // throws.
                new BinaryFormatter().Serialize(stream, obj);
            }
        }

        public static object LoadFromFile(string path)
        {
            if (!File.Exists(path))
                return null;
            using (FileStream stream = File.OpenRead(path))
            {
                return new BinaryFormatter().Deserialize(stream);
            }
        }

        public static void SaveToFile(object obj, string path)
        {
            CreateFolder(path);
            using (FileStream stream = File.Create(path))
            {
                // The runtime type of obj is used, so a derived object is written as itself.
                // Loading must then pass that same type.
                new XmlSerializer(obj.GetType()).Serialize(stream, obj);
            }
        }

        public static object LoadFromFile(Type type, string path)
        {
            if (!File.Exists(path))
                return null;
            using (FileStream stream = File.OpenRead(path))
            {
                // XmlSerializer needs a public type with a parameterless constructor.
                // Deserialization errors propagate to the caller.
                return new XmlSerializer(type).Deserialize(stream);
            }
        }

        private static void CreateFolder(string path)
        {
            string folder = Path.GetDirectoryName(path);
            // A bare file name yields an empty folder name; the file then goes to the current
            // directory and nothing is created.
            if (!string.IsNullOrEmpty(folder))
                Directory.CreateDirectory(folder);
        }
    }
}
