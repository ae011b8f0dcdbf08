/*
 * A modal dialog that adds a text-to-speech item to an AudioDjStudio tracks board, or edits an
 * existing item. The mode is chosen by m_nUniqueId, where -1 means add. Load fills the voice and
 * track lists and, when editing, copies the item's stored settings into the controls. OK either
 * creates the item from a string or a file and then applies amplitude, mute and speaker, or writes
 * every setting back to the existing item. On bad input it sets DialogResult to None so the form
 * stays open.
 */
using System; 
using System.ComponentModel; 
using System.Drawing; 
using System.Windows.Forms; 
using System.Runtime.InteropServices; 

namespace TracksBoard
{
	public class FormSpeech : System.Windows.Forms.Form
	{
        /// <summary>
        /// Win32 values: GWL_STYLE picks the window style for Get/SetWindowLong, and ES_NUMBER
        /// makes an edit control accept only typed digits.
        /// </summary>
        private const int GWL_STYLE = -16;
        private const int ES_NUMBER = 0x2000;
        /// <summary>
        /// InitializeComponent does not create this object, so it must be assigned before the form
        /// loads, because Load calls into it at once.
        /// </summary>
        internal AudioDjStudio.AudioDjStudio audioDjStudio1;
        /// <summary>
        /// m_nSessionTracks sets how many track numbers ComboTrack offers, and m_nSessionOffsetMs
        /// is the starting offset for a new item. m_nUniqueId is -1 to add; otherwise it is the
        /// edited item's id, and after a successful add it holds the new id.
        /// </summary>
        public int m_nSessionTracks, m_nSessionOffsetMs, m_nUniqueId;
        /// <summary>
        /// Set only in edit mode, from ItemSpeechTextGet; OK uses it to decide whether to write a
        /// speech string or a file path.
        /// </summary>
        private bool m_bIsFile;
        /// <summary>
        /// For an edit it is read from the item. The Speakers dialog can replace it, and OK applies
        /// it.
        /// </summary>
        private AudioDjStudio.enumSpeakers m_nSpeaker;

        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr window, int index, int value);
        [DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr window, int index);

        private IContainer components;
        public System.Windows.Forms.TextBox TextFriendlyName;
        public System.Windows.Forms.ComboBox ComboTrack;
        public System.Windows.Forms.TextBox TextSpeechString;
        public System.Windows.Forms.TextBox TextAmplitude;
        public System.Windows.Forms.ComboBox ComboVoice;
        public System.Windows.Forms.TextBox TextPathname;
        public System.Windows.Forms.Button CommandBrowse;
        public System.Windows.Forms.Button CommandOK;
        public System.Windows.Forms.Button CommandCancel;
        public System.Windows.Forms.Label Label5;
        public System.Windows.Forms.Label LabelDestTrack;
        public System.Windows.Forms.Label Label1;
        public System.Windows.Forms.Label Label3;
        public System.Windows.Forms.Label Label2;
        public System.Windows.Forms.Label Label4;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        public System.Windows.Forms.TextBox TextOffset;
        public System.Windows.Forms.Label label6;
		private CheckBox checkBoxMuted;
		private Button buttonSpeakers;
        /// <summary>
        /// Only the file name without its folder, from the last Browse. It becomes the friendly
        /// name of a file item whose name box is blank, and stays empty if the path was typed by
        /// hand.
        /// </summary>
        private string m_strFilename = "";
		
