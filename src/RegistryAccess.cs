/*
 * Finds the serial port name of an attached USB device, and packs and unpacks that device's
 * setting bytes. RegistryAccess opens device 0 through the native wrapper and reads its vendor ID,
 * product ID and serial number. It then builds Windows USB enumeration key paths from them and
 * stores the key's PortName value in the static registryValue. SerialDataContainer keeps every
 * setting in static fields, and CalculateSum folds the per-setting flags into the packed
 * components nk, nw, na and nb plus a total SUM. ParseSettings instead loads those components from
 * a received comma-separated string, and the ...Value methods decode single bits or fields from
 * whichever of the two wrote last.
 */
using System;
using Microsoft.Win32;

namespace PrideVo
{
    /// <summary>
    /// Construction does all the work; the instance keeps only the serial number and device handle,
    /// while the results go to public static fields that can be read once the constructor returns.
    /// </summary>
    class RegistryAccess
    {

        /** REGISTRY KEY OBJECTS **/
        /*******************************************/
        public static String deviceVid = "";         // Stores the Vendor ID of the attached device
        public static String devicePid = "";         // Stores the Product ID of the attached device
        /// <summary>
        /// An instance field, unlike deviceVid and devicePid, so each new RegistryAccess starts
        /// with an empty serial even though the static IDs keep the last device's values.
        /// </summary>
        private String deviceSerialNum = "";         // Stores the Serial Number of the attached device
        /// <summary>
        /// Left null by getRegistryValue when neither candidate key yields a PortName string.
        /// </summary>
        public static String registryValue = "";     // Stores the registry key
        /// <summary>
        /// Handle that open writes through its ref argument; the finally block in getDeviceInfo
        /// closes it only when it is non-zero.
        /// </summary>
        private IntPtr devRef = System.IntPtr.Zero;
        /*******************************************/
        /*******************************************/

        public RegistryAccess()
        {
            // Must run first, because getRegistryValue builds its key paths from the IDs and
            // serial number set here.
            getDeviceInfo();
            getRegistryValue();
        }

        public void getDeviceInfo()
        {
            // Any exception from the wrapper is swallowed, so fields set before the failure keep
            // their new values and the rest keep what they held before.
            try
            {
                uint pDevCnt = 0;
                CPPDLLWrapper.getNumDevices(ref pDevCnt);
                // Opens the device at index 0, and the calls below all read through the handle it
                // returns.
                CPPDLLWrapper.open(0, ref devRef);

                ushort vid = new ushort();
                CPPDLLWrapper.getDeviceVid(devRef, ref vid);
                // Four hex digits, as in the registry key name: 0x0403 becomes "0403".
                deviceVid = vid.ToString("X4");

                ushort pid = new ushort();
                CPPDLLWrapper.getDevicePid(devRef, ref pid);
                // Same four-digit upper-case hex form as the vendor ID, so a product ID of 0x1234
                // becomes "1234".
                devicePid = pid.ToString("X4");

                System.Text.StringBuilder serialNum = new System.Text.StringBuilder();
                byte serialNumLength = 0;
                // The wrapper fills the builder and the length through the references, and only
                // the builder's text is kept.
                CPPDLLWrapper.getSerialNum(devRef, serialNum, ref serialNumLength, true);
                deviceSerialNum = serialNum.ToString();

            }
            catch (Exception ex)
            {

            }
            finally
            {
                // Closed whether or not a call above throws, once open has given a handle.
                if (devRef != IntPtr.Zero)
                    CPPDLLWrapper.close(devRef);
            }

        }

