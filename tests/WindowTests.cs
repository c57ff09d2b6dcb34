using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace PrideVo.Tests
{
    /// <summary>
    /// The window's jobs through the stand-ins in stubs/: the bridge plugged in before each test,
    /// the unit turned on while the window waits for it.
    /// </summary>
    [TestFixture]
    public class WindowTests
    {
        /// <summary>
        /// Three folders up from the test binaries, where bridge.sh and bin/Unit.exe are looked
        /// for.
        /// </summary>
        private static readonly String stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../stubs"));
        private Process bridge;
        private Process unit;
        private PrideVo window;

        [SetUp]
        public void PlugInBridgeAndStart()
        {
            bridge = Process.Start("sh", stubs + "/bridge.sh /tmp/pridevo-unit");
            // The window is created only after the port device exists, because it preselects its
            // port when it is constructed.
            WaitFor(() => File.Exists("/dev/ttyUSB0"));
            window = new PrideVo();
            window.Show();
        }

        [TearDown]
        public void Stop()
        {
            window.Close();
            // Only ConnectAndTurnUnitOn starts a unit, so it may be null or already gone; clearing
            // it keeps the next test from seeing this one's process.
            if (unit != null && !unit.HasExited)
                unit.Kill();
            unit = null;
            Unplug();
        }

        [Test]
        public void StartPreselectsTheBridgePort()
        {
            Assert.AreEqual("/dev/ttyUSB0", SerialPortList.USBVirtualComPort);
            Assert.AreEqual("/dev/ttyUSB0", Find<ComboBox>("cmb_Port").SelectedItem);
        }

        [Test]
        public void StartPreselectsABridgeWithALowVendorID()
        {
            // The window is rebuilt so that it picks its port again with this entry and CP210X_VID
            // in place; the finally block removes both for later tests.
            Registry.SetValue(@"HKEY_LOCAL_MACHINE\SYSTEM\CurrentControlSet\Enum\USB\VID_0403&PID_EA60\PV0001\Device Parameters", "PortName", "/dev/ttyUSB0");
            Environment.SetEnvironmentVariable("CP210X_VID", "0403");
            try
            {
                window.Close();
                window = new PrideVo();
                Assert.AreEqual("/dev/ttyUSB0", Find<ComboBox>("cmb_Port").SelectedItem);
            }
            finally
            {
                Environment.SetEnvironmentVariable("CP210X_VID", null);
                Registry.LocalMachine.DeleteSubKeyTree(@"SYSTEM\CurrentControlSet\Enum\USB\VID_0403&PID_EA60");
            }
        }

        [Test]
        public void ConnectAndUnitOnShowTheUnit()
        {
            ConnectAndTurnUnitOn();
            Assert.AreEqual("Software version: 2.15", Find<Label>("label_Version").Text);
            Assert.AreEqual("Date: 2019-03-12", Find<Label>("label_Date").Text);
            Assert.AreEqual("CPU ID: 3A0F1C22", Find<Label>("label_CpuID").Text);
            Assert.AreEqual("Revision: B", Find<Label>("label_Revision").Text);
            Assert.AreEqual(12, Find<NumericUpDown>("num_SIAP").Value);
            Assert.IsTrue(Find<CheckBox>("chk_RadarKa").Checked);
            Assert.IsFalse(Find<CheckBox>("chk_UnknownGunAlert").Checked);
            Assert.AreEqual(10, Find<NumericUpDown>("num_JamDuration").Value);
            Assert.IsTrue(Find<RadioButton>("rb_CAM_S1").Checked);
            Assert.IsTrue(Find<Button>("btn_Disconnect").Enabled);
        }

        [Test]
        public void WrittenSettingIsStoredByTheUnit()
        {
            ConnectAndTurnUnitOn();
            Find<CheckBox>("chk_CheckSensor2").Checked = true;
            Find<NumericUpDown>("num_SIAP").Value = 20;
            Find<Button>("btn_Write").PerformClick();

            // The unit echoes values only when their SUM matches, so this line also proves the SUM
            // that was sent; w goes from 64 to 66 because sensor 2 is bit 0x02.
            Assert.AreEqual("S:20,3,4,6,66,74,3", unit.StandardOutput.ReadLine());
            StringAssert.StartsWith("k value: 6\r\nw value: 66\r\n", Find<TextBox>("txt_Values").Text);
        }

        [Test]
        public void CancelWhileWaitingStaysDisconnected()
        {
            // This is armed before the click, because the tick can only fire while the click is
            // pumping messages for the waiting dialog; with no unit started, cancel is the only
            // way out.
            AfterShowing(() => ((Button)Application.OpenForms.OfType<ConnectDeviceForm>().First()
                .Controls.Find("btn_Cancel", false)[0]).PerformClick());
            Find<Button>("btn_Connect").PerformClick();

            Assert.IsTrue(window.canceled);
            Assert.IsTrue(Find<Button>("btn_Connect").Enabled);
            Assert.IsFalse(Find<Button>("btn_Disconnect").Enabled);
        }

        [Test]
        public void UnpluggedBridgeDisconnects()
        {
            ConnectAndTurnUnitOn();
            Unplug();
            // The window has to notice the loss on its own.
            WaitFor(() => Find<Button>("btn_Connect").Enabled);
            Assert.IsFalse(Find<Button>("btn_Disconnect").Enabled);
        }

        private void ConnectAndTurnUnitOn()
        {
            AfterShowing(() =>
            {
                unit = new Process();
                unit.StartInfo = new ProcessStartInfo("mono", stubs + "/bin/Unit.exe /tmp/pridevo-unit");
                unit.StartInfo.UseShellExecute = false;
                unit.StartInfo.RedirectStandardOutput = true;
                unit.Start();
            });
            Find<Button>("btn_Connect").PerformClick();
            // Blocks until the unit prints the default S line that it sends after its four header
            // lines.
            Assert.AreEqual("S:12,3,4,6,64,74,3", unit.StandardOutput.ReadLine());
        }

        // Runs the action once the window's waiting dialog is open
        private static void AfterShowing(Action action)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 300;
            // Stopping first makes the action run once; a forms timer ticks through the creating
            // thread's message loop.
            timer.Tick += (sender, e) => { timer.Stop(); action(); };
            timer.Start();
        }

        private void Unplug()
        {
            if (bridge.HasExited)
                return;
            // The bridge is killed with the kill command; the HasExited check lets teardown call
            // this again after a test has already unplugged.
            Process.Start("kill", bridge.Id.ToString()).WaitForExit();
            bridge.WaitForExit();
        }

        private T Find<T>(String name) where T : Control
        {
            // Searches nested controls as well; a missing name throws instead of returning null.
            return (T)window.Controls.Find(name, true)[0];
        }

        // Lets the window work until the condition holds, for ten seconds at most
        private static void WaitFor(Func<bool> condition)
        {
            // 500 rounds of 20 ms make ten seconds; if the condition never holds, the loop just
            // ends and the caller's asserts report the failure.
            for (int i = 0; i < 500 && !condition(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
