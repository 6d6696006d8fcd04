/*
 * Serializable serial port setting. ToString shows SerialName in lists, and SerialSend opens
 * PortName at BaudRate.
 */
using System;

namespace AutoMachineModel
{
    /// <summary>
    /// 串口项
    /// </summary>
    [Serializable]
    public class SerialItem
    {
        public string SerialName { get; set; }
        public string PortName { get; set; }
        public int BaudRate { get; set; }

        public override string ToString()
        {
            return SerialName;
        }
    }
}