        public void getRegistryValue()
        {
            // Registry.GetValue takes a full key name that starts with the root hive, which is why
            // the hive is spelled out here.
            String UsbEnumKeyPath = @"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Enum\USB\";
            // Path for the first interface of a composite device: with IDs "0403" and "1234" and
            // serial "A1" it reads VID_0403&PID_1234&Mi_00\A1_00\Device Parameters\.
            String MI_00 = "VID_" + deviceVid + "&PID_" + devicePid + "&Mi_00" + @"\" + deviceSerialNum + @"_00\Device Parameters\";
            // Path for a single-interface device: the same example gives
            // VID_0403&PID_1234\A1\Device Parameters\.
            String MI_NONE = "VID_" + deviceVid + "&PID_" + devicePid + @"\" + deviceSerialNum + @"\Device Parameters\";
            // Cleared first so a port found by an earlier call cannot survive a lookup that finds
            // nothing.
            registryValue = null;

            try {
                // GetValue gives null both when the key is missing and, through the null default,
                // when the key lacks PortName; a value that is not a string makes the cast throw.
                registryValue = (String)Registry.GetValue(UsbEnumKeyPath + MI_00, "PortName", null);

                // A null from the interface path falls through to the plain path.
                if (registryValue == null) {
                    registryValue = (String)Registry.GetValue(UsbEnumKeyPath + MI_NONE, "PortName", null);
                }

            }
            catch (Exception ex) {
                // After an exception on the first lookups, the plain path is tried once more, and
                // if that also throws, registryValue stays null.
                try {
                    registryValue = (String)Registry.GetValue(UsbEnumKeyPath + MI_NONE, "PortName", null);
                }
                catch {

                }
            }
        }

    }

    /// <summary>
    /// Two routes fill the packed components: set the settings fields and call CalculateSum, or put
    /// the received text in tempSettings and call ParseSettings; the bit-test methods below read
    /// only nk, nw, na and nb.
    /// </summary>
    public static class SerialDataContainer
    {
        /// <summary>
        /// Written only by CalculateSum, as the plain sum of the three SIA fields and the four
        /// packed components.
        /// </summary>
        public static int SUM = 0;

        // Static values that are obtained from the device over serial port
        public static string date;
        public static string Cpu_ID;
        public static string version;
        public static string revision;

        // A temporary store for updated setting values 
        public static string tempSettings = null;

        /** 'k' COMBO COMPONENTS **/
        /***********************************/
        // Golden Shifter/Radar Hybrid Only
        public struct k
        {
            /// <summary>
            /// Each 'k' value is one bit of a byte: 0x20 frontRearAlert, 0x10 OPEN, 0x08 X, 0x04
            /// Ka, 0x02 K and 0x01 HIGH; DISABLED and CLOSED are both zero and add nothing.
            /// </summary>
            public enum parkingSwitch : int
            {
                DISABLED = 0x00,
                CLOSED = 0x00,
                OPEN = 0x10
            }

            public enum radarWarningEnableX : int
            {
                DISABLE = 0x00,
                ENABLE = 0x08
            }

            public enum radarWarningEnableKa : int
            {
                DISABLE = 0x00,
                ENABLE = 0x04
            }

            public enum radarWarningEnableK : int
            {
                DISABLE = 0x00,
                ENABLE = 0x02
            }

            public enum parkingSensorSensitivity : int
            {
                MIDDLE = 0x00,
                HIGH = 0x01
            }

            public enum frontRearAlert : int
            {
                DISABLE = 0x00,
                ENABLE = 0x20
            }
        }
        /***********************************/
        /***********************************/

        /** 'w' COMPONENTS **/
        /***********************************/
        public struct w
        {
            /// <summary>
            /// The eight 'w' enums fill bits 0x80 down to 0x01 of one byte; for enableNJL_101_103
            /// and unknownGunAlert a set bit means disabled, and for the rest a set bit means
            /// enabled.
            /// </summary>
            public enum enableNJL_101_103 : int
            {
                ENABLED = 0x00,
                DISABLED = 0x80
            }

            public enum unknownGunAlert : int
            {
                ENABLED = 0x00,
                DISABLED = 0x40
            }

            public enum laserDetectionOnly : int
            {
                DISABLED = 0x00,
                ENABLED = 0x20

            }

            public enum blockJammer : int
            {
                DISABLED = 0x00,
                ENABLED = 0x10
            }

            public enum checkSensor4 : int
            {
                DISABLED = 0x00,
                ENABLED = 0x08
            }

            public enum checkSensor3 : int
            {
                DISABLED = 0x00,
                ENABLED = 0x04
            }

