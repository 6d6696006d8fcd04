/*
 * Stores the machine ID in config\MachineID.config, the only config path here that does not depend
 * on a machine ID. The other config types build their folder names from this ID, so it must be
 * loaded before any of them is used.
 */
using AutoMachineModel;
using System;

namespace AutoMachineDAL
{
    /// <summary>
    /// 机台编号配置对象
    /// </summary>
    [Serializable]
    public class ConfigMachineID : Configuration
    {
        //文件名称
        public static string ConfigName = string.Format("{0}{1}",
                                                          "config" + "\\",
                                                             "MachineID.config");
        public ConfigMachineID()
            : base()
        {
        }
        /// <summary>
        /// Used as a folder name in the other config paths.
        /// </summary>
        public string MachineID
        {
            set;
            get;
        }
  
        public void Save()
        {
            try
            {
                Serializition.SaveToFile(this, ConfigName);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }
        public static ConfigMachineID Load()
        {
            try
            {

                // A failed load is logged and returns null.
                return (ConfigMachineID)Serializition.LoadFromFile(typeof(ConfigMachineID), ConfigName);
            }
            catch (Exception ex)
            {
                LogHelper.WriteErrorLog(ex);
                return null;
            }
        }
    }
}
