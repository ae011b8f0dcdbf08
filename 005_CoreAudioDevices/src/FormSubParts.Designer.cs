namespace CoreAudioDevices
{
    partial class FormSubParts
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxSubParts = new System.Windows.Forms.ComboBox();
            this.labelVolumeLevel = new System.Windows.Forms.Label();
            this.trackBarVolumeLevel = new System.Windows.Forms.TrackBar();
            this.checkBoxMute = new System.Windows.Forms.CheckBox();
            this.groupBoxBalance = new System.Windows.Forms.GroupBox();
            this.checkBoxProportionalChannelsVolume = new System.Windows.Forms.CheckBox();
            this.trackBarVolumeChanRight = new System.Windows.Forms.TrackBar();
            this.trackBarVolumeChanLeft = new System.Windows.Forms.TrackBar();
            this.labelVolumeChanRight = new System.Windows.Forms.Label();
            this.labelVolumeChanLeft = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolumeLevel)).BeginInit();
            this.groupBoxBalance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolumeChanRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolumeChanLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(417, 375);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(196, 49);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(68, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Subpart name";
            // 
            // comboBoxSubParts
            // 
            this.comboBoxSubParts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSubParts.FormattingEnabled = true;
            this.comboBoxSubParts.Location = new System.Drawing.Point(68, 71);
            this.comboBoxSubParts.Name = "comboBoxSubParts";
            this.comboBoxSubParts.Size = new System.Drawing.Size(456, 28);
            this.comboBoxSubParts.TabIndex = 2;
            this.comboBoxSubParts.SelectedIndexChanged += new System.EventHandler(this.comboBoxSubParts_SelectedIndexChanged);
            // 
            // labelVolumeLevel
            // 
            this.labelVolumeLevel.AutoSize = true;
            this.labelVolumeLevel.Location = new System.Drawing.Point(68, 130);
            this.labelVolumeLevel.Name = "labelVolumeLevel";
            this.labelVolumeLevel.Size = new System.Drawing.Size(98, 20);
            this.labelVolumeLevel.TabIndex = 3;
            this.labelVolumeLevel.Text = "Volume level";
            // 
            // trackBarVolumeLevel
            // 
            this.trackBarVolumeLevel.Location = new System.Drawing.Point(68, 166);
            this.trackBarVolumeLevel.Maximum = 100;
            this.trackBarVolumeLevel.Name = "trackBarVolumeLevel";
            this.trackBarVolumeLevel.Size = new System.Drawing.Size(450, 69);
            this.trackBarVolumeLevel.TabIndex = 4;
            this.trackBarVolumeLevel.TickFrequency = 10;
            this.trackBarVolumeLevel.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarVolumeLevel.Scroll += new System.EventHandler(this.trackBarVolumeLevel_Scroll);
            // 
            // checkBoxMute
            // 
            this.checkBoxMute.AutoSize = true;
            this.checkBoxMute.Location = new System.Drawing.Point(68, 243);
            this.checkBoxMute.Name = "checkBoxMute";
            this.checkBoxMute.Size = new System.Drawing.Size(71, 24);
            this.checkBoxMute.TabIndex = 5;
            this.checkBoxMute.Text = "Mute";
            this.checkBoxMute.UseVisualStyleBackColor = true;
            this.checkBoxMute.CheckedChanged += new System.EventHandler(this.checkBoxMute_CheckedChanged);
            // 
            // groupBoxBalance
            // 
            this.groupBoxBalance.Controls.Add(this.checkBoxProportionalChannelsVolume);
            this.groupBoxBalance.Controls.Add(this.trackBarVolumeChanRight);
            this.groupBoxBalance.Controls.Add(this.trackBarVolumeChanLeft);
            this.groupBoxBalance.Controls.Add(this.labelVolumeChanRight);
            this.groupBoxBalance.Controls.Add(this.labelVolumeChanLeft);
            this.groupBoxBalance.Location = new System.Drawing.Point(551, 37);
            this.groupBoxBalance.Name = "groupBoxBalance";
            this.groupBoxBalance.Size = new System.Drawing.Size(411, 309);
            this.groupBoxBalance.TabIndex = 6;
            this.groupBoxBalance.TabStop = false;
            this.groupBoxBalance.Text = "Balance";
            // 
            // checkBoxProportionalChannelsVolume
            // 
            this.checkBoxProportionalChannelsVolume.AutoSize = true;
            this.checkBoxProportionalChannelsVolume.Location = new System.Drawing.Point(48, 231);
            this.checkBoxProportionalChannelsVolume.Name = "checkBoxProportionalChannelsVolume";
            this.checkBoxProportionalChannelsVolume.Size = new System.Drawing.Size(327, 24);
            this.checkBoxProportionalChannelsVolume.TabIndex = 7;
            this.checkBoxProportionalChannelsVolume.Text = "Keep volume of the channels proportional";
            this.checkBoxProportionalChannelsVolume.UseVisualStyleBackColor = true;
            // 
            // trackBarVolumeChanRight
            // 
            this.trackBarVolumeChanRight.Location = new System.Drawing.Point(39, 165);
            this.trackBarVolumeChanRight.Maximum = 100;
            this.trackBarVolumeChanRight.Name = "trackBarVolumeChanRight";
            this.trackBarVolumeChanRight.Size = new System.Drawing.Size(335, 69);
            this.trackBarVolumeChanRight.TabIndex = 6;
            this.trackBarVolumeChanRight.TickFrequency = 10;
            this.trackBarVolumeChanRight.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarVolumeChanRight.Scroll += new System.EventHandler(this.trackBarVolumeChanRight_Scroll);
            // 
            // trackBarVolumeChanLeft
            // 
            this.trackBarVolumeChanLeft.Location = new System.Drawing.Point(39, 67);
            this.trackBarVolumeChanLeft.Maximum = 100;
            this.trackBarVolumeChanLeft.Name = "trackBarVolumeChanLeft";
            this.trackBarVolumeChanLeft.Size = new System.Drawing.Size(335, 69);
            this.trackBarVolumeChanLeft.TabIndex = 5;
            this.trackBarVolumeChanLeft.TickFrequency = 10;
            this.trackBarVolumeChanLeft.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarVolumeChanLeft.Scroll += new System.EventHandler(this.trackBarVolumeChanLeft_Scroll);
            // 
            // labelVolumeChanRight
            // 
            this.labelVolumeChanRight.AutoSize = true;
            this.labelVolumeChanRight.Location = new System.Drawing.Point(35, 142);
            this.labelVolumeChanRight.Name = "labelVolumeChanRight";
            this.labelVolumeChanRight.Size = new System.Drawing.Size(137, 20);
            this.labelVolumeChanRight.TabIndex = 1;
            this.labelVolumeChanRight.Text = "Volume chan right";
            // 
            // labelVolumeChanLeft
            // 
            this.labelVolumeChanLeft.AutoSize = true;
            this.labelVolumeChanLeft.Location = new System.Drawing.Point(35, 34);
            this.labelVolumeChanLeft.Name = "labelVolumeChanLeft";
            this.labelVolumeChanLeft.Size = new System.Drawing.Size(128, 20);
            this.labelVolumeChanLeft.TabIndex = 0;
            this.labelVolumeChanLeft.Text = "Volume chan left";
            // 
            // FormSubParts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1030, 450);
            this.ControlBox = false;
            this.Controls.Add(this.groupBoxBalance);
            this.Controls.Add(this.checkBoxMute);
            this.Controls.Add(this.trackBarVolumeLevel);
            this.Controls.Add(this.labelVolumeLevel);
            this.Controls.Add(this.comboBoxSubParts);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonClose);
            this.Name = "FormSubParts";
            this.Text = "SubParts management";
            this.Load += new System.EventHandler(this.FormSubParts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolumeLevel)).EndInit();
            this.groupBoxBalance.ResumeLayout(false);
            this.groupBoxBalance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolumeChanRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolumeChanLeft)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxSubParts;
        private System.Windows.Forms.Label labelVolumeLevel;
        private System.Windows.Forms.TrackBar trackBarVolumeLevel;
        private System.Windows.Forms.CheckBox checkBoxMute;
        private System.Windows.Forms.GroupBox groupBoxBalance;
        private System.Windows.Forms.CheckBox checkBoxProportionalChannelsVolume;
        private System.Windows.Forms.TrackBar trackBarVolumeChanRight;
        private System.Windows.Forms.TrackBar trackBarVolumeChanLeft;
        private System.Windows.Forms.Label labelVolumeChanRight;
        private System.Windows.Forms.Label labelVolumeChanLeft;
    }
}