            public enum checkSensor2 : int
            {
                DISABLED = 0x00,
                ENABLED = 0x02
            }

            public enum checkSensor1 : int
            {
                DISABLED = 0x00,
                ENABLED = 0x01
            }
        }

        /// <summary>
        /// Declared beside 'w' rather than inside it, and its enabled value does not fit in one
        /// byte as the 'w' bits do.
        /// </summary>
        public enum parkingModeOnly : int
        {
            DISABLED = 0x00,
            ENABLED = 0x2710
        }
        /***********************************/
        /***********************************/

        /** 'b' COMPONENTS **/
        /***********************************/
        public struct b
        {
            /// <summary>
            /// Added into nb by CalculateSum and displayValues, and read back through
            /// sensorSensitivityValue as nb &amp; 7, so keeping it within 0..7 keeps it clear of
            /// the 0x08 bit.
            /// </summary>
            public static int ss = 0;

            /// <summary>
            /// The 'b' bits run from 0x80 down to 0x08, leaving the low three bits for b.ss; a set
            /// bit disables each of the first four, and for the last one 0x08 picks TRUSPEEDS while
            /// zero picks CAM_S1.
            /// </summary>
            public enum enableLeivtec : int
            {
                ENABLED = 0x00,
                DISABLED = 0x80
            }

            public enum enableLaserAlly : int
            {
                ENABLED = 0x00,
                DISABLED = 0x40
            }

            public enum enableRiegl : int
            {
                ENABLED = 0x00,
                DISABLED = 0x20
            }

            public enum enableTrafficPatrol : int
            {
                ENABLED = 0x00,
                DISABLED = 0x10
            }

            public enum enableTruSpeedS_CAM_S1 : int
            {
                CAM_S1 = 0x00,
                TRUSPEEDS = 0x08
            }
        }
        /***********************************/
        /***********************************/

        public static void ParseVersionAndDate()
        {
            // Keeps the text from index 8 of version and index 7 of date behind a label, so both
            // strings must be non-null and at least that long, and a second call would cut into
            // the label that the first call added.
            version = ("Software version: " + version.Substring(8, version.Length - 8));
            date = ("Date: " + date.Substring(7, date.Length - 7));
        }

        // Function that parses a string for all values sent over serial port.
        public static void ParseSettings()
        {
            // A null or empty string leaves nk, nw, na, nb and the SIA fields as they were.
            if (tempSettings != null && tempSettings != "")
            {
                // Needs at least seven comma-separated fields, because fewer makes the indexing
                // below throw IndexOutOfRangeException.
                string[] values = tempSettings.Split(',');
                // Drops the first two characters of the first field, so "AB12" parses as 12;
                // TryParse writes 0 for any field that is not an integer.
                Int32.TryParse(values[0].Substring(2, values[0].Length - 2), out settings.SIAP);
                Int32.TryParse(values[1], out settings.SIArt);
                Int32.TryParse(values[2], out settings.psd);
                // Writes the packed components directly, overwriting any CalculateSum result
                // without recomputing SUM.
                Int32.TryParse(values[3], out nk);
                Int32.TryParse(values[4], out nw);
                Int32.TryParse(values[5], out na);
                Int32.TryParse(values[6], out nb);
            }
        }

        // Static values obtained from either by user input of processed from DAT file
        public static int nk = 0;
        /// <summary>
        /// nk, nw, na and nb hold whichever of CalculateSum or ParseSettings ran last, and every
        /// ...Value decoder reads them, never the settings fields.
        /// </summary>
        public static int nw = 0;
        public static int na = 0;
        public static int nb = 0;

        /* These variables determine what settings are actually enabled (Radar Warning Enabled), etc.
         * Need to correspond correctly to DAT file and INI file
         */
        public struct settings
        {
            /***********************************/
            /** Step 1: SIA Components        **/
            /***********************************/
            public static int SIAP = 0;
            public static int SIArt = 0;
            public static int psd = 0;
            /***********************************/
            /***********************************/

