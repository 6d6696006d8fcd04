/*
 * Stores one ServerItem, which carries the client list, in config\<MachineID>\Server.config; the
 * path is fixed when the type is first used. GetClientByName searches a given config's client list
 * for the first exact name match, returning null when nothing matches or an error is logged.
 */
using AutoMachineModel;
using System;

namespace AutoMachineDAL
{
    [Serializable]
    public class ConfigServer:Configuration
    {
        public static string ConfigName = string.Format("{0}{1}{2}",
                                               "config" + "\\",
                                                  ConfigManager.Instance.ConfigMachineID.MachineID,
                                                 "\\Server.config");



        public ConfigServer() 
        {
            // A new config starts with a ServerItem, so that property is non-null before anything
            // is loaded.
            ServerItem = new ServerItem();
        }
        public ServerItem ServerItem 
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
                // The new exception carries only the original's text.
                throw new Exception(ex.ToString());
            }
        }
        public static ConfigServer Load()
        {
            try
            {

                // A failed load is logged and returns null.
                return (ConfigServer)Serializition.LoadFromFile(typeof(ConfigServer), ConfigName);
            }
            catch (Exception ex)
            {
                LogHelper.WriteErrorLog(ex);
                return null;
            }
        }

        /// <summary>
        /// 通过名字获取客户端对象
        /// </summary>
        /// <param name="Config"></param>
        /// <param name="ClientlName"></param>
        /// <returns></returns>
        public static ClientList GetClientByName(ConfigServer Config, string ClientlName)
        {
            try
            {
                // A null Config, ServerItem or ClientList throws inside the try and comes back as
                // a logged null.
                for (int i = 0; i < Config.ServerItem.ClientList.Count; i++)
                {
                    if (Config.ServerItem.ClientList[i].ClientName == ClientlName)
                        return Config.ServerItem.ClientList[i];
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
