/*
 * Stores the vision jobs in a per-machine configuration file and looks up jobs and tools by name.
 * Load turns a null deserialization result into an empty instance, but logs any exception and
 * returns null. Save shows a failure in a message box. The two lookup helpers search the jobs held
 * by ConfigManager.Instance.ConfigVision, not the instance they are called on, so they see only
 * the configuration loaded there.
 */
using AutoMachineModel;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    [Serializable]
    public class ConfigVision : Configuration
    {
        /// <summary>
        /// Left out of the serialized file, so it is null after every Load.
        /// </summary>
        [NonSerialized]
        public VisionJob CurrentVisionJob = null;
        /// <summary>
        /// Built once when the type is first used, from the machine ID at that moment; an ID of A
        /// gives config\A\Vision.config.
        /// </summary>
        public static string ConfigName = string.Format("config\\{0}", ConfigManager.Instance.ConfigMachineID.MachineID + @"\Vision.config");
        public ConfigVision()
        {
            VisionJobs = new BindingList<VisionJob>();
        }
        public BindingList<VisionJob> VisionJobs { get; set; }

        public void Save()
        {
            try
            {
                Serializition.Save(this, ConfigName);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }
        public static ConfigVision Load()
        {
            try
            {
                ConfigVision config = (ConfigVision)Serializition.LoadFromFile(ConfigName);
                if (config == null)
                {
                    config = new ConfigVision();
                }
                return config;
            }
            catch (Exception ex)
            {
                LogHelper.WriteErrorLog(ex);
                // A read or cast failure gives callers null, not an empty configuration.
                return null;
            }
          
        }

        /// <summary>
        /// Compares names exactly with ==, so the first of any duplicate names wins; no match gives
        /// null.
        /// </summary>
        public static VisionJob GetVisionJobByName(string JobName)
        {
            try
            {
                for (int i = 0; i < ConfigManager.Instance.ConfigVision.VisionJobs.Count; i++)
                {
                    if (ConfigManager.Instance.ConfigVision.VisionJobs[i].JobName == JobName)
                        return ConfigManager.Instance.ConfigVision.VisionJobs[i];
                }
                return null;
            }
            catch (Exception ex)
            {
                LogHelper.WriteErrorLog(ex);
                return null;
            }
        }

        /// <summary>
        /// A null job throws inside the try, which is logged and gives null; tools rely on this
        /// when their saved job name is unknown.
        /// </summary>
        public static VisionTool GetVisionToolByName(VisionJob visionJob, string ToolName)
        {
            try
            {
                for (int i = 0; i < visionJob.ToolList.Count; i++)
                {
                    if (visionJob.ToolList[i].toolname == ToolName)
                        return visionJob.ToolList[i];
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
