/*
 * Keeps named double offsets in a dictionary and stores them as JSON in
 * config\<MachineID>\Offset.json through JsonSerialezeClass, not through Serializition like the
 * other config types.
 */
using AutoMachineModel;
using System;
using System.Collections.Generic;

namespace AutoMachineDAL
{
    [Serializable]
    public class ConfigOffset : Configuration
    {

        public static string JsonName = string.Format("{0}{1}{2}",
                                                   "config" + "\\",
                                                      ConfigManager.Instance.ConfigMachineID.MachineID,
                                                    "\\Offset.json");

        /// <summary>
        /// Keys are offset names and values the offsets; a duplicate key cannot be added twice.
        /// </summary>
        public Dictionary<string,double>Dic=new Dictionary<string,double>();

        public ConfigOffset()
            : base()
        {

        }
        public void Save()
        {
            try
            {
                JsonSerialezeClass.ObjectToFile<ConfigOffset>(this, JsonName);
            }
            catch (Exception ex)
            {

                throw new Exception(ex.ToString());
            }
        }
        public static ConfigOffset Load()
        {
            try
            {

                // A missing file gives null, the same result as a failed read.
                return JsonSerialezeClass.FileToObject<ConfigOffset>(JsonName);
            }
            catch (Exception ex)
            {
                LogHelper.WriteErrorLog(ex);
                return null;
            }
        }


    }
}
