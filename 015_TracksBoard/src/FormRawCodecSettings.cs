/*
 * Presents a settings dialog for raw audio: encode mode, sample rate, channel count and byte
 * order. On load it fills three drop-down lists and selects the first entry of each. When OK is
 * clicked, the selected indices are turned into the public fields, which the caller reads once the
 * form closes. Cancel only closes the form, so those fields keep whatever values they had before.
 * Both buttons carry a DialogResult, so a modal caller can tell which one was used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TracksBoard
{
    internal class FormRawCodecSettings : System.Windows.Forms.Form
    {

        #region "Windows Form Designer generated code"
        public FormRawCodecSettings() : base()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ToolTip ToolTipMain;
        public System.Windows.Forms.CheckBox CheckBigEndian;
        public System.Windows.Forms.Button CommandCancel;
        public System.Windows.Forms.Button CommandOK;
        public System.Windows.Forms.ComboBox ComboChannels;
        public System.Windows.Forms.ComboBox ComboSampleRates;
        public System.Windows.Forms.ComboBox ComboEncodeModes;
        public System.Windows.Forms.Label Label3;
        public System.Windows.Forms.Label Label2;
        public System.Windows.Forms.Label Label1;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ToolTipMain = new System.Windows.Forms.ToolTip(components);
            this.CheckBigEndian = new System.Windows.Forms.CheckBox();
            this.CommandCancel = new System.Windows.Forms.Button();
            this.CommandOK = new System.Windows.Forms.Button();
            this.ComboChannels = new System.Windows.Forms.ComboBox();
            this.ComboSampleRates = new System.Windows.Forms.ComboBox();
            this.ComboEncodeModes = new System.Windows.Forms.ComboBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            //CheckBigEndian
            //
            this.CheckBigEndian.AllowDrop = true;
            this.CheckBigEndian.BackColor = System.Drawing.SystemColors.Control;
            this.CheckBigEndian.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckBigEndian.Location = new System.Drawing.Point(140, 120);
            this.CheckBigEndian.Name = "CheckBigEndian";
            this.CheckBigEndian.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CheckBigEndian.Size = new System.Drawing.Size(153, 17);
            this.CheckBigEndian.TabIndex = 8;
            this.CheckBigEndian.Text = "Is Big Endian";
            this.CheckBigEndian.UseVisualStyleBackColor = false;
            //
            //CommandCancel
            //
            this.CommandCancel.AllowDrop = true;
            this.CommandCancel.BackColor = System.Drawing.SystemColors.Control;
            this.CommandCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CommandCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandCancel.Location = new System.Drawing.Point(162, 168);
            this.CommandCancel.Name = "CommandCancel";
            this.CommandCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandCancel.Size = new System.Drawing.Size(85, 21);
            this.CommandCancel.TabIndex = 7;
            this.CommandCancel.Text = "Cancel";
            this.CommandCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.CommandCancel.UseVisualStyleBackColor = false;
            this.CommandCancel.Click += new System.EventHandler(this.CommandCancel_Click);
            //
            //CommandOK
            //
            this.CommandOK.AllowDrop = true;
            this.CommandOK.BackColor = System.Drawing.SystemColors.Control;
            this.CommandOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.CommandOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandOK.Location = new System.Drawing.Point(66, 168);
            this.CommandOK.Name = "CommandOK";
            this.CommandOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandOK.Size = new System.Drawing.Size(85, 21);
            this.CommandOK.TabIndex = 6;
            this.CommandOK.Text = "OK";
            this.CommandOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.CommandOK.UseVisualStyleBackColor = false;
            this.CommandOK.Click += new System.EventHandler(this.CommandOK_Click);
            //
            //ComboChannels
            //
            this.ComboChannels.AllowDrop = true;
            this.ComboChannels.BackColor = System.Drawing.SystemColors.Window;
            this.ComboChannels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboChannels.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboChannels.Location = new System.Drawing.Point(140, 80);
            this.ComboChannels.Name = "ComboChannels";
            this.ComboChannels.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ComboChannels.Size = new System.Drawing.Size(153, 21);
            this.ComboChannels.TabIndex = 4;
            //
            //ComboSampleRates
            //
            this.ComboSampleRates.AllowDrop = true;
            this.ComboSampleRates.BackColor = System.Drawing.SystemColors.Window;
            this.ComboSampleRates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboSampleRates.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboSampleRates.Location = new System.Drawing.Point(140, 44);
            this.ComboSampleRates.Name = "ComboSampleRates";
            this.ComboSampleRates.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ComboSampleRates.Size = new System.Drawing.Size(153, 21);
            this.ComboSampleRates.TabIndex = 2;
            //
            //ComboEncodeModes
            //
            this.ComboEncodeModes.AllowDrop = true;
            this.ComboEncodeModes.BackColor = System.Drawing.SystemColors.Window;
            this.ComboEncodeModes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboEncodeModes.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboEncodeModes.Location = new System.Drawing.Point(140, 8);
            this.ComboEncodeModes.Name = "ComboEncodeModes";
            this.ComboEncodeModes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ComboEncodeModes.Size = new System.Drawing.Size(153, 21);
            this.ComboEncodeModes.TabIndex = 0;
            //
            //Label3
            //
            this.Label3.AllowDrop = true;
            this.Label3.BackColor = System.Drawing.SystemColors.Control;
            this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label3.Location = new System.Drawing.Point(20, 80);
            this.Label3.Name = "Label3";
            this.Label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label3.Size = new System.Drawing.Size(81, 17);
            this.Label3.TabIndex = 5;
            this.Label3.Text = "Channels";
            //
            //Label2
            //
            this.Label2.AllowDrop = true;
            this.Label2.BackColor = System.Drawing.SystemColors.Control;
            this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label2.Location = new System.Drawing.Point(20, 45);
            this.Label2.Name = "Label2";
            this.Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label2.Size = new System.Drawing.Size(81, 17);
            this.Label2.TabIndex = 3;
            this.Label2.Text = "Sample rate";
            //
            //Label1
            //
            this.Label1.AllowDrop = true;
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label1.Location = new System.Drawing.Point(20, 10);
            this.Label1.Name = "Label1";
            this.Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label1.Size = new System.Drawing.Size(81, 17);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "Encode mode";
            //
            //FormRawCodecSettings
            //
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.CommandCancel;
            this.ClientSize = new System.Drawing.Size(312, 202);
            this.ControlBox = false;
            this.Controls.Add(CheckBigEndian);
            this.Controls.Add(CommandCancel);
            this.Controls.Add(CommandOK);
            this.Controls.Add(ComboChannels);
            this.Controls.Add(ComboSampleRates);
            this.Controls.Add(ComboEncodeModes);
            this.Controls.Add(Label3);
            this.Controls.Add(Label2);
            this.Controls.Add(Label1);
            this.Location = new System.Drawing.Point(4, 30);
            this.Name = "FormRawCodecSettings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Codec settings";
            this.Load += new System.EventHandler(this.FormRawCodecSettings_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Filled by casting the list index directly, so the item order in
        /// FormRawCodecSettings_Load must match the enum's numeric values.
        /// </summary>
        public AudioDjStudio.enumRAWEncodeModes m_nRawEncodeMode;
        /// <summary>
        /// Written only in CommandOK_Click from the sample rate list index; for example, index 6
        /// gives 44100.
        /// </summary>
        public int m_nRawSamplerate;
        public int m_nRawChannels;
        public bool m_bRawIsBigEndian;
        internal AudioDjStudio.AudioDjStudio audioDjStudio1;
        private void CommandCancel_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Leaves the four result fields untouched, and the button's DialogResult.Cancel is
            // returned to a modal caller.
            this.Close();
        }

        private void CommandOK_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // The index is never -1 here, because Load selects item 0 and the DropDownList style
            // blocks free text.
            m_nRawEncodeMode = (AudioDjStudio.enumRAWEncodeModes)ComboEncodeModes.SelectedIndex;
            // Each index maps to the number shown in the matching list text; for example, index 4
            // ("22050") gives 22050. An index outside 0 to 10 would leave the previous value in
            // place.
            if (ComboSampleRates.SelectedIndex == 0)
            {
                m_nRawSamplerate = 6000;
            }

            if (ComboSampleRates.SelectedIndex == 1)
            {
                m_nRawSamplerate = 8000;
            }

            if (ComboSampleRates.SelectedIndex == 2)
            {
                m_nRawSamplerate = 11025;
            }

            if (ComboSampleRates.SelectedIndex == 3)
            {
                m_nRawSamplerate = 16000;
            }

            if (ComboSampleRates.SelectedIndex == 4)
            {
                m_nRawSamplerate = 22050;
            }

            if (ComboSampleRates.SelectedIndex == 5)
            {
                m_nRawSamplerate = 32000;
            }

            if (ComboSampleRates.SelectedIndex == 6)
            {
                m_nRawSamplerate = 44100;
            }

            if (ComboSampleRates.SelectedIndex == 7)
            {
                m_nRawSamplerate = 48000;
            }

            if (ComboSampleRates.SelectedIndex == 8)
            {
                m_nRawSamplerate = 64000;
            }

            if (ComboSampleRates.SelectedIndex == 9)
            {
                m_nRawSamplerate = 88200;
            }

            if (ComboSampleRates.SelectedIndex == 10)
            {
                m_nRawSamplerate = 96000;
            }

            // Index 0 ("1 - Mono") gives 1 channel and index 1 ("2 - Stereo") gives 2.
            if (ComboChannels.SelectedIndex == 0)
            {
                m_nRawChannels = 1;
            }

            if (ComboChannels.SelectedIndex == 1)
            {
                m_nRawChannels = 2;
            }

            // The check box is not set to three-state, so one of these two branches always runs.
            if (CheckBigEndian.CheckState == CheckState.Unchecked)
            {
                m_bRawIsBigEndian = false;
            }

            if (CheckBigEndian.CheckState == CheckState.Checked)
            {
                m_bRawIsBigEndian = true;
            }

            // Closes the form after all fields are set, so the caller reads complete values once
            // the dialog returns OK.
            this.Close();
        }

        /// <summary>
        /// Fills the lists that CommandOK_Click reads by position. Reordering any Add call here
        /// means changing the matching index mapping or enum cast there too.
        /// </summary>
        private void FormRawCodecSettings_Load(System.Object sender, System.EventArgs e)
        {
            ComboEncodeModes.Items.Add("RAW PCM 8 bits Unsigned");
            ComboEncodeModes.Items.Add("RAW PCM 8 bits Signed");
            ComboEncodeModes.Items.Add("RAW PCM 16 bits Signed");
            ComboEncodeModes.Items.Add("RAW PCM 24 bits Signed");
            ComboEncodeModes.Items.Add("RAW PCM 32 bits Signed");
            ComboEncodeModes.Items.Add("RAW 32 bits floating point");
            ComboEncodeModes.Items.Add("RAW G711 U-LAW");
            ComboEncodeModes.Items.Add("RAW G711 A-LAW");
            ComboEncodeModes.Items.Add("RAW GSM 6.10");
            ComboEncodeModes.Items.Add("RAW Dialogic ADPCM VOX");
            // Picking a default in each list means OK can be pressed at once and still produce
            // valid values.
            ComboEncodeModes.SelectedIndex = 0;
            ComboSampleRates.Items.Add("6000");
            ComboSampleRates.Items.Add("8000");
            ComboSampleRates.Items.Add("11025");
            ComboSampleRates.Items.Add("16000");
            ComboSampleRates.Items.Add("22050");
            ComboSampleRates.Items.Add("32000");
            ComboSampleRates.Items.Add("44100");
            ComboSampleRates.Items.Add("48000");
            ComboSampleRates.Items.Add("64000");
            ComboSampleRates.Items.Add("88200");
            ComboSampleRates.Items.Add("96000");
            ComboSampleRates.SelectedIndex = 0;
            ComboChannels.Items.Add("1 - Mono");
            ComboChannels.Items.Add("2 - Stereo");
            // With these defaults, pressing OK at once gives the first encode mode, 6000, 1
            // channel, and little-endian if the box is left unchecked.
            ComboChannels.SelectedIndex = 0;
        }
        #endregion
    }
}
