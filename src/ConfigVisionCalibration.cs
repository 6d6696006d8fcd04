/*
 * Stores the list of calibration stations in config\<MachineID>\VisionCalibration.config. It
 * handles errors differently from the other config types: Save shows a message box instead of
 * throwing, and Load turns a null result into a new empty config, so null comes back only when
 * loading throws. GetVisionJobByName searches the shared ConfigManager.Instance copy by
 * CalibrationName and returns the first match or null.
 */
using AutoMachineModel;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    /// <summary>
    /// 视觉标定配置对象
    /// </summary>
    [Serializable]
    public class ConfigVisionCalibration : Configuration
    {
        //文件名称
        public static string ConfigName = string.Format("{0}{1}{2}",
                                             "config" + "\\",
                                                ConfigManager.Instance.ConfigMachineID.MachineID,
                                               "\\VisionCalibration.config");
        /// <summary>
        /// 标定工位列表
        /// </summary>
        public BindingList<VisionCalibration> VisionCalibrations { get; set; }

        public ConfigVisionCalibration()
            : base()
        {
            // Starts empty so the list is never null on a new object.
            VisionCalibrations = new BindingList<VisionCalibration>();
        }

        /// <summary>
        /// 运行配置文件存储函数
        /// </summary>
        public void Save()
        {
            try
            {
                Serializition.SaveToFile(this, ConfigName);
            }
            catch (Exception ex)
            {
                // Errors are only shown, so the caller cannot tell that saving failed.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 配置文件加载函数
        /// </summary>
        public static ConfigVisionCalibration Load()
        {
            try
            {
                ConfigVisionCalibration cn = (ConfigVisionCalibration)Serializition.LoadFromFile(typeof(ConfigVisionCalibration), ConfigName);
                // A null result from the loader is replaced by an empty config; only an exception
                // leads to the null below.
                if (cn == null)
                {
                    cn = new ConfigVisionCalibration();
                }
                return cn;
            }
            catch (Exception ex)
            {
                LogHelper.WriteErrorLog(ex);
                return null;
            }

        }

        /// <summary>
        /// Searches ConfigManager.Instance.ConfigVisionCalibration, so that shared config must be
        /// loaded first; a null there is caught and gives null.
        /// </summary>
        public static VisionCalibration GetVisionJobByName(string Name)
        {
            try
            {
                for (int i = 0; i < ConfigManager.Instance.ConfigVisionCalibration.VisionCalibrations.Count; i++)
                {
                    if (ConfigManager.Instance.ConfigVisionCalibration.VisionCalibrations[i].CalibrationName == Name)
                        return ConfigManager.Instance.ConfigVisionCalibration.VisionCalibrations[i];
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
