// Stand-in for the OPT industrial camera SDK (namespace ThridLibray): TriggerSet, the device's trigger
// setting: Open(Software) puts the camera into software-trigger mode.
namespace ThridLibray
{
    public class TriggerSet
    {
        private readonly Device device;

        internal TriggerSet(Device device)
        {
            this.device = device;
        }

        /// <summary>Fails unless the device is open.</summary>
        public bool Open(TriggerSourceEnum source)
        {
            return device.OpenTrigger(source);
        }
    }
}
