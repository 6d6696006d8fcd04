/*
 * Stores the server list in config\<MachineID>\Client.config, with the path fixed when the type is
 * first used from the machine ID in ConfigManager. Save passes errors on as text, Load returns
 * null on any error, and GetServerByName searches a given config for the first exact name match.
 */
using AutoMachineModel;
using System;
using System.ComponentModel;

namespace AutoMachineDAL
{
    [Serializable]
    public class ConfigClient : Configuration
    {
        public static string ConfigName = string.Format("{0}{1}{2}",
                                                   "config" + "\\",
                                                      ConfigManager.Instance.ConfigMachineID.MachineID,
                                                     "\\Client.config");

        /// <summary>
        /// The field has the same name as its element type.
        /// </summary>
        public BindingList<ServerList> ServerList;
        public ConfigClient()
        {
            ServerList = new BindingList<ServerList>();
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
        public static ConfigClient Load()
        {
            try
            {

                // The type is passed in so the file is read back as ConfigClient.
                return (ConfigClient)Serializition.LoadFromFile(typeof(ConfigClient), ConfigName);
            }
            catch (Exception ex)
            {
                LogHelper.WriteErrorLog(ex);
                return null;
            }
        }
        /// <summary>
        /// 通过名字获取服务器对象
        /// </summary>
        /// <param name="Config"></param>
        /// <param name="ServerlName"></param>
        /// <returns></returns>
        public static ServerList GetServerByName(ConfigClient Config, string ServerlName)
        {
            // A null Config or server list throws inside the try and comes back as a logged null.
            try
            {
                for (int i = 0; i < Config.ServerList.Count; i++)
                {
                    if (Config.ServerList[i].ServerName == ServerlName)
                        return Config.ServerList[i];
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
