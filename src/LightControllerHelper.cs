/*
 * Builds the six-byte command frame that sets a light controller channel: two fixed header bytes,
 * the channel number, a zero byte, the value, and an XOR check byte over the first five.
 * SetLightPrame2 returns the same frame as space-separated two-digit hex text.
 */
namespace AutoMachineDAL
{
    public class LightControllerHelper
    {
        /// <summary>
        /// 设置光源控制器通道参数
        /// </summary>
        /// <param name="number"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static byte[] SetLightPrame(byte number, byte value)
        {
            byte[] buffer = new byte[6];
            buffer[0] = 0xff;
            buffer[1] = 0x01;
            buffer[2] = number;
            buffer[3] = 0x00;
            buffer[4] = value;
            // The check byte is computed while buffer[5] is still zero, and Get_CheckXor skips the
            // last byte anyway.
            buffer[5] = Get_CheckXor(buffer);
            return buffer;
        }

        public static string SetLightPrame2(byte number, byte value)
        {
            return BufferToString(SetLightPrame(number, value));
        }
        /// <summary>
        /// 光源控制器校验
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte Get_CheckXor(byte[] data)
        {
            byte checkXor = 0; // 初始化
            // XORs every byte but the last; for channel 1 and value 0x80, FF^01^01^00^80 = 7F.
            for (int i = 0, len = data.Length - 1; i < len; i++)
            {
                checkXor ^= data[i]; // 异或运算
            }

            return checkXor;
        }

        public static string BufferToString(byte[] buffer)
        {
            string returnStr = string.Empty;

            for (int i = 0; i < buffer.Length; i++)
            {
                // Single hex digits get a leading zero, so channel 1 with value 0x80 becomes "FF
                // 01 01 00 80 7F".
                string hexString = buffer[i].ToString("X");
                if (hexString.Length == 1)
                {
                    hexString = "0" + hexString;
                }
                returnStr = returnStr + hexString;

                if (i < buffer.Length - 1)
                {
                    returnStr = returnStr + " ";
                }
            }
            return returnStr;
        }
    }
}
