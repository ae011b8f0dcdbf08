namespace TracksBoard
{
    partial class FormSession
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
            this.CommandCancel = new System.Windows.Forms.Button();
            this.CommandOK = new System.Windows.Forms.Button();
            this.comboBoxSpeakers = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ComboTracks = new System.Windows.Forms.ComboBox();
            this.LabelTracks = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // CommandCancel
            // 
            this.CommandCancel.BackColor = System.Drawing.SystemColors.Control;
            this.CommandCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.CommandCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CommandCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandCancel.Location = new System.Drawing.Point(201, 177);
            this.CommandCancel.Name = "CommandCancel";
            this.CommandCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandCancel.Size = new System.Drawing.Size(113, 33);
            this.CommandCancel.TabIndex = 9;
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
            this.CommandOK.Location = new System.Drawing.Point(57, 177);
            this.CommandOK.Name = "CommandOK";
            this.CommandOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandOK.Size = new System.Drawing.Size(113, 33);
            this.CommandOK.TabIndex = 8;
            this.CommandOK.Text = "OK";
            this.CommandOK.UseVisualStyleBackColor = false;
            this.CommandOK.Click += new System.EventHandler(this.CommandOK_Click);
            // 
            // comboBoxSpeakers
            // 
            this.comboBoxSpeakers.AllowDrop = true;
            this.comboBoxSpeakers.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxSpeakers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpeakers.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxSpeakers.Location = new System.Drawing.Point(66, 112);
            this.comboBoxSpeakers.Name = "comboBoxSpeakers";
            this.comboBoxSpeakers.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxSpeakers.Size = new System.Drawing.Size(241, 21);
            this.comboBoxSpeakers.TabIndex = 17;
            // 
            // label2
            // 
            this.label2.AllowDrop = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(63, 92);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(233, 17);
            this.label2.TabIndex = 16;
            this.label2.Text = "Number of output speakers";
            // 
            // ComboTracks
            // 
            this.ComboTracks.AllowDrop = true;
            this.ComboTracks.BackColor = System.Drawing.SystemColors.Window;
            this.ComboTracks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboTracks.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboTracks.Location = new System.Drawing.Point(66, 63);
            this.ComboTracks.Name = "ComboTracks";
            this.ComboTracks.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ComboTracks.Size = new System.Drawing.Size(241, 21);
            this.ComboTracks.TabIndex = 15;
            // 
            // LabelTracks
            // 
            this.LabelTracks.AllowDrop = true;
            this.LabelTracks.BackColor = System.Drawing.SystemColors.Control;
            this.LabelTracks.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LabelTracks.Location = new System.Drawing.Point(63, 43);
            this.LabelTracks.Name = "LabelTracks";
            this.LabelTracks.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelTracks.Size = new System.Drawing.Size(233, 17);
            this.LabelTracks.TabIndex = 14;
            this.LabelTracks.Text = "Number of initial tracks";
            // 
            // FormSession
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CommandCancel;
            this.ClientSize = new System.Drawing.Size(371, 222);
            this.ControlBox = false;
            this.Controls.Add(this.comboBoxSpeakers);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ComboTracks);
            this.Controls.Add(this.LabelTracks);
            this.Controls.Add(this.CommandCancel);
            this.Controls.Add(this.CommandOK);
            this.Name = "FormSession";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Session settings";
            this.Load += new System.EventHandler(this.FormSession_Load);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Button CommandCancel;
        public System.Windows.Forms.Button CommandOK;
        public System.Windows.Forms.ComboBox comboBoxSpeakers;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox ComboTracks;
        public System.Windows.Forms.Label LabelTracks;
    }
}
