using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using AudioSoundRecorder;
 

namespace StreamMixer
{
	/// <summary>
	/// Dialog that picks the output format and encode mode for the mixed stream. It writes the
	/// choices into frmMain.audioSoundRecorder2 and shows the default output pathname in
	/// frmMain.LabelPathname.
	/// </summary>
	public class FormSaveMixing : System.Windows.Forms.Form
	{
	
		/// <summary>
		/// Close only hides the form and ControlBox is off, so the instance and its selections
		/// outlive each showing. Load, which fills the format list, therefore runs only on the
		/// first show.
		/// </summary>
		public System.Windows.Forms.Button CommandClose;
		public System.Windows.Forms.GroupBox Frame2;
		public System.Windows.Forms.ComboBox comboOutputFormats;
		public System.Windows.Forms.ComboBox comboEncodeModes;
		public System.Windows.Forms.Label Label3;
		public System.Windows.Forms.Label Label4;
		
		/// <summary>
		/// Must be assigned before the form is shown or either internal method is called. Load,
		/// UpdateEncodeModes and SetOutputFormatAndEncodeMode all dereference it without a check.
		/// </summary>
		internal FormMain frmMain;						// setting for referring to form Form1.
		/// <summary>
		/// Rebuilt on every format change from the Personal folder, "\MixedStream" and the
		/// extension, so any other path stored here is replaced. It stays null until
		/// UpdateEncodeModes first runs.
		/// </summary>
		public string m_strOutputPathname;			// current output pathname.
		/// <summary>
		/// Follows the selected format. NIST and WAV both map to ".wav", so those two formats share
		/// one default pathname.
		/// </summary>
		public string m_strOutputExtension;		// current output extension

		private System.ComponentModel.Container components = null;

		public FormSaveMixing()
		{
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();

		}
		
		//Form overrides dispose to clean up the component list.

#region " Windows Form Designer Generated Code "
/// <summary>
/// Clean up any resources being used.
/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit Dispose, never from the finalizer path.
			if(disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		#endregion
	
		private void InitializeComponent()
		{
			this.CommandClose = new System.Windows.Forms.Button();
			this.Frame2 = new System.Windows.Forms.GroupBox();
			this.comboOutputFormats = new System.Windows.Forms.ComboBox();
			this.comboEncodeModes = new System.Windows.Forms.ComboBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Frame2.SuspendLayout();
			this.SuspendLayout();
			this.CommandClose.BackColor = System.Drawing.SystemColors.Control;
			this.CommandClose.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandClose.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.CommandClose.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandClose.Location = new System.Drawing.Point(88, 152);
			this.CommandClose.Name = "CommandClose";
			this.CommandClose.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandClose.Size = new System.Drawing.Size(113, 41);
			this.CommandClose.TabIndex = 7;
			this.CommandClose.Text = "Close";
			this.CommandClose.Click += new System.EventHandler(this.CommandClose_Click);
			this.Frame2.BackColor = System.Drawing.SystemColors.Control;
			this.Frame2.Controls.AddRange(new System.Windows.Forms.Control[] {this.comboOutputFormats, this.comboEncodeModes, this.Label3, this.Label4});
			this.Frame2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Frame2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame2.Location = new System.Drawing.Point(8, 8);
			this.Frame2.Name = "Frame2";
			this.Frame2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame2.Size = new System.Drawing.Size(265, 129);
			this.Frame2.TabIndex = 6;
			this.Frame2.TabStop = false;
			this.Frame2.Text = "Output format settings";
			this.comboOutputFormats.BackColor = System.Drawing.SystemColors.Window;
			this.comboOutputFormats.Cursor = System.Windows.Forms.Cursors.Default;
			this.comboOutputFormats.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboOutputFormats.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.comboOutputFormats.ForeColor = System.Drawing.SystemColors.WindowText;
			this.comboOutputFormats.Location = new System.Drawing.Point(8, 44);
			this.comboOutputFormats.Name = "comboOutputFormats";
			this.comboOutputFormats.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.comboOutputFormats.Size = new System.Drawing.Size(249, 22);
			this.comboOutputFormats.TabIndex = 2;
			this.comboOutputFormats.SelectedIndexChanged += new System.EventHandler(this.comboOutputFormats_SelectedIndexChanged);
			this.comboEncodeModes.BackColor = System.Drawing.SystemColors.Window;
			this.comboEncodeModes.Cursor = System.Windows.Forms.Cursors.Default;
			this.comboEncodeModes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboEncodeModes.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.comboEncodeModes.ForeColor = System.Drawing.SystemColors.WindowText;
			this.comboEncodeModes.Location = new System.Drawing.Point(8, 92);
			this.comboEncodeModes.Name = "comboEncodeModes";
			this.comboEncodeModes.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.comboEncodeModes.Size = new System.Drawing.Size(249, 22);
			this.comboEncodeModes.TabIndex = 1;
			this.Label3.BackColor = System.Drawing.SystemColors.Control;
			this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label3.Location = new System.Drawing.Point(8, 24);
			this.Label3.Name = "Label3";
			this.Label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label3.Size = new System.Drawing.Size(169, 17);
			this.Label3.TabIndex = 4;
			this.Label3.Text = "Sound format";
			this.Label4.BackColor = System.Drawing.SystemColors.Control;
			this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label4.Location = new System.Drawing.Point(8, 72);
			this.Label4.Name = "Label4";
			this.Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label4.Size = new System.Drawing.Size(121, 17);
			this.Label4.TabIndex = 3;
			this.Label4.Text = "Encode mode";
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(280, 206);
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.CommandClose, this.Frame2});
			this.Name = "FormSaveMixing";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Save mixing settings";
			this.Load += new System.EventHandler(this.FormSaveMixing_Load);
			this.Frame2.ResumeLayout(false);
			this.ResumeLayout(false);
			
		}




