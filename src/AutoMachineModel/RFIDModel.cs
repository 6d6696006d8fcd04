/*
 * Serializable RFID reader entry, identified by name.
 */
using System;

namespace AutoMachineModel
{
    /// <summary>
    /// RFID读写头
    /// </summary>
    [Serializable]
    public class RFIDModel
    {
        public string Name { get; set; }
    }
}
