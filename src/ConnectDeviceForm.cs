/*
 * A modal wait dialog shown over the PrideVo form while a device is connected. Cancel marks the
 * dialog canceled, resets the parent and runs the parent's disconnect handler, then closes. Any
 * other close re-enables the parent's disconnect button and starts its timer at the parent's ms
 * interval. Presses of R and Shift are mirrored into the owner's keyPressed field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;

namespace PrideVo
{
    public class ConnectDeviceForm : Form
    {
        private PrideVo parentForm;
        private bool canceled = false; // if the connection has been canceled or not (if not, it has been connected successfully)

        private IContainer components = null;
        private Button btn_OKInvisible;
        private Button btn_Cancel;
        private Label label1;

        public ConnectDeviceForm(PrideVo form)
        {
            InitializeComponent();
            // Mono closes a modal form as soon as a clicked button's DialogResult (set here by
            // CancelButton too) reaches it, before btn_Cancel_Click runs; that handler closes it.
            this.btn_Cancel.DialogResult = DialogResult.None;
            // Only the exact value "SHIFTER_PRO" changes the title and prompt. Globals, by
            // contrast, treats every value other than "PRIDEVO" as ShifterPro.
            if (Globals.getAppBuild() == "SHIFTER_PRO")
            {
                this.Text = "Waiting for ShifterPro";
                label1.Text = "Please connect and turn on or restart the ShifterPro device.";
            }
            // These sizes are set after InitializeComponent, so they replace the designer's client
            // size.
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 446;
            this.Height = 157;
            this.parentForm = form;
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            canceled = true;
            // The disconnect handler is called with null sender and event arguments, after the
            // parent's variables are reset.
            parentForm.resetVaribles();
            parentForm.btn_Disconnect_Click(null, null);
            this.Close();
        }

        private void ConnectDeviceForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Key state goes to the owning form, so this dialog must be shown with a PrideVo
            // owner or the cast fails.
            if (e.KeyCode == Keys.R)
            {
                ((PrideVo)Owner).keyPressed = 'R';
            }
            else if(e.KeyCode == Keys.Shift || e.KeyCode == Keys.LShiftKey || e.KeyCode == Keys.RShiftKey || e.KeyCode == Keys.ShiftKey)
            {
                ((PrideVo)Owner).keyPressed = 'S';
            }
        }

        /// <summary>
        /// Releasing any key clears the owner's key, not just R or Shift.
        /// </summary>
        private void ConnectDeviceForm_KeyUp(object sender, KeyEventArgs e)
        {
            ((PrideVo)Owner).keyPressed = '\0';
        }

        private void ConnectDeviceForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This handler runs for Cancel's own Close call and for every other close; the
            // canceled flag tells the two apart.
            if(!canceled)
            {
                canceled = false;
                parentForm.btn_Disconnect.Enabled = true;
                parentForm.tm.Interval = parentForm.ms;
                parentForm.tm.Start();
                System.Threading.Thread.Sleep(10);
            }
            else
            {
                // On this path the flag is copied to the parent and its timer is not started.
                parentForm.canceled = true;
            }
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
        /// Enter is routed to the hidden btn_OKInvisible through AcceptButton, which has no Click
        /// handler here. Escape goes to btn_Cancel through CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ConnectDeviceForm));
            this.btn_OKInvisible = new Button();
            this.btn_Cancel = new Button();
            this.label1 = new Label();
            this.SuspendLayout();
            // 
            // btn_OKInvisible
            // 
            this.btn_OKInvisible.Location = new Point(12, 80);
            this.btn_OKInvisible.Name = "btn_OKInvisible";
            this.btn_OKInvisible.Size = new Size(133, 23);
            this.btn_OKInvisible.TabIndex = 0;
            this.btn_OKInvisible.Text = "Invisible button";
            this.btn_OKInvisible.UseVisualStyleBackColor = true;
            this.btn_OKInvisible.Visible = false;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.Location = new Point(343, 80);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(75, 23);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new Point(12, 36);
            this.label1.Name = "label1";
            this.label1.Size = new Size(397, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Please connect and turn on or restart your RALVONEX device.";
            // 
            // ConnectDeviceForm
            // 
            this.AcceptButton = this.btn_OKInvisible;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(430, 118);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OKInvisible);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnectDeviceForm";
            this.Text = "Waiting for SPD device";
            this.FormClosing += new FormClosingEventHandler(this.ConnectDeviceForm_FormClosing);
            this.KeyDown += new KeyEventHandler(this.ConnectDeviceForm_KeyDown);
            this.KeyUp += new KeyEventHandler(this.ConnectDeviceForm_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
