/*
 * Single shared holder for every loaded configuration object. The private constructor makes
 * Instance the only instance, and MainForm.LoadConfig fills every property at startup, machine ID
 * first.
 */
namespace AutoMachineDAL
{
    /// <summary>
    /// 全局配置：程序启动时先载入ConfigMachineID，其余配置的文件名都由它的MachineID决定。
    /// </summary>
    public class ConfigManager
    {
        private ConfigManager()
        {
        }
        public static ConfigManager Instance { get; } = new ConfigManager();

        public ConfigMachineID ConfigMachineID { get; set; }
        public ConfigCamera ConfigCamera { get; set; }
        public ConfigVision ConfigVision { get; set; }
        public ConfigSave ConfigSave { get; set; }
        public ConfigSerial ConfigSerial { get; set; }
        public ConfigVisionCalibration ConfigVisionCalibration { get; set; }
    }
}
