/*
 * Offers one shared instance through Instance, with a private constructor, and a public send
 * delegate others can assign.
 */
using AutoMachineModel;
using System.IO.Ports;
using System.Windows.Forms;

namespace AutoMachineDAL
{
    public class SerialHelper
    {

        public delegate void DelSerialsend(SerialItem serialItem, string sendStr);
        public DelSerialsend DelSerialSend;

        private SerialHelper()
        {

        }
        public static SerialHelper Instance { get; } = new SerialHelper();

    }
}
