/*
 * Shows the WASAPI render devices chosen for output and for cloning, and lets the user change each
 * one through a modal dialog. DeviceName turns a device index into that render device's
 * description, or "none" for -1. Each label is refreshed after its dialog closes: the output label
 * from this form's m_nWasapiDevice, and the clone label from the dialog's own m_nWasapiDevice,
 * which this form does not keep.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AudioDjStudio;

namespace WasapiStreamMixer {
	/// <summary>
	/// Main window: holds the control and the chosen WASAPI device, and opens the two device
	/// dialogs.
	/// </summary>
	public class FormMain : Form {
		internal AudioDjStudio.AudioDjStudio audioDjStudio1;
		private Label labelDevice;
		private Label labelCloneDevice;
		private Button buttonChangeDevice;
		private Button buttonCloneDevice;

		/// <summary>
		/// The chosen WASAPI render device; -1 while none is chosen. FormChangeDevice writes it.
		/// </summary>
		internal short m_nWasapiDevice = -1;

		public FormMain() {
			InitializeComponent();
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.audioDjStudio1 = new AudioDjStudio.AudioDjStudio();
			this.labelDevice = new Label();
			this.labelCloneDevice = new Label();
			this.buttonChangeDevice = new Button();
			this.buttonCloneDevice = new Button();
			this.SuspendLayout();
			// audioDjStudio1
			this.audioDjStudio1.Location = new Point(16, 16);
			this.audioDjStudio1.Name = "audioDjStudio1";
			this.audioDjStudio1.Size = new Size(48, 48);
			// labelDevice
			this.labelDevice.Location = new Point(80, 16);
			this.labelDevice.Name = "labelDevice";
			this.labelDevice.Size = new Size(320, 20);
			// labelCloneDevice
			this.labelCloneDevice.Location = new Point(80, 44);
			this.labelCloneDevice.Name = "labelCloneDevice";
			this.labelCloneDevice.Size = new Size(320, 20);
			// buttonChangeDevice
			this.buttonChangeDevice.Location = new Point(80, 76);
			this.buttonChangeDevice.Name = "buttonChangeDevice";
			this.buttonChangeDevice.Size = new Size(150, 28);
			this.buttonChangeDevice.Text = "Change device...";
			this.buttonChangeDevice.Click += new System.EventHandler(this.buttonChangeDevice_Click);
			// buttonCloneDevice
			this.buttonCloneDevice.Location = new Point(250, 76);
			this.buttonCloneDevice.Name = "buttonCloneDevice";
			this.buttonCloneDevice.Size = new Size(150, 28);
			this.buttonCloneDevice.Text = "Clone device...";
			this.buttonCloneDevice.Click += new System.EventHandler(this.buttonCloneDevice_Click);
			// FormMain
			this.ClientSize = new Size(420, 120);
			this.Controls.Add(this.audioDjStudio1);
			this.Controls.Add(this.labelDevice);
			this.Controls.Add(this.labelCloneDevice);
			this.Controls.Add(this.buttonChangeDevice);
			this.Controls.Add(this.buttonCloneDevice);
			this.Name = "FormMain";
			this.Text = "WASAPI stream mixer";
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void FormMain_Load(object sender, System.EventArgs e) {
			audioDjStudio1.InitSoundSystem(1, 0, 0, 0, 0);
			labelDevice.Text = "Output device: " + DeviceName(m_nWasapiDevice);
			// No clone device is held at load, so -1 makes this label read none.
			labelCloneDevice.Text = "Clone device: " + DeviceName(-1);
		}

		private string DeviceName(short nDevice) {
			if (nDevice == -1)
				return "none";
			return audioDjStudio1.WASAPI.DeviceGetDesc(nDevice, enumWasapiDeviceTypes.WASAPI_DEVICE_TYPE_RENDER);
		}

		private void buttonChangeDevice_Click(object sender, System.EventArgs e) {
			FormChangeDevice form = new FormChangeDevice();
			form.frmMain = this;
			form.ShowDialog(this);
			labelDevice.Text = "Output device: " + DeviceName(m_nWasapiDevice);
		}

		private void buttonCloneDevice_Click(object sender, System.EventArgs e) {
			FormCloneDevice form = new FormCloneDevice();
			form.frmMain = this;
			form.ShowDialog(this);
			labelCloneDevice.Text = "Clone device: " + DeviceName(form.m_nWasapiDevice);
		}
	}
}
