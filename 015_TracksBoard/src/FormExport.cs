/*
 * Shows a modal dialog where the user picks an audio format for exporting the current tracks board
 * session. The combo box is filled on load, and its selected index is mapped to an encoder format.
 * The OK handler configures that encoder on the shared AudioDjStudio control and builds the output
 * path. It then asks the control to export the session and closes the dialog with DialogResult.OK.
 * The chosen path stays readable in m_strExportPathname afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TracksBoard
{
	public class FormExport : System.Windows.Forms.Form
	{
		public FormExport()
		{
			InitializeComponent();
		}
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.Button CommandCancel;
		public System.Windows.Forms.Button CommandOK;
		public System.Windows.Forms.GroupBox Frame3;
		public System.Windows.Forms.ComboBox ComboFormats;
		/// <summary>
		/// Not created in InitializeComponent, yet CommandOK_Click dereferences it, so it must
		/// point to a live control before OK is pressed.
		/// </summary>
		internal AudioDjStudio.AudioDjStudio audioDjStudio1;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			CommandCancel = new System.Windows.Forms.Button();
			CommandOK = new System.Windows.Forms.Button();
			Frame3 = new System.Windows.Forms.GroupBox();
			ComboFormats = new System.Windows.Forms.ComboBox();
			Frame3.SuspendLayout();
			this.SuspendLayout();
			//
			//CommandCancel
			//
			CommandCancel.BackColor = System.Drawing.SystemColors.Control;
			CommandCancel.Cursor = System.Windows.Forms.Cursors.Default;
			CommandCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			CommandCancel.ForeColor = System.Drawing.SystemColors.ControlText;
			CommandCancel.Location = new System.Drawing.Point(165, 161);
			CommandCancel.Name = "CommandCancel";
			CommandCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			CommandCancel.Size = new System.Drawing.Size(113, 33);
			CommandCancel.TabIndex = 6;
			CommandCancel.Text = "Cancel";
			CommandCancel.UseVisualStyleBackColor = false;
			this.CommandCancel.Click += new System.EventHandler(this.CommandCancel_Click);
			//
			//CommandOK
			//
			CommandOK.BackColor = System.Drawing.SystemColors.Control;
			CommandOK.Cursor = System.Windows.Forms.Cursors.Default;
			CommandOK.DialogResult = System.Windows.Forms.DialogResult.None;
			CommandOK.ForeColor = System.Drawing.SystemColors.ControlText;
			CommandOK.Location = new System.Drawing.Point(30, 161);
			CommandOK.Name = "CommandOK";
			CommandOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
			CommandOK.Size = new System.Drawing.Size(113, 33);
			CommandOK.TabIndex = 5;
			CommandOK.Text = "OK";
			CommandOK.UseVisualStyleBackColor = false;
			this.CommandOK.Click += new System.EventHandler(this.CommandOK_Click);
			//
			//Frame3
			//
			Frame3.BackColor = System.Drawing.SystemColors.Control;
			Frame3.Controls.Add(this.ComboFormats);
			Frame3.ForeColor = System.Drawing.SystemColors.ControlText;
			Frame3.Location = new System.Drawing.Point(37, 33);
			Frame3.Name = "Frame3";
			Frame3.Padding = new System.Windows.Forms.Padding(0);
			Frame3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			Frame3.Size = new System.Drawing.Size(233, 77);
			Frame3.TabIndex = 4;
			Frame3.TabStop = false;
			Frame3.Text = "Output format";
			//
			//ComboFormats
			//
			ComboFormats.BackColor = System.Drawing.SystemColors.Window;
			ComboFormats.Cursor = System.Windows.Forms.Cursors.Default;
			ComboFormats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			ComboFormats.ForeColor = System.Drawing.SystemColors.WindowText;
			ComboFormats.Location = new System.Drawing.Point(8, 24);
			ComboFormats.Name = "ComboFormats";
			ComboFormats.RightToLeft = System.Windows.Forms.RightToLeft.No;
			ComboFormats.Size = new System.Drawing.Size(217, 21);
			ComboFormats.TabIndex = 1;
			//
			//FormExport
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			CancelButton = CommandCancel;
			ClientSize = new System.Drawing.Size(306, 216);
			ControlBox = false;
			this.Controls.Add(this.CommandCancel);
			this.Controls.Add(this.CommandOK);
			this.Controls.Add(this.Frame3);
			this.Name = "FormExport";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Export session to file";
			Load += FormExport_Load;
			Frame3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// Rebuilt from scratch on every OK click, so repeated clicks never stack extensions; after
		/// a successful export it holds the written file's full path.
		/// </summary>
		public string m_strExportPathname = "";
		
		/// <summary>
		/// The order of these items must match the case indices in CommandOK_Click: index 0 is WAV,
		/// index 7 is AAC+. Inserting an item in the middle would shift every later mapping.
		/// </summary>
		private void FormExport_Load(object sender, System.EventArgs e)
		{
			ComboFormats.Items.Add("Microsoft WAV");
			ComboFormats.Items.Add("MP3");
			ComboFormats.Items.Add("Windows Media Audio (WMA)");
			ComboFormats.Items.Add("OGG Vorbis");
			ComboFormats.Items.Add("OPUS");
			ComboFormats.Items.Add("FLAC");
			ComboFormats.Items.Add("MP4");
			ComboFormats.Items.Add("AAC+");
			// Preselecting the first item means SelectedIndex is never -1 when OK is pressed,
			// because the list is a DropDownList.
			ComboFormats.SelectedIndex = 0;
		}
		
		public int m_nResampleFrequency;
		public short m_nResampleChannels;
		
		/// <summary>
		/// Works in four steps: read the session's speaker count, map the combo index to a format,
		/// configure that encoder and extension, then export. CommandOK has DialogResult.None, so
		/// the dialog stays open unless this method closes it. That is what lets a "No" answer
		/// below return and leave the user on the form.
		/// </summary>
		private void CommandOK_Click(object sender, System.EventArgs e)
		{
			int nChannelsNum = 0;
			// SpeakersNumGet fills nChannelsNum by reference. This count becomes the export
			// channel count unless a downmix lowers it.
			audioDjStudio1.DisplayTracksBoard.SpeakersNumGet(ref nChannelsNum);
			AudioDjStudio.enumEncodingFormatsTracksBoard nFormatToUse = 0;
			switch (ComboFormats.SelectedIndex) {
				case 0:
					nFormatToUse = AudioDjStudio.enumEncodingFormatsTracksBoard.eNoCompressionWav;
					break;
				case 1:
					nFormatToUse = AudioDjStudio.enumEncodingFormatsTracksBoard.eMp3;
					break;
				case 2:
					nFormatToUse = AudioDjStudio.enumEncodingFormatsTracksBoard.eWma;
					break;
				case 3:
					nFormatToUse = AudioDjStudio.enumEncodingFormatsTracksBoard.eOgg;
					break;
				case 4:
					nFormatToUse = AudioDjStudio.enumEncodingFormatsTracksBoard.eOpus;
					break;
				case 5:
					nFormatToUse = AudioDjStudio.enumEncodingFormatsTracksBoard.eFlac;
					break;
				case 6:
					nFormatToUse = AudioDjStudio.enumEncodingFormatsTracksBoard.eMp4;
					break;
				case 7:
					nFormatToUse = AudioDjStudio.enumEncodingFormatsTracksBoard.eAacPlus;
					break;
			}
			// Gives a base path in the user's Personal folder; each format case appends its own
			// extension, for example TracksBoard.mp3.
			m_strExportPathname = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\TracksBoard";
			switch (nFormatToUse) {
				case AudioDjStudio.enumEncodingFormatsTracksBoard.eNoCompressionWav:
					audioDjStudio1.EncodeFormats.FormatToUse = nFormatToUse;
					audioDjStudio1.EncodeFormats.WAV.EncodeMode = AudioDjStudio.enumWavEncodeModes.eUncompressedPcmWavEncodeMode;
					m_strExportPathname = m_strExportPathname + ".wav";
					break;
				case AudioDjStudio.enumEncodingFormatsTracksBoard.eMp3:
					// MP3, MP4 and AAC+ each repeat this check. With 6 speakers, answering Yes
					// exports with 2 channels. Answering No returns before any encoder setting
					// changes, and nothing is exported.
					if (nChannelsNum > 2) {
						var result1 = MessageBox.Show("MP3 format doesn't come with multichannel support: do you want to downmix the session to stereo during the exporting phase?", "Export", MessageBoxButtons.YesNo);
						if (result1 == DialogResult.No)
							return;
						nChannelsNum = 2;
					}
					audioDjStudio1.EncodeFormats.FormatToUse = nFormatToUse;
					audioDjStudio1.EncodeFormats.MP3.EncodeMode = AudioDjStudio.enumMp3EncodeModes.eSpecifiedBitrateMp3EncodeMode;
					audioDjStudio1.EncodeFormats.MP3.Preset = AudioDjStudio.enumMp3EncodePresets.eLowQuality;
					m_strExportPathname = m_strExportPathname + ".mp3";
					break;
				case AudioDjStudio.enumEncodingFormatsTracksBoard.eWma:
					audioDjStudio1.EncodeFormats.FormatToUse = nFormatToUse;
					audioDjStudio1.EncodeFormats.WMA.EncodeMode = AudioDjStudio.enumWmaEncodeModes.eSpecifiedCOnstantWmaEncodeMode;
					audioDjStudio1.EncodeFormats.WMA.CBR = 128000;
					m_strExportPathname = m_strExportPathname + ".wma";
					break;
				case AudioDjStudio.enumEncodingFormatsTracksBoard.eOgg:
					audioDjStudio1.EncodeFormats.FormatToUse = nFormatToUse;
					audioDjStudio1.EncodeFormats.OGG.EncodeMode = AudioDjStudio.enumOggEncodeModes.eOggQuality;
					audioDjStudio1.EncodeFormats.OGG.Quality = 5.0f;
					m_strExportPathname = m_strExportPathname + ".ogg";
					break;
				case AudioDjStudio.enumEncodingFormatsTracksBoard.eOpus:
					audioDjStudio1.EncodeFormats.FormatToUse = nFormatToUse;
					audioDjStudio1.EncodeFormats.OPUS.EncodeMode = AudioDjStudio.enumOpusEncodeModes.eOpusBitrate;
					audioDjStudio1.EncodeFormats.OPUS.Bitrate = 64000;
					m_strExportPathname = m_strExportPathname + ".opus";
					break;
				case AudioDjStudio.enumEncodingFormatsTracksBoard.eFlac:
					audioDjStudio1.EncodeFormats.FormatToUse = nFormatToUse;
					audioDjStudio1.EncodeFormats.FLAC.EncodeMode = AudioDjStudio.enumFLACEncodeModes.eQualityLevel5;
					m_strExportPathname = m_strExportPathname + ".flac";
					break;
				case AudioDjStudio.enumEncodingFormatsTracksBoard.eMp4:
					if (nChannelsNum > 2) {
						var result1 = MessageBox.Show("AAC/MP4 format doesn't come with multichannel support: do you want to downmix the session to stereo during the exporting phase?", "Export", MessageBoxButtons.YesNo);
						if (result1 == DialogResult.No)
							return;
						nChannelsNum = 2;
					}
					audioDjStudio1.EncodeFormats.FormatToUse = nFormatToUse;
					audioDjStudio1.EncodeFormats.AAC.EncodeMode = AudioDjStudio.enumAacEncodeModes.eAacQuality;
					audioDjStudio1.EncodeFormats.AAC.Quality = 100.0f;
					audioDjStudio1.EncodeFormats.AAC.WrapInMP4 = true;
					m_strExportPathname = m_strExportPathname + ".mp4";
					break;
				case AudioDjStudio.enumEncodingFormatsTracksBoard.eAacPlus:
					if (nChannelsNum > 2) {
						var result1 = MessageBox.Show("AAC+ format doesn't come with multichannel support: do you want to downmix the session to stereo during the exporting phase?", "Export", MessageBoxButtons.YesNo);
						if (result1 == DialogResult.No)
							return;
						nChannelsNum = 2;
					}
					audioDjStudio1.EncodeFormats.FormatToUse = nFormatToUse;
					audioDjStudio1.EncodeFormats.AACPlus.EncodeMode = AudioDjStudio.enumAacPlusEncodeModes.eAacPlusCbr;
					audioDjStudio1.EncodeFormats.AACPlus.CBR = 128000;
					m_strExportPathname = m_strExportPathname + ".m4a";
					break;
			}
			// The sample rate is fixed at 44100 Hz whatever the format; only the channel count
			// varies.
			audioDjStudio1.DisplayTracksBoard.ExportToFile(44100, nChannelsNum, m_strExportPathname);
			// Setting DialogResult to OK is what tells the caller that an export was started and
			// that m_strExportPathname is meaningful.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		
		/// <summary>
		/// DialogResult is already Cancel through the button's setting, and CancelButton maps
		/// Escape to this button. With ControlBox off, the two buttons and Escape are the only ways
		/// to close the dialog.
		/// </summary>
		private void CommandCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