		/// <summary>
		/// Maps a combo position to a format. The case numbers must follow the Items.Add order in
		/// FormSaveMixing_Load, so inserting or moving an entry there shifts every later format.
		/// </summary>
		private AudioSoundRecorder.enumEncodingFormats GetSelectedOutputFormat()
		{
			
			AudioSoundRecorder.enumEncodingFormats eEncodingFormat = default(AudioSoundRecorder.enumEncodingFormats);
			
			switch (comboOutputFormats.SelectedIndex) {
				case 0:  //"Microsoft WAV (WAV)"
					eEncodingFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_WAV;
					break;
				case 1:  //"MP3 (MP3)"
					eEncodingFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_MP3;
					break;
				case 2:  //"Windows Media Audio (WMA)"
					eEncodingFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_WMA;
					break;
				case 3:  //"OGG Vorbis (OGG)"
					eEncodingFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_OGG;
					break;
				case 4:  //"AAC/MP4 (AAC)"
					eEncodingFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_AAC;
					break;
				case 5:  //"Apple/SGI AIFF (AIF)"
					eEncodingFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_AIFF;
					break;
				case 6:  //"Sun/NeXT AU (AU)"
					eEncodingFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_AU;
					break;
				case 7:  //"Ensoniq PARIS (PAF)"
					eEncodingFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_PAF;
					break;
				case 8:  //"Commodore Amiga IFF/SVX (SVX)"
					eEncodingFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_SVX;
					break;
				case 9:  //"Sphere NIST (WAV)"
					eEncodingFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_NIST;
					break;
				case 10:  //"Creative VOC (VOC)"
					eEncodingFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_VOC;
					break;
				case 11:  //"Berkeley/IRCAM/CARL (SF)"
					eEncodingFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_IRCAM;
					break;
				case 12:  //"Sonic Foundry's 64 bit RIFF/WAV (W64)"
					eEncodingFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_W64;
					break;
				case 13:  //"Portable Voice Format (PVF)"
					eEncodingFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_PVF;
					break;
				case 14:  //"Core Audio File (CAF)"
					eEncodingFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_CAF;
					break;
				case 15:  //"Raw file (RAW/VOX)"
					eEncodingFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_RAW;
					break;
				case 16:  //"FLAC (FLAC)"
					eEncodingFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_FLAC;
					break;
				// Also taken when nothing is selected (SelectedIndex -1), so the result then falls
				// back to WAV.
				default:  //"Microsoft WAV (WAV)"
					eEncodingFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_WAV;
					break;
			}
			
			return eEncodingFormat;

		}

