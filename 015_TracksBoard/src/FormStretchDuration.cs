/*
 * Lets the user choose a new duration, in milliseconds, for one tracks-board item, identified by
 * m_nUniqueId. On load it reads the item's current duration into m_nDurationMs and shows the width
 * of the item's sound file load range beside it. The step buttons and Reset only change
 * m_nDurationMs and copy it into the read-only text box. Nothing reaches the board until OK passes
 * the shown value to ItemDurationStretch. The caller must set audioDjStudio1 and m_nUniqueId
 * before the form loads, because Load uses them at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TracksBoard
{
    public class FormStretchDuration : System.Windows.Forms.Form
    {
        
        /// <summary>
        /// Never assigned here, so the caller supplies it; Load, OK and Reset all dereference it.
        /// </summary>
        internal AudioDjStudio.AudioDjStudio audioDjStudio1;
        internal int m_nUniqueId;
        /// <summary>
        /// Working duration; each change is written straight to TextStretchedDuration, so the box
        /// always shows this value.
        /// </summary>
        internal int m_nDurationMs;
        private System.ComponentModel.IContainer components;
        public Button CommandCancel;
        public Button CommandOK;
        private Label label1;
        private Label label2;
        private TextBox TextCurrentDuration;
        private TextBox TextStretchedDuration;
        private Button buttonReduce500;
        private Button buttonReduce1000;
        private Button buttonReduce5000;
        private Button buttonEnlarge5000;
        private Button buttonEnlarge1000;
        private Button buttonEnlarge500;
        private Button buttonReset;

        public FormStretchDuration()
        {
            InitializeComponent();
        }

        private void CommandOK_Click(object sender, EventArgs e)
        {
            // The box is read-only and only ever filled from m_nDurationMs, so this parse gives
            // back that value.
            m_nDurationMs = Convert.ToInt32(this.TextStretchedDuration.Text);
            audioDjStudio1.DisplayTracksBoard.ItemDurationStretch(m_nUniqueId, m_nDurationMs);
            this.Close();
        }
        private void CommandCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void FormStretchDuration_Load(System.Object sender, System.EventArgs e)
        {
            
            int nFlags = 0;
            // Seeds the working value with the item's current duration; nFlags is filled but not
            // read afterwards.
            audioDjStudio1.DisplayTracksBoard.ItemDurationGet(m_nUniqueId, ref m_nDurationMs, ref nFlags);
            TextStretchedDuration.Text = m_nDurationMs.ToString();

            int nStartPointMs = 0;
            int nEndPointMs = 0;
            audioDjStudio1.DisplayTracksBoard.ItemSoundFileLoadRangeGet(m_nUniqueId, ref nStartPointMs, ref nEndPointMs);
            // Original length is the width of the range; for example, start 2000 and end 12000
            // give 10000 ms.
            int nDurationMs = nEndPointMs - nStartPointMs;
            TextCurrentDuration.Text = nDurationMs.ToString();
        }
        private void buttonReduce500_Click(object sender, EventArgs e)
        {
            // Each step button shifts the working value by a fixed amount; for example, 10000
            // becomes 9500 here.
            m_nDurationMs -= 500;
            TextStretchedDuration.Text = m_nDurationMs.ToString();
        }
        private void buttonReduce1000_Click(object sender, EventArgs e)
        {
            m_nDurationMs -= 1000;
            TextStretchedDuration.Text = m_nDurationMs.ToString();

        }
        private void buttonReduce5000_Click(object sender, EventArgs e)
        {
            m_nDurationMs -= 5000;
            TextStretchedDuration.Text = m_nDurationMs.ToString();
        }
        private void buttonEnlarge500_Click(object sender, EventArgs e)
        {
            m_nDurationMs += 500;
            TextStretchedDuration.Text = m_nDurationMs.ToString();
        }
        private void buttonEnlarge1000_Click(object sender, EventArgs e)
        {
            m_nDurationMs += 1000;
            TextStretchedDuration.Text = m_nDurationMs.ToString();

        }
        private void buttonEnlarge5000_Click(object sender, EventArgs e)
        {
            m_nDurationMs += 5000;
            TextStretchedDuration.Text = m_nDurationMs.ToString();
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            int nStartPointMs = 0;
            int nEndPointMs = 0;
            audioDjStudio1.DisplayTracksBoard.ItemSoundFileLoadRangeGet(m_nUniqueId, ref nStartPointMs, ref nEndPointMs);
            // Uses the same range width as Load, so the working value returns to the original
            // length.
            m_nDurationMs = nEndPointMs - nStartPointMs;
            TextStretchedDuration.Text = m_nDurationMs.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created resources; it is skipped during finalization or
            // when no resources were made.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: OK and Cancel also carry DialogResult values and CancelButton maps
        /// Escape to Cancel, while the other buttons only wire Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.CommandCancel = new System.Windows.Forms.Button();
            this.CommandOK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TextCurrentDuration = new System.Windows.Forms.TextBox();
            this.TextStretchedDuration = new System.Windows.Forms.TextBox();
            this.buttonReduce500 = new System.Windows.Forms.Button();
            this.buttonReduce1000 = new System.Windows.Forms.Button();
            this.buttonReduce5000 = new System.Windows.Forms.Button();
            this.buttonEnlarge5000 = new System.Windows.Forms.Button();
            this.buttonEnlarge1000 = new System.Windows.Forms.Button();
            this.buttonEnlarge500 = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // CommandCancel
            // 
            this.CommandCancel.BackColor = System.Drawing.SystemColors.Control;
            this.CommandCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.CommandCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CommandCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandCancel.Location = new System.Drawing.Point(232, 216);
            this.CommandCancel.Name = "CommandCancel";
            this.CommandCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandCancel.Size = new System.Drawing.Size(113, 33);
            this.CommandCancel.TabIndex = 8;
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
            this.CommandOK.Location = new System.Drawing.Point(97, 216);
            this.CommandOK.Name = "CommandOK";
            this.CommandOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandOK.Size = new System.Drawing.Size(113, 33);
            this.CommandOK.TabIndex = 7;
            this.CommandOK.Text = "OK";
            this.CommandOK.UseVisualStyleBackColor = false;
            this.CommandOK.Click += new System.EventHandler(this.CommandOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(55, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Original range duration";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(55, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Modified duration";
            // 
            // TextCurrentDuration
            // 
            this.TextCurrentDuration.Location = new System.Drawing.Point(183, 29);
            this.TextCurrentDuration.Name = "TextCurrentDuration";
            this.TextCurrentDuration.ReadOnly = true;
            this.TextCurrentDuration.Size = new System.Drawing.Size(118, 20);
            this.TextCurrentDuration.TabIndex = 11;
            // 
            // TextStretchedDuration
            // 
            this.TextStretchedDuration.Location = new System.Drawing.Point(183, 55);
            this.TextStretchedDuration.Name = "TextStretchedDuration";
            this.TextStretchedDuration.ReadOnly = true;
            this.TextStretchedDuration.Size = new System.Drawing.Size(118, 20);
            this.TextStretchedDuration.TabIndex = 12;
            // 
            // buttonReduce500
            // 
            this.buttonReduce500.Location = new System.Drawing.Point(58, 97);
            this.buttonReduce500.Name = "buttonReduce500";
            this.buttonReduce500.Size = new System.Drawing.Size(118, 24);
            this.buttonReduce500.TabIndex = 13;
            this.buttonReduce500.Text = "Reduce 500 ms";
            this.buttonReduce500.UseVisualStyleBackColor = true;
            this.buttonReduce500.Click += new System.EventHandler(this.buttonReduce500_Click);
            // 
            // buttonReduce1000
            // 
            this.buttonReduce1000.Location = new System.Drawing.Point(183, 97);
            this.buttonReduce1000.Name = "buttonReduce1000";
            this.buttonReduce1000.Size = new System.Drawing.Size(118, 24);
            this.buttonReduce1000.TabIndex = 14;
            this.buttonReduce1000.Text = "Reduce 1 second";
            this.buttonReduce1000.UseVisualStyleBackColor = true;
            this.buttonReduce1000.Click += new System.EventHandler(this.buttonReduce1000_Click);
            // 
            // buttonReduce5000
            // 
            this.buttonReduce5000.Location = new System.Drawing.Point(307, 97);
            this.buttonReduce5000.Name = "buttonReduce5000";
            this.buttonReduce5000.Size = new System.Drawing.Size(118, 24);
            this.buttonReduce5000.TabIndex = 15;
            this.buttonReduce5000.Text = "Reduce 5 seconds";
            this.buttonReduce5000.UseVisualStyleBackColor = true;
            this.buttonReduce5000.Click += new System.EventHandler(this.buttonReduce5000_Click);
            // 
            // buttonEnlarge5000
            // 
            this.buttonEnlarge5000.Location = new System.Drawing.Point(307, 127);
            this.buttonEnlarge5000.Name = "buttonEnlarge5000";
            this.buttonEnlarge5000.Size = new System.Drawing.Size(118, 24);
            this.buttonEnlarge5000.TabIndex = 18;
            this.buttonEnlarge5000.Text = "Enlarge 5 seconds";
            this.buttonEnlarge5000.UseVisualStyleBackColor = true;
            this.buttonEnlarge5000.Click += new System.EventHandler(this.buttonEnlarge5000_Click);
            // 
            // buttonEnlarge1000
            // 
            this.buttonEnlarge1000.Location = new System.Drawing.Point(183, 127);
            this.buttonEnlarge1000.Name = "buttonEnlarge1000";
            this.buttonEnlarge1000.Size = new System.Drawing.Size(118, 24);
            this.buttonEnlarge1000.TabIndex = 17;
            this.buttonEnlarge1000.Text = "Enlarge 1 second";
            this.buttonEnlarge1000.UseVisualStyleBackColor = true;
            this.buttonEnlarge1000.Click += new System.EventHandler(this.buttonEnlarge1000_Click);
            // 
            // buttonEnlarge500
            // 
            this.buttonEnlarge500.Location = new System.Drawing.Point(58, 127);
            this.buttonEnlarge500.Name = "buttonEnlarge500";
            this.buttonEnlarge500.Size = new System.Drawing.Size(118, 24);
            this.buttonEnlarge500.TabIndex = 16;
            this.buttonEnlarge500.Text = "Enlarge 500 ms";
            this.buttonEnlarge500.UseVisualStyleBackColor = true;
            this.buttonEnlarge500.Click += new System.EventHandler(this.buttonEnlarge500_Click);
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point(307, 44);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(118, 24);
            this.buttonReset.TabIndex = 19;
            this.buttonReset.Text = "Reset to original";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // FormStretchDuration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CommandCancel;
            this.ClientSize = new System.Drawing.Size(443, 261);
            this.ControlBox = false;
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.buttonEnlarge5000);
            this.Controls.Add(this.buttonEnlarge1000);
            this.Controls.Add(this.buttonEnlarge500);
            this.Controls.Add(this.buttonReduce5000);
            this.Controls.Add(this.buttonReduce1000);
            this.Controls.Add(this.buttonReduce500);
            this.Controls.Add(this.TextStretchedDuration);
            this.Controls.Add(this.TextCurrentDuration);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CommandCancel);
            this.Controls.Add(this.CommandOK);
            this.Name = "FormStretchDuration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormStretchDuration";
            this.Load += new System.EventHandler(this.FormStretchDuration_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
