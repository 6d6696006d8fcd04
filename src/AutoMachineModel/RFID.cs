/*
 * Serializable container holding the list of RFID reader entries.
 */
using System;
using System.Collections.Generic;

namespace AutoMachineModel
{
    /// <summary>
    /// RFID读写头列表
    /// </summary>
    [Serializable]
    public class RFID
    {
        public List<RFIDModel> List { get; set; } = new List<RFIDModel>();
    }
}