            /***********************************/
            /** Step 2: 'k' Components         **/
            /***********************************/
            public static int parkingSwitch_k = (int)k.parkingSwitch.DISABLED;
            public static int radarWarningEnableX = (int)k.radarWarningEnableX.DISABLE;
            public static int radarWarningEnableKa = (int)k.radarWarningEnableKa.DISABLE;
            public static int radarWarningEnableK = (int)k.radarWarningEnableK.DISABLE;
            public static int parkingSensorSensitivity = (int)k.parkingSensorSensitivity.MIDDLE;
            public static int enableNJL_101_103 = (int)w.enableNJL_101_103.ENABLED;
            public static int enableLeivtec = (int)b.enableLeivtec.ENABLED;
            public static int enableLaserAlly = (int)b.enableLaserAlly.ENABLED;
            public static int enableRiegl = (int)b.enableRiegl.ENABLED;
            public static int enableTrafficPatrol = (int)b.enableTrafficPatrol.ENABLED;
            /***********************************/
            /***********************************/

            /***********************************/
            /** Step 3: 'w' Components         **/
            /***********************************/
            public static int parkingSwitch_w = (int)k.parkingSwitch.CLOSED;
            public static int unknownGunAlert = (int)w.unknownGunAlert.ENABLED;
            public static int laserDetectOnly = (int)w.laserDetectionOnly.DISABLED;
            public static int blockJammer = (int)w.blockJammer.DISABLED;
            public static int checkSensor4 = (int)w.checkSensor4.DISABLED;
            public static int checkSensor3 = (int)w.checkSensor3.DISABLED;
            public static int checkSensor2 = (int)w.checkSensor2.DISABLED;
            public static int checkSensor1 = (int)w.checkSensor1.DISABLED;
            public static int parkingModeOnly = (int)SerialDataContainer.parkingModeOnly.DISABLED;
            /***********************************/
            /***********************************/

            /***********************************/
            /** Step 4: 'a' Components         **/
            /***********************************/
            public static int jamDuration;
            /// <summary>
            /// jamDuration and jamRestartTime start at 0; jamDuration must stay within 0..31 and
            /// nValue within 0..7 to fit na's layout, and jamRestartTime is not packed at all.
            /// </summary>
            public static int jamRestartTime;
            public static int nValue = 0;
            /// <summary>
            /// Summed into nk by CalculateSum, despite sitting under the 'a' heading.
            /// </summary>
            public static int frontRearAlert = (int)k.frontRearAlert.DISABLE;
            /***********************************/
            /***********************************/

            /***********************************/
            /** Step 5: 'b' Components         **/
            /***********************************/
            public static int truSpeedS_CAM_S1 = (int)SerialDataContainer.b.enableTruSpeedS_CAM_S1.CAM_S1;

            /***********************************/
            /***********************************/
        }
        /***********************************/
        /***********************************/

        // Starts generation of sum algorithm
        public static void CalculateSum()
        {
            // Only SUM and nk are cleared here; nw, na and nb are cleared just before their own
            // sums.
            SUM = 0;
            nk = 0;

            /* k component */

            // IF NOT SHIFTER PRO
            if (Globals.getAppBuild() != "SHIFTER_PRO")
            {
                // The flags are distinct bits, so while each field holds one of its enum values,
                // adding them equals OR-ing them: X 0x08 + K 0x02 + HIGH 0x01 gives nk = 11, or 3
                // in the SHIFTER_PRO build, where X is skipped.
                nk +=   settings.parkingSwitch_k;
                nk +=   SerialDataContainer.settings.radarWarningEnableX;
                nk +=   SerialDataContainer.settings.radarWarningEnableKa;
            }

            nk +=       SerialDataContainer.settings.radarWarningEnableK;
            nk +=       SerialDataContainer.settings.parkingSensorSensitivity;
            nk +=       SerialDataContainer.settings.frontRearAlert;
            /* w component */
            nw = 0;
            nw +=       SerialDataContainer.settings.enableNJL_101_103;
            nw +=       settings.unknownGunAlert;
            nw +=       SerialDataContainer.settings.laserDetectOnly;
            nw +=       SerialDataContainer.settings.blockJammer;
            nw +=       SerialDataContainer.settings.checkSensor4;
            nw +=       SerialDataContainer.settings.checkSensor3;
            nw +=       SerialDataContainer.settings.checkSensor2;
            nw +=       SerialDataContainer.settings.checkSensor1;
            /* a component */
            na = 0;
            // nValue fills bits 5 to 7 and jamDuration bits 0 to 4, so nValue 2 and jamDuration 5
            // give 64 + 5 = 69.
            na +=       SerialDataContainer.settings.nValue << 5;
            na +=       SerialDataContainer.settings.jamDuration;
            /* b component */
            nb = 0;
            nb +=   SerialDataContainer.settings.enableLeivtec;
            nb +=   SerialDataContainer.settings.enableLaserAlly;
            nb +=   SerialDataContainer.settings.enableRiegl;
            nb +=   SerialDataContainer.settings.enableTrafficPatrol;
            nb +=   SerialDataContainer.b.ss;
            nb +=   SerialDataContainer.settings.truSpeedS_CAM_S1;
            Console.WriteLine(nw);
            // Worked example: SIAP 1, SIArt 2, psd 3, nk 11, nw 0, na 69 and nb 0 give SUM = 86.
            SUM = settings.SIAP + settings.SIArt + settings.psd + nk + nw + na + nb;
        }


