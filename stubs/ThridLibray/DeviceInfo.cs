// Stand-in for the OPT industrial camera SDK (namespace ThridLibray): DeviceInfo, the stand-in's IDeviceInfo.
namespace ThridLibray
{
    internal class DeviceInfo : IDeviceInfo
    {
    }
}