		public FormSpeech() : base()
		{ 
			InitializeComponent();
		} 
        private void FormSpeech_Load(System.Object sender, System.EventArgs e)
        {
            int wNumVoices = 0;
            string strVoice;
            audioDjStudio1.SoundGenerator.SpeechVoicesNumGet(ref wNumVoices);
            int i;

            if (wNumVoices > 0)
            {
                for (i = 0; i < wNumVoices; i++)
                {

                    strVoice=audioDjStudio1.SoundGenerator.SpeechVoiceAttributeGet(i, AudioDjStudio.enumSapiVoiceAttributes.SAPIVOICEATTRIBUTES_NAME)+" (";
					strVoice=strVoice+ audioDjStudio1.SoundGenerator.SpeechVoiceAttributeGet(i, AudioDjStudio.enumSapiVoiceAttributes.SAPIVOICEATTRIBUTES_GENDER) + " - ";
					strVoice=strVoice+ audioDjStudio1.SoundGenerator.SpeechVoiceAttributeGet(i, AudioDjStudio.enumSapiVoiceAttributes.SAPIVOICEATTRIBUTES_MORETINFOS) + " - Language: ";
					strVoice=strVoice+audioDjStudio1.SoundGenerator.SpeechVoiceAttributeGet(i, AudioDjStudio.enumSapiVoiceAttributes.SAPIVOICEATTRIBUTES_LANGUAGE)+")";
                   // Only the voice name is listed, in voice order, so a combo index equals the
                   // voice index passed to the item calls and read back when editing.
                   ComboVoice.Items.Add(audioDjStudio1.SoundGenerator.SpeechVoiceAttributeGet(i, AudioDjStudio.enumSapiVoiceAttributes.SAPIVOICEATTRIBUTES_NAME));
                }
                // With no voices, OK is disabled, so a -1 voice index never reaches the add calls.
                ComboVoice.SelectedIndex = 0;
				CommandOK.Enabled=true;
            }
			else
			{
				MessageBox.Show("No Speech API voice is installed inside the system");
				CommandOK.Enabled=false;;
			}

            for (i = 0; i < m_nSessionTracks; i++)
            {
                // Items are "0", "1", …, so SelectedIndex equals the track number passed to the
                // board.
                ComboTrack.Items.Add(i.ToString());
            }
            ComboTrack.SelectedIndex = 0;

            if (m_nUniqueId == -1)
            {
                // Add new item
                TextOffset.Text=m_nSessionOffsetMs.ToString();
            }
            else
            {
                // Edit property of item
                TextFriendlyName.Text = audioDjStudio1.DisplayTracksBoard.ItemFriendlyNameGet(m_nUniqueId);

                // Returns either the spoken text or a file path, and reports which one through
                // m_bIsFile.
                string strSpeechText = audioDjStudio1.DisplayTracksBoard.ItemSpeechTextGet(m_nUniqueId, ref m_bIsFile);
                // The control for the other kind is disabled, because OK in edit mode writes back
                // only the kind loaded here.
                if (m_bIsFile)
                {
                    TextPathname.Text = strSpeechText;
                    TextSpeechString.Text = "";
                    TextSpeechString.Enabled = false;
                    CommandBrowse.Enabled = true;
                }
                else
                {
                    TextPathname.Text = "";
                    TextPathname.Enabled = false;
                    TextSpeechString.Text = strSpeechText;
                    CommandBrowse.Enabled = false;
                }

                int nVoiceIndex=0;
                audioDjStudio1.DisplayTracksBoard.ItemSpeechVoiceGet(m_nUniqueId, ref nVoiceIndex);
                ComboVoice.SelectedIndex = nVoiceIndex;

                float fAmplitude=0;
                audioDjStudio1.DisplayTracksBoard.ItemAmplitudeGet(m_nUniqueId, ref fAmplitude);
                // The board stores amplitude as a fraction, shown here as a percentage: 0.5 shows
                // as "50", and OK divides by 100 again.
                TextAmplitude.Text=System.Convert.ToString(fAmplitude * 100);

                int nTrackIndex=0;
                audioDjStudio1.DisplayTracksBoard.ItemTrackGet(m_nUniqueId, ref nTrackIndex);
                ComboTrack.SelectedIndex = nTrackIndex;

                int nOffset=0;
                audioDjStudio1.DisplayTracksBoard.ItemOffsetGet(m_nUniqueId, ref nOffset);
                TextOffset.Text = System.Convert.ToString(nOffset);

				bool bMuted=false;
				audioDjStudio1.DisplayTracksBoard.ItemMuteStateGet(m_nUniqueId, ref bMuted);
				this.checkBoxMuted.Checked=bMuted;

				audioDjStudio1.DisplayTracksBoard.ItemSpeakerGet(m_nUniqueId, ref m_nSpeaker);
            }
            // ES_NUMBER is added to the live window handles, so only digits can be typed: no sign
            // and no decimal point, which means whole-percent amplitudes and non-negative offsets.
            int lStyle = GetWindowLong(TextOffset.Handle, GWL_STYLE);
            SetWindowLong(TextOffset.Handle,GWL_STYLE, lStyle | ES_NUMBER);

            lStyle = GetWindowLong(TextAmplitude.Handle, GWL_STYLE);
            SetWindowLong(TextAmplitude.Handle, GWL_STYLE, lStyle | ES_NUMBER);
        }

