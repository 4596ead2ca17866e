/*
 * Runs the library from the command line. FileTools.read fills a new DataApplication from the
 * first path, and the program prints the 16 channels and the static operation password that read
 * sets. It then saves the data to the second path and, if a port name and hex byte are given,
 * writes that byte through MySerialPort.
 */
using System;
using System.Globalization;
using System.IO;
using CPS_NoneDisplay;
using CPS_NoneDisplay.Data;

namespace Example
{
    /// <summary>
    /// Does the forms' part: reads a configuration, shows its channels, saves a copy and, where a
    /// port is given, sends one byte to the radio.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            // Exit codes are 2 for a wrong argument count, 1 when read fails and 0 otherwise;
            // three arguments are refused because the port and the byte must come together.
            if (args.Length != 2 && args.Length != 4)
            {
                Console.WriteLine("usage: <config.xml> <copy.xml> [<serial port> <byte in hex>]");
                return 2;
            }
            FileTools fileTools = new FileTools();
            DataApplication dat = new DataApplication();
            bool read = fileTools.read(args[0], dat);
            Console.WriteLine("read: " + read);
            if (!read)
            {
                return 1;
            }
            for (int i = 0; i < 16; i++)
            {
                DataChannelInfo ch = dat.dataChannelInfor[i];
                Console.WriteLine((i + 1) + ": " + ch.ChannelID + " rx " + ch.RxFreq + " tx " + ch.TxFreq);
            }
            Console.WriteLine("operation password: " + FormProgressBar.OptPwd);
            // FileMode.Create empties an existing copy, and the using block closes the stream
            // before the port step starts.
            using (FileStream copy = new FileStream(args[1], FileMode.Create))
            {
                Console.WriteLine("save: " + fileTools.save(copy, dat));
            }
            if (args.Length == 4)
            {
                // HexNumber takes bare digits such as A5 (165); a 0x prefix or a value above FF
                // throws here, before the port is opened.
                byte dat1 = byte.Parse(args[3], NumberStyles.HexNumber);
                MySerialPort port = new MySerialPort();
                port.PortName = args[2];
                port.Open();
                port.WriteByte(dat1);
                port.Close();
                Console.WriteLine("sent: 0x" + dat1.ToString("X2"));
            }
            return 0;
        }
    }
}