		//==========================================================================
		internal void UpdateEncodeModes()
		{

			//get selected output format.
			AudioSoundRecorder.enumEncodingFormats eSelectedOutputFormat = GetSelectedOutputFormat();

			//sound for that encoding format will be enabled in selected encoding format.
			frmMain.audioSoundRecorder2.EncodeFormats.ForRecording = eSelectedOutputFormat;

			//clear "Encode mode" combobox.
			comboEncodeModes.Items.Clear();
			// Switches the recorder to the selected format, then replaces the mode list with that
			// format's modes and updates the default pathname. A mode chosen earlier is lost, and
			// the first mode becomes selected.
			short i = 0, j = 0;
			string strDefaultOutputFilename = "";

			// A format missing from these cases, or one that reports zero modes, leaves the list
			// empty. The selection of index 0 that follows then throws
			// ArgumentOutOfRangeException, so every listed format needs a case here and at least
			// one mode.
			switch (eSelectedOutputFormat) {
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_WAV: //"Microsoft WAV (WAV)"
					for (i = 0; i < frmMain.audioSoundRecorder2.EncodeFormats.WAV.GetEncodeModesCount(); i++) {
						//populate combobox "Encode mode" for selected output format.
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.WAV.GetEncodeModeDesc(i));
					}
					m_strOutputExtension = ".wav";
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_MP3: //"MP3 (MP3)"
					for (j = 0; j < frmMain.audioSoundRecorder2.EncodeFormats.MP3.GetEncodeModesCount(); j++) {
						//populate combobox "Encode mode" for selected output format.
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.MP3.GetEncodeModeDesc(j));
					}
					m_strOutputExtension = ".mp3";
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_WMA: //"Windows Media Audio (WMA)"
					for (j = 0; j < frmMain.audioSoundRecorder2.EncodeFormats.WMA.GetEncodeModesCount(); j++) {
						//populate combobox "Encode mode" for selected output format.
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.WMA.GetEncodeModeDesc(j));
					}
					m_strOutputExtension = ".wma";
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_OGG: //"OGG Vorbis (OGG)" 
					for (j = 0; j < frmMain.audioSoundRecorder2.EncodeFormats.OGG.GetEncodeModesCount(); j++) {
						//populate combobox "Encode mode" for selected output format.
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.OGG.GetEncodeModeDesc(j));
					}
					m_strOutputExtension = ".ogg";
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_AAC: //"AAC/MP4 (AAC)"
					for (j = 0; j < frmMain.audioSoundRecorder2.EncodeFormats.AAC.GetEncodeModesCount(); j++) {
						//populate combobox "Encode mode" for selected output format.
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.AAC.GetEncodeModeDesc(j));
					}
					m_strOutputExtension = ".aac";
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_AIFF: //"Apple/SGI AIFF (AIF)"
					for (j = 0; j < frmMain.audioSoundRecorder2.EncodeFormats.AIFF.GetEncodeModesCount(); j++) {
						//populate combobox "Encode mode" for selected output format.
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.AIFF.GetEncodeModeDesc(j));
					}
					m_strOutputExtension = ".aiff";
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_AU: //"Sun/NeXT AU (AU)"
					for (j = 0; j < frmMain.audioSoundRecorder2.EncodeFormats.AU.GetEncodeModesCount(); j++) {
						//populate combobox "Encode mode" for selected output format.
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.AU.GetEncodeModeDesc(j));
					}
					m_strOutputExtension = ".au";
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_PAF: //"Ensoniq PARIS (PAF)"
					for (j = 0; j < frmMain.audioSoundRecorder2.EncodeFormats.PAF.GetEncodeModesCount(); j++) {
						//populate combobox "Encode mode" for selected output format.
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.PAF.GetEncodeModeDesc(j));
					}
					m_strOutputExtension = ".paf";
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_SVX: //"Commodore Amiga IFF/SVX (SVX)"
					for (j = 0; j < frmMain.audioSoundRecorder2.EncodeFormats.SVX.GetEncodeModesCount(); j++) {
						//populate combobox "Encode mode" for selected output format.
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.SVX.GetEncodeModeDesc(j));
					}
					m_strOutputExtension = ".svx";
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_NIST: //"Sphere NIST (WAV)"
					for (j = 0; j < frmMain.audioSoundRecorder2.EncodeFormats.NIST.GetEncodeModesCount(); j++) {
						//populate combobox "Encode mode" for selected output format.
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.NIST.GetEncodeModeDesc(j));
					}
					m_strOutputExtension = ".wav";
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_VOC: //"Creative VOC (VOC)"
					for (j = 0; j < frmMain.audioSoundRecorder2.EncodeFormats.VOC.GetEncodeModesCount(); j++) {
						//populate combobox "Encode mode" for selected output format.
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.VOC.GetEncodeModeDesc(j));
					}
					m_strOutputExtension = ".voc";
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_IRCAM: //"Berkeley/IRCAM/CARL (SF)"
					for (j = 0; j < frmMain.audioSoundRecorder2.EncodeFormats.IRCAM.GetEncodeModesCount(); j++) {
						//populate combobox "Encode mode" for selected output format.
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.IRCAM.GetEncodeModeDesc(j));
					}
					m_strOutputExtension = ".sf";
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_W64: //"Sonic Foundry's 64 bit RIFF/WAV (W64)"
					for (j = 0; j < frmMain.audioSoundRecorder2.EncodeFormats.W64.GetEncodeModesCount(); j++) {
						//populate combobox "Encode mode" for selected output format.
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.W64.GetEncodeModeDesc(j));
					}
					m_strOutputExtension = ".w64";
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_PVF: //"Portable Voice Format (PVF)" 
					for (j = 0; j < frmMain.audioSoundRecorder2.EncodeFormats.PVF.GetEncodeModesCount(); j++) {
						//populate combobox "Encode mode" for selected output format.
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.PVF.GetEncodeModeDesc(j));
					}
					m_strOutputExtension = ".pvf";
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_CAF: //"Core Audio File (CAF)"
					for (j = 0; j < frmMain.audioSoundRecorder2.EncodeFormats.CAF.GetEncodeModesCount(); j++) {
						//populate combobox "Encode mode" for selected output format.
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.CAF.GetEncodeModeDesc(j));
					}
					m_strOutputExtension = ".caf";
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_RAW: //"Raw file (RAW/VOX)"
					for (j = 0; j < frmMain.audioSoundRecorder2.EncodeFormats.RAW.GetEncodeModesCount(); j++) {
						//populate combobox "Encode mode" for selected output format.
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.RAW.GetEncodeModeDesc(j));
					}
					m_strOutputExtension = ".raw";
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_FLAC: //"FLAC (FLAC)" 
					for (j = 0; j < frmMain.audioSoundRecorder2.EncodeFormats.FLAC.GetEncodeModesCount(); j++) {
						//populate combobox "Encode mode" for selected output format.
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.FLAC.GetEncodeModeDesc(j));
					}
					m_strOutputExtension = ".flac";
					break;
			}

			//select first encode mode as default.
			comboEncodeModes.SelectedIndex = 0;

			//get default pathname of muxed sound file.
			strDefaultOutputFilename = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\MixedStream";
			// Example: with the Personal folder at <Documents> and MP3 selected, this gives
			// <Documents>\MixedStream.mp3.
			m_strOutputPathname = strDefaultOutputFilename + m_strOutputExtension;

			//set pathname of muxed sound file in label.
			frmMain.LabelPathname.Text = "Output pathname: " + m_strOutputPathname;

		}


		//========================================================
		internal void SetOutputFormatAndEncodeMode()
		{

			//get selected output format.
			AudioSoundRecorder.enumEncodingFormats eSelectedOutputFormat = GetSelectedOutputFormat();

			//sound for that encoding format will be enabled in selected encoding format.
			frmMain.audioSoundRecorder2.EncodeFormats.ForRecording = eSelectedOutputFormat;

			// Each cast treats the combo position as the library's mode value. That holds because
			// UpdateEncodeModes filled the list from GetEncodeModeDesc in index order. Call this
			// only after UpdateEncodeModes has run for the same format, or the index belongs to
			// another format's list. With no selection, -1 is cast.
			switch (eSelectedOutputFormat) {
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_WAV: //"Microsoft WAV (WAV)"
					//set selected "Encode mode" for wav.
					frmMain.audioSoundRecorder2.EncodeFormats.WAV.EncodeMode = (AudioSoundRecorder.enumWavEncodeModes)comboEncodeModes.SelectedIndex;
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_MP3: //"MP3 (MP3)"
					//set selected "Encode mode" for mp3.
					frmMain.audioSoundRecorder2.EncodeFormats.MP3.EncodeMode = (AudioSoundRecorder.enumMp3EncodeModes)comboEncodeModes.SelectedIndex;
					// These defaults are written whatever mode was picked, and they overwrite any
					// earlier values on every call.
					frmMain.audioSoundRecorder2.EncodeFormats.MP3.Preset = AudioSoundRecorder.enumMp3EncodePresets.MP3_ENCODE_PRESET_NORMAL; //default settings is normal.
					frmMain.audioSoundRecorder2.EncodeFormats.MP3.ABR = 128000; //default ABR is 128000.
					// The bitrate is asked from the encoder for 44100 Hz instead of being fixed
					// here, so it follows what the encoder returns for those arguments.
					frmMain.audioSoundRecorder2.EncodeFormats.MP3.CBR = frmMain.audioSoundRecorder2.EncodeFormats.MP3.GetLameEncodingBitrateEx(44100, 4); //default CBR is 128k@44.1kHz@2ch.
					frmMain.audioSoundRecorder2.EncodeFormats.MP3.CustomString = "-b 160 --cbr"; //default -b for 160(kbps), and --cbr for fixed case.
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_WMA: //"Windows Media Audio (WMA)"
					//set selected "Encode mode" for wma.
					frmMain.audioSoundRecorder2.EncodeFormats.WMA.EncodeMode = (AudioSoundRecorder.enumWmaEncodeModes)comboEncodeModes.SelectedIndex;
					frmMain.audioSoundRecorder2.EncodeFormats.WMA.Quality = frmMain.audioSoundRecorder2.EncodeFormats.WMA.GetEncodingVBRQualityEx(44100, 2, 0); //default VBR quality for 44.1kHz@2ch.
					frmMain.audioSoundRecorder2.EncodeFormats.WMA.CBR = frmMain.audioSoundRecorder2.EncodeFormats.WMA.GetEncodingBitrateEx(44100, 2, 0); //default CBR for 44.1kHz@2ch.
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_OGG: //"OGG Vorbis (OGG)"
					//set selected "Encode mode" for ogg.
					frmMain.audioSoundRecorder2.EncodeFormats.OGG.EncodeMode = (AudioSoundRecorder.enumOggEncodeModes)comboEncodeModes.SelectedIndex;
					// Quality, Bitrate and CustomString are all written on every call, whichever
					// OGG mode was picked.
					frmMain.audioSoundRecorder2.EncodeFormats.OGG.Quality = 5.0f; //default quality is 5.
					frmMain.audioSoundRecorder2.EncodeFormats.OGG.Bitrate = 128000; //default bitrate is 128000(bit/sec).
					frmMain.audioSoundRecorder2.EncodeFormats.OGG.CustomString = "-b 96"; //default -b for 96(kbps).
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_AAC: //"AAC/MP4 (AAC)"
					//set selected "Encode mode" for aac.
					frmMain.audioSoundRecorder2.EncodeFormats.AAC.EncodeMode = (AudioSoundRecorder.enumAacEncodeModes)comboEncodeModes.SelectedIndex;
					// Quality and CustomString are written on every call, whichever AAC mode was
					// picked.
					frmMain.audioSoundRecorder2.EncodeFormats.AAC.Quality = 100; //default quality is 100.
					frmMain.audioSoundRecorder2.EncodeFormats.AAC.CustomString = "-b 96"; //default -b for 96(kbps).
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_AIFF: //"Apple/SGI AIFF (AIF)"
					//set selected "Encode mode" for aiff.
					frmMain.audioSoundRecorder2.EncodeFormats.AIFF.EncodeMode = (AudioSoundRecorder.enumAIFFEncodeModes)comboEncodeModes.SelectedIndex;
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_AU: //"Sun/NeXT AU (AU)"
					//set selected "Encode mode" for au.
					frmMain.audioSoundRecorder2.EncodeFormats.AU.EncodeMode = (AudioSoundRecorder.enumAUEncodeModes)comboEncodeModes.SelectedIndex;
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_PAF: //"Ensoniq PARIS (PAF)"
					//set selected "Encode mode" for paf.
					frmMain.audioSoundRecorder2.EncodeFormats.PAF.EncodeMode = (AudioSoundRecorder.enumPAFEncodeModes)comboEncodeModes.SelectedIndex;
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_SVX: //"Commodore Amiga IFF/SVX (SVX)"
					//set selected "Encode mode" for svx.
					frmMain.audioSoundRecorder2.EncodeFormats.SVX.EncodeMode = (AudioSoundRecorder.enumSVXEncodeModes)comboEncodeModes.SelectedIndex;
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_NIST: //"Sphere NIST (WAV)"
					//set selected "Encode mode" for nist.
					frmMain.audioSoundRecorder2.EncodeFormats.NIST.EncodeMode = (AudioSoundRecorder.enumNISTEncodeModes)comboEncodeModes.SelectedIndex;
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_VOC: //"Creative VOC (VOC)" 
					//set selected "Encode mode" for voc.
					frmMain.audioSoundRecorder2.EncodeFormats.VOC.EncodeMode = (AudioSoundRecorder.enumVOCEncodeModes)comboEncodeModes.SelectedIndex;
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_IRCAM: //"Berkeley/IRCAM/CARL (SF)"
					//set selected "Encode mode" for ircam.
					frmMain.audioSoundRecorder2.EncodeFormats.IRCAM.EncodeMode = (AudioSoundRecorder.enumIRCAMEncodeModes)comboEncodeModes.SelectedIndex;
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_W64: //"Sonic Foundry's 64 bit RIFF/WAV (W64)"
					//set selected "Encode mode" for w64.
					frmMain.audioSoundRecorder2.EncodeFormats.W64.EncodeMode = (AudioSoundRecorder.enumW64EncodeModes)comboEncodeModes.SelectedIndex;
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_PVF: //"Portable Voice Format (PVF)" 
					//set selected "Encode mode" for pvf.
					frmMain.audioSoundRecorder2.EncodeFormats.PVF.EncodeMode = (AudioSoundRecorder.enumPVFEncodeModes)comboEncodeModes.SelectedIndex;
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_CAF: //"Core Audio File (CAF)"
					//set selected "Encode mode" for caf.
					frmMain.audioSoundRecorder2.EncodeFormats.CAF.EncodeMode = (AudioSoundRecorder.enumCAFEncodeModes)comboEncodeModes.SelectedIndex;
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_RAW: //"Raw file (RAW/VOX)"
					//set selected "Encode mode" for raw.
					frmMain.audioSoundRecorder2.EncodeFormats.RAW.EncodeMode = (AudioSoundRecorder.enumRAWEncodeModes)comboEncodeModes.SelectedIndex;
					break;
				case AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_FLAC: //"FLAC (FLAC)"
					//set selected "Encode mode" for flac.
					frmMain.audioSoundRecorder2.EncodeFormats.FLAC.EncodeMode = (AudioSoundRecorder.enumFLACEncodeModes)comboEncodeModes.SelectedIndex;
					break;
			}

		}

		//==========================================================================
		private void FormSaveMixing_Load(Object eventSender, System.EventArgs eventArgs)
		{

			// "Sound format" combobox
			comboOutputFormats.Items.Add("Microsoft WAV (WAV)"); //.ENCODING_FORMAT_WAV
			comboOutputFormats.Items.Add("MP3 (MP3)"); //.ENCODING_FORMAT_MP3
			comboOutputFormats.Items.Add("Windows Media Audio (WMA)"); //.ENCODING_FORMAT_WMA
			comboOutputFormats.Items.Add("OGG Vorbis (OGG)"); //.ENCODING_FORMAT_OGG
			comboOutputFormats.Items.Add("AAC/MP4 (AAC)"); //.ENCODING_FORMAT_AAC
			comboOutputFormats.Items.Add("Apple/SGI AIFF (AIF)"); //.ENCODING_FORMAT_AIFF
			comboOutputFormats.Items.Add("Sun/NeXT AU (AU)"); //.ENCODING_FORMAT_AU
			comboOutputFormats.Items.Add("Ensoniq PARIS (PAF)"); //.ENCODING_FORMAT_PAF
			comboOutputFormats.Items.Add("Commodore Amiga IFF/SVX (SVX)"); //.ENCODING_FORMAT_SVX
			comboOutputFormats.Items.Add("Sphere NIST (WAV)"); //.ENCODING_FORMAT_NIST
			comboOutputFormats.Items.Add("Creative VOC (VOC)"); //.ENCODING_FORMAT_VOC
			comboOutputFormats.Items.Add("Berkeley/IRCAM/CARL (SF)"); //.ENCODING_FORMAT_IRCAM
			comboOutputFormats.Items.Add("Sonic Foundry's 64 bit RIFF/WAV (W64)"); //.ENCODING_FORMAT_W64
			comboOutputFormats.Items.Add("Portable Voice Format (PVF)"); //.ENCODING_FORMAT_PVF
			comboOutputFormats.Items.Add("Core Audio File (CAF)"); //.ENCODING_FORMAT_CAF
			comboOutputFormats.Items.Add("Raw file (RAW/VOX)"); //.ENCODING_FORMAT_RAW
			comboOutputFormats.Items.Add("FLAC (FLAC)"); //.ENCODING_FORMAT_FLAC
			// Setting SelectedIndex raises SelectedIndexChanged, so UpdateEncodeModes already runs
			// at this point. The explicit call after it rebuilds the same list and path again.
			comboOutputFormats.SelectedIndex = 1; //select "MP3 (MP3)" as default.

			//set encode mode.
			UpdateEncodeModes();

		}


		//=========================================================================
		private void CommandClose_Click(Object eventSender, System.EventArgs eventArgs)
		{
			//hide this form.
			this.Hide();
		}


		//=========================================================================
		//if (changed) output format, then update "Encode mode" field.
		private void comboOutputFormats_SelectedIndexChanged(Object eventSender, System.EventArgs eventArgs)
		{

			// Also raised by the programmatic selection in FormSaveMixing_Load, not only by the
			// user.
			UpdateEncodeModes();

		}
	}
}