        private void CommandBrowse_Click(System.Object sender, System.EventArgs e)
        {
            openFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            openFileDialog1.Title = "Load a text file to speech";
            DialogResult result = openFileDialog1.ShowDialog();
            // Cancelling leaves the path, name and text fields as they were.
            if (result == DialogResult.Cancel)
            {
                return;
            }
            m_strFilename = openFileDialog1.SafeFileName;
            TextPathname.Text = openFileDialog1.FileName;
            // OK prefers a non-empty speech string over a path, so the string is cleared to make
            // the chosen file take effect.
            TextSpeechString.Text = "";
        }
	
	    private void CommandOK_Click(System.Object sender, System.EventArgs e)
	    {
            if (m_nUniqueId == -1)
            {
                // The amplitude text "75" is converted below to 0.75; the offset text is parsed as
                // whole milliseconds.
                AudioDjStudio.enumErrorCodes result = 0;
                // Add new item
                float fAmplitude = Convert.ToSingle(TextAmplitude.Text) / 100;
                int nOffset = Convert.ToInt32(TextOffset.Text);
                int nNewUniqueId = 0;
                string strFriendlyName = TextFriendlyName.Text;
                string strSpeechString = TextSpeechString.Text;
                string strPath = TextPathname.Text;
                // When both a string and a path are filled in, the string wins.
                if (strSpeechString.Length > 0)
                {
                    // String
                    if (strFriendlyName.Length == 0)
                    {
                        // Create friendly name
                        if (strSpeechString.Length >= 30)
                        {
                            // The text can be any length, so we need to limit the length of the friendly name to be 30 characters... plus "..." but only if we added characters
                            strFriendlyName = TextSpeechString.Text.Substring(0, 30) + "...";
                        }
                        else
                        {
                            // Text shorter than 30 characters becomes the name whole. Text of 30
                            // or more keeps its first 30 characters plus "...", so 45 characters
                            // give a 33-character name, and exactly 30 also gets the suffix.
                            strFriendlyName = strSpeechString;
                        }
                    }
                    // The add call takes name, track, text, voice and offset. Amplitude, mute and
                    // speaker are applied afterwards, once the new id is known.
                    result = audioDjStudio1.DisplayTracksBoard.ItemSpeechFromStringAdd(strFriendlyName, ComboTrack.SelectedIndex, strSpeechString, ComboVoice.SelectedIndex, true, nOffset, ref nNewUniqueId);
                }
                else if (strPath.Length > 0)
                {
                    // File
                    if (TextFriendlyName.Text == "")
                    {
                        // Create friendly name
                        strFriendlyName = m_strFilename;
                    }
                    // If the path was typed rather than browsed, m_strFilename is empty, so the
                    // blank friendly name stays blank.
                    result = audioDjStudio1.DisplayTracksBoard.ItemSpeechFromFileAdd(strFriendlyName, ComboTrack.SelectedIndex, strPath, ComboVoice.SelectedIndex, true, nOffset, ref nNewUniqueId);
                }
                else
                {
                    MessageBox.Show("Please enter a string of text to speech or a pathname");
                    // CommandOK carries DialogResult.OK, so resetting it to None keeps the modal
                    // form open for correction.
                    this.DialogResult=DialogResult.None;
                    return;
                }

                // The later setters need the id returned by the add call, so they run only after
                // success.
                if (result == AudioDjStudio.enumErrorCodes.ERR_NOERROR)
                {
                    m_nUniqueId = nNewUniqueId;
                    audioDjStudio1.DisplayTracksBoard.ItemAmplitudeSet(m_nUniqueId, fAmplitude, false);
					audioDjStudio1.DisplayTracksBoard.ItemMuteStateSet(m_nUniqueId, this.checkBoxMuted.Checked);
					audioDjStudio1.DisplayTracksBoard.ItemSpeakerSet(m_nUniqueId, m_nSpeaker);
                }
                else
                {
                    // Shows the enum name of the error code, and the form stays open.
                    MessageBox.Show("Cannot create the stream due to error " + result.ToString());
					this.DialogResult=DialogResult.None;
                    return;
                }
            }
            else
            {
                // Edit property of item
                float fAmplitude = Convert.ToSingle(TextAmplitude.Text)/100;
                // The friendly name is written below before the text or path is validated, so it
                // is saved even when validation then returns early.
                int nOffset = Convert.ToInt32(TextOffset.Text);
				string strFriendlyName= this.TextFriendlyName.Text;
				string strSpeechString=this.TextSpeechString.Text;
				string strPath=this.TextPathname.Text;

                audioDjStudio1.DisplayTracksBoard.ItemFriendlyNameSet(m_nUniqueId, strFriendlyName);
                // The kind stays as loaded: a string item cannot be turned into a file item here,
                // or the reverse.
                if (!m_bIsFile)
                {
					if (strSpeechString.Length>0)
					{
                        audioDjStudio1.DisplayTracksBoard.ItemSpeechStringSet(m_nUniqueId, strSpeechString);
					}
					else
					{
						MessageBox.Show("Please enter a string of text to speech");
						this.DialogResult=DialogResult.None;
						return;
					}
                }
                else
                {
					if (strPath.Length>0)
					{
                        audioDjStudio1.DisplayTracksBoard.ItemSpeechFileSet(m_nUniqueId, strPath);
					}
					else
					{
						MessageBox.Show("Please enter a valid pathname");
						this.DialogResult=DialogResult.None;
						return;
					}
                }

                // The remaining settings are applied only once the text or path has been accepted.
                audioDjStudio1.DisplayTracksBoard.ItemSpeechVoiceSet(m_nUniqueId, ComboVoice.SelectedIndex);
                audioDjStudio1.DisplayTracksBoard.ItemAmplitudeSet(m_nUniqueId, fAmplitude, false);
                audioDjStudio1.DisplayTracksBoard.ItemTrackSet(m_nUniqueId, ComboTrack.SelectedIndex);
                audioDjStudio1.DisplayTracksBoard.ItemOffsetSet(m_nUniqueId, nOffset);
				audioDjStudio1.DisplayTracksBoard.ItemMuteStateSet(m_nUniqueId, this.checkBoxMuted.Checked);
				audioDjStudio1.DisplayTracksBoard.ItemSpeakerSet(m_nUniqueId, m_nSpeaker);
            }
			
			// DialogResult is still OK here, so the caller sees OK and can read m_nUniqueId.
			this.Close();
	    }
	
