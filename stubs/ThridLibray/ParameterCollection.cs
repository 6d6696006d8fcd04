// Stand-in for the OPT industrial camera SDK (namespace ThridLibray): ParameterCollection, the device's
// parameters by name (see ParametrizeNameSet).
namespace ThridLibray
{
    public class ParameterCollection
    {
        private readonly Device device;

        internal ParameterCollection(Device device)
        {
            this.device = device;
        }

        public Parameter this[string name]
        {
            get { return new Parameter(device, name); }
        }
    }
}
