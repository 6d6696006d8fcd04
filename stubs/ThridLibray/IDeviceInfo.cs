// Stand-in for the OPT industrial camera SDK (namespace ThridLibray): IDeviceInfo, one entry of the device
// list, one for each device folder. The code only counts the entries.
namespace ThridLibray
{
    public interface IDeviceInfo
    {
    }
}
