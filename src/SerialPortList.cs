/*
 * Takes one snapshot of the serial port names at construction, and GetPortList returns that same
 * array rather than querying again.
 */
using System;
using System.IO.Ports;

namespace PrideVo
{
    class SerialPortList
    {
        private String[] serialPortList;
        public static String USBVirtualComPort = "";

        public SerialPortList()
        {
            serialPortList = SerialPort.GetPortNames();
        }

        public string[] GetPortList()
        {
            return serialPortList;
        }
    }
}
