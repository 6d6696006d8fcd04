/*
 * Stores one RFID object in config\<MachineID>\RFID.config; the path is fixed when the type is
 * first used. GetRfidByName searches that object's List for the first entry whose Name matches
 * exactly, returning null when nothing matches or an error is logged.
 */
using AutoMachineModel;
using System;
using System.Collections.Generic;

namespace AutoMachineDAL
{
    [Serializable]
    public class ConfigRFID : Configuration
    {
        public static string ConfigName = string.Format("{0}{1}{2}",
                                                   "config" + "\\",
                                                      ConfigManager.Instance.ConfigMachineID.MachineID,
                                                    "\\RFID.config");

        public RFID RFID;
        public ConfigRFID()
        {
            // A new config starts with an RFID object, so RFID is non-null before anything is
            // loaded.
            RFID = new AutoMachineModel.RFID();
        }
      
        public void Save()
        {
            try
            {
                Serializition.SaveToFile(this, ConfigName);
            }
            catch (Exception ex)
            {
                // The new exception carries only the original's text.
                throw new Exception(ex.ToString());
            }
        }
        public static ConfigRFID Load()
        {
            try
            {

                // A failed load is logged and returns null.
                return (ConfigRFID)Serializition.LoadFromFile(typeof(ConfigRFID), ConfigName);
            }
            catch (Exception ex)
            {
                LogHelper.WriteErrorLog(ex);
                return null;
            }
        }
        /// <summary>
        /// 通过名字获取RFID对象
        /// </summary>
        /// <param name="Config"></param>
        /// <param name="Name"></param>
        /// <returns></returns>
        public static RFIDModel GetRfidByName(ConfigRFID Config,string Name)
        {
            try
            {
                // Searches the config passed in, not the shared ConfigManager instance.
                for (int i = 0; i < Config.RFID.List.Count; i++)
                {
                    if (Config.RFID.List[i].Name == Name)
                        return Config.RFID.List[i];
                }
                return null;
            }
            catch (Exception ex)
            {
                LogHelper.WriteErrorLog(ex);
                return null;
            }
        }
    }
}
