/*
 * Shows a modal dialog for choosing which speaker output something is assigned to. It gets its
 * current choice from the caller through m_nSpeaker. On Load it asks
 * audioDjStudio1.DisplayTracksBoard how many speakers there are, enables the radio buttons that
 * fit that count, and checks the radio matching m_nSpeaker. Each radio's CheckedChanged handler
 * writes its own enumSpeakers value back into m_nSpeaker, so the caller reads the choice from that
 * field after the dialog closes. Load dereferences audioDjStudio1, which InitializeComponent never
 * creates, so it must be assigned before the form is shown.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;


using AudioDjStudio;

namespace TracksBoard
{
	/// <summary>
	/// Besides Load, only the radio handlers write m_nSpeaker; the OK and Cancel handlers just
	/// close the form.
	/// </summary>
	public class FormSpeakers : System.Windows.Forms.Form
	{

        #region " Windows Form Designer generated code "

        public FormSpeakers() : base()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check keeps Dispose from
            // throwing here.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Button CommandCancel;
        public System.Windows.Forms.Button CommandOK;
        public System.Windows.Forms.RadioButton OptionFront1;
        public System.Windows.Forms.RadioButton OptionRear1;
        public System.Windows.Forms.RadioButton OptionLFE1;
        public System.Windows.Forms.RadioButton OptionRearCenter1;
        public System.Windows.Forms.RadioButton OptionRearCenterRight1;
        public System.Windows.Forms.RadioButton OptionRearCenterLeft1;
        public System.Windows.Forms.RadioButton OptionSubwoofer1;
        public System.Windows.Forms.RadioButton OptionCenter1;
        public System.Windows.Forms.RadioButton OptionRearRight1;
        public System.Windows.Forms.RadioButton OptionRearLeft1;
        public System.Windows.Forms.RadioButton OptionFrontRight1;
        public System.Windows.Forms.RadioButton OptionFrontLeft1;
        public System.Windows.Forms.Label Label3;
        public System.Windows.Forms.Label Label4;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        internal AudioDjStudio.AudioDjStudio audioDjStudio1;
        /// <summary>
        /// OptionFront1.Checked is set before its CheckedChanged handler is attached, so building
        /// the form does not overwrite m_nSpeaker. ControlBox is false, so only OK, Cancel or
        /// Escape (through CancelButton) close the dialog.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.CommandCancel = new System.Windows.Forms.Button();
            this.CommandOK = new System.Windows.Forms.Button();
            this.OptionFront1 = new System.Windows.Forms.RadioButton();
            this.OptionRear1 = new System.Windows.Forms.RadioButton();
            this.OptionLFE1 = new System.Windows.Forms.RadioButton();
            this.OptionRearCenter1 = new System.Windows.Forms.RadioButton();
            this.OptionRearCenterRight1 = new System.Windows.Forms.RadioButton();
            this.OptionRearCenterLeft1 = new System.Windows.Forms.RadioButton();
            this.OptionSubwoofer1 = new System.Windows.Forms.RadioButton();
            this.OptionCenter1 = new System.Windows.Forms.RadioButton();
            this.OptionRearRight1 = new System.Windows.Forms.RadioButton();
            this.OptionRearLeft1 = new System.Windows.Forms.RadioButton();
            this.OptionFrontRight1 = new System.Windows.Forms.RadioButton();
            this.OptionFrontLeft1 = new System.Windows.Forms.RadioButton();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // CommandCancel
            // 
            this.CommandCancel.BackColor = System.Drawing.SystemColors.Control;
            this.CommandCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.CommandCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CommandCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandCancel.Location = new System.Drawing.Point(168, 185);
            this.CommandCancel.Name = "CommandCancel";
            this.CommandCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandCancel.Size = new System.Drawing.Size(113, 33);
            this.CommandCancel.TabIndex = 14;
            this.CommandCancel.Text = "Cancel";
            this.CommandCancel.UseVisualStyleBackColor = false;
            this.CommandCancel.Click += new System.EventHandler(this.CommandCancel_Click);
            // 
            // CommandOK
            // 
            this.CommandOK.BackColor = System.Drawing.SystemColors.Control;
            this.CommandOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.CommandOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.CommandOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandOK.Location = new System.Drawing.Point(32, 185);
            this.CommandOK.Name = "CommandOK";
            this.CommandOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandOK.Size = new System.Drawing.Size(113, 33);
            this.CommandOK.TabIndex = 13;
            this.CommandOK.Text = "OK";
            this.CommandOK.UseVisualStyleBackColor = false;
            this.CommandOK.Click += new System.EventHandler(this.CommandOK_Click);
            // 
            // OptionFront1
            // 
            this.OptionFront1.BackColor = System.Drawing.SystemColors.Control;
            this.OptionFront1.Checked = true;
            this.OptionFront1.Cursor = System.Windows.Forms.Cursors.Default;
            this.OptionFront1.Enabled = false;
            this.OptionFront1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OptionFront1.Location = new System.Drawing.Point(12, 25);
            this.OptionFront1.Name = "OptionFront1";
            this.OptionFront1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OptionFront1.Size = new System.Drawing.Size(137, 17);
            this.OptionFront1.TabIndex = 1;
            this.OptionFront1.TabStop = true;
            this.OptionFront1.Text = "Front";
            this.OptionFront1.UseVisualStyleBackColor = false;
            this.OptionFront1.CheckedChanged += new System.EventHandler(this.OptionFront1_CheckedChanged);
            // 
            // OptionRear1
            // 
            this.OptionRear1.BackColor = System.Drawing.SystemColors.Control;
            this.OptionRear1.Cursor = System.Windows.Forms.Cursors.Default;
            this.OptionRear1.Enabled = false;
            this.OptionRear1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OptionRear1.Location = new System.Drawing.Point(12, 42);
            this.OptionRear1.Name = "OptionRear1";
            this.OptionRear1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OptionRear1.Size = new System.Drawing.Size(137, 17);
            this.OptionRear1.TabIndex = 2;
            this.OptionRear1.TabStop = true;
            this.OptionRear1.Text = "Rear";
            this.OptionRear1.UseVisualStyleBackColor = false;
            this.OptionRear1.CheckedChanged += new System.EventHandler(this.OptionRear1_CheckedChanged);
            // 
            // OptionLFE1
            // 
            this.OptionLFE1.BackColor = System.Drawing.SystemColors.Control;
            this.OptionLFE1.Cursor = System.Windows.Forms.Cursors.Default;
            this.OptionLFE1.Enabled = false;
            this.OptionLFE1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OptionLFE1.Location = new System.Drawing.Point(12, 60);
            this.OptionLFE1.Name = "OptionLFE1";
            this.OptionLFE1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OptionLFE1.Size = new System.Drawing.Size(153, 17);
            this.OptionLFE1.TabIndex = 3;
            this.OptionLFE1.TabStop = true;
            this.OptionLFE1.Text = "Center && subwoofer";
            this.OptionLFE1.UseVisualStyleBackColor = false;
            this.OptionLFE1.CheckedChanged += new System.EventHandler(this.OptionLFE1_CheckedChanged);
            // 
            // OptionRearCenter1
            // 
            this.OptionRearCenter1.BackColor = System.Drawing.SystemColors.Control;
            this.OptionRearCenter1.Cursor = System.Windows.Forms.Cursors.Default;
            this.OptionRearCenter1.Enabled = false;
            this.OptionRearCenter1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OptionRearCenter1.Location = new System.Drawing.Point(12, 77);
            this.OptionRearCenter1.Name = "OptionRearCenter1";
            this.OptionRearCenter1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OptionRearCenter1.Size = new System.Drawing.Size(137, 17);
            this.OptionRearCenter1.TabIndex = 4;
            this.OptionRearCenter1.TabStop = true;
            this.OptionRearCenter1.Text = "Rear center";
            this.OptionRearCenter1.UseVisualStyleBackColor = false;
            this.OptionRearCenter1.CheckedChanged += new System.EventHandler(this.OptionRearCenter1_CheckedChanged);
            // 
            // OptionRearCenterRight1
            // 
            this.OptionRearCenterRight1.BackColor = System.Drawing.SystemColors.Control;
            this.OptionRearCenterRight1.Cursor = System.Windows.Forms.Cursors.Default;
            this.OptionRearCenterRight1.Enabled = false;
            this.OptionRearCenterRight1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OptionRearCenterRight1.Location = new System.Drawing.Point(180, 149);
            this.OptionRearCenterRight1.Name = "OptionRearCenterRight1";
            this.OptionRearCenterRight1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OptionRearCenterRight1.Size = new System.Drawing.Size(113, 17);
            this.OptionRearCenterRight1.TabIndex = 12;
            this.OptionRearCenterRight1.TabStop = true;
            this.OptionRearCenterRight1.Text = "Rear center-Right";
            this.OptionRearCenterRight1.UseVisualStyleBackColor = false;
            this.OptionRearCenterRight1.CheckedChanged += new System.EventHandler(this.OptionRearCenterRight1_CheckedChanged);
            // 
            // OptionRearCenterLeft1
            // 
            this.OptionRearCenterLeft1.BackColor = System.Drawing.SystemColors.Control;
            this.OptionRearCenterLeft1.Cursor = System.Windows.Forms.Cursors.Default;
            this.OptionRearCenterLeft1.Enabled = false;
            this.OptionRearCenterLeft1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OptionRearCenterLeft1.Location = new System.Drawing.Point(180, 133);
            this.OptionRearCenterLeft1.Name = "OptionRearCenterLeft1";
            this.OptionRearCenterLeft1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OptionRearCenterLeft1.Size = new System.Drawing.Size(113, 17);
            this.OptionRearCenterLeft1.TabIndex = 11;
            this.OptionRearCenterLeft1.TabStop = true;
            this.OptionRearCenterLeft1.Text = "Rear center-Left";
            this.OptionRearCenterLeft1.UseVisualStyleBackColor = false;
            this.OptionRearCenterLeft1.CheckedChanged += new System.EventHandler(this.OptionRearCenterLeft1_CheckedChanged);
            // 
            // OptionSubwoofer1
            // 
            this.OptionSubwoofer1.BackColor = System.Drawing.SystemColors.Control;
            this.OptionSubwoofer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.OptionSubwoofer1.Enabled = false;
            this.OptionSubwoofer1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OptionSubwoofer1.Location = new System.Drawing.Point(180, 113);
            this.OptionSubwoofer1.Name = "OptionSubwoofer1";
            this.OptionSubwoofer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OptionSubwoofer1.Size = new System.Drawing.Size(113, 17);
            this.OptionSubwoofer1.TabIndex = 10;
            this.OptionSubwoofer1.TabStop = true;
            this.OptionSubwoofer1.Text = "Subwoofer";
            this.OptionSubwoofer1.UseVisualStyleBackColor = false;
            this.OptionSubwoofer1.CheckedChanged += new System.EventHandler(this.OptionSubwoofer1_CheckedChanged);
            // 
            // OptionCenter1
            // 
            this.OptionCenter1.BackColor = System.Drawing.SystemColors.Control;
            this.OptionCenter1.Cursor = System.Windows.Forms.Cursors.Default;
            this.OptionCenter1.Enabled = false;
            this.OptionCenter1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OptionCenter1.Location = new System.Drawing.Point(180, 97);
            this.OptionCenter1.Name = "OptionCenter1";
            this.OptionCenter1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OptionCenter1.Size = new System.Drawing.Size(113, 17);
            this.OptionCenter1.TabIndex = 9;
            this.OptionCenter1.TabStop = true;
            this.OptionCenter1.Text = "Center";
            this.OptionCenter1.UseVisualStyleBackColor = false;
            this.OptionCenter1.CheckedChanged += new System.EventHandler(this.OptionCenter1_CheckedChanged);
            // 
            // OptionRearRight1
            // 
            this.OptionRearRight1.BackColor = System.Drawing.SystemColors.Control;
            this.OptionRearRight1.Cursor = System.Windows.Forms.Cursors.Default;
            this.OptionRearRight1.Enabled = false;
            this.OptionRearRight1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OptionRearRight1.Location = new System.Drawing.Point(180, 77);
            this.OptionRearRight1.Name = "OptionRearRight1";
            this.OptionRearRight1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OptionRearRight1.Size = new System.Drawing.Size(113, 17);
            this.OptionRearRight1.TabIndex = 8;
            this.OptionRearRight1.TabStop = true;
            this.OptionRearRight1.Text = "Rear-Right";
            this.OptionRearRight1.UseVisualStyleBackColor = false;
            this.OptionRearRight1.CheckedChanged += new System.EventHandler(this.OptionRearRight1_CheckedChanged);
            // 
            // OptionRearLeft1
            // 
            this.OptionRearLeft1.BackColor = System.Drawing.SystemColors.Control;
            this.OptionRearLeft1.Cursor = System.Windows.Forms.Cursors.Default;
            this.OptionRearLeft1.Enabled = false;
            this.OptionRearLeft1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OptionRearLeft1.Location = new System.Drawing.Point(180, 61);
            this.OptionRearLeft1.Name = "OptionRearLeft1";
            this.OptionRearLeft1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OptionRearLeft1.Size = new System.Drawing.Size(113, 17);
            this.OptionRearLeft1.TabIndex = 7;
            this.OptionRearLeft1.TabStop = true;
            this.OptionRearLeft1.Text = "Rear-Left";
            this.OptionRearLeft1.UseVisualStyleBackColor = false;
            this.OptionRearLeft1.CheckedChanged += new System.EventHandler(this.OptionRearLeft1_CheckedChanged);
            // 
            // OptionFrontRight1
            // 
            this.OptionFrontRight1.BackColor = System.Drawing.SystemColors.Control;
            this.OptionFrontRight1.Cursor = System.Windows.Forms.Cursors.Default;
            this.OptionFrontRight1.Enabled = false;
            this.OptionFrontRight1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OptionFrontRight1.Location = new System.Drawing.Point(180, 41);
            this.OptionFrontRight1.Name = "OptionFrontRight1";
            this.OptionFrontRight1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OptionFrontRight1.Size = new System.Drawing.Size(113, 17);
            this.OptionFrontRight1.TabIndex = 6;
            this.OptionFrontRight1.TabStop = true;
            this.OptionFrontRight1.Text = "Front-Right";
            this.OptionFrontRight1.UseVisualStyleBackColor = false;
            this.OptionFrontRight1.CheckedChanged += new System.EventHandler(this.OptionFrontRight1_CheckedChanged);
            // 
            // OptionFrontLeft1
            // 
            this.OptionFrontLeft1.BackColor = System.Drawing.SystemColors.Control;
            this.OptionFrontLeft1.Cursor = System.Windows.Forms.Cursors.Default;
            this.OptionFrontLeft1.Enabled = false;
            this.OptionFrontLeft1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OptionFrontLeft1.Location = new System.Drawing.Point(180, 25);
            this.OptionFrontLeft1.Name = "OptionFrontLeft1";
            this.OptionFrontLeft1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.OptionFrontLeft1.Size = new System.Drawing.Size(113, 17);
            this.OptionFrontLeft1.TabIndex = 5;
            this.OptionFrontLeft1.TabStop = true;
            this.OptionFrontLeft1.Text = "Front-Left";
            this.OptionFrontLeft1.UseVisualStyleBackColor = false;
            this.OptionFrontLeft1.CheckedChanged += new System.EventHandler(this.OptionFrontLeft1_CheckedChanged);
            // 
            // Label3
            // 
            this.Label3.BackColor = System.Drawing.SystemColors.Control;
            this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label3.Location = new System.Drawing.Point(12, 9);
            this.Label3.Name = "Label3";
            this.Label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label3.Size = new System.Drawing.Size(109, 13);
            this.Label3.TabIndex = 29;
            this.Label3.Text = "Stereo speakers";
            // 
            // Label4
            // 
            this.Label4.BackColor = System.Drawing.SystemColors.Control;
            this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label4.Location = new System.Drawing.Point(180, 9);
            this.Label4.Name = "Label4";
            this.Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label4.Size = new System.Drawing.Size(109, 13);
            this.Label4.TabIndex = 28;
            this.Label4.Text = "Mono speakers";
            // 
            // FormSpeakers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CommandCancel;
            this.ClientSize = new System.Drawing.Size(316, 229);
            this.ControlBox = false;
            this.Controls.Add(this.CommandCancel);
            this.Controls.Add(this.CommandOK);
            this.Controls.Add(this.OptionFront1);
            this.Controls.Add(this.OptionRear1);
            this.Controls.Add(this.OptionLFE1);
            this.Controls.Add(this.OptionRearCenter1);
            this.Controls.Add(this.OptionRearCenterRight1);
            this.Controls.Add(this.OptionRearCenterLeft1);
            this.Controls.Add(this.OptionSubwoofer1);
            this.Controls.Add(this.OptionCenter1);
            this.Controls.Add(this.OptionRearRight1);
            this.Controls.Add(this.OptionRearLeft1);
            this.Controls.Add(this.OptionFrontRight1);
            this.Controls.Add(this.OptionFrontLeft1);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label4);
            this.Name = "FormSpeakers";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Speakers assignment";
            this.Load += new System.EventHandler(FormSpeakers_Load);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Holds the speaker choice in both directions: the caller sets it before showing the form,
        /// and it holds the last handler's value afterwards.
        /// </summary>
        public AudioDjStudio.enumSpeakers m_nSpeaker;
		private void FormSpeakers_Load(System.Object eventSender, System.EventArgs eventArgs)
		{            
            // If SpeakersNumGet leaves this at 0, or returns under 4, none of the tiered branches
            // run and only the three front options end up enabled.
            int nSpeakersNumGet = 0;

            // Get the number of speakers
            audioDjStudio1.DisplayTracksBoard.SpeakersNumGet(ref nSpeakersNumGet);

            // Display the correct speaker assignment options
            if (nSpeakersNumGet >= 8)
            {
                // With 8 or more speakers, every option becomes enabled, including the rear
                // center-left and center-right pair.
                OptionRearCenter1.Enabled = true;
                OptionLFE1.Enabled = true;
                OptionRear1.Enabled = true;
                OptionRearCenterRight1.Enabled = true;
                OptionRearCenterLeft1.Enabled = true;
                OptionCenter1.Enabled = true;
                OptionSubwoofer1.Enabled = true;
                OptionRearLeft1.Enabled = true;
                OptionRearRight1.Enabled = true;
                OptionFrontLeft1.Enabled = true;
                OptionFrontRight1.Enabled = true;
            }
            else if (nSpeakersNumGet >= 6)
            {
                // For 6 or 7 speakers, rear center is disabled. The rear center-left and
                // center-right options are not touched here, so they keep their designer value of
                // disabled.
                OptionRearCenter1.Enabled = false;
                OptionLFE1.Enabled = true;
                OptionRear1.Enabled = true;
                OptionCenter1.Enabled = true;
                OptionSubwoofer1.Enabled = true;
                OptionRearLeft1.Enabled = true;
                OptionRearRight1.Enabled = true;
                OptionFrontLeft1.Enabled = true;
                OptionFrontRight1.Enabled = true;
            }
            else if (nSpeakersNumGet >= 4)
            {
                // For 4 or 5 speakers, only the rear and front pair options are enabled; center,
                // subwoofer and LFE keep their designer value of disabled.
                OptionRearCenter1.Enabled = false;
                OptionLFE1.Enabled = false;
                OptionRear1.Enabled = true;
                OptionRearLeft1.Enabled = true;
                OptionRearRight1.Enabled = true;
                OptionFrontLeft1.Enabled = true;
                OptionFrontRight1.Enabled = true;
            }
            // These three run for every speaker count, so the front options are always available
            // even below 4 speakers.
            OptionFront1.Enabled = true;
            OptionFrontLeft1.Enabled = true;
            OptionFrontRight1.Enabled = true;

            // A matching radio is checked even if the block above left it disabled. Checking it
            // raises CheckedChanged on it and on the radio it unchecks, and both handlers write
            // m_nSpeaker. Any enum value without a case leaves the designer default, Front,
            // checked.
            switch (m_nSpeaker)
            {

                case AudioDjStudio.enumSpeakers.enumSpeakerFront:
                    OptionFront1.Checked = true;
                    break;
                case AudioDjStudio.enumSpeakers.enumSpeakerRear:
                    OptionRear1.Checked = true;
                    break;
                case AudioDjStudio.enumSpeakers.enumSpeakerLFE:
                    OptionLFE1.Checked = true;
                    break;
                case AudioDjStudio.enumSpeakers.enumSpeakerRearCenter:
                    OptionRearCenter1.Checked = true;
                    break;
                case AudioDjStudio.enumSpeakers.enumSpeakerFrontLeft:
                    OptionFrontLeft1.Checked = true;
                    break;
                case AudioDjStudio.enumSpeakers.enumSpeakerFrontRight:
                    OptionFrontRight1.Checked = true;
                    break;
                case AudioDjStudio.enumSpeakers.enumSpeakerRearLeft:
                    OptionRearLeft1.Checked = true;
                   break;
                case AudioDjStudio.enumSpeakers.enumSpeakerRearRight:
                    OptionRearRight1.Checked = true;
                    break;
                case AudioDjStudio.enumSpeakers.enumSpeakerCenter:
                    OptionCenter1.Checked = true;
                    break;
                case AudioDjStudio.enumSpeakers.enumSpeakerSubwoofer:
                    OptionSubwoofer1.Checked = true;
                    break;
                case AudioDjStudio.enumSpeakers.enumSpeakerRearCenterLeft:
                    OptionRearCenterLeft1.Checked = true;
                    break;
                case AudioDjStudio.enumSpeakers.enumSpeakerRearCenterRight:
                    OptionRearCenterRight1.Checked = true;
                    break;
            }

		}


		private void CommandCancel_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
            // CommandCancel has DialogResult Cancel. m_nSpeaker is not restored, so it keeps any
            // value a radio handler wrote while the dialog was open.
            this.Close();
		}


		private void CommandOK_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// CommandOK has DialogResult OK, which the caller can test before reading m_nSpeaker.
			this.Close();
		}


		private void OptionFront1_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			// None of these handlers check Checked, so each one runs on both check and uncheck. As
			// a result, m_nSpeaker ends up with the value of whichever handler ran last.
			m_nSpeaker = AudioDjStudio.enumSpeakers.enumSpeakerFront;
		}


		private void OptionRear1_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			m_nSpeaker = AudioDjStudio.enumSpeakers.enumSpeakerRear;
		}


		private void OptionLFE1_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			m_nSpeaker = AudioDjStudio.enumSpeakers.enumSpeakerLFE;
		}


		private void OptionRearCenter1_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			m_nSpeaker = AudioDjStudio.enumSpeakers.enumSpeakerRearCenter;
		}


		private void OptionFrontLeft1_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			m_nSpeaker = AudioDjStudio.enumSpeakers.enumSpeakerFrontLeft;
		}


		private void OptionFrontRight1_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			m_nSpeaker = AudioDjStudio.enumSpeakers.enumSpeakerFrontRight;
		}


		private void OptionRearLeft1_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			m_nSpeaker = AudioDjStudio.enumSpeakers.enumSpeakerRearLeft;
		}


		private void OptionRearRight1_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			m_nSpeaker = AudioDjStudio.enumSpeakers.enumSpeakerRearRight;
		}


		private void OptionCenter1_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			m_nSpeaker = AudioDjStudio.enumSpeakers.enumSpeakerCenter;
		}


		private void OptionSubwoofer1_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			m_nSpeaker = AudioDjStudio.enumSpeakers.enumSpeakerSubwoofer;
		}


		private void OptionRearCenterLeft1_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			m_nSpeaker = AudioDjStudio.enumSpeakers.enumSpeakerRearCenterLeft;
		}


		private void OptionRearCenterRight1_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			m_nSpeaker = AudioDjStudio.enumSpeakers.enumSpeakerRearCenterRight;
		}
	}
}
