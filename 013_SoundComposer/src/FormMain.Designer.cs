namespace SoundComposer
{
	partial class FormMain : System.Windows.Forms.Form
	{

		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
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

		public System.Windows.Forms.Button CommandNewSession;
		public System.Windows.Forms.Button CommandAddSpeech;
		public System.Windows.Forms.Button CommandEditItem;
		public System.Windows.Forms.Button CommandAppendItem;
		public System.Windows.Forms.Button CommandPlay;
		public System.Windows.Forms.Button CommandStop;
		public System.Windows.Forms.Label LabelSession;
		public System.Windows.Forms.Label LabelItem;
		internal AudioDjStudio.AudioDjStudio audioDjStudio1;
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.CommandNewSession = new System.Windows.Forms.Button();
			this.CommandAddSpeech = new System.Windows.Forms.Button();
			this.CommandEditItem = new System.Windows.Forms.Button();
			this.CommandAppendItem = new System.Windows.Forms.Button();
			this.CommandPlay = new System.Windows.Forms.Button();
			this.CommandStop = new System.Windows.Forms.Button();
			this.LabelSession = new System.Windows.Forms.Label();
			this.LabelItem = new System.Windows.Forms.Label();
			this.audioDjStudio1 = new AudioDjStudio.AudioDjStudio();
			this.SuspendLayout();
			//
			//CommandNewSession
			//
			this.CommandNewSession.Location = new System.Drawing.Point(12, 12);
			this.CommandNewSession.Name = "CommandNewSession";
			this.CommandNewSession.Size = new System.Drawing.Size(113, 33);
			this.CommandNewSession.TabIndex = 0;
			this.CommandNewSession.Text = "New session...";
			this.CommandNewSession.Click += new System.EventHandler(this.CommandNewSession_Click);
			//
			//CommandAddSpeech
			//
			this.CommandAddSpeech.Enabled = false;
			this.CommandAddSpeech.Location = new System.Drawing.Point(131, 12);
			this.CommandAddSpeech.Name = "CommandAddSpeech";
			this.CommandAddSpeech.Size = new System.Drawing.Size(113, 33);
			this.CommandAddSpeech.TabIndex = 1;
			this.CommandAddSpeech.Text = "Add speech...";
			this.CommandAddSpeech.Click += new System.EventHandler(this.CommandAddSpeech_Click);
			//
			//CommandEditItem
			//
			this.CommandEditItem.Enabled = false;
			this.CommandEditItem.Location = new System.Drawing.Point(250, 12);
			this.CommandEditItem.Name = "CommandEditItem";
			this.CommandEditItem.Size = new System.Drawing.Size(113, 33);
			this.CommandEditItem.TabIndex = 2;
			this.CommandEditItem.Text = "Edit item...";
			this.CommandEditItem.Click += new System.EventHandler(this.CommandEditItem_Click);
			//
			//CommandAppendItem
			//
			this.CommandAppendItem.Enabled = false;
			this.CommandAppendItem.Location = new System.Drawing.Point(369, 12);
			this.CommandAppendItem.Name = "CommandAppendItem";
			this.CommandAppendItem.Size = new System.Drawing.Size(113, 33);
			this.CommandAppendItem.TabIndex = 3;
			this.CommandAppendItem.Text = "Append to item...";
			this.CommandAppendItem.Click += new System.EventHandler(this.CommandAppendItem_Click);
			//
			//CommandPlay
			//
			this.CommandPlay.Enabled = false;
			this.CommandPlay.Location = new System.Drawing.Point(12, 51);
			this.CommandPlay.Name = "CommandPlay";
			this.CommandPlay.Size = new System.Drawing.Size(113, 33);
			this.CommandPlay.TabIndex = 4;
			this.CommandPlay.Text = "Play";
			this.CommandPlay.Click += new System.EventHandler(this.CommandPlay_Click);
			//
			//CommandStop
			//
			this.CommandStop.Enabled = false;
			this.CommandStop.Location = new System.Drawing.Point(131, 51);
			this.CommandStop.Name = "CommandStop";
			this.CommandStop.Size = new System.Drawing.Size(113, 33);
			this.CommandStop.TabIndex = 5;
			this.CommandStop.Text = "Stop";
			this.CommandStop.Click += new System.EventHandler(this.CommandStop_Click);
			//
			//LabelSession
			//
			this.LabelSession.Location = new System.Drawing.Point(12, 96);
			this.LabelSession.Name = "LabelSession";
			this.LabelSession.Size = new System.Drawing.Size(351, 20);
			this.LabelSession.Text = "No session";
			//
			//LabelItem
			//
			this.LabelItem.Location = new System.Drawing.Point(12, 120);
			this.LabelItem.Name = "LabelItem";
			this.LabelItem.Size = new System.Drawing.Size(351, 20);
			//
			//audioDjStudio1
			//
			this.audioDjStudio1.Location = new System.Drawing.Point(369, 90);
			this.audioDjStudio1.Name = "audioDjStudio1";
			this.audioDjStudio1.Size = new System.Drawing.Size(113, 50);
			this.audioDjStudio1.SoundComposerItemStart += new AudioDjStudio.AudioDjStudio.SoundComposerItemStartEventHandler(this.audioDjStudio1_SoundComposerItemStart);
			this.audioDjStudio1.SoundComposerItemDone += new AudioDjStudio.AudioDjStudio.SoundComposerItemDoneEventHandler(this.audioDjStudio1_SoundComposerItemDone);
			//
			//FormMain
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(494, 152);
			this.Controls.Add(this.CommandNewSession);
			this.Controls.Add(this.CommandAddSpeech);
			this.Controls.Add(this.CommandEditItem);
			this.Controls.Add(this.CommandAppendItem);
			this.Controls.Add(this.CommandPlay);
			this.Controls.Add(this.CommandStop);
			this.Controls.Add(this.LabelSession);
			this.Controls.Add(this.LabelItem);
			this.Controls.Add(this.audioDjStudio1);
			this.Name = "FormMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Sound composer";
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.ResumeLayout(false);
		}
	}
}
