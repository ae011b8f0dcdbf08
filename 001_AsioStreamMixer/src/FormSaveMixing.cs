/*
 * Lets the user pick an output sound format and encode mode for saving the mix, and passes those
 * choices to the main form's second sound recorder component. On load the format list is filled
 * and MP3 is selected. Each format change runs UpdateEncodeModes, which sets the recorder's
 * recording format and refills the encode mode list from what the recorder reports. It also resets
 * the file extension and output pathname and updates the main form's label.
 * SetOutputFormatAndEncodeMode reads both combos and writes the chosen mode, plus fixed extra
 * settings, to the recorder; all of this needs frmMain set before the form loads.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace AsioStreamMixer
{
	public class FormSaveMixing : System.Windows.Forms.Form
	{
		public System.Windows.Forms.Button CommandClose;
		public System.Windows.Forms.GroupBox Frame2;
		public System.Windows.Forms.Label Label3;
		public System.Windows.Forms.Label Label4;
		public System.Windows.Forms.ComboBox comboOutputFormats;
		public System.Windows.Forms.ComboBox comboEncodeModes;
		/// <summary>
		/// Owner whose recorder and pathname label are updated. It must be assigned before the form
		/// loads, because the Load handler already dereferences it through UpdateEncodeModes.
		/// </summary>
		internal FormMain frmMain;
		/// <summary>
		/// Full output path built by UpdateEncodeModes, for example
		/// &lt;Documents&gt;\MixedStream.mp3 after MP3 is chosen. It stays empty until the form has
		/// loaded.
		/// </summary>
		public string m_strOutputPathname = "";
		/// <summary>
		/// Extension with its leading dot. It is set on every UpdateEncodeModes call, since every
		/// value GetSelectedOutputFormat can return has a case there.
		/// </summary>
		public string m_strOutputExtension = "";

		private System.ComponentModel.Container components = null;
		
		public FormSaveMixing()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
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
			// 
			// CommandClose
			// 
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
			// 
			// Frame2
			// 
			this.Frame2.BackColor = System.Drawing.SystemColors.Control;
			this.Frame2.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                                 this.comboOutputFormats,
                                                                                 this.comboEncodeModes,
                                                                                 this.Label3,
                                                                                 this.Label4});
			this.Frame2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Frame2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame2.Location = new System.Drawing.Point(8, 8);
			this.Frame2.Name = "Frame2";
			this.Frame2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame2.Size = new System.Drawing.Size(265, 129);
			this.Frame2.TabIndex = 6;
			this.Frame2.TabStop = false;
			this.Frame2.Text = "Output format settings";
			// 
			// comboOutputFormats
			// 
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
			// 
			// comboEncodeModes
			// 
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
			// 
			// Label3
			// 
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
			// 
			// Label4
			// 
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
			// 
			// FormSaveMixing
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(280, 206);
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.CommandClose,
                                                                          this.Frame2});
			this.Name = "FormSaveMixing";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Save mixing settings";
			this.Load += new System.EventHandler(this.FormSaveMixing_Load);
			this.Frame2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Maps the format combo's position to the recorder's format enum. Positions 0 to 16 must
		/// stay in the same order as the Items.Add calls in FormSaveMixing_Load; inserting or
		/// reordering an entry there without changing this switch picks a different format than the
		/// one shown.
		/// </summary>
		private AudioSoundRecorder.enumEncodingFormats GetSelectedOutputFormat()
		{
			AudioSoundRecorder.enumEncodingFormats enumOutputFormat;
		
			switch (comboOutputFormats.SelectedIndex)
			{
				case (0):
					// WAV       
					enumOutputFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_WAV;
					break;
				case (1):
					// MP3		
					enumOutputFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_MP3;
					break;
				case (2):
					// WMA   		
					enumOutputFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_WMA;
					break;
				case (3):
					// OGG		
					enumOutputFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_OGG;
					break;
				case (4):
					// AAC		
					enumOutputFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_AAC;
					break;
				case (5):
					// AIFF		
					enumOutputFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_AIFF;
					break;
				case (6):
					// AU		
					enumOutputFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_AU;
					break;
				case (7):
					// PAF		
					enumOutputFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_PAF;
					break;
				case (8):
					// SVX		
					enumOutputFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_SVX;
					break;
				case (9):
					// NIST		
					enumOutputFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_NIST;
					break;
				case (10):
					// VOC		
					enumOutputFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_VOC;
					break;
				case (11):
					// IRCAM		
					enumOutputFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_IRCAM;
					break;
				case (12):
					// W64		
					enumOutputFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_W64;
					break;
				case (13):
					// PVF		
					enumOutputFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_PVF;
					break;
				case (14):
					// CAF		
					enumOutputFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_CAF;
					break;
				case (15):
					// RAW		
					enumOutputFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_RAW;
					break;
				case (16):
					// FLAC		
					enumOutputFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_FLAC;
					break;
				// Covers SelectedIndex -1 (nothing selected) or any index past 16, so callers
				// always get a defined format, WAV.
				default:
					enumOutputFormat = AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_WAV;
					break;
			}

			return enumOutputFormat;
		}


		/// <summary>
		/// Rebuilds the encode mode list for the selected format. It first sets the recorder's
		/// recording format, then asks that format's encoder object for its mode count and
		/// descriptions. List position therefore equals the mode index that
		/// SetOutputFormatAndEncodeMode later casts back to an enum. It also picks the extension
		/// and recomputes the pathname, discarding any earlier mode choice.
		/// </summary>
		internal void UpdateEncodeModes()
		{
			// An output format have been selected
			// Update the encoding modes/custom settings combo
			AudioSoundRecorder.enumEncodingFormats enumOutputFormat = GetSelectedOutputFormat();
			frmMain.audioSoundRecorder2.EncodeFormats.ForRecording = enumOutputFormat;
			// Cleared first so switching formats never leaves the previous format's modes in the
			// list.
			comboEncodeModes.Items.Clear();

			switch (enumOutputFormat)
			{
				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_WAV):
					// Each index from 0 to count minus 1 is added in order, so list position i
					// describes mode i.
					for (short i = 0; i < frmMain.audioSoundRecorder2.EncodeFormats.WAV.GetEncodeModesCount(); i++)
					{
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.WAV.GetEncodeModeDesc(i));
					}
					m_strOutputExtension = ".wav";
					break;

				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_MP3):
					for (short i = 0; i < frmMain.audioSoundRecorder2.EncodeFormats.MP3.GetEncodeModesCount(); i++)
					{
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.MP3.GetEncodeModeDesc(i));
					}
					m_strOutputExtension = ".mp3";
					break;
					
				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_WMA):
					for (short i = 0; i < frmMain.audioSoundRecorder2.EncodeFormats.WMA.GetEncodeModesCount(); i++)
					{
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.WMA.GetEncodeModeDesc(i));
					}
					m_strOutputExtension = ".wma";
					break;

				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_OGG):
					for (short i = 0; i < frmMain.audioSoundRecorder2.EncodeFormats.OGG.GetEncodeModesCount(); i++)
					{
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.OGG.GetEncodeModeDesc(i));
					}
					m_strOutputExtension = ".ogg";
					break;

				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_AAC):
					for (short i = 0; i < frmMain.audioSoundRecorder2.EncodeFormats.AAC.GetEncodeModesCount(); i++)
					{
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.AAC.GetEncodeModeDesc(i));
					}
					m_strOutputExtension = ".aac";
					break;

				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_AIFF):
					for (short i = 0; i < frmMain.audioSoundRecorder2.EncodeFormats.AIFF.GetEncodeModesCount(); i++)
					{
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.AIFF.GetEncodeModeDesc(i));
					}
					m_strOutputExtension = ".aiff";
					break;

				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_AU):
					for (short i = 0; i < frmMain.audioSoundRecorder2.EncodeFormats.AU.GetEncodeModesCount(); i++)
					{
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.AU.GetEncodeModeDesc(i));
					}
					m_strOutputExtension = ".au";
					break;

				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_PAF):
					for (short i = 0; i < frmMain.audioSoundRecorder2.EncodeFormats.PAF.GetEncodeModesCount(); i++)
					{
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.PAF.GetEncodeModeDesc(i));
					}
					m_strOutputExtension = ".paf";
					break;

				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_SVX):
					for (short i = 0; i < frmMain.audioSoundRecorder2.EncodeFormats.SVX.GetEncodeModesCount(); i++)
					{
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.SVX.GetEncodeModeDesc(i));
					}
					m_strOutputExtension = ".svx";
					break;

				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_NIST):
					for (short i = 0; i < frmMain.audioSoundRecorder2.EncodeFormats.NIST.GetEncodeModesCount(); i++)
					{
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.NIST.GetEncodeModeDesc(i));
					}
					// Sphere NIST shares the .wav extension with Microsoft WAV, so both give the
					// pathname MixedStream.wav.
					m_strOutputExtension = ".wav";
					break;

				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_VOC):
					for (short i = 0; i < frmMain.audioSoundRecorder2.EncodeFormats.VOC.GetEncodeModesCount(); i++)
					{
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.VOC.GetEncodeModeDesc(i));
					}
					m_strOutputExtension = ".voc";
					break;

				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_IRCAM):
					for (short i = 0; i < frmMain.audioSoundRecorder2.EncodeFormats.IRCAM.GetEncodeModesCount(); i++)
					{
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.IRCAM.GetEncodeModeDesc(i));
					}
					// IRCAM uses .sf, matching the "(SF)" label in the format list.
					m_strOutputExtension = ".sf";
					break;

				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_W64):
					for (short i = 0; i < frmMain.audioSoundRecorder2.EncodeFormats.W64.GetEncodeModesCount(); i++)
					{
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.W64.GetEncodeModeDesc(i));
					}
					m_strOutputExtension = ".w64";
					break;

				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_PVF):
					for (short i = 0; i < frmMain.audioSoundRecorder2.EncodeFormats.PVF.GetEncodeModesCount(); i++)
					{
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.PVF.GetEncodeModeDesc(i));
					}
					m_strOutputExtension = ".pvf";
					break;

				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_CAF):
					for (short i = 0; i < frmMain.audioSoundRecorder2.EncodeFormats.CAF.GetEncodeModesCount(); i++)
					{
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.CAF.GetEncodeModeDesc(i));
					}
					m_strOutputExtension = ".caf";
					break;

				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_RAW):
					for (short i = 0; i < frmMain.audioSoundRecorder2.EncodeFormats.RAW.GetEncodeModesCount(); i++)
					{
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.RAW.GetEncodeModeDesc(i));
					}
					m_strOutputExtension = ".raw";
					break;

				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_FLAC):
					for (short i = 0; i < frmMain.audioSoundRecorder2.EncodeFormats.FLAC.GetEncodeModesCount(); i++)
					{
						comboEncodeModes.Items.Add(frmMain.audioSoundRecorder2.EncodeFormats.FLAC.GetEncodeModeDesc(i));
					}
					m_strOutputExtension = ".flac";
					break;
			}
	
			// Show the first encode mode
			comboEncodeModes.SelectedIndex = 0;

			// Set the output path
			string strMyDocumentsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
			// Base name without extension. For MP3 the result is <Documents>\MixedStream.mp3 and
			// for FLAC <Documents>\MixedStream.flac, so only the extension tells outputs of
			// different formats apart.
			string strPath = strMyDocumentsPath + "\\MixedStream"; 

			// Set the pathnames
			m_strOutputPathname = strPath + m_strOutputExtension;
			// Refreshed on every format change, so the main form's label always shows the path for
			// the current selection.
			frmMain.LabelPathname.Text = "Output pathname: " + m_strOutputPathname;
		}


		/// <summary>
		/// Applies the dialog's current choices to the recorder and relies on both combos holding a
		/// selection. The encode mode's list position is cast straight to each format's mode enum,
		/// so position 2 becomes mode value 2. It also sets the recording format again, so that
		/// value matches the combo even when UpdateEncodeModes has not just run.
		/// </summary>
		internal void SetOutputFormatAndEncodeMode()
		{
			AudioSoundRecorder.enumEncodingFormats enumOutputFormat = GetSelectedOutputFormat();
			frmMain.audioSoundRecorder2.EncodeFormats.ForRecording = enumOutputFormat;

			switch (enumOutputFormat)
			{
				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_WAV):
					frmMain.audioSoundRecorder2.EncodeFormats.WAV.EncodeMode = (AudioSoundRecorder.enumWavEncodeModes)comboEncodeModes.SelectedIndex;  
					break;
				
				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_MP3):
					frmMain.audioSoundRecorder2.EncodeFormats.MP3.EncodeMode = (AudioSoundRecorder.enumMp3EncodeModes)comboEncodeModes.SelectedIndex; 
					// For MP3 the preset, ABR, CBR and custom string are all written, whichever
					// mode was chosen. The CBR value comes from the encoder's own lookup for 44100
					// rather than being fixed here.
					frmMain.audioSoundRecorder2.EncodeFormats.MP3.Preset = default(AudioSoundRecorder.enumMp3EncodePresets);
					frmMain.audioSoundRecorder2.EncodeFormats.MP3.ABR = 128000;
					frmMain.audioSoundRecorder2.EncodeFormats.MP3.CBR = frmMain.audioSoundRecorder2.EncodeFormats.MP3.GetLameEncodingBitrateEx(44100, (short)(4));
					frmMain.audioSoundRecorder2.EncodeFormats.MP3.CustomString = "-b 160 --cbr";        
					break;

				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_WMA):
					frmMain.audioSoundRecorder2.EncodeFormats.WMA.EncodeMode = (AudioSoundRecorder.enumWmaEncodeModes)comboEncodeModes.SelectedIndex; 
					// Quality and CBR are both taken from the encoder's lookups for 44100 with the
					// same further arguments, whichever mode was selected.
					frmMain.audioSoundRecorder2.EncodeFormats.WMA.Quality = frmMain.audioSoundRecorder2.EncodeFormats.WMA.GetEncodingVBRQualityEx(44100, (short)2, 0);
					frmMain.audioSoundRecorder2.EncodeFormats.WMA.CBR = frmMain.audioSoundRecorder2.EncodeFormats.WMA.GetEncodingBitrateEx(44100, (short)2, 0);
					break;

				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_OGG):
					frmMain.audioSoundRecorder2.EncodeFormats.OGG.EncodeMode = (AudioSoundRecorder.enumOggEncodeModes)comboEncodeModes.SelectedIndex; 
					// OGG gets fixed quality, bitrate and custom string values next to the chosen
					// mode.
					frmMain.audioSoundRecorder2.EncodeFormats.OGG.Quality = 5;
					frmMain.audioSoundRecorder2.EncodeFormats.OGG.Bitrate = 128000;
					frmMain.audioSoundRecorder2.EncodeFormats.OGG.CustomString = "-b 96";        
					break;

				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_AAC):
					frmMain.audioSoundRecorder2.EncodeFormats.AAC.EncodeMode = (AudioSoundRecorder.enumAacEncodeModes)comboEncodeModes.SelectedIndex; 
					// AAC gets a fixed quality and custom string but no bitrate.
					frmMain.audioSoundRecorder2.EncodeFormats.AAC.Quality = 100;
					frmMain.audioSoundRecorder2.EncodeFormats.AAC.CustomString = "-b 96";        
					break;

				// This and the remaining formats only take the mode index, with no extra settings.
				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_AIFF):
					frmMain.audioSoundRecorder2.EncodeFormats.AIFF.EncodeMode = (AudioSoundRecorder.enumAIFFEncodeModes)comboEncodeModes.SelectedIndex;  
					break;

				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_AU):
					frmMain.audioSoundRecorder2.EncodeFormats.AU.EncodeMode = (AudioSoundRecorder.enumAUEncodeModes)comboEncodeModes.SelectedIndex;  
					break;

				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_PAF):
					frmMain.audioSoundRecorder2.EncodeFormats.PAF.EncodeMode = (AudioSoundRecorder.enumPAFEncodeModes)comboEncodeModes.SelectedIndex;  
					break;

				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_SVX):
					frmMain.audioSoundRecorder2.EncodeFormats.SVX.EncodeMode = (AudioSoundRecorder.enumSVXEncodeModes)comboEncodeModes.SelectedIndex;  
					break;

				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_NIST):
					frmMain.audioSoundRecorder2.EncodeFormats.NIST.EncodeMode = (AudioSoundRecorder.enumNISTEncodeModes)comboEncodeModes.SelectedIndex;  
					break;

				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_VOC):
					frmMain.audioSoundRecorder2.EncodeFormats.VOC.EncodeMode = (AudioSoundRecorder.enumVOCEncodeModes)comboEncodeModes.SelectedIndex;  
					break;

				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_IRCAM):
					frmMain.audioSoundRecorder2.EncodeFormats.IRCAM.EncodeMode = (AudioSoundRecorder.enumIRCAMEncodeModes)comboEncodeModes.SelectedIndex;  
					break;

				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_W64):
					frmMain.audioSoundRecorder2.EncodeFormats.W64.EncodeMode = (AudioSoundRecorder.enumW64EncodeModes)comboEncodeModes.SelectedIndex;  
					break;

				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_PVF):
					frmMain.audioSoundRecorder2.EncodeFormats.PVF.EncodeMode = (AudioSoundRecorder.enumPVFEncodeModes)comboEncodeModes.SelectedIndex;  
					break;

				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_CAF):
					frmMain.audioSoundRecorder2.EncodeFormats.CAF.EncodeMode = (AudioSoundRecorder.enumCAFEncodeModes)comboEncodeModes.SelectedIndex;  
					break;

				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_RAW):
					frmMain.audioSoundRecorder2.EncodeFormats.RAW.EncodeMode = (AudioSoundRecorder.enumRAWEncodeModes)comboEncodeModes.SelectedIndex;  
					break;

				case (AudioSoundRecorder.enumEncodingFormats.ENCODING_FORMAT_FLAC):
					frmMain.audioSoundRecorder2.EncodeFormats.FLAC.EncodeMode = (AudioSoundRecorder.enumFLACEncodeModes)comboEncodeModes.SelectedIndex; 
					break;
			}
		}


		/// <summary>
		/// Fills the format list in the exact order GetSelectedOutputFormat expects. Setting
		/// SelectedIndex to 1 (MP3) moves it from -1 and so fires
		/// comboOutputFormats_SelectedIndexChanged, which already runs UpdateEncodeModes. The
		/// explicit call below runs it a second time with the same result.
		/// </summary>
		private void FormSaveMixing_Load(object sender, System.EventArgs e)
		{
			// Create the list of the output file formats supported
			comboOutputFormats.Items.Add("Microsoft WAV (WAV)");
			comboOutputFormats.Items.Add("MP3 (MP3)");
			comboOutputFormats.Items.Add("Windows Media Audio (WMA)");
			comboOutputFormats.Items.Add("OGG Vorbis (OGG)");
			comboOutputFormats.Items.Add("AAC/MP4 (AAC)");
			comboOutputFormats.Items.Add("Apple/SGI AIFF (AIF)");
			comboOutputFormats.Items.Add("Sun/NeXT AU (AU)");
			comboOutputFormats.Items.Add("Ensoniq PARIS (PAF)");
			comboOutputFormats.Items.Add("Commodore Amiga IFF/SVX (SVX)");
			comboOutputFormats.Items.Add("Sphere NIST (WAV)");
			comboOutputFormats.Items.Add("Creative VOC (VOC)");
			comboOutputFormats.Items.Add("Berkeley/IRCAM/CARL (SF)");
			comboOutputFormats.Items.Add("Sonic Foundry's 64 bit RIFF/WAV (W64)");
			comboOutputFormats.Items.Add("Portable Voice Format (PVF)");
			comboOutputFormats.Items.Add("Core Audio File (CAF)");
			comboOutputFormats.Items.Add("Raw file (RAW/VOX)");
			comboOutputFormats.Items.Add("FLAC (FLAC)");
			comboOutputFormats.SelectedIndex = 1;
			
			// Update the encoding modes
			UpdateEncodeModes();
		}

		/// <summary>
		/// Hides rather than closes, so the instance keeps its combo selections and
		/// m_strOutputPathname, and the main form can still read them after the dialog goes away.
		/// </summary>
		private void CommandClose_Click(object sender, System.EventArgs e)
		{
			this.Hide();
		}

		/// <summary>
		/// Each change of format resets the mode list to its first entry and recomputes the
		/// extension and pathname.
		/// </summary>
		private void comboOutputFormats_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateEncodeModes();
		}
	}
}
