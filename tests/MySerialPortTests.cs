/*
 * Checks that MySerialPort.WriteByte sends exactly the bytes it is given. socat links two
 * pseudo-terminals in a temp directory; MySerialPort opens one end and a plain SerialPort opens
 * the other as the radio. The test needs socat on the path and a system with pty devices.
 */
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;
using CPS_NoneDisplay.Data;
using Xunit;

namespace CPS_NoneDisplay.Tests
{
    public class MySerialPortTests
    {
        [Fact]
        public void WriteByteSendsOneByteToTheRadio()
        {
            string dir = Directory.CreateTempSubdirectory().FullName;
            string cps = Path.Combine(dir, "ttyCPS");
            string radioPath = Path.Combine(dir, "ttyRADIO");
            Process socat = Process.Start("socat", $"pty,raw,echo=0,link={cps} pty,raw,echo=0,link={radioPath}");
            try
            {
                // Waits up to 100 × 50 ms = 5 s for socat to create both links; opening a port
                // before its link exists would fail.
                for (int i = 0; i < 100 && !(File.Exists(cps) && File.Exists(radioPath)); i++)
                {
                    Thread.Sleep(50);
                }
                using SerialPort radio = new SerialPort(radioPath);
                radio.ReadTimeout = 5000;
                radio.Open();
                using MySerialPort port = new MySerialPort();
                port.PortName = cps;
                port.Open();

                port.WriteByte(0xA5);
                port.WriteByte(0x00);

                Assert.Equal(0xA5, radio.ReadByte());
                Assert.Equal(0x00, radio.ReadByte());
                // The pause gives any extra byte time to arrive, so BytesToRead being 0 shows that
                // two writes sent two bytes and no more.
                Thread.Sleep(200);
                Assert.Equal(0, radio.BytesToRead);
            }
            finally
            {
                // Kill sits in finally so socat is stopped even when an assert or an Open call
                // throws.
                socat.Kill();
            }
        }
    }
}
