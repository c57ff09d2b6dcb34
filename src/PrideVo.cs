/*
 * Lets the user pick a serial port, open it at 9600 baud 8N1, read a unit's identity lines and its
 * "S:" settings line, edit those settings in the form and send them back as one "W:" line. A
 * background thread polls the port, cuts the text into CRLF-ended lines and posts each one to
 * HandleLine on the window's thread. HandleLine stores each line in the static
 * SerialDataContainer. btn_Connect_Click shows ConnectDeviceForm modally and waits until
 * HandleLine closes it on the settings line; then the stored lines are parsed and SetControls
 * fills the form. btn_Write_Click runs the reverse path, from the controls through
 * SerialDataContainer.settings to the port, and disconnecting closes the port, which also ends the
 * reading thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using PrideVo.Properties;

namespace PrideVo
{
    /// <summary>
    /// Main window: picks the port, connects to the unit through ConnectDeviceForm, shows what the
    /// unit sent and writes the changed settings back to it.
    /// </summary>
    public class PrideVo : Form
    {
        public System.Windows.Forms.Timer tm;
        public int ms = 1000;                   // interval of tm, the link check, in milliseconds
        public bool canceled = false;           // set by ConnectDeviceForm when its Cancel was pressed
        public char keyPressed;                 // key held in ConnectDeviceForm
        private String curDirectory;            // the program's folder, which holds settings.ini
        /// <summary>
        /// Opened anew on each connect and used by the write, tick and disconnect handlers; the
        /// reading thread keeps its own reference to the instance it was started with.
        /// </summary>
        private SerialPort serialPort;
        /// <summary>
        /// Assigned just before it is shown; HandleLine closes it when a settings line arrives
        /// while it is visible.
        /// </summary>
        private ConnectDeviceForm connectForm;

        /// <summary>
        /// Owns tm, which is created with this container in InitializeComponent, so disposing the
        /// form also disposes the timer.
        /// </summary>
        private IContainer components = null;
        private PictureBox pictureBox_Logo;
        private Label label_Port;
        private ComboBox cmb_Port;
        private CheckBox chk_Static;
        private PictureBox pictureBox_Status;
        private Button btn_Connect;
        public Button btn_Disconnect;
        private Button btn_Write;
        private Label label_Version;
        private Label label_Date;
        private Label label_CpuID;
        private Label label_Revision;
        private GroupBox groupBox_Radar;
        private CheckBox chk_ParkingSwitch;
        private CheckBox chk_RadarX;
        private CheckBox chk_RadarKa;
        private GroupBox groupBox_SIA;
        private Label label_SIAP;
        private NumericUpDown num_SIAP;
        private Label label_SIArt;
        private NumericUpDown num_SIArt;
        private Label label_psd;
        private NumericUpDown num_psd;
        private GroupBox groupBox_k;
        private CheckBox chk_RadarK;
        private CheckBox chk_SensitivityHigh;
        private CheckBox chk_FrontRearAlert;
        private GroupBox groupBox_w;
        private CheckBox chk_NJL;
        private CheckBox chk_UnknownGunAlert;
        private CheckBox chk_LaserDetectOnly;
        private CheckBox chk_BlockJammer;
        private CheckBox chk_CheckSensor1;
        private CheckBox chk_CheckSensor2;
        private CheckBox chk_CheckSensor3;
        private CheckBox chk_CheckSensor4;
        private GroupBox groupBox_b;
        private CheckBox chk_Leivtec;
        private CheckBox chk_LaserAlly;
        private CheckBox chk_Riegl;
        private CheckBox chk_TrafficPatrol;
        private RadioButton rb_TruSpeedS;
        private RadioButton rb_CAM_S1;
        private Label label_Sensitivity;
        private NumericUpDown num_Sensitivity;
        private GroupBox groupBox_a;
        private Label label_nValue;
        private NumericUpDown num_nValue;
        private Label label_JamDuration;
        private NumericUpDown num_JamDuration;
        private TextBox txt_Values;

        public PrideVo()
        {
            InitializeComponent();
            this.Text = Globals.getAppNameVersion();
            // Replaces the ClientSize set in InitializeComponent with the size from Globals.
            this.Size = new Size(Globals.getAppWidth(), Globals.getAppHeight());
            this.Icon = Resources.logo32;
            this.pictureBox_Logo.Image = Resources.Logo_PrideVo;
            this.pictureBox_Status.Image = Resources.grey_circle1;
            if (Globals.getAppBuild() == "SHIFTER_PRO")
            {
                // No parking switch, X or Ka: their box goes and everything below it moves up.
                this.Icon = Resources.SHIFTER_PRO_icon;
                this.pictureBox_Logo.Image = Resources.SHIFTER_PRO_logo;
                this.Height += Globals.getAppHeightChange();
                this.groupBox_Radar.Visible = false;
                // Only top-level controls are moved; the checkboxes and fields inside each group
                // box keep their positions relative to their box.
                foreach (Control control in this.Controls)
                {
                    if (control.Top > this.groupBox_Radar.Top)
                        control.Top -= Globals.getControlLocationChange();
                }
            }

            // A trailing slash or backslash is cut off, so every Startup call gets the bare folder
            // path.
            curDirectory = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
            Startup startup = new Startup(curDirectory);
            // The list must be filled first: SelectedItem below can only pick an entry already in
            // this DropDownList, and a port name that is not in the list selects nothing.
            cmb_Port.Items.AddRange(new SerialPortList().GetPortList());
            if (startup.useStaticChecked != "Y")
            {
                // Constructed only for its side effect of filling the static
                // RegistryAccess.registryValue, which is read on the next line; a null there
                // becomes an empty string.
                new RegistryAccess();
                SerialPortList.USBVirtualComPort = RegistryAccess.registryValue ?? "";
                cmb_Port.SelectedItem = SerialPortList.USBVirtualComPort;
            }
            else
            {
                // Setting Checked raises chk_Static_CheckedChanged, which InitializeComponent has
                // already wired, so "Y" is passed to Startup again here.
                chk_Static.Checked = true;
                cmb_Port.SelectedItem = startup.comPort;
            }
        }

        private void chk_Static_CheckedChanged(object sender, EventArgs e)
        {
            // Passes "Y" or "N", the same text the constructor compares startup.useStaticChecked
            // against.
            new Startup(null, null, chk_Static.Checked ? "Y" : "N", curDirectory);
        }

        private void btn_Connect_Click(object sender, EventArgs e)
        {
            // With the DropDownList style, Text is empty only when nothing is selected, for
            // example when the saved port was missing from the list.
            if (cmb_Port.Text == "")
            {
                MessageBox.Show("Please choose a port.", Globals.getAppName());
                return;
            }
            try
            {
                // Hands the chosen port to Startup before the port is opened; a failure here or in
                // Open is reported by the catch below and leaves the form unconnected.
                new Startup(cmb_Port.Text, curDirectory);
                // NewLine set to CRLF serves both directions: ReadLines splits incoming text on
                // it, and WriteLine appends it to the outgoing line.
                serialPort = new SerialPort(cmb_Port.Text, 9600, Parity.None, 8, StopBits.One);
                serialPort.Handshake = Handshake.None;
                serialPort.NewLine = "\r\n";
                serialPort.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Globals.getAppName());
                return;
            }

            // Cleared before the dialog so that a cancel from an earlier attempt does not end this
            // one.
            canceled = false;
            btn_Connect.Enabled = false;
            // Captured in a local so the thread keeps reading the port it was started with even if
            // a later connect replaces serialPort; as a background thread it does not keep the
            // process alive at exit.
            SerialPort port = serialPort;
            new Thread(() => ReadLines(port)) { IsBackground = true }.Start();
            // Closed by the unit's settings line (HandleLine) or by its Cancel.
            connectForm = new ConnectDeviceForm(this);
            // ShowDialog blocks here but pumps messages, so the lines that ReadLines posts with
            // BeginInvoke are only handled from now on, when connectForm is already set.
            connectForm.ShowDialog(this);
            // On cancel the stored lines are not parsed and the controls keep their current
            // values.
            if (canceled)
                return;

            // Parsing happens only after the dialog has closed, that is after the settings line
            // has arrived, together with whichever identity lines came before it.
            SerialDataContainer.ParseVersionAndDate();
            SerialDataContainer.ParseSettings();
            label_Version.Text = SerialDataContainer.version;
            label_Date.Text = SerialDataContainer.date;
            label_CpuID.Text = SerialDataContainer.Cpu_ID;
            label_Revision.Text = SerialDataContainer.revision;
            // SetControls needs the values that ParseSettings has just produced.
            SetControls();
            btn_Write.Enabled = true;
            pictureBox_Status.Image = Resources.green_circle1;
        }

        /// <summary>
        /// Mono's SerialPort raises no DataReceived, so this thread collects the unit's lines and
        /// hands each one to the window's thread, until the port is closed.
        /// </summary>
        private void ReadLines(SerialPort port)
        {
            // Holds text that has been read but not yet ended by NewLine; a partial line waits
            // here for the next read.
            String received = "";
            // Any exception, for example from reading a port that is closed or removed mid-read,
            // ends the thread without a message.
            try
            {
                while (port.IsOpen)
                {
                    received += port.ReadExisting();
                    int end;
                    // Cuts every complete line out of the buffer; for example, "Version:1\r\nDat"
                    // posts "Version:1" and keeps "Dat" for the next pass.
                    while ((end = received.IndexOf(port.NewLine)) >= 0)
                    {
                        // BeginInvoke queues the call on the window's thread without waiting, so
                        // controls and connectForm are only touched there, and lines are handled
                        // in the order they were received.
                        this.BeginInvoke(new Action<String>(HandleLine), received.Substring(0, end));
                        received = received.Substring(end + port.NewLine.Length);
                    }
                    // Polls every 20 ms; the loop ends once btn_Disconnect_Click closes the port.
                    Thread.Sleep(20);
                }
            }
            catch (Exception)
            {
            }
        }

        private void HandleLine(String line)
        {
            // Each recognised line is stored whole, prefix included, for SerialDataContainer to
            // parse; "ERR" must match the entire line, and lines matching no case are dropped.
            if (line.StartsWith("Version:"))
                SerialDataContainer.version = line;
            else if (line.StartsWith("Dated:"))
                SerialDataContainer.date = line;
            else if (line.StartsWith("CPU ID:"))
                SerialDataContainer.Cpu_ID = line;
            else if (line.StartsWith("Revision:"))
                SerialDataContainer.revision = line;
            else if (line.StartsWith("S:"))
            {
                SerialDataContainer.tempSettings = line;
                // While connecting, closing the dialog returns control to btn_Connect_Click, which
                // does the parsing; any later settings line is parsed and shown here at once.
                if (connectForm.Visible)
                {
                    connectForm.Close();
                }
                else
                {
                    SerialDataContainer.ParseSettings();
                    SetControls();
                }
            }
            else if (line == "ERR")
                MessageBox.Show("The unit did not accept the settings.", Globals.getAppName());
        }

        // Sets every setting control from the values the unit sent
        private void SetControls()
        {
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum, so
            // each parsed value must fit its control's range from InitializeComponent: 0 to 255
            // for these three.
            num_SIAP.Value = SerialDataContainer.settings.SIAP;
            num_SIArt.Value = SerialDataContainer.settings.SIArt;
            num_psd.Value = SerialDataContainer.settings.psd;
            // The box is checked only when every bit of OPEN is set in nk; for example, if OPEN
            // were 4, an nk of 6 checks it and an nk of 2 clears it.
            chk_ParkingSwitch.Checked = (SerialDataContainer.nk & (int)SerialDataContainer.k.parkingSwitch.OPEN) == (int)SerialDataContainer.k.parkingSwitch.OPEN;
            chk_RadarX.Checked = SerialDataContainer.RadarWarningEnableXValue();
            chk_RadarKa.Checked = SerialDataContainer.RadarWarningEnableKaValue();
            chk_RadarK.Checked = SerialDataContainer.RadarWarningEnableKValue();
            chk_SensitivityHigh.Checked = SerialDataContainer.ParkingSensorSensitivityValue();
            chk_FrontRearAlert.Checked = SerialDataContainer.FrontRearAlertValue();
            chk_NJL.Checked = SerialDataContainer.enableNJL_101_103Value();
            chk_UnknownGunAlert.Checked = SerialDataContainer.UnknownGunAlertValue();
            chk_LaserDetectOnly.Checked = (SerialDataContainer.nw & (int)SerialDataContainer.w.laserDetectionOnly.ENABLED) == (int)SerialDataContainer.w.laserDetectionOnly.ENABLED;
            chk_BlockJammer.Checked = SerialDataContainer.jammerBlockedValue();
            chk_CheckSensor1.Checked = SerialDataContainer.CheckSensor1Value();
            chk_CheckSensor2.Checked = SerialDataContainer.CheckSensor2Value();
            chk_CheckSensor3.Checked = SerialDataContainer.CheckSensor3Value();
            chk_CheckSensor4.Checked = SerialDataContainer.CheckSensor4Value();
            // Must lie in 0 to 7 for nValue and 0 to 31 for JamDuration, the Maximum of each
            // control.
            num_nValue.Value = SerialDataContainer.nValueValue();
            num_JamDuration.Value = SerialDataContainer.JamDurationValue();
            chk_Leivtec.Checked = SerialDataContainer.enableLeivtecValue();
            chk_LaserAlly.Checked = SerialDataContainer.enableLaserAllyValue();
            chk_Riegl.Checked = SerialDataContainer.enableRieglValue();
            chk_TrafficPatrol.Checked = SerialDataContainer.enableTrafficPatrolValue();
            // Both radio buttons sit in groupBox_b with the default AutoCheck, so checking one
            // clears the other; if both values are true, the later one, CAM S1, stays selected.
            rb_TruSpeedS.Checked = SerialDataContainer.enableTruSpeedSValue();
            rb_CAM_S1.Checked = SerialDataContainer.enableCAM_S1Value();
            // num_Sensitivity accepts 0 to 7.
            num_Sensitivity.Value = SerialDataContainer.sensorSensitivityValue();
        }

        private void btn_Write_Click(object sender, EventArgs e)
        {
            // Copies every control back into settings; each checkbox becomes the enabled or
            // disabled member of its own enum.
            SerialDataContainer.settings.SIAP = (int)num_SIAP.Value;
            SerialDataContainer.settings.SIArt = (int)num_SIArt.Value;
            SerialDataContainer.settings.psd = (int)num_psd.Value;
            // Checked writes OPEN, the same value that SetControls tests for in nk.
            SerialDataContainer.settings.parkingSwitch_k = chk_ParkingSwitch.Checked ? (int)SerialDataContainer.k.parkingSwitch.OPEN : (int)SerialDataContainer.k.parkingSwitch.CLOSED;
            SerialDataContainer.settings.radarWarningEnableX = chk_RadarX.Checked ? (int)SerialDataContainer.k.radarWarningEnableX.ENABLE : (int)SerialDataContainer.k.radarWarningEnableX.DISABLE;
            SerialDataContainer.settings.radarWarningEnableKa = chk_RadarKa.Checked ? (int)SerialDataContainer.k.radarWarningEnableKa.ENABLE : (int)SerialDataContainer.k.radarWarningEnableKa.DISABLE;
            SerialDataContainer.settings.radarWarningEnableK = chk_RadarK.Checked ? (int)SerialDataContainer.k.radarWarningEnableK.ENABLE : (int)SerialDataContainer.k.radarWarningEnableK.DISABLE;
            // An unchecked box writes MIDDLE.
            SerialDataContainer.settings.parkingSensorSensitivity = chk_SensitivityHigh.Checked ? (int)SerialDataContainer.k.parkingSensorSensitivity.HIGH : (int)SerialDataContainer.k.parkingSensorSensitivity.MIDDLE;
            SerialDataContainer.settings.frontRearAlert = chk_FrontRearAlert.Checked ? (int)SerialDataContainer.k.frontRearAlert.ENABLE : (int)SerialDataContainer.k.frontRearAlert.DISABLE;
            SerialDataContainer.settings.enableNJL_101_103 = chk_NJL.Checked ? (int)SerialDataContainer.w.enableNJL_101_103.ENABLED : (int)SerialDataContainer.w.enableNJL_101_103.DISABLED;
            SerialDataContainer.settings.unknownGunAlert = chk_UnknownGunAlert.Checked ? (int)SerialDataContainer.w.unknownGunAlert.ENABLED : (int)SerialDataContainer.w.unknownGunAlert.DISABLED;
            SerialDataContainer.settings.laserDetectOnly = chk_LaserDetectOnly.Checked ? (int)SerialDataContainer.w.laserDetectionOnly.ENABLED : (int)SerialDataContainer.w.laserDetectionOnly.DISABLED;
            SerialDataContainer.settings.blockJammer = chk_BlockJammer.Checked ? (int)SerialDataContainer.w.blockJammer.ENABLED : (int)SerialDataContainer.w.blockJammer.DISABLED;
            SerialDataContainer.settings.checkSensor1 = chk_CheckSensor1.Checked ? (int)SerialDataContainer.w.checkSensor1.ENABLED : (int)SerialDataContainer.w.checkSensor1.DISABLED;
            SerialDataContainer.settings.checkSensor2 = chk_CheckSensor2.Checked ? (int)SerialDataContainer.w.checkSensor2.ENABLED : (int)SerialDataContainer.w.checkSensor2.DISABLED;
            SerialDataContainer.settings.checkSensor3 = chk_CheckSensor3.Checked ? (int)SerialDataContainer.w.checkSensor3.ENABLED : (int)SerialDataContainer.w.checkSensor3.DISABLED;
            SerialDataContainer.settings.checkSensor4 = chk_CheckSensor4.Checked ? (int)SerialDataContainer.w.checkSensor4.ENABLED : (int)SerialDataContainer.w.checkSensor4.DISABLED;
            SerialDataContainer.settings.nValue = (int)num_nValue.Value;
            SerialDataContainer.settings.jamDuration = (int)num_JamDuration.Value;
            SerialDataContainer.settings.enableLeivtec = chk_Leivtec.Checked ? (int)SerialDataContainer.b.enableLeivtec.ENABLED : (int)SerialDataContainer.b.enableLeivtec.DISABLED;
            SerialDataContainer.settings.enableLaserAlly = chk_LaserAlly.Checked ? (int)SerialDataContainer.b.enableLaserAlly.ENABLED : (int)SerialDataContainer.b.enableLaserAlly.DISABLED;
            SerialDataContainer.settings.enableRiegl = chk_Riegl.Checked ? (int)SerialDataContainer.b.enableRiegl.ENABLED : (int)SerialDataContainer.b.enableRiegl.DISABLED;
            SerialDataContainer.settings.enableTrafficPatrol = chk_TrafficPatrol.Checked ? (int)SerialDataContainer.b.enableTrafficPatrol.ENABLED : (int)SerialDataContainer.b.enableTrafficPatrol.DISABLED;
            // Writes CAM_S1 whenever TruSpeed S is not checked, including when neither radio
            // button is selected.
            SerialDataContainer.settings.truSpeedS_CAM_S1 = rb_TruSpeedS.Checked ? (int)SerialDataContainer.b.enableTruSpeedS_CAM_S1.TRUSPEEDS : (int)SerialDataContainer.b.enableTruSpeedS_CAM_S1.CAM_S1;
            // Sensitivity goes to SerialDataContainer.b.ss rather than to a field of settings.
            SerialDataContainer.b.ss = (int)num_Sensitivity.Value;
            // Runs after every field above is set and before the line below reads nk, nw, na, nb
            // and SUM.
            SerialDataContainer.CalculateSum();
            try
            {
                // Sends "W:SIAP,SIArt,psd,nk,nw,na,nb,SUM" with CRLF appended by WriteLine; any
                // reply, whether a settings line or ERR, reaches HandleLine through ReadLines.
                serialPort.WriteLine("W:" + String.Join(",", SerialDataContainer.settings.SIAP, SerialDataContainer.settings.SIArt,
                    SerialDataContainer.settings.psd, SerialDataContainer.nk, SerialDataContainer.nw, SerialDataContainer.na,
                    SerialDataContainer.nb, SerialDataContainer.SUM));
            }
            catch (Exception ex)
            {
                // After a failed write, txt_Values keeps its previous text.
                MessageBox.Show(ex.Message, Globals.getAppName());
                return;
            }
            txt_Values.Text = SerialDataContainer.displayValues();
        }

        // Link check while connected: a closed or vanished port counts as a lost unit
        private void tm_Tick(object sender, EventArgs e)
        {
            // Checks both that the port object is still open and that its name still appears in a
            // fresh port list, which catches a unit that vanished while the object stayed open.
            if (!serialPort.IsOpen || Array.IndexOf(new SerialPortList().GetPortList(), serialPort.PortName) < 0)
            {
                // Disconnecting sets the grey image, so the red one must be set afterwards to show
                // that the link was lost.
                btn_Disconnect_Click(null, null);
                pictureBox_Status.Image = Resources.red_circle1;
            }
        }

        public void btn_Disconnect_Click(object sender, EventArgs e)
        {
            // Public and tolerant of null arguments, as tm_Tick calls it; the link check is
            // stopped first.
            tm.Stop();
            try
            {
                // Closing makes IsOpen false, which ends the ReadLines loop; an IOException from a
                // port that is already gone is ignored so the buttons below are still reset.
                if (serialPort != null && serialPort.IsOpen)
                    serialPort.Close();
            }
            catch (IOException)
            {
            }
            btn_Connect.Enabled = true;
            btn_Disconnect.Enabled = false;
            btn_Write.Enabled = false;
            pictureBox_Status.Image = Resources.grey_circle1;
        }

        // Clears what was read from the unit, and its labels
        public void resetVaribles()
        {
            // Clears the stored identity and settings lines and their labels, but not the parsed
            // settings or the setting controls.
            SerialDataContainer.version = null;
            SerialDataContainer.date = null;
            SerialDataContainer.Cpu_ID = null;
            SerialDataContainer.revision = null;
            SerialDataContainer.tempSettings = null;
            label_Version.Text = "";
            label_Date.Text = "";
            label_CpuID.Text = "";
            label_Revision.Text = "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// groupBox_Radar spans y 130 to 235, and the boxes below it start at 245 and 360, which
        /// the constructor's SHIFTER_PRO branch relies on when moving them up. The Maximum values
        /// here set the ranges SetControls must respect, and tm gets only its Tick handler, not an
        /// Interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.pictureBox_Logo = new PictureBox();
            this.label_Port = new Label();
            this.cmb_Port = new ComboBox();
            this.chk_Static = new CheckBox();
            this.pictureBox_Status = new PictureBox();
            this.btn_Connect = new Button();
            this.btn_Disconnect = new Button();
            this.btn_Write = new Button();
            this.label_Version = new Label();
            this.label_Date = new Label();
            this.label_CpuID = new Label();
            this.label_Revision = new Label();
            this.groupBox_Radar = new GroupBox();
            this.chk_ParkingSwitch = new CheckBox();
            this.chk_RadarX = new CheckBox();
            this.chk_RadarKa = new CheckBox();
            this.groupBox_SIA = new GroupBox();
            this.label_SIAP = new Label();
            this.num_SIAP = new NumericUpDown();
            this.label_SIArt = new Label();
            this.num_SIArt = new NumericUpDown();
            this.label_psd = new Label();
            this.num_psd = new NumericUpDown();
            this.groupBox_k = new GroupBox();
            this.chk_RadarK = new CheckBox();
            this.chk_SensitivityHigh = new CheckBox();
            this.chk_FrontRearAlert = new CheckBox();
            this.groupBox_w = new GroupBox();
            this.chk_NJL = new CheckBox();
            this.chk_UnknownGunAlert = new CheckBox();
            this.chk_LaserDetectOnly = new CheckBox();
            this.chk_BlockJammer = new CheckBox();
            this.chk_CheckSensor1 = new CheckBox();
            this.chk_CheckSensor2 = new CheckBox();
            this.chk_CheckSensor3 = new CheckBox();
            this.chk_CheckSensor4 = new CheckBox();
            this.groupBox_b = new GroupBox();
            this.chk_Leivtec = new CheckBox();
            this.chk_LaserAlly = new CheckBox();
            this.chk_Riegl = new CheckBox();
            this.chk_TrafficPatrol = new CheckBox();
            this.rb_TruSpeedS = new RadioButton();
            this.rb_CAM_S1 = new RadioButton();
            this.label_Sensitivity = new Label();
            this.num_Sensitivity = new NumericUpDown();
            this.groupBox_a = new GroupBox();
            this.label_nValue = new Label();
            this.num_nValue = new NumericUpDown();
            this.label_JamDuration = new Label();
            this.num_JamDuration = new NumericUpDown();
            this.txt_Values = new TextBox();
            this.tm = new System.Windows.Forms.Timer(this.components);
            ((ISupportInitialize)(this.pictureBox_Logo)).BeginInit();
            ((ISupportInitialize)(this.pictureBox_Status)).BeginInit();
            this.groupBox_Radar.SuspendLayout();
            this.groupBox_SIA.SuspendLayout();
            ((ISupportInitialize)(this.num_SIAP)).BeginInit();
            ((ISupportInitialize)(this.num_SIArt)).BeginInit();
            ((ISupportInitialize)(this.num_psd)).BeginInit();
            this.groupBox_k.SuspendLayout();
            this.groupBox_w.SuspendLayout();
            this.groupBox_b.SuspendLayout();
            ((ISupportInitialize)(this.num_Sensitivity)).BeginInit();
            this.groupBox_a.SuspendLayout();
            ((ISupportInitialize)(this.num_nValue)).BeginInit();
            ((ISupportInitialize)(this.num_JamDuration)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_Logo
            // 
            this.pictureBox_Logo.Location = new Point(12, 12);
            this.pictureBox_Logo.Name = "pictureBox_Logo";
            this.pictureBox_Logo.Size = new Size(200, 60);
            this.pictureBox_Logo.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox_Logo.TabIndex = 0;
            this.pictureBox_Logo.TabStop = false;
            // 
            // label_Port
            // 
            this.label_Port.AutoSize = true;
            this.label_Port.Location = new Point(230, 15);
            this.label_Port.Name = "label_Port";
            this.label_Port.Size = new Size(29, 13);
            this.label_Port.TabIndex = 1;
            this.label_Port.Text = "Port:";
            // 
            // cmb_Port
            // 
            this.cmb_Port.Location = new Point(270, 12);
            this.cmb_Port.Name = "cmb_Port";
            this.cmb_Port.Size = new Size(121, 21);
            this.cmb_Port.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_Port.FormattingEnabled = true;
            this.cmb_Port.TabIndex = 2;
            // 
            // chk_Static
            // 
            this.chk_Static.AutoSize = true;
            this.chk_Static.Location = new Point(405, 14);
            this.chk_Static.Name = "chk_Static";
            this.chk_Static.Size = new Size(79, 17);
            this.chk_Static.TabIndex = 3;
            this.chk_Static.Text = "Static port";
            this.chk_Static.UseVisualStyleBackColor = true;
            this.chk_Static.CheckedChanged += new EventHandler(this.chk_Static_CheckedChanged);
            // 
            // pictureBox_Status
            // 
            this.pictureBox_Status.Location = new Point(651, 12);
            this.pictureBox_Status.Name = "pictureBox_Status";
            this.pictureBox_Status.Size = new Size(24, 24);
            this.pictureBox_Status.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox_Status.TabIndex = 4;
            this.pictureBox_Status.TabStop = false;
            // 
            // btn_Connect
            // 
            this.btn_Connect.Location = new Point(230, 45);
            this.btn_Connect.Name = "btn_Connect";
            this.btn_Connect.Size = new Size(90, 23);
            this.btn_Connect.TabIndex = 5;
            this.btn_Connect.Text = "Connect";
            this.btn_Connect.UseVisualStyleBackColor = true;
            this.btn_Connect.Click += new EventHandler(this.btn_Connect_Click);
            // 
            // btn_Disconnect
            // 
            this.btn_Disconnect.Location = new Point(330, 45);
            this.btn_Disconnect.Name = "btn_Disconnect";
            this.btn_Disconnect.Size = new Size(90, 23);
            this.btn_Disconnect.Enabled = false;
            this.btn_Disconnect.TabIndex = 6;
            this.btn_Disconnect.Text = "Disconnect";
            this.btn_Disconnect.UseVisualStyleBackColor = true;
            this.btn_Disconnect.Click += new EventHandler(this.btn_Disconnect_Click);
            // 
            // btn_Write
            // 
            this.btn_Write.Location = new Point(430, 45);
            this.btn_Write.Name = "btn_Write";
            this.btn_Write.Size = new Size(90, 23);
            this.btn_Write.Enabled = false;
            this.btn_Write.TabIndex = 7;
            this.btn_Write.Text = "Write";
            this.btn_Write.UseVisualStyleBackColor = true;
            this.btn_Write.Click += new EventHandler(this.btn_Write_Click);
            // 
            // label_Version
            // 
            this.label_Version.AutoSize = true;
            this.label_Version.Location = new Point(12, 85);
            this.label_Version.Name = "label_Version";
            this.label_Version.Size = new Size(0, 13);
            this.label_Version.TabIndex = 8;
            this.label_Version.Text = "";
            // 
            // label_Date
            // 
            this.label_Date.AutoSize = true;
            this.label_Date.Location = new Point(12, 105);
            this.label_Date.Name = "label_Date";
            this.label_Date.Size = new Size(0, 13);
            this.label_Date.TabIndex = 9;
            this.label_Date.Text = "";
            // 
            // label_CpuID
            // 
            this.label_CpuID.AutoSize = true;
            this.label_CpuID.Location = new Point(250, 85);
            this.label_CpuID.Name = "label_CpuID";
            this.label_CpuID.Size = new Size(0, 13);
            this.label_CpuID.TabIndex = 10;
            this.label_CpuID.Text = "";
            // 
            // label_Revision
            // 
            this.label_Revision.AutoSize = true;
            this.label_Revision.Location = new Point(250, 105);
            this.label_Revision.Name = "label_Revision";
            this.label_Revision.Size = new Size(0, 13);
            this.label_Revision.TabIndex = 11;
            this.label_Revision.Text = "";
            // 
            // groupBox_Radar
            // 
            this.groupBox_Radar.Controls.Add(this.chk_ParkingSwitch);
            this.groupBox_Radar.Controls.Add(this.chk_RadarX);
            this.groupBox_Radar.Controls.Add(this.chk_RadarKa);
            this.groupBox_Radar.Location = new Point(12, 130);
            this.groupBox_Radar.Name = "groupBox_Radar";
            this.groupBox_Radar.Size = new Size(663, 105);
            this.groupBox_Radar.TabIndex = 12;
            this.groupBox_Radar.Text = "Radar warning and parking switch";
            // 
            // chk_ParkingSwitch
            // 
            this.chk_ParkingSwitch.AutoSize = true;
            this.chk_ParkingSwitch.Location = new Point(15, 25);
            this.chk_ParkingSwitch.Name = "chk_ParkingSwitch";
            this.chk_ParkingSwitch.Size = new Size(140, 17);
            this.chk_ParkingSwitch.TabIndex = 13;
            this.chk_ParkingSwitch.Text = "Parking switch open";
            this.chk_ParkingSwitch.UseVisualStyleBackColor = true;
            // 
            // chk_RadarX
            // 
            this.chk_RadarX.AutoSize = true;
            this.chk_RadarX.Location = new Point(15, 48);
            this.chk_RadarX.Name = "chk_RadarX";
            this.chk_RadarX.Size = new Size(140, 17);
            this.chk_RadarX.TabIndex = 14;
            this.chk_RadarX.Text = "X band radar warning";
            this.chk_RadarX.UseVisualStyleBackColor = true;
            // 
            // chk_RadarKa
            // 
            this.chk_RadarKa.AutoSize = true;
            this.chk_RadarKa.Location = new Point(15, 71);
            this.chk_RadarKa.Name = "chk_RadarKa";
            this.chk_RadarKa.Size = new Size(140, 17);
            this.chk_RadarKa.TabIndex = 15;
            this.chk_RadarKa.Text = "Ka band radar warning";
            this.chk_RadarKa.UseVisualStyleBackColor = true;
            // 
            // groupBox_SIA
            // 
            this.groupBox_SIA.Controls.Add(this.label_SIAP);
            this.groupBox_SIA.Controls.Add(this.num_SIAP);
            this.groupBox_SIA.Controls.Add(this.label_SIArt);
            this.groupBox_SIA.Controls.Add(this.num_SIArt);
            this.groupBox_SIA.Controls.Add(this.label_psd);
            this.groupBox_SIA.Controls.Add(this.num_psd);
            this.groupBox_SIA.Location = new Point(12, 245);
            this.groupBox_SIA.Name = "groupBox_SIA";
            this.groupBox_SIA.Size = new Size(160, 105);
            this.groupBox_SIA.TabIndex = 16;
            this.groupBox_SIA.Text = "SIA";
            // 
            // label_SIAP
            // 
            this.label_SIAP.AutoSize = true;
            this.label_SIAP.Location = new Point(10, 25);
            this.label_SIAP.Name = "label_SIAP";
            this.label_SIAP.Size = new Size(40, 13);
            this.label_SIAP.TabIndex = 17;
            this.label_SIAP.Text = "SIAP:";
            // 
            // num_SIAP
            // 
            this.num_SIAP.Location = new Point(80, 23);
            this.num_SIAP.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_SIAP.Name = "num_SIAP";
            this.num_SIAP.Size = new Size(65, 20);
            this.num_SIAP.TabIndex = 18;
            // 
            // label_SIArt
            // 
            this.label_SIArt.AutoSize = true;
            this.label_SIArt.Location = new Point(10, 52);
            this.label_SIArt.Name = "label_SIArt";
            this.label_SIArt.Size = new Size(40, 13);
            this.label_SIArt.TabIndex = 19;
            this.label_SIArt.Text = "SIArt:";
            // 
            // num_SIArt
            // 
            this.num_SIArt.Location = new Point(80, 50);
            this.num_SIArt.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_SIArt.Name = "num_SIArt";
            this.num_SIArt.Size = new Size(65, 20);
            this.num_SIArt.TabIndex = 20;
            // 
            // label_psd
            // 
            this.label_psd.AutoSize = true;
            this.label_psd.Location = new Point(10, 79);
            this.label_psd.Name = "label_psd";
            this.label_psd.Size = new Size(40, 13);
            this.label_psd.TabIndex = 21;
            this.label_psd.Text = "psd:";
            // 
            // num_psd
            // 
            this.num_psd.Location = new Point(80, 77);
            this.num_psd.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_psd.Name = "num_psd";
            this.num_psd.Size = new Size(65, 20);
            this.num_psd.TabIndex = 22;
            // 
            // groupBox_k
            // 
            this.groupBox_k.Controls.Add(this.chk_RadarK);
            this.groupBox_k.Controls.Add(this.chk_SensitivityHigh);
            this.groupBox_k.Controls.Add(this.chk_FrontRearAlert);
            this.groupBox_k.Location = new Point(180, 245);
            this.groupBox_k.Name = "groupBox_k";
            this.groupBox_k.Size = new Size(160, 105);
            this.groupBox_k.TabIndex = 23;
            this.groupBox_k.Text = "k";
            // 
            // chk_RadarK
            // 
            this.chk_RadarK.AutoSize = true;
            this.chk_RadarK.Location = new Point(10, 22);
            this.chk_RadarK.Name = "chk_RadarK";
            this.chk_RadarK.Size = new Size(140, 17);
            this.chk_RadarK.TabIndex = 24;
            this.chk_RadarK.Text = "K band radar warning";
            this.chk_RadarK.UseVisualStyleBackColor = true;
            // 
            // chk_SensitivityHigh
            // 
            this.chk_SensitivityHigh.AutoSize = true;
            this.chk_SensitivityHigh.Location = new Point(10, 45);
            this.chk_SensitivityHigh.Name = "chk_SensitivityHigh";
            this.chk_SensitivityHigh.Size = new Size(140, 17);
            this.chk_SensitivityHigh.TabIndex = 25;
            this.chk_SensitivityHigh.Text = "High sensitivity";
            this.chk_SensitivityHigh.UseVisualStyleBackColor = true;
            // 
            // chk_FrontRearAlert
            // 
            this.chk_FrontRearAlert.AutoSize = true;
            this.chk_FrontRearAlert.Location = new Point(10, 68);
            this.chk_FrontRearAlert.Name = "chk_FrontRearAlert";
            this.chk_FrontRearAlert.Size = new Size(140, 17);
            this.chk_FrontRearAlert.TabIndex = 26;
            this.chk_FrontRearAlert.Text = "Front/rear alert";
            this.chk_FrontRearAlert.UseVisualStyleBackColor = true;
            // 
            // groupBox_w
            // 
            this.groupBox_w.Controls.Add(this.chk_NJL);
            this.groupBox_w.Controls.Add(this.chk_UnknownGunAlert);
            this.groupBox_w.Controls.Add(this.chk_LaserDetectOnly);
            this.groupBox_w.Controls.Add(this.chk_BlockJammer);
            this.groupBox_w.Controls.Add(this.chk_CheckSensor1);
            this.groupBox_w.Controls.Add(this.chk_CheckSensor2);
            this.groupBox_w.Controls.Add(this.chk_CheckSensor3);
            this.groupBox_w.Controls.Add(this.chk_CheckSensor4);
            this.groupBox_w.Location = new Point(348, 245);
            this.groupBox_w.Name = "groupBox_w";
            this.groupBox_w.Size = new Size(160, 225);
            this.groupBox_w.TabIndex = 27;
            this.groupBox_w.Text = "w";
            // 
            // chk_NJL
            // 
            this.chk_NJL.AutoSize = true;
            this.chk_NJL.Location = new Point(10, 22);
            this.chk_NJL.Name = "chk_NJL";
            this.chk_NJL.Size = new Size(140, 17);
            this.chk_NJL.TabIndex = 28;
            this.chk_NJL.Text = "NJL 101/103 enabled";
            this.chk_NJL.UseVisualStyleBackColor = true;
            // 
            // chk_UnknownGunAlert
            // 
            this.chk_UnknownGunAlert.AutoSize = true;
            this.chk_UnknownGunAlert.Location = new Point(10, 45);
            this.chk_UnknownGunAlert.Name = "chk_UnknownGunAlert";
            this.chk_UnknownGunAlert.Size = new Size(140, 17);
            this.chk_UnknownGunAlert.TabIndex = 29;
            this.chk_UnknownGunAlert.Text = "Unknown gun alert";
            this.chk_UnknownGunAlert.UseVisualStyleBackColor = true;
            // 
            // chk_LaserDetectOnly
            // 
            this.chk_LaserDetectOnly.AutoSize = true;
            this.chk_LaserDetectOnly.Location = new Point(10, 68);
            this.chk_LaserDetectOnly.Name = "chk_LaserDetectOnly";
            this.chk_LaserDetectOnly.Size = new Size(140, 17);
            this.chk_LaserDetectOnly.TabIndex = 30;
            this.chk_LaserDetectOnly.Text = "Laser detection only";
            this.chk_LaserDetectOnly.UseVisualStyleBackColor = true;
            // 
            // chk_BlockJammer
            // 
            this.chk_BlockJammer.AutoSize = true;
            this.chk_BlockJammer.Location = new Point(10, 91);
            this.chk_BlockJammer.Name = "chk_BlockJammer";
            this.chk_BlockJammer.Size = new Size(140, 17);
            this.chk_BlockJammer.TabIndex = 31;
            this.chk_BlockJammer.Text = "Block jammer";
            this.chk_BlockJammer.UseVisualStyleBackColor = true;
            // 
            // chk_CheckSensor1
            // 
            this.chk_CheckSensor1.AutoSize = true;
            this.chk_CheckSensor1.Location = new Point(10, 114);
            this.chk_CheckSensor1.Name = "chk_CheckSensor1";
            this.chk_CheckSensor1.Size = new Size(140, 17);
            this.chk_CheckSensor1.TabIndex = 32;
            this.chk_CheckSensor1.Text = "Check sensor 1";
            this.chk_CheckSensor1.UseVisualStyleBackColor = true;
            // 
            // chk_CheckSensor2
            // 
            this.chk_CheckSensor2.AutoSize = true;
            this.chk_CheckSensor2.Location = new Point(10, 137);
            this.chk_CheckSensor2.Name = "chk_CheckSensor2";
            this.chk_CheckSensor2.Size = new Size(140, 17);
            this.chk_CheckSensor2.TabIndex = 33;
            this.chk_CheckSensor2.Text = "Check sensor 2";
            this.chk_CheckSensor2.UseVisualStyleBackColor = true;
            // 
            // chk_CheckSensor3
            // 
            this.chk_CheckSensor3.AutoSize = true;
            this.chk_CheckSensor3.Location = new Point(10, 160);
            this.chk_CheckSensor3.Name = "chk_CheckSensor3";
            this.chk_CheckSensor3.Size = new Size(140, 17);
            this.chk_CheckSensor3.TabIndex = 34;
            this.chk_CheckSensor3.Text = "Check sensor 3";
            this.chk_CheckSensor3.UseVisualStyleBackColor = true;
            // 
            // chk_CheckSensor4
            // 
            this.chk_CheckSensor4.AutoSize = true;
            this.chk_CheckSensor4.Location = new Point(10, 183);
            this.chk_CheckSensor4.Name = "chk_CheckSensor4";
            this.chk_CheckSensor4.Size = new Size(140, 17);
            this.chk_CheckSensor4.TabIndex = 35;
            this.chk_CheckSensor4.Text = "Check sensor 4";
            this.chk_CheckSensor4.UseVisualStyleBackColor = true;
            // 
            // groupBox_b
            // 
            this.groupBox_b.Controls.Add(this.chk_Leivtec);
            this.groupBox_b.Controls.Add(this.chk_LaserAlly);
            this.groupBox_b.Controls.Add(this.chk_Riegl);
            this.groupBox_b.Controls.Add(this.chk_TrafficPatrol);
            this.groupBox_b.Controls.Add(this.rb_TruSpeedS);
            this.groupBox_b.Controls.Add(this.rb_CAM_S1);
            this.groupBox_b.Controls.Add(this.label_Sensitivity);
            this.groupBox_b.Controls.Add(this.num_Sensitivity);
            this.groupBox_b.Location = new Point(516, 245);
            this.groupBox_b.Name = "groupBox_b";
            this.groupBox_b.Size = new Size(160, 225);
            this.groupBox_b.TabIndex = 36;
            this.groupBox_b.Text = "b";
            // 
            // chk_Leivtec
            // 
            this.chk_Leivtec.AutoSize = true;
            this.chk_Leivtec.Location = new Point(10, 22);
            this.chk_Leivtec.Name = "chk_Leivtec";
            this.chk_Leivtec.Size = new Size(140, 17);
            this.chk_Leivtec.TabIndex = 37;
            this.chk_Leivtec.Text = "Leivtec enabled";
            this.chk_Leivtec.UseVisualStyleBackColor = true;
            // 
            // chk_LaserAlly
            // 
            this.chk_LaserAlly.AutoSize = true;
            this.chk_LaserAlly.Location = new Point(10, 45);
            this.chk_LaserAlly.Name = "chk_LaserAlly";
            this.chk_LaserAlly.Size = new Size(140, 17);
            this.chk_LaserAlly.TabIndex = 38;
            this.chk_LaserAlly.Text = "LaserAlly enabled";
            this.chk_LaserAlly.UseVisualStyleBackColor = true;
            // 
            // chk_Riegl
            // 
            this.chk_Riegl.AutoSize = true;
            this.chk_Riegl.Location = new Point(10, 68);
            this.chk_Riegl.Name = "chk_Riegl";
            this.chk_Riegl.Size = new Size(140, 17);
            this.chk_Riegl.TabIndex = 39;
            this.chk_Riegl.Text = "Riegl enabled";
            this.chk_Riegl.UseVisualStyleBackColor = true;
            // 
            // chk_TrafficPatrol
            // 
            this.chk_TrafficPatrol.AutoSize = true;
            this.chk_TrafficPatrol.Location = new Point(10, 91);
            this.chk_TrafficPatrol.Name = "chk_TrafficPatrol";
            this.chk_TrafficPatrol.Size = new Size(140, 17);
            this.chk_TrafficPatrol.TabIndex = 40;
            this.chk_TrafficPatrol.Text = "TrafficPatrol enabled";
            this.chk_TrafficPatrol.UseVisualStyleBackColor = true;
            // 
            // rb_TruSpeedS
            // 
            this.rb_TruSpeedS.AutoSize = true;
            this.rb_TruSpeedS.Location = new Point(10, 114);
            this.rb_TruSpeedS.Name = "rb_TruSpeedS";
            this.rb_TruSpeedS.Size = new Size(140, 17);
            this.rb_TruSpeedS.TabIndex = 41;
            this.rb_TruSpeedS.Text = "TruSpeed S";
            this.rb_TruSpeedS.UseVisualStyleBackColor = true;
            // 
            // rb_CAM_S1
            // 
            this.rb_CAM_S1.AutoSize = true;
            this.rb_CAM_S1.Location = new Point(10, 137);
            this.rb_CAM_S1.Name = "rb_CAM_S1";
            this.rb_CAM_S1.Size = new Size(140, 17);
            this.rb_CAM_S1.TabIndex = 42;
            this.rb_CAM_S1.Text = "CAM S1";
            this.rb_CAM_S1.UseVisualStyleBackColor = true;
            // 
            // label_Sensitivity
            // 
            this.label_Sensitivity.AutoSize = true;
            this.label_Sensitivity.Location = new Point(10, 167);
            this.label_Sensitivity.Name = "label_Sensitivity";
            this.label_Sensitivity.Size = new Size(57, 13);
            this.label_Sensitivity.TabIndex = 43;
            this.label_Sensitivity.Text = "Sensitivity:";
            // 
            // num_Sensitivity
            // 
            this.num_Sensitivity.Location = new Point(80, 165);
            this.num_Sensitivity.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
            this.num_Sensitivity.Name = "num_Sensitivity";
            this.num_Sensitivity.Size = new Size(65, 20);
            this.num_Sensitivity.TabIndex = 44;
            // 
            // groupBox_a
            // 
            this.groupBox_a.Controls.Add(this.label_nValue);
            this.groupBox_a.Controls.Add(this.num_nValue);
            this.groupBox_a.Controls.Add(this.label_JamDuration);
            this.groupBox_a.Controls.Add(this.num_JamDuration);
            this.groupBox_a.Location = new Point(12, 360);
            this.groupBox_a.Name = "groupBox_a";
            this.groupBox_a.Size = new Size(160, 80);
            this.groupBox_a.TabIndex = 45;
            this.groupBox_a.Text = "a";
            // 
            // label_nValue
            // 
            this.label_nValue.AutoSize = true;
            this.label_nValue.Location = new Point(10, 25);
            this.label_nValue.Name = "label_nValue";
            this.label_nValue.Size = new Size(47, 13);
            this.label_nValue.TabIndex = 46;
            this.label_nValue.Text = "N value:";
            // 
            // num_nValue
            // 
            this.num_nValue.Location = new Point(90, 23);
            this.num_nValue.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
            this.num_nValue.Name = "num_nValue";
            this.num_nValue.Size = new Size(55, 20);
            this.num_nValue.TabIndex = 47;
            // 
            // label_JamDuration
            // 
            this.label_JamDuration.AutoSize = true;
            this.label_JamDuration.Location = new Point(10, 52);
            this.label_JamDuration.Name = "label_JamDuration";
            this.label_JamDuration.Size = new Size(67, 13);
            this.label_JamDuration.TabIndex = 48;
            this.label_JamDuration.Text = "Jam duration:";
            // 
            // num_JamDuration
            // 
            this.num_JamDuration.Location = new Point(90, 50);
            this.num_JamDuration.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.num_JamDuration.Name = "num_JamDuration";
            this.num_JamDuration.Size = new Size(55, 20);
            this.num_JamDuration.TabIndex = 49;
            // 
            // txt_Values
            // 
            this.txt_Values.Location = new Point(180, 365);
            this.txt_Values.Name = "txt_Values";
            this.txt_Values.Size = new Size(160, 75);
            this.txt_Values.Multiline = true;
            this.txt_Values.ReadOnly = true;
            this.txt_Values.TabIndex = 50;
            // 
            // tm
            // 
            this.tm.Tick += new EventHandler(this.tm_Tick);
            // 
            // PrideVo
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(687, 525);
            this.Controls.Add(this.txt_Values);
            this.Controls.Add(this.groupBox_a);
            this.Controls.Add(this.groupBox_b);
            this.Controls.Add(this.groupBox_w);
            this.Controls.Add(this.groupBox_k);
            this.Controls.Add(this.groupBox_SIA);
            this.Controls.Add(this.groupBox_Radar);
            this.Controls.Add(this.label_Revision);
            this.Controls.Add(this.label_CpuID);
            this.Controls.Add(this.label_Date);
            this.Controls.Add(this.label_Version);
            this.Controls.Add(this.btn_Write);
            this.Controls.Add(this.btn_Disconnect);
            this.Controls.Add(this.btn_Connect);
            this.Controls.Add(this.pictureBox_Status);
            this.Controls.Add(this.chk_Static);
            this.Controls.Add(this.cmb_Port);
            this.Controls.Add(this.label_Port);
            this.Controls.Add(this.pictureBox_Logo);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "PrideVo";
            this.StartPosition = FormStartPosition.CenterScreen;
            ((ISupportInitialize)(this.pictureBox_Logo)).EndInit();
            ((ISupportInitialize)(this.pictureBox_Status)).EndInit();
            this.groupBox_Radar.ResumeLayout(false);
            this.groupBox_Radar.PerformLayout();
            this.groupBox_SIA.ResumeLayout(false);
            this.groupBox_SIA.PerformLayout();
            ((ISupportInitialize)(this.num_SIAP)).EndInit();
            ((ISupportInitialize)(this.num_SIArt)).EndInit();
            ((ISupportInitialize)(this.num_psd)).EndInit();
            this.groupBox_k.ResumeLayout(false);
            this.groupBox_k.PerformLayout();
            this.groupBox_w.ResumeLayout(false);
            this.groupBox_w.PerformLayout();
            this.groupBox_b.ResumeLayout(false);
            this.groupBox_b.PerformLayout();
            ((ISupportInitialize)(this.num_Sensitivity)).EndInit();
            this.groupBox_a.ResumeLayout(false);
            this.groupBox_a.PerformLayout();
            ((ISupportInitialize)(this.num_nValue)).EndInit();
            ((ISupportInitialize)(this.num_JamDuration)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
