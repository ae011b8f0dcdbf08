namespace CoreAudioDevices
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose(  );
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent(  )
        {
            components = new System.ComponentModel.Container(  );
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( Form1 ) );
            this.audioDjStudio1 = new AudioDjStudio.AudioDjStudio(  );
            this.groupBox1 = new System.Windows.Forms.GroupBox(  );
            this.buttonRenderDefaultSet = new System.Windows.Forms.Button(  );
            this.groupBox3 = new System.Windows.Forms.GroupBox(  );
            this.labelJackInfoRender4 = new System.Windows.Forms.Label(  );
            this.labelJackColorRender4 = new System.Windows.Forms.Label(  );
            this.labelJackInfoRender3 = new System.Windows.Forms.Label(  );
            this.labelJackColorRender3 = new System.Windows.Forms.Label(  );
            this.labelJackInfoRender2 = new System.Windows.Forms.Label(  );
            this.labelJackColorRender2 = new System.Windows.Forms.Label(  );
            this.labelJackInfoRender1 = new System.Windows.Forms.Label(  );
            this.labelJackColorRender1 = new System.Windows.Forms.Label(  );
            this.labelTotalJaksRender = new System.Windows.Forms.Label(  );
            this.labelDefaultRender = new System.Windows.Forms.Label(  );
            this.labelStatusRender = new System.Windows.Forms.Label(  );
            this.checkBoxRenderMute = new System.Windows.Forms.CheckBox(  );
            this.labelVuMeterRenderLeft = new System.Windows.Forms.Label(  );
            this.labelVuMeterRenderRight = new System.Windows.Forms.Label(  );
            this.label4 = new System.Windows.Forms.Label(  );
            this.labelCurrLevelRender = new System.Windows.Forms.Label(  );
            this.label3 = new System.Windows.Forms.Label(  );
            this.label2 = new System.Windows.Forms.Label(  );
            this.trackBarRenderMasterVolume = new System.Windows.Forms.TrackBar(  );
            this.label1 = new System.Windows.Forms.Label(  );
            this.comboBoxRenderDevices = new System.Windows.Forms.ComboBox(  );
            this.groupBox2 = new System.Windows.Forms.GroupBox(  );
            this.buttonCaptureDefaultSet = new System.Windows.Forms.Button(  );
            this.labelVuMeterCaptureLeft = new System.Windows.Forms.Label(  );
            this.labelVuMeterCaptureRight = new System.Windows.Forms.Label(  );
            this.label22 = new System.Windows.Forms.Label(  );
            this.labelDefaultCapture = new System.Windows.Forms.Label(  );
            this.labelStatusCapture = new System.Windows.Forms.Label(  );
            this.checkBoxCaptureMute = new System.Windows.Forms.CheckBox(  );
            this.labelCurrLevelCapture = new System.Windows.Forms.Label(  );
            this.label18 = new System.Windows.Forms.Label(  );
            this.label19 = new System.Windows.Forms.Label(  );
            this.trackBarCaptureMasterVolume = new System.Windows.Forms.TrackBar(  );
            this.label14 = new System.Windows.Forms.Label(  );
            this.groupBox4 = new System.Windows.Forms.GroupBox(  );
            this.labelJackInfoCapture4 = new System.Windows.Forms.Label(  );
            this.labelJackColorCapture4 = new System.Windows.Forms.Label(  );
            this.labelJackInfoCapture3 = new System.Windows.Forms.Label(  );
            this.labelJackColorCapture3 = new System.Windows.Forms.Label(  );
            this.labelJackInfoCapture2 = new System.Windows.Forms.Label(  );
            this.labelJackColorCapture2 = new System.Windows.Forms.Label(  );
            this.labelJackInfoCapture1 = new System.Windows.Forms.Label(  );
            this.labelJackColorCapture1 = new System.Windows.Forms.Label(  );
            this.labelTotalJaksCapture = new System.Windows.Forms.Label(  );
            this.comboBoxCaptureDevices = new System.Windows.Forms.ComboBox(  );
            this.timerEnumDevices = new System.Windows.Forms.Timer( this.components );
            this.buttonCtlPanelRender = new System.Windows.Forms.Button(  );
            this.buttonCtlPanelCapture = new System.Windows.Forms.Button(  );
            this.buttonRenderSubparts = new System.Windows.Forms.Button(  );
            this.buttonCaptureSubparts = new System.Windows.Forms.Button(  );
            this.groupBox1.SuspendLayout(  );
            this.groupBox3.SuspendLayout(  );
            ( (System.ComponentModel.ISupportInitialize)( this.trackBarRenderMasterVolume ) ).BeginInit(  );
            this.groupBox2.SuspendLayout(  );
            ( (System.ComponentModel.ISupportInitialize)( this.trackBarCaptureMasterVolume ) ).BeginInit(  );
            this.groupBox4.SuspendLayout(  );
            this.SuspendLayout(  );
            // 
            // audioDjStudio1
            // 
            this.audioDjStudio1.FaderSettings = "AQEAAJg6AACIEwAAuAsAAIgTAAAAAAAA6AMAAAAAAAAAAAAAAAAAAAAAAAAAAAAA";
            this.audioDjStudio1.LastError = AudioDjStudio.enumErrorCodes.ERR_NOERROR;
            this.audioDjStudio1.Location = new System.Drawing.Point( 415, 920 );
            this.audioDjStudio1.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.audioDjStudio1.Name = "audioDjStudio1";
            this.audioDjStudio1.Size = new System.Drawing.Size( 48, 48 );
            this.audioDjStudio1.TabIndex = 0;
            this.audioDjStudio1.CoreAudioDeviceVolumeChange += new AudioDjStudio.AudioDjStudio.CoreAudioDeviceVolumeChangeEventHandler( this.audioDjStudio1_CoreAudioDeviceVolumeChange );
            this.audioDjStudio1.CoreAudioDeviceVuMeterChange += new AudioDjStudio.AudioDjStudio.CoreAudioDeviceVuMeterChangeEventHandler( this.audioDjStudio1_CoreAudioDeviceVuMeterChange );
            this.audioDjStudio1.CoreAudioDeviceStateChange += new AudioDjStudio.AudioDjStudio.CoreAudioDeviceStateChangeEventHandler( this.audioDjStudio1_CoreAudioDeviceStateChange );
            this.audioDjStudio1.CoreAudioDeviceDefaultChange += new AudioDjStudio.AudioDjStudio.CoreAudioDeviceDefaultChangeEventHandler( this.audioDjStudio1_CoreAudioDeviceDefaultChange );
            this.audioDjStudio1.CoreAudioDeviceAdded += new AudioDjStudio.AudioDjStudio.EventHandler( this.audioDjStudio1_CoreAudioDeviceAdded );
            this.audioDjStudio1.CoreAudioDeviceRemoved += new AudioDjStudio.AudioDjStudio.EventHandler( this.audioDjStudio1_CoreAudioDeviceRemoved );
            this.audioDjStudio1.CoreAudioDevicePartVolumeChange += new AudioDjStudio.AudioDjStudio.CoreAudioDevicePartVolumeChangeEventHandler( this.audioDjStudio1_CoreAudioDevicePartVolumeChange );
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add( this.buttonRenderSubparts );
            this.groupBox1.Controls.Add( this.buttonRenderDefaultSet );
            this.groupBox1.Controls.Add( this.groupBox3 );
            this.groupBox1.Controls.Add( this.labelDefaultRender );
            this.groupBox1.Controls.Add( this.labelStatusRender );
            this.groupBox1.Controls.Add( this.checkBoxRenderMute );
            this.groupBox1.Controls.Add( this.labelVuMeterRenderLeft );
            this.groupBox1.Controls.Add( this.labelVuMeterRenderRight );
            this.groupBox1.Controls.Add( this.label4 );
            this.groupBox1.Controls.Add( this.labelCurrLevelRender );
            this.groupBox1.Controls.Add( this.label3 );
            this.groupBox1.Controls.Add( this.label2 );
            this.groupBox1.Controls.Add( this.trackBarRenderMasterVolume );
            this.groupBox1.Controls.Add( this.label1 );
            this.groupBox1.Controls.Add( this.comboBoxRenderDevices );
            this.groupBox1.Location = new System.Drawing.Point( 18, 18 );
            this.groupBox1.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.groupBox1.Size = new System.Drawing.Size( 423, 875 );
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Render devices";
            // 
            // buttonRenderDefaultSet
            // 
            this.buttonRenderDefaultSet.Location = new System.Drawing.Point( 9, 469 );
            this.buttonRenderDefaultSet.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.buttonRenderDefaultSet.Name = "buttonRenderDefaultSet";
            this.buttonRenderDefaultSet.Size = new System.Drawing.Size( 364, 37 );
            this.buttonRenderDefaultSet.TabIndex = 86;
            this.buttonRenderDefaultSet.Text = "Set this device as system default for all roles";
            this.buttonRenderDefaultSet.UseVisualStyleBackColor = true;
            this.buttonRenderDefaultSet.Click += new System.EventHandler( this.buttonRenderDefaultSet_Click );
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add( this.labelJackInfoRender4 );
            this.groupBox3.Controls.Add( this.labelJackColorRender4 );
            this.groupBox3.Controls.Add( this.labelJackInfoRender3 );
            this.groupBox3.Controls.Add( this.labelJackColorRender3 );
            this.groupBox3.Controls.Add( this.labelJackInfoRender2 );
            this.groupBox3.Controls.Add( this.labelJackColorRender2 );
            this.groupBox3.Controls.Add( this.labelJackInfoRender1 );
            this.groupBox3.Controls.Add( this.labelJackColorRender1 );
            this.groupBox3.Controls.Add( this.labelTotalJaksRender );
            this.groupBox3.Location = new System.Drawing.Point( 16, 545 );
            this.groupBox3.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.groupBox3.Size = new System.Drawing.Size( 380, 246 );
            this.groupBox3.TabIndex = 85;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Jacks information and colors";
            // 
            // labelJackInfoRender4
            // 
            this.labelJackInfoRender4.AutoSize = true;
            this.labelJackInfoRender4.Location = new System.Drawing.Point( 54, 202 );
            this.labelJackInfoRender4.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelJackInfoRender4.Name = "labelJackInfoRender4";
            this.labelJackInfoRender4.Size = new System.Drawing.Size( 14, 20 );
            this.labelJackInfoRender4.TabIndex = 8;
            this.labelJackInfoRender4.Text = "-";
            // 
            // labelJackColorRender4
            // 
            this.labelJackColorRender4.BackColor = System.Drawing.Color.White;
            this.labelJackColorRender4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelJackColorRender4.Location = new System.Drawing.Point( 20, 200 );
            this.labelJackColorRender4.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelJackColorRender4.Name = "labelJackColorRender4";
            this.labelJackColorRender4.Size = new System.Drawing.Size( 24, 27 );
            this.labelJackColorRender4.TabIndex = 7;
            // 
            // labelJackInfoRender3
            // 
            this.labelJackInfoRender3.AutoSize = true;
            this.labelJackInfoRender3.Location = new System.Drawing.Point( 54, 160 );
            this.labelJackInfoRender3.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelJackInfoRender3.Name = "labelJackInfoRender3";
            this.labelJackInfoRender3.Size = new System.Drawing.Size( 14, 20 );
            this.labelJackInfoRender3.TabIndex = 6;
            this.labelJackInfoRender3.Text = "-";
            // 
            // labelJackColorRender3
            // 
            this.labelJackColorRender3.BackColor = System.Drawing.Color.White;
            this.labelJackColorRender3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelJackColorRender3.Location = new System.Drawing.Point( 20, 158 );
            this.labelJackColorRender3.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelJackColorRender3.Name = "labelJackColorRender3";
            this.labelJackColorRender3.Size = new System.Drawing.Size( 24, 27 );
            this.labelJackColorRender3.TabIndex = 5;
            // 
            // labelJackInfoRender2
            // 
            this.labelJackInfoRender2.AutoSize = true;
            this.labelJackInfoRender2.Location = new System.Drawing.Point( 54, 117 );
            this.labelJackInfoRender2.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelJackInfoRender2.Name = "labelJackInfoRender2";
            this.labelJackInfoRender2.Size = new System.Drawing.Size( 14, 20 );
            this.labelJackInfoRender2.TabIndex = 4;
            this.labelJackInfoRender2.Text = "-";
            // 
            // labelJackColorRender2
            // 
            this.labelJackColorRender2.BackColor = System.Drawing.Color.White;
            this.labelJackColorRender2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelJackColorRender2.Location = new System.Drawing.Point( 20, 115 );
            this.labelJackColorRender2.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelJackColorRender2.Name = "labelJackColorRender2";
            this.labelJackColorRender2.Size = new System.Drawing.Size( 24, 27 );
            this.labelJackColorRender2.TabIndex = 3;
            // 
            // labelJackInfoRender1
            // 
            this.labelJackInfoRender1.AutoSize = true;
            this.labelJackInfoRender1.Location = new System.Drawing.Point( 54, 74 );
            this.labelJackInfoRender1.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelJackInfoRender1.Name = "labelJackInfoRender1";
            this.labelJackInfoRender1.Size = new System.Drawing.Size( 14, 20 );
            this.labelJackInfoRender1.TabIndex = 2;
            this.labelJackInfoRender1.Text = "-";
            // 
            // labelJackColorRender1
            // 
            this.labelJackColorRender1.BackColor = System.Drawing.Color.White;
            this.labelJackColorRender1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelJackColorRender1.Location = new System.Drawing.Point( 20, 72 );
            this.labelJackColorRender1.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelJackColorRender1.Name = "labelJackColorRender1";
            this.labelJackColorRender1.Size = new System.Drawing.Size( 24, 27 );
            this.labelJackColorRender1.TabIndex = 1;
            // 
            // labelTotalJaksRender
            // 
            this.labelTotalJaksRender.AutoSize = true;
            this.labelTotalJaksRender.Location = new System.Drawing.Point( 15, 38 );
            this.labelTotalJaksRender.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelTotalJaksRender.Name = "labelTotalJaksRender";
            this.labelTotalJaksRender.Size = new System.Drawing.Size( 164, 20 );
            this.labelTotalJaksRender.TabIndex = 0;
            this.labelTotalJaksRender.Text = "Total nmber of jacks: -";
            // 
            // labelDefaultRender
            // 
            this.labelDefaultRender.Location = new System.Drawing.Point( 15, 418 );
            this.labelDefaultRender.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelDefaultRender.Name = "labelDefaultRender";
            this.labelDefaultRender.Size = new System.Drawing.Size( 321, 46 );
            this.labelDefaultRender.TabIndex = 84;
            this.labelDefaultRender.Text = "-";
            // 
            // labelStatusRender
            // 
            this.labelStatusRender.AutoSize = true;
            this.labelStatusRender.Location = new System.Drawing.Point( 15, 382 );
            this.labelStatusRender.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelStatusRender.Name = "labelStatusRender";
            this.labelStatusRender.Size = new System.Drawing.Size( 121, 20 );
            this.labelStatusRender.TabIndex = 83;
            this.labelStatusRender.Text = "Device Status: -";
            // 
            // checkBoxRenderMute
            // 
            this.checkBoxRenderMute.AutoSize = true;
            this.checkBoxRenderMute.Location = new System.Drawing.Point( 20, 334 );
            this.checkBoxRenderMute.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.checkBoxRenderMute.Name = "checkBoxRenderMute";
            this.checkBoxRenderMute.Size = new System.Drawing.Size( 71, 24 );
            this.checkBoxRenderMute.TabIndex = 82;
            this.checkBoxRenderMute.Text = "Mute";
            this.checkBoxRenderMute.UseVisualStyleBackColor = true;
            this.checkBoxRenderMute.CheckedChanged += new System.EventHandler( this.checkBoxRenderMute_CheckedChanged );
            // 
            // labelVuMeterRenderLeft
            // 
            this.labelVuMeterRenderLeft.BackColor = System.Drawing.Color.Black;
            this.labelVuMeterRenderLeft.Location = new System.Drawing.Point( 344, 115 );
            this.labelVuMeterRenderLeft.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelVuMeterRenderLeft.Name = "labelVuMeterRenderLeft";
            this.labelVuMeterRenderLeft.Size = new System.Drawing.Size( 15, 286 );
            this.labelVuMeterRenderLeft.TabIndex = 81;
            // 
            // labelVuMeterRenderRight
            // 
            this.labelVuMeterRenderRight.BackColor = System.Drawing.Color.Black;
            this.labelVuMeterRenderRight.Location = new System.Drawing.Point( 358, 115 );
            this.labelVuMeterRenderRight.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelVuMeterRenderRight.Name = "labelVuMeterRenderRight";
            this.labelVuMeterRenderRight.Size = new System.Drawing.Size( 15, 286 );
            this.labelVuMeterRenderRight.TabIndex = 80;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point( 316, 85 );
            this.label4.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size( 80, 31 );
            this.label4.TabIndex = 6;
            this.label4.Text = "VU-Meter";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCurrLevelRender
            // 
            this.labelCurrLevelRender.AutoSize = true;
            this.labelCurrLevelRender.Location = new System.Drawing.Point( 93, 212 );
            this.labelCurrLevelRender.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelCurrLevelRender.Name = "labelCurrLevelRender";
            this.labelCurrLevelRender.Size = new System.Drawing.Size( 87, 20 );
            this.labelCurrLevelRender.TabIndex = 5;
            this.labelCurrLevelRender.Text = "Curr level: -";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point( 93, 295 );
            this.label3.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size( 86, 20 );
            this.label3.TabIndex = 4;
            this.label3.Text = "Min level: 0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point( 93, 132 );
            this.label2.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 108, 20 );
            this.label2.TabIndex = 3;
            this.label2.Text = "Max level: 100";
            // 
            // trackBarRenderMasterVolume
            // 
            this.trackBarRenderMasterVolume.Location = new System.Drawing.Point( 16, 132 );
            this.trackBarRenderMasterVolume.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.trackBarRenderMasterVolume.Maximum = 100;
            this.trackBarRenderMasterVolume.Name = "trackBarRenderMasterVolume";
            this.trackBarRenderMasterVolume.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarRenderMasterVolume.Size = new System.Drawing.Size( 69, 192 );
            this.trackBarRenderMasterVolume.TabIndex = 2;
            this.trackBarRenderMasterVolume.TickFrequency = 10;
            this.trackBarRenderMasterVolume.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarRenderMasterVolume.Scroll += new System.EventHandler( this.trackBarRenderMasterVolume_Scroll );
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point( 15, 72 );
            this.label1.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 69, 55 );
            this.label1.TabIndex = 1;
            this.label1.Text = "Master Volume";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxRenderDevices
            // 
            this.comboBoxRenderDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRenderDevices.FormattingEnabled = true;
            this.comboBoxRenderDevices.Location = new System.Drawing.Point( 20, 35 );
            this.comboBoxRenderDevices.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.comboBoxRenderDevices.Name = "comboBoxRenderDevices";
            this.comboBoxRenderDevices.Size = new System.Drawing.Size( 374, 28 );
            this.comboBoxRenderDevices.TabIndex = 0;
            this.comboBoxRenderDevices.SelectedIndexChanged += new System.EventHandler( this.comboBoxRenderDevices_SelectedIndexChanged );
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add( this.buttonCaptureSubparts );
            this.groupBox2.Controls.Add( this.buttonCaptureDefaultSet );
            this.groupBox2.Controls.Add( this.labelVuMeterCaptureLeft );
            this.groupBox2.Controls.Add( this.labelVuMeterCaptureRight );
            this.groupBox2.Controls.Add( this.label22 );
            this.groupBox2.Controls.Add( this.labelDefaultCapture );
            this.groupBox2.Controls.Add( this.labelStatusCapture );
            this.groupBox2.Controls.Add( this.checkBoxCaptureMute );
            this.groupBox2.Controls.Add( this.labelCurrLevelCapture );
            this.groupBox2.Controls.Add( this.label18 );
            this.groupBox2.Controls.Add( this.label19 );
            this.groupBox2.Controls.Add( this.trackBarCaptureMasterVolume );
            this.groupBox2.Controls.Add( this.label14 );
            this.groupBox2.Controls.Add( this.groupBox4 );
            this.groupBox2.Controls.Add( this.comboBoxCaptureDevices );
            this.groupBox2.Location = new System.Drawing.Point( 450, 18 );
            this.groupBox2.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.groupBox2.Size = new System.Drawing.Size( 427, 875 );
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Capture devices";
            // 
            // buttonCaptureDefaultSet
            // 
            this.buttonCaptureDefaultSet.Location = new System.Drawing.Point( 34, 469 );
            this.buttonCaptureDefaultSet.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.buttonCaptureDefaultSet.Name = "buttonCaptureDefaultSet";
            this.buttonCaptureDefaultSet.Size = new System.Drawing.Size( 364, 37 );
            this.buttonCaptureDefaultSet.TabIndex = 98;
            this.buttonCaptureDefaultSet.Text = "Set this device as system default for all roles";
            this.buttonCaptureDefaultSet.UseVisualStyleBackColor = true;
            this.buttonCaptureDefaultSet.Click += new System.EventHandler( this.buttonCaptureDefaultSet_Click );
            // 
            // labelVuMeterCaptureLeft
            // 
            this.labelVuMeterCaptureLeft.BackColor = System.Drawing.Color.Black;
            this.labelVuMeterCaptureLeft.Location = new System.Drawing.Point( 346, 115 );
            this.labelVuMeterCaptureLeft.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelVuMeterCaptureLeft.Name = "labelVuMeterCaptureLeft";
            this.labelVuMeterCaptureLeft.Size = new System.Drawing.Size( 15, 286 );
            this.labelVuMeterCaptureLeft.TabIndex = 97;
            // 
            // labelVuMeterCaptureRight
            // 
            this.labelVuMeterCaptureRight.BackColor = System.Drawing.Color.Black;
            this.labelVuMeterCaptureRight.Location = new System.Drawing.Point( 362, 115 );
            this.labelVuMeterCaptureRight.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelVuMeterCaptureRight.Name = "labelVuMeterCaptureRight";
            this.labelVuMeterCaptureRight.Size = new System.Drawing.Size( 15, 286 );
            this.labelVuMeterCaptureRight.TabIndex = 96;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point( 320, 85 );
            this.label22.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size( 80, 31 );
            this.label22.TabIndex = 95;
            this.label22.Text = "VU-Meter";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDefaultCapture
            // 
            this.labelDefaultCapture.Location = new System.Drawing.Point( 22, 418 );
            this.labelDefaultCapture.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelDefaultCapture.Name = "labelDefaultCapture";
            this.labelDefaultCapture.Size = new System.Drawing.Size( 321, 46 );
            this.labelDefaultCapture.TabIndex = 94;
            this.labelDefaultCapture.Text = "-";
            // 
            // labelStatusCapture
            // 
            this.labelStatusCapture.AutoSize = true;
            this.labelStatusCapture.Location = new System.Drawing.Point( 22, 382 );
            this.labelStatusCapture.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelStatusCapture.Name = "labelStatusCapture";
            this.labelStatusCapture.Size = new System.Drawing.Size( 121, 20 );
            this.labelStatusCapture.TabIndex = 93;
            this.labelStatusCapture.Text = "Device Status: -";
            // 
            // checkBoxCaptureMute
            // 
            this.checkBoxCaptureMute.AutoSize = true;
            this.checkBoxCaptureMute.Location = new System.Drawing.Point( 27, 334 );
            this.checkBoxCaptureMute.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.checkBoxCaptureMute.Name = "checkBoxCaptureMute";
            this.checkBoxCaptureMute.Size = new System.Drawing.Size( 71, 24 );
            this.checkBoxCaptureMute.TabIndex = 92;
            this.checkBoxCaptureMute.Text = "Mute";
            this.checkBoxCaptureMute.UseVisualStyleBackColor = true;
            this.checkBoxCaptureMute.CheckedChanged += new System.EventHandler( this.checkBoxCaptureMute_CheckedChanged );
            // 
            // labelCurrLevelCapture
            // 
            this.labelCurrLevelCapture.AutoSize = true;
            this.labelCurrLevelCapture.Location = new System.Drawing.Point( 100, 212 );
            this.labelCurrLevelCapture.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelCurrLevelCapture.Name = "labelCurrLevelCapture";
            this.labelCurrLevelCapture.Size = new System.Drawing.Size( 87, 20 );
            this.labelCurrLevelCapture.TabIndex = 91;
            this.labelCurrLevelCapture.Text = "Curr level: -";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point( 100, 295 );
            this.label18.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size( 86, 20 );
            this.label18.TabIndex = 90;
            this.label18.Text = "Min level: 0";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point( 100, 132 );
            this.label19.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size( 108, 20 );
            this.label19.TabIndex = 89;
            this.label19.Text = "Max level: 100";
            // 
            // trackBarCaptureMasterVolume
            // 
            this.trackBarCaptureMasterVolume.Location = new System.Drawing.Point( 24, 132 );
            this.trackBarCaptureMasterVolume.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.trackBarCaptureMasterVolume.Maximum = 100;
            this.trackBarCaptureMasterVolume.Name = "trackBarCaptureMasterVolume";
            this.trackBarCaptureMasterVolume.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarCaptureMasterVolume.Size = new System.Drawing.Size( 69, 192 );
            this.trackBarCaptureMasterVolume.TabIndex = 88;
            this.trackBarCaptureMasterVolume.TickFrequency = 10;
            this.trackBarCaptureMasterVolume.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarCaptureMasterVolume.Scroll += new System.EventHandler( this.trackBarCaptureMasterVolume_Scroll );
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point( 22, 72 );
            this.label14.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size( 69, 55 );
            this.label14.TabIndex = 87;
            this.label14.Text = "Master Volume";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add( this.labelJackInfoCapture4 );
            this.groupBox4.Controls.Add( this.labelJackColorCapture4 );
            this.groupBox4.Controls.Add( this.labelJackInfoCapture3 );
            this.groupBox4.Controls.Add( this.labelJackColorCapture3 );
            this.groupBox4.Controls.Add( this.labelJackInfoCapture2 );
            this.groupBox4.Controls.Add( this.labelJackColorCapture2 );
            this.groupBox4.Controls.Add( this.labelJackInfoCapture1 );
            this.groupBox4.Controls.Add( this.labelJackColorCapture1 );
            this.groupBox4.Controls.Add( this.labelTotalJaksCapture );
            this.groupBox4.Location = new System.Drawing.Point( 20, 545 );
            this.groupBox4.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.groupBox4.Size = new System.Drawing.Size( 380, 246 );
            this.groupBox4.TabIndex = 86;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Jacks information and colors";
            // 
            // labelJackInfoCapture4
            // 
            this.labelJackInfoCapture4.AutoSize = true;
            this.labelJackInfoCapture4.Location = new System.Drawing.Point( 54, 202 );
            this.labelJackInfoCapture4.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelJackInfoCapture4.Name = "labelJackInfoCapture4";
            this.labelJackInfoCapture4.Size = new System.Drawing.Size( 14, 20 );
            this.labelJackInfoCapture4.TabIndex = 8;
            this.labelJackInfoCapture4.Text = "-";
            // 
            // labelJackColorCapture4
            // 
            this.labelJackColorCapture4.BackColor = System.Drawing.Color.White;
            this.labelJackColorCapture4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelJackColorCapture4.Location = new System.Drawing.Point( 20, 200 );
            this.labelJackColorCapture4.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelJackColorCapture4.Name = "labelJackColorCapture4";
            this.labelJackColorCapture4.Size = new System.Drawing.Size( 24, 27 );
            this.labelJackColorCapture4.TabIndex = 7;
            // 
            // labelJackInfoCapture3
            // 
            this.labelJackInfoCapture3.AutoSize = true;
            this.labelJackInfoCapture3.Location = new System.Drawing.Point( 54, 160 );
            this.labelJackInfoCapture3.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelJackInfoCapture3.Name = "labelJackInfoCapture3";
            this.labelJackInfoCapture3.Size = new System.Drawing.Size( 14, 20 );
            this.labelJackInfoCapture3.TabIndex = 6;
            this.labelJackInfoCapture3.Text = "-";
            // 
            // labelJackColorCapture3
            // 
            this.labelJackColorCapture3.BackColor = System.Drawing.Color.White;
            this.labelJackColorCapture3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelJackColorCapture3.Location = new System.Drawing.Point( 20, 158 );
            this.labelJackColorCapture3.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelJackColorCapture3.Name = "labelJackColorCapture3";
            this.labelJackColorCapture3.Size = new System.Drawing.Size( 24, 27 );
            this.labelJackColorCapture3.TabIndex = 5;
            // 
            // labelJackInfoCapture2
            // 
            this.labelJackInfoCapture2.AutoSize = true;
            this.labelJackInfoCapture2.Location = new System.Drawing.Point( 54, 117 );
            this.labelJackInfoCapture2.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelJackInfoCapture2.Name = "labelJackInfoCapture2";
            this.labelJackInfoCapture2.Size = new System.Drawing.Size( 14, 20 );
            this.labelJackInfoCapture2.TabIndex = 4;
            this.labelJackInfoCapture2.Text = "-";
            // 
            // labelJackColorCapture2
            // 
            this.labelJackColorCapture2.BackColor = System.Drawing.Color.White;
            this.labelJackColorCapture2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelJackColorCapture2.Location = new System.Drawing.Point( 20, 115 );
            this.labelJackColorCapture2.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelJackColorCapture2.Name = "labelJackColorCapture2";
            this.labelJackColorCapture2.Size = new System.Drawing.Size( 24, 27 );
            this.labelJackColorCapture2.TabIndex = 3;
            // 
            // labelJackInfoCapture1
            // 
            this.labelJackInfoCapture1.AutoSize = true;
            this.labelJackInfoCapture1.Location = new System.Drawing.Point( 54, 74 );
            this.labelJackInfoCapture1.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelJackInfoCapture1.Name = "labelJackInfoCapture1";
            this.labelJackInfoCapture1.Size = new System.Drawing.Size( 14, 20 );
            this.labelJackInfoCapture1.TabIndex = 2;
            this.labelJackInfoCapture1.Text = "-";
            // 
            // labelJackColorCapture1
            // 
            this.labelJackColorCapture1.BackColor = System.Drawing.Color.White;
            this.labelJackColorCapture1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelJackColorCapture1.Location = new System.Drawing.Point( 20, 72 );
            this.labelJackColorCapture1.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelJackColorCapture1.Name = "labelJackColorCapture1";
            this.labelJackColorCapture1.Size = new System.Drawing.Size( 24, 27 );
            this.labelJackColorCapture1.TabIndex = 1;
            // 
            // labelTotalJaksCapture
            // 
            this.labelTotalJaksCapture.AutoSize = true;
            this.labelTotalJaksCapture.Location = new System.Drawing.Point( 15, 38 );
            this.labelTotalJaksCapture.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.labelTotalJaksCapture.Name = "labelTotalJaksCapture";
            this.labelTotalJaksCapture.Size = new System.Drawing.Size( 164, 20 );
            this.labelTotalJaksCapture.TabIndex = 0;
            this.labelTotalJaksCapture.Text = "Total nmber of jacks: -";
            // 
            // comboBoxCaptureDevices
            // 
            this.comboBoxCaptureDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCaptureDevices.FormattingEnabled = true;
            this.comboBoxCaptureDevices.Location = new System.Drawing.Point( 22, 35 );
            this.comboBoxCaptureDevices.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.comboBoxCaptureDevices.Name = "comboBoxCaptureDevices";
            this.comboBoxCaptureDevices.Size = new System.Drawing.Size( 374, 28 );
            this.comboBoxCaptureDevices.TabIndex = 1;
            this.comboBoxCaptureDevices.SelectedIndexChanged += new System.EventHandler( this.comboBoxCaptureDevices_SelectedIndexChanged );
            // 
            // timerEnumDevices
            // 
            this.timerEnumDevices.Interval = 500;
            this.timerEnumDevices.Tick += new System.EventHandler( this.timerEnumDevices_Tick );
            // 
            // buttonCtlPanelRender
            // 
            this.buttonCtlPanelRender.Location = new System.Drawing.Point( 58, 910 );
            this.buttonCtlPanelRender.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.buttonCtlPanelRender.Name = "buttonCtlPanelRender";
            this.buttonCtlPanelRender.Size = new System.Drawing.Size( 336, 37 );
            this.buttonCtlPanelRender.TabIndex = 3;
            this.buttonCtlPanelRender.Text = "Open control panel for Render devices";
            this.buttonCtlPanelRender.UseVisualStyleBackColor = true;
            this.buttonCtlPanelRender.Click += new System.EventHandler( this.buttonCtlPanelRender_Click );
            // 
            // buttonCtlPanelCapture
            // 
            this.buttonCtlPanelCapture.Location = new System.Drawing.Point( 490, 913 );
            this.buttonCtlPanelCapture.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.buttonCtlPanelCapture.Name = "buttonCtlPanelCapture";
            this.buttonCtlPanelCapture.Size = new System.Drawing.Size( 336, 37 );
            this.buttonCtlPanelCapture.TabIndex = 4;
            this.buttonCtlPanelCapture.Text = "Open control panel for Capture devices";
            this.buttonCtlPanelCapture.UseVisualStyleBackColor = true;
            this.buttonCtlPanelCapture.Click += new System.EventHandler( this.buttonCtlPanelCapture_Click );
            // 
            // buttonRenderSubparts
            // 
            this.buttonRenderSubparts.Location = new System.Drawing.Point( 39, 815 );
            this.buttonRenderSubparts.Name = "buttonRenderSubparts";
            this.buttonRenderSubparts.Size = new System.Drawing.Size( 336, 37 );
            this.buttonRenderSubparts.TabIndex = 87;
            this.buttonRenderSubparts.Text = "Manage subparts";
            this.buttonRenderSubparts.UseVisualStyleBackColor = true;
            this.buttonRenderSubparts.Click += new System.EventHandler( this.buttonRenderSubparts_Click );
            // 
            // buttonCaptureSubparts
            // 
            this.buttonCaptureSubparts.Location = new System.Drawing.Point( 40, 815 );
            this.buttonCaptureSubparts.Name = "buttonCaptureSubparts";
            this.buttonCaptureSubparts.Size = new System.Drawing.Size( 336, 37 );
            this.buttonCaptureSubparts.TabIndex = 99;
            this.buttonCaptureSubparts.Text = "Manage subparts";
            this.buttonCaptureSubparts.UseVisualStyleBackColor = true;
            this.buttonCaptureSubparts.Click += new System.EventHandler( this.buttonCaptureSubparts_Click );
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 9F, 20F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 890, 982 );
            this.Controls.Add( this.buttonCtlPanelCapture );
            this.Controls.Add( this.buttonCtlPanelRender );
            this.Controls.Add( this.groupBox2 );
            this.Controls.Add( this.groupBox1 );
            this.Controls.Add( this.audioDjStudio1 );
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.Margin = new System.Windows.Forms.Padding( 4, 5, 4, 5 );
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Core Audio Devices";
            this.Load += new System.EventHandler( this.Form1_Load );
            this.groupBox1.ResumeLayout( false );
            this.groupBox1.PerformLayout(  );
            this.groupBox3.ResumeLayout( false );
            this.groupBox3.PerformLayout(  );
            ( (System.ComponentModel.ISupportInitialize)( this.trackBarRenderMasterVolume ) ).EndInit(  );
            this.groupBox2.ResumeLayout( false );
            this.groupBox2.PerformLayout(  );
            ( (System.ComponentModel.ISupportInitialize)( this.trackBarCaptureMasterVolume ) ).EndInit(  );
            this.groupBox4.ResumeLayout( false );
            this.groupBox4.PerformLayout(  );
            this.ResumeLayout( false );

        }

        #endregion

        internal AudioDjStudio.AudioDjStudio audioDjStudio1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBoxRenderDevices;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox comboBoxCaptureDevices;
        private System.Windows.Forms.Label labelCurrLevelRender;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TrackBar trackBarRenderMasterVolume;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelVuMeterRenderLeft;
        private System.Windows.Forms.Label labelVuMeterRenderRight;
        private System.Windows.Forms.Label labelDefaultRender;
        private System.Windows.Forms.Label labelStatusRender;
        private System.Windows.Forms.CheckBox checkBoxRenderMute;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label labelJackColorRender1;
        private System.Windows.Forms.Label labelTotalJaksRender;
        private System.Windows.Forms.Label labelJackInfoRender1;
        private System.Windows.Forms.Label labelJackInfoRender4;
        private System.Windows.Forms.Label labelJackColorRender4;
        private System.Windows.Forms.Label labelJackInfoRender3;
        private System.Windows.Forms.Label labelJackColorRender3;
        private System.Windows.Forms.Label labelJackInfoRender2;
        private System.Windows.Forms.Label labelJackColorRender2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label labelJackInfoCapture4;
        private System.Windows.Forms.Label labelJackColorCapture4;
        private System.Windows.Forms.Label labelJackInfoCapture3;
        private System.Windows.Forms.Label labelJackColorCapture3;
        private System.Windows.Forms.Label labelJackInfoCapture2;
        private System.Windows.Forms.Label labelJackColorCapture2;
        private System.Windows.Forms.Label labelJackInfoCapture1;
        private System.Windows.Forms.Label labelJackColorCapture1;
        private System.Windows.Forms.Label labelTotalJaksCapture;
        private System.Windows.Forms.Label labelVuMeterCaptureLeft;
        private System.Windows.Forms.Label labelVuMeterCaptureRight;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label labelDefaultCapture;
        private System.Windows.Forms.Label labelStatusCapture;
        private System.Windows.Forms.CheckBox checkBoxCaptureMute;
        private System.Windows.Forms.Label labelCurrLevelCapture;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TrackBar trackBarCaptureMasterVolume;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Timer timerEnumDevices;
        private System.Windows.Forms.Button buttonCtlPanelRender;
        private System.Windows.Forms.Button buttonCtlPanelCapture;
        private System.Windows.Forms.Button buttonRenderDefaultSet;
        private System.Windows.Forms.Button buttonCaptureDefaultSet;
        private System.Windows.Forms.Button buttonRenderSubparts;
        private System.Windows.Forms.Button buttonCaptureSubparts;
    }
}
