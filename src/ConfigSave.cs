/*
 * Holds the save and run settings (data, backup and SCADA paths with their enable flags, pixel
 * accuracy, station count, alarm enable, retest count) plus five bad-statistics slots. All of it
 * is stored in config\<MachineID>\SaveData.config. GetBadStatisticsDataByName takes a trigger
 * number as the slot index into the shared ConfigManager.Instance.ConfigSave and returns the first
 * entry whose category name matches.
 */
using AutoMachineModel;
using System;

namespace AutoMachineDAL
{
    [Serializable]
   public class ConfigSave:Configuration
    {
        public static string ConfigName = string.Format("{0}{1}{2}",
                                                         "config" + "\\",
                                                            ConfigManager.Instance.ConfigMachineID.MachineID,
                                                          "\\SaveData.config");
        /// <summary>
        /// A separate field from ConfigMachineID.MachineID, which the file path is built from.
        /// </summary>
        public string MachineID
        {
            set;
            get;
        }

        public string SavePath
        {
            set;
            get;
        }
        public bool SaveActive
        {
            set;
            get;
        }
        /// <summary>
        /// 备份地址
        /// </summary>
        public string DummySavePath
        {
            set;
            get;
        }

        public bool DummySaveActive
        {
            set;
            get;
        }

        /// <summary>
        /// 相机精度
        /// </summary>
        public double PixelAccuracy
        {
            set;
            get;
        }
        /// <summary>
        /// 站数
        /// </summary>
        public int StationNumber
        {
            set;
            get;
        }
        /// <summary>
        /// 报警使能
        /// </summary>
        public bool AlarmActive
        {
            set;
            get;
        }

        

        public string ScadaSavePath
        {
            set;
            get;
        }

        public bool ScadaSaveActive
        {
            set;
            get;
        }

        public bool LeftRight { get; set; }

        public SaveModel SaveModel;

        /// <summary>
        /// Holds exactly five slots, created in the constructor and indexed 0 to 4.
        /// </summary>
        public BadStatistics[] BadStatistics;

       




        public ConfigSave()
        {
            SaveModel = new SaveModel();
            // Each slot is filled at once, so indexes 0 to 4 never hold null on a new object.
            BadStatistics = new AutoMachineModel.BadStatistics[5];
            BadStatistics[0] = new AutoMachineModel.BadStatistics();
            BadStatistics[1] = new AutoMachineModel.BadStatistics();
            BadStatistics[2] = new AutoMachineModel.BadStatistics();
            BadStatistics[3] = new AutoMachineModel.BadStatistics();
            BadStatistics[4] = new AutoMachineModel.BadStatistics();
        }

        public int NGRetestsNumber { get; set; }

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
        public static ConfigSave Load()
        {
            try
            {

                // A failed load is logged and returns null.
                return (ConfigSave)Serializition.LoadFromFile(typeof(ConfigSave), ConfigName);
            }
            catch (Exception ex)
            {
                LogHelper.WriteErrorLog(ex);
                return null;
            }
        }
        /// <summary>
        /// 通过缺点类别名称获取不良统计数据
        /// </summary>
        /// <param name="Trigger"></param>
        /// <param name="Name"></param>
        /// <returns></returns>
        public static BadStatisticsData GetBadStatisticsDataByName(int Trigger,string Name)
        {
            try
            {
                // Trigger picks the slot; a value outside 0 to 4, say 5, throws inside the try and
                // the method logs it and returns null.
                for (int i = 0; i < ConfigManager.Instance.ConfigSave.BadStatistics[Trigger].BadStatistic.Count; i++)
                {
                    // Category names are compared exactly, and the first match wins.
                    if (ConfigManager.Instance.ConfigSave.BadStatistics[Trigger].BadStatistic[i].缺点别 == Name)
                        return ConfigManager.Instance.ConfigSave.BadStatistics[Trigger].BadStatistic[i];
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
