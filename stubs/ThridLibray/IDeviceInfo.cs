// Stand-in for the OPT industrial camera SDK (namespace ThridLibray): IDeviceInfo, one entry of the device
// list; Name is the device folder's name.
namespace ThridLibray
{
    public interface IDeviceInfo
    {
        string Name { get; }
    }
}
