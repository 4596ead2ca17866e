/*
 * Adds to SerialPort a helper that sends one byte by wrapping it in a one-element array.
 */
using System.IO.Ports;

namespace CPS_NoneDisplay.Data
{
    class MySerialPort:SerialPort
    {
        /// <summary>
        /// 发送单个字节
        /// </summary>
        public void WriteByte(byte dat)
        {
            byte[] data = new byte[1];
            data[0] = dat;
            this.Write(data, 0, 1);
        }
    }
}