        // Static functions that parse each value (checks if bit is set)
        public static Boolean FrontRearAlertValue()
        {
            // Each test masks one bit and compares with the mask, so the result depends only on
            // that bit and ignores the rest of the byte.
            if ((nk & (int)k.frontRearAlert.ENABLE) == (int)k.frontRearAlert.ENABLE)
            {
                return true;
            }
            return false;
        }

        public static Boolean RadarWarningEnableXValue()
        {
            if ((nk & (int)k.radarWarningEnableX.ENABLE) == (int)k.radarWarningEnableX.ENABLE)
            {
                return true;
            }
            return false;
        }

        public static Boolean RadarWarningEnableKaValue()
        {
            if ((nk & (int)k.radarWarningEnableKa.ENABLE) == (int)k.radarWarningEnableKa.ENABLE)
            {
                return true;
            }
            return false;
        }

        public static Boolean RadarWarningEnableKValue()
        {
            if ((nk & (int)k.radarWarningEnableK.ENABLE) == (int)k.radarWarningEnableK.ENABLE)
            {
                return true;
            }
            return false;
        }

        public static Boolean ParkingSensorSensitivityValue()
        {
            if ((nk & (int)k.parkingSensorSensitivity.HIGH) == (int)k.parkingSensorSensitivity.HIGH)
            {
                return true;
            }
            return false;
        }

        public static Boolean enableNJL_101_103Value()
        {
            // Inverted test: nw with 0x80 set returns false, and 0x00 returns true, matching
            // ENABLED = 0.
            if ((nw & (int)w.enableNJL_101_103.DISABLED) == (int)w.enableNJL_101_103.DISABLED)
            {
                return false;
            }
            return true;
        }

        public static Boolean UnknownGunAlertValue()
        {
            if ((nw & (int)w.unknownGunAlert.DISABLED) == (int)w.unknownGunAlert.DISABLED)
            {
                return false;
            }
            return true;
        }

        public static Boolean CheckSensor4Value()
        {
            if ((nw & (int)w.checkSensor4.ENABLED) == (int)w.checkSensor4.ENABLED)
            {
                return true;
            }
            return false;
        }

        public static Boolean CheckSensor3Value()
        {
            if ((nw & (int)w.checkSensor3.ENABLED) == (int)w.checkSensor3.ENABLED)
            {
                return true;
            }
            return false;
        }

        public static Boolean CheckSensor2Value()
        {
            if ((nw & (int)w.checkSensor2.ENABLED) == (int)w.checkSensor2.ENABLED)
            {
                return true;
            }
            return false;
        }

        public static Boolean CheckSensor1Value()
        {
            if ((nw & (int)w.checkSensor1.ENABLED) == (int)w.checkSensor1.ENABLED)
            {
                return true;
            }
            return false;
        }

