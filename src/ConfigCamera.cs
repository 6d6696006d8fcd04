/*
 * Holds the camera list and stores it in config\<MachineID>\Camera.config through Serializition.
 * The path is built when the type is first used, from ConfigManager.Instance.ConfigMachineID, so
 * the machine ID must already be loaded by then. GetCameraByName searches the list held by
 * ConfigManager.Instance, not this object.
 */
using AutoMachineModel;
using System;
using System.ComponentModel;

namespace AutoMachineDAL
{
    /// <summary>
    /// 相机配置对象
    /// </summary>
    [Serializable]
    public class ConfigCamera : Configuration
    {
        //文件名称
        public static string ConfigName = string.Format("{0}{1}{2}",
                                                           "config" + "\\",
                                                              ConfigManager.Instance.ConfigMachineID.MachineID,
                                                            "\\Camera.config");

        /// <summary>
        /// BindingList raises change notifications for bound views.
        /// </summary>
        public BindingList<Camera> CameraList;
        public ConfigCamera()
            : base()
        {
            CameraList = new BindingList<Camera>();
        }
        public void Save()
        {
            try
            {
                // Uses Serializition.Save without a type argument, while the other config types
                // call SaveToFile.
                Serializition.Save(this, ConfigName);
            }
            catch(Exception ex)
            {
                // The new exception carries only the original's text, so callers catch a plain
                // Exception.
                throw new Exception(ex.ToString());
            }
        }
        public static ConfigCamera Load()
        {
            try
            {

                // A failed load is logged and returns null, so callers must check for null.
                return (ConfigCamera)Serializition.LoadFromFile(ConfigName);
            }
            catch(Exception ex)
            {
                LogHelper.WriteErrorLog(ex);
                return null;
            }
        }
        /// <summary>
        /// 通过名字获取相机对象
        /// </summary>
        /// <param name="cameraName"></param>
        /// <returns></returns>
        public static Camera GetCameraByName(string cameraName)
        {
            try
            {
                // The first camera whose name matches exactly is returned; if none matches, or the
                // lookup throws, the result is null.
                for (int i = 0; i < ConfigManager.Instance.ConfigCamera.CameraList.Count; i++)
                {
                    if (ConfigManager.Instance.ConfigCamera.CameraList[i].CameraName == cameraName)
                        return ConfigManager.Instance.ConfigCamera.CameraList[i];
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