	    private void CommandCancel_Click(System.Object sender, System.EventArgs e)
	    {
		    // Escape also reaches this handler, because CommandCancel is the form's CancelButton.
		    Close();
	    }

		private void buttonSpeakers_Click(object sender, System.EventArgs e)
		{
			// The Speakers dialog gets the current speaker. Its choice is copied back only if it
			// is not cancelled, and it is held until OK applies it.
			FormSpeakers formSpeakers=new FormSpeakers();
			formSpeakers.audioDjStudio1=this.audioDjStudio1;
			formSpeakers.m_nSpeaker=this.m_nSpeaker;
			DialogResult modalResult = formSpeakers.ShowDialog();
			if (modalResult == DialogResult.Cancel)
			{
				return;
			}
			this.m_nSpeaker=formSpeakers.m_nSpeaker;
		}

		protected override void Dispose(bool disposing)
		{
            if (disposing)
            {
				if (this.components!=null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Builds and places the controls and wires the Click and Load handlers. ControlBox is off,
        /// so the form closes only through OK, Cancel or Escape.
        /// </summary>
        private void InitializeComponent()
        {
            TextFriendlyName = new System.Windows.Forms.TextBox();
            ComboTrack = new System.Windows.Forms.ComboBox();
            TextSpeechString = new System.Windows.Forms.TextBox();
            TextAmplitude = new System.Windows.Forms.TextBox();
            ComboVoice = new System.Windows.Forms.ComboBox();
            TextPathname = new System.Windows.Forms.TextBox();
            CommandBrowse = new System.Windows.Forms.Button();
            CommandOK = new System.Windows.Forms.Button();
            CommandCancel = new System.Windows.Forms.Button();
            Label5 = new System.Windows.Forms.Label();
            LabelDestTrack = new System.Windows.Forms.Label();
            Label1 = new System.Windows.Forms.Label();
            Label3 = new System.Windows.Forms.Label();
            Label2 = new System.Windows.Forms.Label();
            Label4 = new System.Windows.Forms.Label();
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            TextOffset = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
			this.checkBoxMuted = new System.Windows.Forms.CheckBox();
			this.buttonSpeakers = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// TextFriendlyName
			// 
			this.TextFriendlyName.AcceptsReturn = true;
			this.TextFriendlyName.BackColor = System.Drawing.SystemColors.Window;
			this.TextFriendlyName.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.TextFriendlyName.ForeColor = System.Drawing.SystemColors.WindowText;
			this.TextFriendlyName.Location = new System.Drawing.Point(196, 16);
			this.TextFriendlyName.MaxLength = 0;
			this.TextFriendlyName.Name = "TextFriendlyName";
			this.TextFriendlyName.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.TextFriendlyName.Size = new System.Drawing.Size(401, 20);
			this.TextFriendlyName.TabIndex = 1;
			// 
			// ComboTrack
			// 
			this.ComboTrack.BackColor = System.Drawing.SystemColors.Window;
			this.ComboTrack.Cursor = System.Windows.Forms.Cursors.Default;
			this.ComboTrack.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboTrack.ForeColor = System.Drawing.SystemColors.WindowText;
			this.ComboTrack.Location = new System.Drawing.Point(196, 200);
			this.ComboTrack.Name = "ComboTrack";
			this.ComboTrack.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ComboTrack.Size = new System.Drawing.Size(201, 21);
			this.ComboTrack.TabIndex = 12;
			// 
			// TextSpeechString
			// 
			this.TextSpeechString.AcceptsReturn = true;
			this.TextSpeechString.BackColor = System.Drawing.SystemColors.Window;
			this.TextSpeechString.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.TextSpeechString.ForeColor = System.Drawing.SystemColors.WindowText;
			this.TextSpeechString.Location = new System.Drawing.Point(196, 56);
			this.TextSpeechString.MaxLength = 0;
			this.TextSpeechString.Name = "TextSpeechString";
			this.TextSpeechString.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.TextSpeechString.Size = new System.Drawing.Size(401, 20);
			this.TextSpeechString.TabIndex = 3;
			this.TextSpeechString.Text = "This is a simple text";
			// 
			// TextAmplitude
			// 
			this.TextAmplitude.AcceptsReturn = true;
			this.TextAmplitude.BackColor = System.Drawing.SystemColors.Window;
			this.TextAmplitude.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.TextAmplitude.ForeColor = System.Drawing.SystemColors.WindowText;
			this.TextAmplitude.Location = new System.Drawing.Point(196, 165);
			this.TextAmplitude.MaxLength = 0;
			this.TextAmplitude.Name = "TextAmplitude";
			this.TextAmplitude.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.TextAmplitude.Size = new System.Drawing.Size(201, 20);
			this.TextAmplitude.TabIndex = 10;
			this.TextAmplitude.Text = "100";
			// 
			// ComboVoice
			// 
			this.ComboVoice.BackColor = System.Drawing.SystemColors.Window;
			this.ComboVoice.Cursor = System.Windows.Forms.Cursors.Default;
			this.ComboVoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboVoice.ForeColor = System.Drawing.SystemColors.WindowText;
			this.ComboVoice.Location = new System.Drawing.Point(196, 127);
			this.ComboVoice.Name = "ComboVoice";
			this.ComboVoice.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ComboVoice.Size = new System.Drawing.Size(201, 21);
			this.ComboVoice.TabIndex = 8;
			// 
			// TextPathname
			// 
			this.TextPathname.AcceptsReturn = true;
			this.TextPathname.BackColor = System.Drawing.SystemColors.Window;
			this.TextPathname.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.TextPathname.ForeColor = System.Drawing.SystemColors.WindowText;
			this.TextPathname.Location = new System.Drawing.Point(196, 92);
			this.TextPathname.MaxLength = 0;
			this.TextPathname.Name = "TextPathname";
			this.TextPathname.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.TextPathname.Size = new System.Drawing.Size(401, 20);
			this.TextPathname.TabIndex = 5;
			// 
			// CommandBrowse
			// 
			this.CommandBrowse.BackColor = System.Drawing.SystemColors.Control;
			this.CommandBrowse.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandBrowse.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandBrowse.Location = new System.Drawing.Point(603, 89);
			this.CommandBrowse.Name = "CommandBrowse";
			this.CommandBrowse.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandBrowse.Size = new System.Drawing.Size(72, 26);
			this.CommandBrowse.TabIndex = 6;
			this.CommandBrowse.Text = "Browse...";
			this.CommandBrowse.UseVisualStyleBackColor = false;
			this.CommandBrowse.Click += new System.EventHandler(this.CommandBrowse_Click);
			// 
			// CommandOK
			// 
			this.CommandOK.BackColor = System.Drawing.SystemColors.Control;
			this.CommandOK.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.CommandOK.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandOK.Location = new System.Drawing.Point(219, 330);
			this.CommandOK.Name = "CommandOK";
			this.CommandOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandOK.Size = new System.Drawing.Size(113, 33);
			this.CommandOK.TabIndex = 15;
			this.CommandOK.Text = "OK";
			this.CommandOK.UseVisualStyleBackColor = false;
			this.CommandOK.Click += new System.EventHandler(this.CommandOK_Click);
			// 
			// CommandCancel
			// 
			this.CommandCancel.BackColor = System.Drawing.SystemColors.Control;
			this.CommandCancel.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CommandCancel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandCancel.Location = new System.Drawing.Point(363, 330);
			this.CommandCancel.Name = "CommandCancel";
			this.CommandCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandCancel.Size = new System.Drawing.Size(113, 33);
			this.CommandCancel.TabIndex = 16;
			this.CommandCancel.Text = "Cancel";
			this.CommandCancel.UseVisualStyleBackColor = false;
			this.CommandCancel.Click += new System.EventHandler(this.CommandCancel_Click);
			// 
			// Label5
			// 
			this.Label5.BackColor = System.Drawing.SystemColors.Control;
			this.Label5.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label5.Location = new System.Drawing.Point(12, 17);
			this.Label5.Name = "Label5";
			this.Label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label5.Size = new System.Drawing.Size(169, 17);
			this.Label5.TabIndex = 0;
			this.Label5.Text = "Friendly name";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// LabelDestTrack
			// 
			this.LabelDestTrack.BackColor = System.Drawing.SystemColors.Control;
			this.LabelDestTrack.Cursor = System.Windows.Forms.Cursors.Default;
			this.LabelDestTrack.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LabelDestTrack.Location = new System.Drawing.Point(12, 202);
			this.LabelDestTrack.Name = "LabelDestTrack";
			this.LabelDestTrack.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.LabelDestTrack.Size = new System.Drawing.Size(169, 17);
			this.LabelDestTrack.TabIndex = 11;
			this.LabelDestTrack.Text = "Destination track";
			this.LabelDestTrack.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Label1
			// 
			this.Label1.BackColor = System.Drawing.SystemColors.Control;
			this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label1.Location = new System.Drawing.Point(12, 57);
			this.Label1.Name = "Label1";
			this.Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label1.Size = new System.Drawing.Size(169, 17);
			this.Label1.TabIndex = 2;
			this.Label1.Text = "String of text to speech";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Label3
			// 
			this.Label3.BackColor = System.Drawing.SystemColors.Control;
			this.Label3.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label3.Location = new System.Drawing.Point(12, 166);
			this.Label3.Name = "Label3";
			this.Label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label3.Size = new System.Drawing.Size(169, 17);
			this.Label3.TabIndex = 9;
			this.Label3.Text = "Amplitude in percentage";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Label2
			// 
			this.Label2.BackColor = System.Drawing.SystemColors.Control;
			this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label2.Location = new System.Drawing.Point(12, 130);
			this.Label2.Name = "Label2";
			this.Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label2.Size = new System.Drawing.Size(169, 17);
			this.Label2.TabIndex = 7;
			this.Label2.Text = "Speaking voice";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Label4
			// 
			this.Label4.BackColor = System.Drawing.SystemColors.Control;
			this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label4.Location = new System.Drawing.Point(12, 89);
			this.Label4.Name = "Label4";
			this.Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label4.Size = new System.Drawing.Size(169, 17);
			this.Label4.TabIndex = 4;
			this.Label4.Text = "File of text to speech";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// TextOffset
			// 
			this.TextOffset.AcceptsReturn = true;
			this.TextOffset.BackColor = System.Drawing.SystemColors.Window;
			this.TextOffset.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.TextOffset.ForeColor = System.Drawing.SystemColors.WindowText;
			this.TextOffset.Location = new System.Drawing.Point(196, 240);
			this.TextOffset.MaxLength = 0;
			this.TextOffset.Name = "TextOffset";
			this.TextOffset.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.TextOffset.Size = new System.Drawing.Size(201, 20);
			this.TextOffset.TabIndex = 14;
			this.TextOffset.Text = "0";
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.SystemColors.Control;
			this.label6.Cursor = System.Windows.Forms.Cursors.Default;
			this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label6.Location = new System.Drawing.Point(12, 241);
			this.label6.Name = "label6";
			this.label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label6.Size = new System.Drawing.Size(169, 17);
			this.label6.TabIndex = 13;
			this.label6.Text = "Offset in milliseconds";
			this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// checkBoxMuted
			// 
			this.checkBoxMuted.AutoSize = true;
			this.checkBoxMuted.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkBoxMuted.Location = new System.Drawing.Point(153, 279);
			this.checkBoxMuted.Name = "checkBoxMuted";
			this.checkBoxMuted.Size = new System.Drawing.Size(56, 17);
			this.checkBoxMuted.TabIndex = 68;
			this.checkBoxMuted.Text = "Muted";
			this.checkBoxMuted.UseVisualStyleBackColor = true;
			// 
			// buttonSpeakers
			// 
			this.buttonSpeakers.Location = new System.Drawing.Point(454, 195);
			this.buttonSpeakers.Name = "buttonSpeakers";
			this.buttonSpeakers.Size = new System.Drawing.Size(143, 29);
			this.buttonSpeakers.TabIndex = 72;
			this.buttonSpeakers.Text = "Speakers assignment...";
			this.buttonSpeakers.UseVisualStyleBackColor = true;
			this.buttonSpeakers.Click += new System.EventHandler(this.buttonSpeakers_Click);
			// 
			// FormSpeech
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.CommandCancel;
			this.ClientSize = new System.Drawing.Size(694, 375);
			this.ControlBox = false;
			this.Controls.Add(this.buttonSpeakers);
			this.Controls.Add(this.checkBoxMuted);
			this.Controls.Add(this.TextOffset);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.TextFriendlyName);
			this.Controls.Add(this.ComboTrack);
			this.Controls.Add(this.TextSpeechString);
			this.Controls.Add(this.TextAmplitude);
			this.Controls.Add(this.ComboVoice);
			this.Controls.Add(this.TextPathname);
			this.Controls.Add(this.CommandBrowse);
			this.Controls.Add(this.CommandOK);
			this.Controls.Add(this.CommandCancel);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.LabelDestTrack);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label4);
			this.Name = "FormSpeech";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Add text to speech item to sound composer session";
			this.Load += new System.EventHandler(this.FormSpeech_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
        }
    }
}