        public static int JamDurationValue()
        {
            // Low five bits of na; for na = 69 this returns 5.
            return na & 31;
        }

        public static int JamRestartTimeValue()
        {
            // nValue times 15, plus 15, minus jamDuration: na = 69 gives 2 * 15 + 15 - 5 = 40, and
            // na = 0 gives 15.
            return ((((na & 224) >> 5) * 15))
                    + 15 - (na & 31);
        }

        public static int nValueValue()
        {
            // Bits 5 to 7 of na, so na = 69 gives 2.
            return (na & 224) >> 5;
        }

        public static Boolean enableLeivtecValue()
        {
            if ((nb & (int)b.enableLeivtec.DISABLED) == (int)b.enableLeivtec.DISABLED)
            {
                return false;
            }
            return true;
        }

        public static Boolean enableLaserAllyValue()
        {
            if ((nb & (int)b.enableLaserAlly.DISABLED) == (int)b.enableLaserAlly.DISABLED)
            {
                return false;
            }
            return true;
        }

        public static Boolean enableRieglValue()
        {
            if ((nb & (int)b.enableRiegl.DISABLED) == (int)b.enableRiegl.DISABLED)
            {
                return false;
            }
            return true;
        }

        public static Boolean enableTrafficPatrolValue()
        {
            if ((nb & (int)b.enableTrafficPatrol.DISABLED) == (int)b.enableTrafficPatrol.DISABLED)
            {
                return false;
            }
            return true;
        }

        public static Boolean enableTruSpeedSValue()
        {
            if ((nb & (int)b.enableTruSpeedS_CAM_S1.TRUSPEEDS) == (int)b.enableTruSpeedS_CAM_S1.TRUSPEEDS)
            {
                return true;
            }
            return false;
        }

        public static Boolean enableCAM_S1Value()
        {
            // Always the opposite of enableTruSpeedSValue, since both read the same 0x08 bit of
            // nb.
            if ((nb & (int)b.enableTruSpeedS_CAM_S1.TRUSPEEDS) == (int)b.enableTruSpeedS_CAM_S1.TRUSPEEDS)
            {
                return false;
            }
            return true;
        }

        public static Boolean jammerBlockedValue()
        {
            if ((nw & (int)w.blockJammer.ENABLED) == (int)w.blockJammer.ENABLED)
            {
                return true;
            }
            return false;
        }

        public static int sensorSensitivityValue()
        {
            // Returns the low three bits of nb, the bits that b.ss lands in when it stays within
            // 0..7.
            return nb & 7;
        }

        // function for displaying the k,w,a, and b values
        public static string displayValues()
        {
            // As in CalculateSum, parking switch, X and Ka count outside the SHIFTER_PRO build.
            int kValue = settings.radarWarningEnableK + settings.parkingSensorSensitivity + settings.frontRearAlert;
            if (Globals.getAppBuild() != "SHIFTER_PRO")
                kValue += settings.parkingSwitch_k + settings.radarWarningEnableX + settings.radarWarningEnableKa;
            int wValue = settings.enableNJL_101_103 +
                settings.unknownGunAlert +
                settings.laserDetectOnly +
                settings.blockJammer +
                settings.checkSensor4 +
                settings.checkSensor3 +
                settings.checkSensor2 +
                settings.checkSensor1;
            // Same packing as CalculateSum: nValue shifted into bits 5 to 7 plus jamDuration.
            int aValue = (settings.nValue << 5) + settings.jamDuration;
            int bValue = settings.enableLeivtec +
                settings.enableLaserAlly +
                settings.enableRiegl +
                settings.enableTrafficPatrol +
                SerialDataContainer.b.ss +
                settings.truSpeedS_CAM_S1;

            // Built from the settings fields only, so calling this changes neither nk, nw, na, nb
            // nor SUM; each line ends with "\r\n".
            return ("k value: " + kValue.ToString() + "\r\n") +
                    ("w value: " + wValue.ToString() + "\r\n") +
                    ("a value: " + aValue.ToString() + "\r\n") +
                    ("b value: " + bValue.ToString() + "\r\n");
        }


    }
}
