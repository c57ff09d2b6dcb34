/*
 * Tests the static SerialDataContainer in both directions. One test parses an S line into settings
 * and reads it back through the getters. Others pack settings into the k, w, a and b bytes and
 * their SUM, and check the display text and the version and date labels. All of this state is
 * static and shared between tests, so each test assigns what it reads before calling the method
 * under test.
 */
using NUnit.Framework;

namespace PrideVo.Tests
{
    [TestFixture]
    public class SerialDataContainerTests
    {
        [Test]
        public void SettingsLineReachesTheGetters()
        {
            // After the three leading values come k = 38 (0x20 + 0x04 + 0x02), w = 193 (0xC0 +
            // 0x01), a = 74 and b = 171 (0x80 + 0x20 + 0x08 + 3).
            SerialDataContainer.tempSettings = "S:12,3,4,38,193,74,171";
            SerialDataContainer.ParseSettings();

            Assert.AreEqual(new[] { 12, 3, 4 }, new[] { SerialDataContainer.settings.SIAP,
                SerialDataContainer.settings.SIArt, SerialDataContainer.settings.psd });
            // Three of the six k bits are set, and the test expects front/rear alert, Ka and K to
            // read as on and X as off.
            Assert.IsTrue(SerialDataContainer.FrontRearAlertValue());
            Assert.IsTrue(SerialDataContainer.RadarWarningEnableKaValue());
            Assert.IsTrue(SerialDataContainer.RadarWarningEnableKValue());
            Assert.IsFalse(SerialDataContainer.RadarWarningEnableXValue());
            // Both 0xC0 bits of w are set, and NJL and unknown gun alert read as off, as in
            // SetAllFlags, where those two DISABLED flags give 0xC0; 0x01, the only low bit set,
            // turns sensor 1 on.
            Assert.IsFalse(SerialDataContainer.enableNJL_101_103Value());
            Assert.IsFalse(SerialDataContainer.UnknownGunAlertValue());
            Assert.IsTrue(SerialDataContainer.CheckSensor1Value());
            Assert.IsFalse(SerialDataContainer.CheckSensor2Value());
            // a = 74 is (2 << 5) + 10, so nValue comes from the bits above the low five and jam
            // duration from the low five.
            Assert.AreEqual(2, SerialDataContainer.nValueValue());
            Assert.AreEqual(10, SerialDataContainer.JamDurationValue());
            Assert.AreEqual(35, SerialDataContainer.JamRestartTimeValue());
            // Two of the four 0xF0 bits of b are set, giving laser ally and traffic patrol on and
            // the other two off; 0x08 selects TruSpeed S over CAM-S1, and the low bits carry
            // sensitivity 3.
            Assert.IsFalse(SerialDataContainer.enableLeivtecValue());
            Assert.IsTrue(SerialDataContainer.enableLaserAllyValue());
            Assert.IsFalse(SerialDataContainer.enableRieglValue());
            Assert.IsTrue(SerialDataContainer.enableTrafficPatrolValue());
            Assert.IsTrue(SerialDataContainer.enableTruSpeedSValue());
            Assert.IsFalse(SerialDataContainer.enableCAM_S1Value());
            Assert.AreEqual(3, SerialDataContainer.sensorSensitivityValue());
        }

        [Test]
        public void CalculateSumBuildsTheBytesAndTheirSum()
        {
            SetAllFlags();
            SerialDataContainer.CalculateSum();
            // Each of the six k flags adds its own bit, 0x3F in all.
            Assert.AreEqual(0x10 + 0x08 + 0x04 + 0x02 + 0x01 + 0x20, SerialDataContainer.nk);
            // The two DISABLED w flags supply 0xC0 and the six ENABLED ones 0x3F, so w is 255.
            Assert.AreEqual(0xC0 + 0x3F, SerialDataContainer.nw);
            Assert.AreEqual((2 << 5) + 10, SerialDataContainer.na);
            // The four DISABLED flags give 0xF0, TRUSPEEDS adds 0x08 and ss = 5 fills the low
            // bits, so b is 253.
            Assert.AreEqual(0xF0 + 0x08 + 5, SerialDataContainer.nb);
            Assert.AreEqual(12 + 3 + 4 + 63 + 255 + 74 + 253, SerialDataContainer.SUM);
        }

