// Stand-in for the OPT industrial camera SDK (namespace ThridLibray): Parameter, one device parameter, used
// in a using block. The stand-in knows ImagePixelFormat, which takes only "Mono8".
using System;

namespace ThridLibray
{
    public class Parameter : IDisposable
    {
        private readonly Device device;
        private readonly string name;

        internal Parameter(Device device, string name)
        {
            this.device = device;
            this.name = name;
        }

        /// <summary>False for an unknown parameter or value, or a device that is not open.</summary>
        public bool SetValue(string value)
        {
            return device.IsOpen && name == ParametrizeNameSet.ImagePixelFormat && value == "Mono8";
        }

        public void Dispose()
        {
        }
    }
}
