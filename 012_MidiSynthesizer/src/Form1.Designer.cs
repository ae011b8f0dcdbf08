namespace MidiSynthesizer
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxDrums = new System.Windows.Forms.CheckBox();
            this.comboBoxPresets = new System.Windows.Forms.ComboBox();
            this.buttonChangeSoundfont = new System.Windows.Forms.Button();
            this.labelSoundfont = new System.Windows.Forms.Label();
            this.labelLeft = new System.Windows.Forms.Label();
            this.labelRight = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.trackBarVolume1 = new System.Windows.Forms.TrackBar();
            this.audioDjStudio1 = new AudioDjStudio.AudioDjStudio();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioOctaveHigh = new System.Windows.Forms.RadioButton();
            this.radioOctaveLow = new System.Windows.Forms.RadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBoxPiano = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBoxMidiInputs = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBoxWavesReverb = new System.Windows.Forms.CheckBox();
            this.checkBoxChorus = new System.Windows.Forms.CheckBox();
            this.checkBoxFlanger = new System.Windows.Forms.CheckBox();
            this.checkBoxEcho = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolume1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPiano)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxDrums);
            this.groupBox1.Controls.Add(this.comboBoxPresets);
            this.groupBox1.Controls.Add(this.buttonChangeSoundfont);
            this.groupBox1.Controls.Add(this.labelSoundfont);
            this.groupBox1.Location = new System.Drawing.Point(12, 226);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(356, 145);
            this.groupBox1.TabIndex = 100;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Soundfont";
            // 
            // checkBoxDrums
            // 
            this.checkBoxDrums.AutoSize = true;
            this.checkBoxDrums.Location = new System.Drawing.Point(239, 112);
            this.checkBoxDrums.Name = "checkBoxDrums";
            this.checkBoxDrums.Size = new System.Drawing.Size(56, 17);
            this.checkBoxDrums.TabIndex = 95;
            this.checkBoxDrums.Text = "Drums";
            this.checkBoxDrums.UseVisualStyleBackColor = true;
            this.checkBoxDrums.CheckedChanged += new System.EventHandler(this.checkBoxDrums_CheckedChanged);
            // 
            // comboBoxPresets
            // 
            this.comboBoxPresets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPresets.FormattingEnabled = true;
            this.comboBoxPresets.Location = new System.Drawing.Point(9, 108);
            this.comboBoxPresets.Name = "comboBoxPresets";
            this.comboBoxPresets.Size = new System.Drawing.Size(210, 21);
            this.comboBoxPresets.TabIndex = 94;
            this.comboBoxPresets.SelectedIndexChanged += new System.EventHandler(this.comboBoxPresets_SelectedIndexChanged);
            // 
            // buttonChangeSoundfont
            // 
            this.buttonChangeSoundfont.Location = new System.Drawing.Point(9, 68);
            this.buttonChangeSoundfont.Name = "buttonChangeSoundfont";
            this.buttonChangeSoundfont.Size = new System.Drawing.Size(332, 25);
            this.buttonChangeSoundfont.TabIndex = 93;
            this.buttonChangeSoundfont.Text = "Change soundfont ...";
            this.buttonChangeSoundfont.UseVisualStyleBackColor = true;
            this.buttonChangeSoundfont.Click += new System.EventHandler(this.buttonChangeSoundfont_Click);
            // 
            // labelSoundfont
            // 
            this.labelSoundfont.Location = new System.Drawing.Point(6, 16);
            this.labelSoundfont.Name = "labelSoundfont";
            this.labelSoundfont.Size = new System.Drawing.Size(335, 49);
            this.labelSoundfont.TabIndex = 92;
            this.labelSoundfont.Text = "Default: -";
            // 
            // labelLeft
            // 
            this.labelLeft.BackColor = System.Drawing.Color.Black;
            this.labelLeft.Location = new System.Drawing.Point(433, 228);
            this.labelLeft.Name = "labelLeft";
            this.labelLeft.Size = new System.Drawing.Size(10, 143);
            this.labelLeft.TabIndex = 99;
            // 
            // labelRight
            // 
            this.labelRight.BackColor = System.Drawing.Color.Black;
            this.labelRight.Location = new System.Drawing.Point(441, 228);
            this.labelRight.Name = "labelRight";
            this.labelRight.Size = new System.Drawing.Size(10, 143);
            this.labelRight.TabIndex = 98;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(374, 226);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 16);
            this.label1.TabIndex = 97;
            this.label1.Text = "Volume";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // trackBarVolume1
            // 
            this.trackBarVolume1.Location = new System.Drawing.Point(376, 242);
            this.trackBarVolume1.Maximum = 100;
            this.trackBarVolume1.Name = "trackBarVolume1";
            this.trackBarVolume1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarVolume1.Size = new System.Drawing.Size(45, 137);
            this.trackBarVolume1.TabIndex = 96;
            this.trackBarVolume1.TickFrequency = 10;
            this.trackBarVolume1.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarVolume1.Value = 100;
            this.trackBarVolume1.Scroll += new System.EventHandler(this.trackBarVolume1_Scroll);
            // 
            // audioDjStudio1
            // 
            this.audioDjStudio1.FaderSettings = "AQEAAJg6AACIEwAAuAsAAIgTAAAAAAAA6AMAAAAAAAAAAAAAAAAAAAAAAAAAAAAA";
            this.audioDjStudio1.LastError = AudioDjStudio.enumErrorCodes.ERR_NOERROR;
            this.audioDjStudio1.Location = new System.Drawing.Point(490, 294);
            this.audioDjStudio1.Name = "audioDjStudio1";
            this.audioDjStudio1.Size = new System.Drawing.Size(48, 48);
            this.audioDjStudio1.TabIndex = 101;
            this.audioDjStudio1.VUMeterValueChange += new AudioDjStudio.AudioDjStudio.VUMeterValueChangeEventHandler(this.audioDjStudio1_VUMeterValueChange);
            this.audioDjStudio1.MidiStreamEventNotification += new AudioDjStudio.AudioDjStudio.MidiStreamEventNotificationEventHandler(this.audioDjStudio1_MidiStreamEventNotification);
            this.audioDjStudio1.MidiKeyboardNotification += new AudioDjStudio.AudioDjStudio.MidiKeyboardNotificationEventHandler(this.audioDjStudio1_MidiKeyboardNotification);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioOctaveHigh);
            this.groupBox2.Controls.Add(this.radioOctaveLow);
            this.groupBox2.Controls.Add(this.pictureBox1);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(356, 198);
            this.groupBox2.TabIndex = 102;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Keyboard keys that will generate a note when pressed";
            // 
            // radioOctaveHigh
            // 
            this.radioOctaveHigh.AutoSize = true;
            this.radioOctaveHigh.Location = new System.Drawing.Point(6, 51);
            this.radioOctaveHigh.Name = "radioOctaveHigh";
            this.radioOctaveHigh.Size = new System.Drawing.Size(94, 17);
            this.radioOctaveHigh.TabIndex = 2;
            this.radioOctaveHigh.TabStop = true;
            this.radioOctaveHigh.Text = "Higher Octave";
            this.radioOctaveHigh.UseVisualStyleBackColor = true;
            this.radioOctaveHigh.CheckedChanged += new System.EventHandler(this.radioOctaveHigh_CheckedChanged);
            // 
            // radioOctaveLow
            // 
            this.radioOctaveLow.AutoSize = true;
            this.radioOctaveLow.Location = new System.Drawing.Point(6, 28);
            this.radioOctaveLow.Name = "radioOctaveLow";
            this.radioOctaveLow.Size = new System.Drawing.Size(92, 17);
            this.radioOctaveLow.TabIndex = 1;
            this.radioOctaveLow.TabStop = true;
            this.radioOctaveLow.Text = "Lower Octave";
            this.radioOctaveLow.UseVisualStyleBackColor = true;
            this.radioOctaveLow.CheckedChanged += new System.EventHandler(this.radioOctaveLow_CheckedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Image = global::MidiSynthesizer.Properties.Resources.keys;
            this.pictureBox1.Location = new System.Drawing.Point(123, 28);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(218, 128);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBoxPiano
            // 
            this.pictureBoxPiano.BackColor = System.Drawing.Color.Black;
            this.pictureBoxPiano.Location = new System.Drawing.Point(13, 383);
            this.pictureBoxPiano.Name = "pictureBoxPiano";
            this.pictureBoxPiano.Size = new System.Drawing.Size(624, 100);
            this.pictureBoxPiano.TabIndex = 103;
            this.pictureBoxPiano.TabStop = false;
            this.pictureBoxPiano.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.comboBoxMidiInputs);
            this.groupBox3.Location = new System.Drawing.Point(380, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(256, 95);
            this.groupBox3.TabIndex = 104;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "MIDI input devices";
            // 
            // comboBoxMidiInputs
            // 
            this.comboBoxMidiInputs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMidiInputs.FormattingEnabled = true;
            this.comboBoxMidiInputs.Location = new System.Drawing.Point(6, 28);
            this.comboBoxMidiInputs.Name = "comboBoxMidiInputs";
            this.comboBoxMidiInputs.Size = new System.Drawing.Size(244, 21);
            this.comboBoxMidiInputs.TabIndex = 0;
            this.comboBoxMidiInputs.SelectedIndexChanged += new System.EventHandler(this.comboBoxMidiInputs_SelectedIndexChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBoxWavesReverb);
            this.groupBox4.Controls.Add(this.checkBoxChorus);
            this.groupBox4.Controls.Add(this.checkBoxFlanger);
            this.groupBox4.Controls.Add(this.checkBoxEcho);
            this.groupBox4.Location = new System.Drawing.Point(380, 113);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(256, 97);
            this.groupBox4.TabIndex = 105;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Apply DMO effects to the stream";
            // 
            // checkBoxWavesReverb
            // 
            this.checkBoxWavesReverb.AutoSize = true;
            this.checkBoxWavesReverb.Location = new System.Drawing.Point(131, 60);
            this.checkBoxWavesReverb.Name = "checkBoxWavesReverb";
            this.checkBoxWavesReverb.Size = new System.Drawing.Size(97, 17);
            this.checkBoxWavesReverb.TabIndex = 3;
            this.checkBoxWavesReverb.Text = "Waves Reverb";
            this.checkBoxWavesReverb.UseVisualStyleBackColor = true;
            this.checkBoxWavesReverb.CheckedChanged += new System.EventHandler(this.checkBoxWavesReverb_CheckedChanged);
            // 
            // checkBoxChorus
            // 
            this.checkBoxChorus.AutoSize = true;
            this.checkBoxChorus.Location = new System.Drawing.Point(20, 60);
            this.checkBoxChorus.Name = "checkBoxChorus";
            this.checkBoxChorus.Size = new System.Drawing.Size(60, 17);
            this.checkBoxChorus.TabIndex = 2;
            this.checkBoxChorus.Text = "Chorus";
            this.checkBoxChorus.UseVisualStyleBackColor = true;
            this.checkBoxChorus.CheckedChanged += new System.EventHandler(this.checkBoxChorus_CheckedChanged);
            // 
            // checkBoxFlanger
            // 
            this.checkBoxFlanger.AutoSize = true;
            this.checkBoxFlanger.Location = new System.Drawing.Point(131, 27);
            this.checkBoxFlanger.Name = "checkBoxFlanger";
            this.checkBoxFlanger.Size = new System.Drawing.Size(62, 17);
            this.checkBoxFlanger.TabIndex = 1;
            this.checkBoxFlanger.Text = "Flanger";
            this.checkBoxFlanger.UseVisualStyleBackColor = true;
            this.checkBoxFlanger.CheckedChanged += new System.EventHandler(this.checkBoxFlanger_CheckedChanged);
            // 
            // checkBoxEcho
            // 
            this.checkBoxEcho.AutoSize = true;
            this.checkBoxEcho.Location = new System.Drawing.Point(20, 27);
            this.checkBoxEcho.Name = "checkBoxEcho";
            this.checkBoxEcho.Size = new System.Drawing.Size(49, 17);
            this.checkBoxEcho.TabIndex = 0;
            this.checkBoxEcho.Text = "Echo";
            this.checkBoxEcho.UseVisualStyleBackColor = true;
            this.checkBoxEcho.CheckedChanged += new System.EventHandler(this.checkBoxEcho_CheckedChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(653, 493);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.pictureBoxPiano);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.audioDjStudio1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelLeft);
            this.Controls.Add(this.labelRight);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.trackBarVolume1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Simple Midi Synthesizer";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolume1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPiano)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonChangeSoundfont;
        private System.Windows.Forms.Label labelSoundfont;
        private System.Windows.Forms.Label labelLeft;
        private System.Windows.Forms.Label labelRight;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TrackBar trackBarVolume1;
        private AudioDjStudio.AudioDjStudio audioDjStudio1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.RadioButton radioOctaveHigh;
        private System.Windows.Forms.RadioButton radioOctaveLow;
        private System.Windows.Forms.PictureBox pictureBoxPiano;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox comboBoxMidiInputs;
        private System.Windows.Forms.CheckBox checkBoxDrums;
        private System.Windows.Forms.ComboBox comboBoxPresets;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox checkBoxWavesReverb;
        private System.Windows.Forms.CheckBox checkBoxChorus;
        private System.Windows.Forms.CheckBox checkBoxFlanger;
        private System.Windows.Forms.CheckBox checkBoxEcho;
    }
}