        [Test]
        public void DisplayedKIsTheKThatIsSent()
        {
            SetAllFlags();
            SerialDataContainer.CalculateSum();
            // The display has to start with the k that CalculateSum produced, followed by a CR LF.
            StringAssert.StartsWith("k value: " + SerialDataContainer.nk + "\r\n", SerialDataContainer.displayValues());
        }

        [Test]
        public void VersionAndDateLosePrefixes()
        {
            // These are the unit's first two lines as sent; ParseVersionAndDate rewrites both
            // fields in place.
            SerialDataContainer.version = "Version:2.15";
            SerialDataContainer.date = "Dated: 2019-03-12";
            SerialDataContainer.ParseVersionAndDate();
            Assert.AreEqual("Software version: 2.15", SerialDataContainer.version);
            Assert.AreEqual("Date: 2019-03-12", SerialDataContainer.date);
        }

        // Every flag's bit set, beside fixed SIA, nValue, jamDuration and ss
        private static void SetAllFlags()
        {
            SerialDataContainer.settings.SIAP = 12;
            SerialDataContainer.settings.SIArt = 3;
            SerialDataContainer.settings.psd = 4;
            SerialDataContainer.settings.parkingSwitch_k = (int)SerialDataContainer.k.parkingSwitch.OPEN;
            SerialDataContainer.settings.radarWarningEnableX = (int)SerialDataContainer.k.radarWarningEnableX.ENABLE;
            SerialDataContainer.settings.radarWarningEnableKa = (int)SerialDataContainer.k.radarWarningEnableKa.ENABLE;
            SerialDataContainer.settings.radarWarningEnableK = (int)SerialDataContainer.k.radarWarningEnableK.ENABLE;
            SerialDataContainer.settings.parkingSensorSensitivity = (int)SerialDataContainer.k.parkingSensorSensitivity.HIGH;
            SerialDataContainer.settings.frontRearAlert = (int)SerialDataContainer.k.frontRearAlert.ENABLE;
            SerialDataContainer.settings.enableNJL_101_103 = (int)SerialDataContainer.w.enableNJL_101_103.DISABLED;
            SerialDataContainer.settings.unknownGunAlert = (int)SerialDataContainer.w.unknownGunAlert.DISABLED;
            SerialDataContainer.settings.laserDetectOnly = (int)SerialDataContainer.w.laserDetectionOnly.ENABLED;
            SerialDataContainer.settings.blockJammer = (int)SerialDataContainer.w.blockJammer.ENABLED;
            SerialDataContainer.settings.checkSensor4 = (int)SerialDataContainer.w.checkSensor4.ENABLED;
            SerialDataContainer.settings.checkSensor3 = (int)SerialDataContainer.w.checkSensor3.ENABLED;
            SerialDataContainer.settings.checkSensor2 = (int)SerialDataContainer.w.checkSensor2.ENABLED;
            SerialDataContainer.settings.checkSensor1 = (int)SerialDataContainer.w.checkSensor1.ENABLED;
            SerialDataContainer.settings.nValue = 2;
            SerialDataContainer.settings.jamDuration = 10;
            SerialDataContainer.settings.enableLeivtec = (int)SerialDataContainer.b.enableLeivtec.DISABLED;
            SerialDataContainer.settings.enableLaserAlly = (int)SerialDataContainer.b.enableLaserAlly.DISABLED;
            SerialDataContainer.settings.enableRiegl = (int)SerialDataContainer.b.enableRiegl.DISABLED;
            SerialDataContainer.settings.enableTrafficPatrol = (int)SerialDataContainer.b.enableTrafficPatrol.DISABLED;
            SerialDataContainer.settings.truSpeedS_CAM_S1 = (int)SerialDataContainer.b.enableTruSpeedS_CAM_S1.TRUSPEEDS;
            // ss is set on b itself, not on settings; it is the 5 in the low bits of nb.
            SerialDataContainer.b.ss = 5;
        }
    }
}
