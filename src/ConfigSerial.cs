/*
 * Serial port settings stored in a per-machine file. ConfigName is fixed the first time the class
 * is used, so ConfigMachineID must already be set. Example: MachineID "M1" gives
 * config\M1\Serial.config.
 */
using AutoMachineModel;
using System;
using System.ComponentModel;

namespace AutoMachineDAL
{
    /// <summary>
    /// 串口配置对象
    /// </summary>
    [Serializable]
    public class ConfigSerial : Configuration
    {
        //文件名称
        public static string ConfigName = string.Format("{0}{1}{2}",
                                                   "config" + "\\",
                                                      ConfigManager.Instance.ConfigMachineID.MachineID,
                                                     "\\Serial.config");

        /// <summary>
        /// A BindingList, so the serial list box bound to it updates when items are added.
        /// </summary>
        public BindingList<SerialItem> SerialItems;
        public ConfigSerial()
        {
            SerialItems = new BindingList<SerialItem>();
        }

        public void Save()
        {
            try
            {
                Serializition.SaveToFile(this, ConfigName);
            }
            catch (Exception ex)
            {
                // Failures are rethrown as a plain Exception whose message holds the full text of
                // the original, including its stack trace.
                throw new Exception(ex.ToString());
            }
        }
        public static ConfigSerial Load()
        {
            try
            {
                return (ConfigSerial)Serializition.LoadFromFile(typeof(ConfigSerial), ConfigName);
            }
            catch (Exception ex)
            {
                // Any load failure is logged and gives null; LoadConfig then uses a new empty
                // config.
                LogHelper.WriteErrorLog(ex);
                return null;
            }
        }
        /// <summary>
        /// 通过名字获取串口对象
        /// </summary>
        public static SerialItem GetSerialByName(ConfigSerial Config, string SerialName)
        {
            try
            {
                // Linear scan that returns the first item whose name matches exactly, or null. An
                // exception, such as a null Config, is logged and also gives null.
                for (int i = 0; i < Config.SerialItems.Count; i++)
                {
                    if (Config.SerialItems[i].SerialName == SerialName)
                        return Config.SerialItems[i];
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
