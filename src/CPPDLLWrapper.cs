/*
 * Declares P/Invoke entry points into CP210xManufacturing.dll. They count attached devices, open
 * one by index, read its vendor ID, product ID and serial number through the handle that open
 * returns, and close it again. Each call passes the native int status back unchanged.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PrideVo
{
    internal class CPPDLLWrapper
    {
        /// <summary>
        /// The count comes back through the ref argument, not through the return value.
        /// </summary>
        [DllImport(targetDLL, EntryPoint =
            "CP210x_GetNumDevices")]
        public static extern int getNumDevices([In, Out] ref UInt32 deviceNum);

        [DllImport(targetDLL, EntryPoint =
            "CP210x_GetDeviceVid")]
        public static extern int getDeviceVid([In, Out] IntPtr deviceHandle, [In, Out] ref UInt16 vid);

        [DllImport(targetDLL, EntryPoint =
            "CP210x_GetDevicePid")]
        public static extern int getDevicePid([In, Out] IntPtr deviceHandle, [In, Out] ref UInt16 pid);

        /// <summary>
        /// The StringBuilder must have its capacity set before the call, because the ANSI marshaler
        /// sizes the native buffer from it. length is passed by reference so the native side can
        /// change it.
        /// </summary>
        [DllImport(targetDLL, EntryPoint =
            "CP210x_GetDeviceSerialNumber", CharSet = CharSet.Ansi)]
        public static extern int getSerialNum([In, Out] IntPtr deviceHandle, [In, Out] 
            StringBuilder serialNumber, [In, Out] ref byte length, [In, Out] bool ConvertToASCII);

        /// <summary>
        /// The handle written back here is the one the Vid, Pid, serial-number and close calls
        /// take.
        /// </summary>
        [DllImport(targetDLL, EntryPoint =
            "CP210x_Open")]
        public static extern int open([In] UInt32 deviceNumb, [In, Out] ref IntPtr deviceHandle);

        [DllImport(targetDLL, EntryPoint =
            "CP210x_Close")]
        public static extern int close([In, Out] IntPtr deviceHandle);

        private const string targetDLL = "CP210xManufacturing.dll";
    }
}
