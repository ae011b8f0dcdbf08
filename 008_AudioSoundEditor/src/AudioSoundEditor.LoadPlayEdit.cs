/*
 * Wraps an audio engine behind a Windows Forms user control. Handle creation and destruction make
 * the engine's setup and teardown calls. InitEditor or InitEditorNoPlayback registers an editor
 * and a linked player and stores their indices, and the load, play, edit and export methods pass
 * those indices on to DJ calls. Nearly every public method casts the integer result to
 * enumErrorCodes and stores it in m_errorLast, which LastError exposes, so callers check LastError
 * after the latest call. An init method must succeed before loading, playing or exporting, because
 * those methods use m_nEditorIndex without checking it.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Diagnostics;

namespace AudioSoundEditor
{
    public partial class AudioSoundEditor : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Whenever the control paints at run time it hides itself first, so only the designer
        /// keeps showing it. In both modes it draws the embedded bitmap at the top-left corner, and
        /// in the designer its size is then pinned to 48 by 48 pixels at its current location.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (!DesignMode)
                Visible = false;

            Assembly ThisExe = Assembly.GetExecutingAssembly();
            // The resource name must match the embedded bitmap's manifest name exactly, because
            // GetManifestResourceStream returns null for an unknown name and constructing the
            // Bitmap then throws.
            System.IO.Stream file = ThisExe.GetManifestResourceStream("AudioSoundEditor_f5.AudioSoundEditor_big.bmp");
            Bitmap image = new Bitmap(file);

            e.Graphics.DrawImage(image, 0, 0);

            if (DesignMode)
                SetBounds(Location.X, Location.Y, 48, 48);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            // The base call comes first so HandleCreated subscribers run before the engine setup
            // calls below.
            base.OnHandleCreated(e);

            // Outside design mode the fixed init info and extension list are passed as given.
            // ResetEngine passes the same two strings, so keep both places in step when changing
            // them.
            if (!DesignMode)
            {
                DJ.GetInitInfo(0, "asoednet");
                string strExtList = "rum.st;Trum.st;";
                DJ.EditorDotNetInit(strExtList);
            }

            // These two calls run in design mode as well, unlike the calls inside the block above.
            DJ.EnableInternalEncoders(true);
            WASAPI.Init(this);
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Teardown runs only after an init method has completed. The flag is cleared first, so
            // a repeated destroy notification does nothing.
            if (m_bInitialized)
            {
                m_bInitialized = false;
                // The order here is stop the clock, drop the graphic bars tied to this control's
                // handle, remove the one player at m_nPlayerIndex, remove the editor, and call
                // DotNetExit last, after every per-editor resource has been removed.
                DJ.StopRealTimeClock();
                DJ.GraphicBarsDestroyFromCtrl(this.Handle);
                DJ.RemoveAllocatedPlayers(m_nPlayerIndex, 1);
                DJ.RemoveEditor(m_nEditorIndex);
                DJ.DotNetExit();

                // The last error is cleared so LastError reads ERR_NOERROR after teardown.
                m_errorLast = enumErrorCodes.ERR_NOERROR;
            }
        }
        
        /// <summary>
        /// Packs a color into 0x00BBGGRR and drops alpha. For example, R=0x12, G=0x34, B=0x56 gives
        /// 0x563412. Color.Empty maps to -1. The top byte of a packed color is always zero, so no
        /// real color collides with -1, and even white packs to 0x00FFFFFF.
        /// </summary>
        internal int ColorToInt(Color color)
        {
            if (color.IsEmpty)
                return -1;

            int R1, G1, B1, color32;

            R1 = 0;
            G1 = 0;
            B1 = 0;

            R1 |= color.R;
            G1 |= (color.G << 8);
            B1 |= (color.B << 16);

            color32 = R1|G1|B1;

            return color32;
        }

        /// <summary>
        /// Does the inverse of ColorToInt. -1 becomes Color.Empty, and any other value becomes an
        /// opaque color with the top byte ignored, so 0x563412 gives R=0x12, G=0x34, B=0x56. A
        /// translucent color that goes through both methods comes back with alpha 255.
        /// </summary>
        internal void IntToColor(int color32, ref Color color)
        {
            if (color32 == -1)
                color = Color.Empty;
            else
                color = Color.FromArgb(255, (color32 >> 0) & 0xff, (color32 >> 8) & 0xff, (color32 >> 16) & 0xff);
        }

        /// <summary>
        /// Splits a packed 0x00BBGGRR value, so 0x563412 yields red 0x12, green 0x34 and blue 0x56.
        /// For -1 the method returns false and all three outputs stay 0, because they are assigned
        /// before the check.
        /// </summary>
        internal bool GetRGB(int colorRGB, out int red, out int green, out int blue)
        {
            red     = 0;
            green   = 0;
            blue    = 0;
            
            if (colorRGB == -1)
                return false;
            
            red   = colorRGB & 0xff;
            green = (colorRGB & 0xff00)   >> 8;
            blue  = (colorRGB & 0xff0000) >> 16;

            return true;
        }

        //La cha.ne de caract.re renvoy.e sera utilis.e en interne par
        //le composant pour ouvrir le fichier
        //
        internal string CheckUnicodePathname(string strPathname, bool bForSave)
        {            
            //Conversion UNICODE vers ANSI
            //
            string ANSIResult = System.Text.Encoding.ASCII.GetString(Encoding.ASCII.GetBytes(strPathname));

            // Encoding.ASCII turns every non-ASCII character into '?', so the round trip equals
            // the input only for pure ASCII paths, which are returned untouched. "C:\Müsik\a.wav",
            // for example, becomes "C:\M?sik\a.wav", does not match, and goes on to the short-path
            // lookup.
            if (ANSIResult == strPathname)
                return strPathname;

            StringBuilder ShortPathName;

            // The Win32 GetShortPathName call resolves only paths that exist, so a save target is
            // first created as an empty file. A load path is never created, so a non-ASCII path to
            // a missing file gets no short form.
            if (bForSave)
            {
                if (!System.IO.File.Exists(strPathname))
                {
                    System.IO.FileStream file = System.IO.File.Create(strPathname);
                    // File.Create opens the file with no sharing, so the stream is closed at once,
                    // before the engine opens the same path.
                    file.Close();
                }
            }

            // The builder's capacity of 255 characters is passed as the buffer length, and the
            // engine receives whatever short form the builder holds instead of the original path.
            ShortPathName = new StringBuilder(255);

            GetShortPathName(strPathname, ShortPathName, ShortPathName.Capacity);

            return ShortPathName.ToString();
        }

        #region PUBLIC PROPERTIES
        [
            Category("Behaviour"),
            Description("Information about the component"),
            EditorBrowsable(EditorBrowsableState.Never),
            Editor(typeof(AboutBoxEditor), typeof(System.Drawing.Design.UITypeEditor))
        ]
        public string About
        {
            get {
                // Reads LegalCopyright from the version resource of this assembly's file on disk.
                // That is the only text the About property shows.
                Assembly Myself = Assembly.GetExecutingAssembly();
                FileVersionInfo FileInfo = FileVersionInfo.GetVersionInfo(Myself.Location);
                
                return FileInfo.LegalCopyright;            
            }
        }

        [Browsable(false)]
        public enumErrorCodes LastError
        {
            get {
                // Holds the value stored by the most recent method that writes m_errorLast.
                // IsWmaAvailable, IsSoundAvailableInClipboard, GetDirectSoundVersion and AboutBox
                // leave it unchanged.
                return m_errorLast;
            }
        }
        #endregion

        public void AboutBox() {
            AboutBoxForm myDlg = new AboutBoxForm();
            myDlg.ShowDialog();
        }

        public enumErrorCodes InitEditor() {
            // The error is reset first so a successful run reports ERR_NOERROR even after an
            // earlier failure.
            m_errorLast = enumErrorCodes.ERR_NOERROR;

            // A second call is refused without touching the stored indices. ResetControl clears
            // the flag to get past this guard.
            if (m_bInitialized)
            {
                m_errorLast = enumErrorCodes.ERR_ALREADY_INITIALIZED;
                return m_errorLast;
            }
            
            // Parent must be set, because reading Parent.Handle on a control with no parent throws
            // a NullReferenceException. Both window handles are passed as 32-bit integers.
            DJ.InitOutputsEx(Parent.Handle.ToInt32(), Handle.ToInt32(), 500);
            DJ.WaveformAnalyzerEnableSettings2();

            //**This will allow file reloading by the composer and tracksboard
            short nResult = DJ.AddEditor(Handle);
            // A negative result is an error code. Returning here skips every helper Init and
            // leaves m_bInitialized false, so a retry runs the whole sequence again, including
            // InitOutputsEx.
            if (nResult < 0)
            {
                m_errorLast = (enumErrorCodes) nResult;
                return m_errorLast;
            }

            // Every later call in this class, including AddPlayerForEditor below, uses this index.
            m_nEditorIndex = nResult;

            //=========================
            //Initialisation des effe
            //
            DisplayWaveformAnalyzer.Init(this);
            // The helpers are initialised after the editor is registered and before its player is
            // added. Each one receives this control.
            Effects.Init(this);
            EncodeFormats.Init(this);
            TagsEditor.Init(this);
            DisplayWaveformScroller.Init(this);       
            SoundGenerator.Init(this);
            SoundComposer.Init(this);
            GraphicBarsManager.Init(this);
            DisplaySpectrumEnh.Init(this);
            ZIP.Init(this);
            DisplayTracksBoard.Init(this);
            Downloader.Init(this);

            //Obtention du player index utilis. pour le player du contr.le
            nResult = DJ.AddPlayerForEditor(Handle, m_nEditorIndex);
            // A failure here returns with the editor already added and m_bInitialized still false,
            // so OnHandleDestroyed skips its teardown calls for this editor.
            if (nResult < 0)
            {
                m_errorLast = (enumErrorCodes) nResult;
                return m_errorLast;
            }

            m_nPlayerIndex = nResult;

            // The player is linked to the editor before the callback manager is created on this
            // control's handle. The flag is set last, so only a fully completed sequence enables
            // teardown.
            DJ.LinkEditorToPlayer(m_nEditorIndex, m_nPlayerIndex);
            DJ.CallbackManagerCreate(Handle);
            
            m_bInitialized = true;
            return enumErrorCodes.ERR_NOERROR;
        }

        /// <summary>
        /// Follows the same order and error handling as InitEditor. The differences are that it
        /// calls InitWithoutOutputs instead of InitOutputsEx, also initialises WASAPI, leaves out
        /// ZIP and Downloader, and creates no callback manager.
        /// </summary>
        public enumErrorCodes InitEditorNoPlayback() {
            m_errorLast = enumErrorCodes.ERR_NOERROR;

            if (m_bInitialized)
            {
                m_errorLast = enumErrorCodes.ERR_ALREADY_INITIALIZED;
                return m_errorLast;
            }
            
            DJ.InitWithoutOutputs(Parent.Handle.ToInt32(), Handle.ToInt32());
            DJ.WaveformAnalyzerEnableSettings2();

            //**This will allow file reloading by the composer and tracksboard
            short nResult = DJ.AddEditor(Handle);
            if (nResult < 0)
            {
                m_errorLast = (enumErrorCodes) nResult;
                return m_errorLast;
            }
            
            m_nEditorIndex = nResult;

            //=========================
            //Initialisation des effe
            //
            DisplayWaveformAnalyzer.Init(this);
            Effects.Init(this);
            EncodeFormats.Init(this);
            TagsEditor.Init(this);
            DisplayWaveformScroller.Init(this);       
            WASAPI.Init(this);//WASAPI is needed (will not be able to encode to file otherwise)
            SoundGenerator.Init(this);
            SoundComposer.Init(this);
            GraphicBarsManager.Init(this);
            DisplaySpectrumEnh.Init(this);
            DisplayTracksBoard.Init(this);

            //Obtention du player index utilis. pour le player du contr.le
            nResult = DJ.AddPlayerForEditor(Handle, m_nEditorIndex);
            if (nResult < 0)
            {
                m_errorLast = (enumErrorCodes) nResult;
                return m_errorLast;
            }

            // The player index is kept, so teardown removes this player just as it does after
            // InitEditor.
            m_nPlayerIndex = nResult;

            DJ.LinkEditorToPlayer(m_nEditorIndex, m_nPlayerIndex);
            
            m_bInitialized = true;
            return enumErrorCodes.ERR_NOERROR;
        }

        public void ResetEngine() {
            // The flag is cleared without any of the teardown calls in OnHandleDestroyed. The
            // handle-creation setup then runs again without a DesignMode check, plus
            // ResetEngineDotNet with the same extension list. After this, an init method must run
            // again before loading or playing.
            m_bInitialized = false;

            DJ.GetInitInfo(0, "asoednet");            
            string strExtList = "rum.st;Trum.st;";
            DJ.EditorDotNetInit(strExtList);
            DJ.ResetEngineDotNet(strExtList);

            DJ.EnableInternalEncoders(true);
            WASAPI.Init(this);
        }

        public enumErrorCodes ResetControl() {
            // Clearing the flag lets InitEditor pass its guard. The new editor and player indices
            // overwrite the stored ones, and no Remove call runs here for the old ones.
            m_bInitialized = false;
            return InitEditor();
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enumErrorCodes ResetControlNoPlayback() {
            // Does the same as ResetControl but goes through InitEditorNoPlayback.
            m_bInitialized = false;
            return InitEditorNoPlayback();
        }

        public short GetDirectSoundVersion()
        {
            // Some engine calls take the editor index plus 2000, cast to short, instead of the
            // plain index, so an editor index of 3 is sent as 2003. Keep the form that each call
            // already uses.
            return DJ.GetDirectSoundVersion((short)(m_nEditorIndex + 2000));
        }

        public bool IsWmaAvailable()
        {
            // Returns the engine's answer directly, without touching m_errorLast.
            return DJ.IsWmaAvailable();
        }

        public bool IsSoundAvailableInClipboard()
        { 
            return DJ.IsSoundAvailableInClipboard();
        }

        public enumErrorCodes LoadSound(string strPathname) {
            //Conversion en ANSI du nom de fichier au besoin
            strPathname = CheckUnicodePathname(strPathname, false);

            m_errorLast = (enumErrorCodes) DJ.EditorLoadFileFromDisk(m_nEditorIndex, strPathname);
            return m_errorLast;
        }

        public enumErrorCodes LoadSoundFast(string strPathname) {            
            strPathname = CheckUnicodePathname(strPathname, false);

            // Unlike LoadSound, this load uses the offset form of the editor index.
            m_errorLast = (enumErrorCodes) DJ.LoadSoundFast((short)(m_nEditorIndex+2000), strPathname);
            return m_errorLast;
        }

        public enumErrorCodes LoadSoundFromMemory(byte[] pBuffer, int nBufferLength) {
            // The buffer and its length are passed as given, with no path conversion, and the
            // length is not checked against the array size here.
            m_errorLast = (enumErrorCodes) DJ.EditorLoadFileFromMemory(m_nEditorIndex, pBuffer, nBufferLength);
            return m_errorLast;
        }

        public enumErrorCodes LoadSoundFromRecordingSession(IntPtr hWndRecorderCtrl) {
            // The recorder control's window handle is passed to the engine as a 32-bit integer.
            m_errorLast = (enumErrorCodes) DJ.EditorLoadSoundFromRecordingSession(m_nEditorIndex, hWndRecorderCtrl.ToInt32());
            return m_errorLast;
        }

        public enumErrorCodes LoadSoundFromClipboard() {
            m_errorLast = (enumErrorCodes) DJ.EditorLoadFileFromClipboard(m_nEditorIndex);
            return m_errorLast;
        }

        public enumErrorCodes PlaySound()
        {
            // The playback methods from here to CloseSound all forward the editor index and store
            // the cast result, so LastError always reflects the most recent one.
            m_errorLast = (enumErrorCodes) DJ.EditorPlaySound(m_nEditorIndex);
            return m_errorLast;
        }

        public enumErrorCodes PlaySoundRange(int nFromPosition, int nToPosition)
        {
            // Both positions are passed unchanged, and this method does not check their order.
            m_errorLast = (enumErrorCodes) DJ.EditorPlaySoundFromTo(m_nEditorIndex, nFromPosition, nToPosition);
            return m_errorLast;
        }

        public enumErrorCodes PauseSound()
        {
            m_errorLast = (enumErrorCodes) DJ.EditorPauseSound(m_nEditorIndex);
            return m_errorLast;
        }

        public enumErrorCodes ResumeSound()
        {
            m_errorLast = (enumErrorCodes) DJ.EditorResumeSound(m_nEditorIndex);
            return m_errorLast;
        }

        public enumErrorCodes StopSound()
        {
            m_errorLast = (enumErrorCodes) DJ.EditorStopSound(m_nEditorIndex);
            return m_errorLast;
        }

        public enumErrorCodes CloseSound()
        {
            // Frees the loaded sound through EditorFreeMemory but does not call RemoveEditor or
            // RemoveAllocatedPlayers. Those run only in OnHandleDestroyed.
            m_errorLast = (enumErrorCodes) DJ.EditorFreeMemory(m_nEditorIndex);
            return m_errorLast;
        }

        public enumErrorCodes SeekSound(int nOffset, enumScaleUnits nScaleUnits) {
            // The scale-unit enum is narrowed to short for the engine call.
            m_errorLast = (enumErrorCodes) DJ.EditorSeekSound(m_nEditorIndex, nOffset, (short)nScaleUnits);
            return m_errorLast;
        }

        public int GetSoundDuration()
        {
            // A value of zero or more is the duration in milliseconds and counts as success, zero
            // included. A negative value is stored as the error and also returned, so -3 comes
            // back as -3, and callers must test the sign.
            int nDurationMs = DJ.EditorGetSoundDuration(m_nEditorIndex);

            if (nDurationMs >= 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nDurationMs;
            }

            m_errorLast = (enumErrorCodes) nDurationMs;
            return (int)m_errorLast;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public string GetFormattedTime(int nTimeInMs, bool bShowHour, bool bShowMs)
        {
            // The engine writes into a fixed 64-character buffer. A status of 0 means success, and
            // any other status is stored as the error, with an empty string returned.
            char[] result = new char[64];

            // The time is converted to uint, so a negative input wraps, and -1 becomes 4294967295
            // before formatting.
            uint nResult = DJ.GetFormattedTime(0, (uint)nTimeInMs, result, 64, bShowHour, bShowMs);

            if (nResult == 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strResult = new string(result);
                // Trailing null characters left in the buffer are removed first, then surrounding
                // whitespace.
                strResult = strResult.Trim('\0').Trim();
                return strResult;
            }
            else
            {
                m_errorLast = (enumErrorCodes)nResult;
                return "";
            }
        }

        public string GetFormattedSoundDuration(bool bShowHour, bool bShowMs)
        {
            // This uses the engine's uint duration with the offset form of the editor index, not
            // GetSoundDuration above, so no negative check applies before formatting.
            uint nDurationMs        = DJ.GetSoundDuration((short)(m_nEditorIndex + 2000));
            char[] result = new char[64];

            uint nResult = DJ.GetFormattedTime(0, nDurationMs, result, 64, bShowHour, bShowMs);

            if (nResult == 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strResult = new string(result);
                strResult = strResult.Trim('\0').Trim();
                return strResult;
            }
            else
            {
                m_errorLast = (enumErrorCodes)nResult;
                return "";
            }
        }

        public string GetFormattedPlaybackPosition(bool bShowHour, bool bShowMs)
        {
            // A negative position from GetPlaybackPosition is treated as an error code and stored,
            // and an empty string is returned before any formatting.
            int nPositionInMs = (int)GetPlaybackPosition();

            if (nPositionInMs < 0)
            {
                m_errorLast = (enumErrorCodes)nPositionInMs;
                return "";
            }

            char[] result = new char[64];

            uint nResult = DJ.GetFormattedTime(0, (uint)nPositionInMs, result, 64, bShowHour, bShowMs);

            if (nResult == 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strResult = new string(result);
                strResult = strResult.Trim('\0').Trim();
                return strResult;
            }
            else
            {
                m_errorLast = (enumErrorCodes)nResult;
                return "";
            }
        }

        public Int64 GetMemoryPtr() {
            // A value of zero or more is the address and counts as success. A negative value is
            // stored as the error and returned as the same negative number, widened back to Int64.
            Int64 nPtr = DJ.EditorGetMemoryPtr(m_nEditorIndex);

            if (nPtr >= 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nPtr;
            }

            m_errorLast = (enumErrorCodes) nPtr;
            return (int)m_errorLast;
        }

        public Int64 GetMemorySize() {
            // Follows the same rule as GetMemoryPtr: a negative size is the error code, and both
            // m_errorLast and the return value carry it.
            Int64 nSize = DJ.EditorGetMemorySize(m_nEditorIndex);
            
            if (nSize >= 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nSize;
            }

            m_errorLast = (enumErrorCodes) nSize;
            return (int)m_errorLast;
        }

        public enumErrorCodes ReduceToRange(int nStartPosition, int nEndPosition) {
            // Keeps only the span between the two positions, whereas DeleteRange removes that
            // span.
            m_errorLast = (enumErrorCodes) DJ.EditorRequestKeepRange(m_nEditorIndex, nStartPosition, nEndPosition);
            return m_errorLast;
        }

        public enumErrorCodes DeleteRange(int nStartPosition, int nEndPosition) {
            m_errorLast = (enumErrorCodes) DJ.EditorRequestDeleteRange(m_nEditorIndex, nStartPosition, nEndPosition);
            return m_errorLast;
        }

        public enumErrorCodes InsertSilence(int nStartPosition, int nSilenceLength) {
            // The second argument is a length counted from nStartPosition, not an end position.
            m_errorLast = (enumErrorCodes) DJ.EditorRequestInsertSilence(m_nEditorIndex, nStartPosition, nSilenceLength);
            return m_errorLast;
        }

        public enumErrorCodes RemoveSilence(int nStartPosition, int nEndPosition, short nSilenceThreshold, int nSilenceMinLength) {
            // The threshold and the minimum silence length are passed to the engine unchanged.
            m_errorLast = (enumErrorCodes) DJ.EditorRemoveSilence(m_nEditorIndex, nStartPosition, nEndPosition, nSilenceThreshold, nSilenceMinLength);
            return m_errorLast;
        }

        public enumErrorCodes CopyRangeToClipboard(int nStartPosition, int nEndPosition) {
            m_errorLast = (enumErrorCodes) DJ.EditorCopyRangeToClipboard(m_nEditorIndex, nStartPosition, nEndPosition);
            return m_errorLast;
        }

        internal enumErrorCodes ExportToFileInternal(int nFrequency, int nChannels, int nReserved, int nStartPosition, int nEndPosition, string strPathname)
        {
            //Conversion en ANSI du nom de fichier au besoin
            strPathname = CheckUnicodePathname(strPathname, true);

            AdjMmsEngWrapper.EDITOR_ENCODING_DESC editorEncDesc = new AdjMmsEngWrapper.EDITOR_ENCODING_DESC();
            // The settings of every format are sent on each export, whichever format
            // m_nFormatToUse selects. A change made through EncodeFormats therefore takes effect
            // at the next export call.
            editorEncDesc.nEncodeFormat             = (short)EncodeFormats.m_nFormatToUse;
            editorEncDesc.nEncodeWmaMode            = (short)EncodeFormats.WMA.m_nEncodeMode;
            editorEncDesc.nEncodeWmaVBRQuality      = EncodeFormats.WMA.m_nQuality;
            editorEncDesc.nEncodeWmaCBR             = EncodeFormats.WMA.m_nCBR;
            editorEncDesc.nEncodeOggMode            = (short)EncodeFormats.OGG.m_nEncodeMode;
            editorEncDesc.fEncodeOggQuality         = EncodeFormats.OGG.m_fQuality;
            editorEncDesc.nEncodeOggBitrate         = EncodeFormats.OGG.m_nBitrate;
            editorEncDesc.nEncodeOggResampleFreq    = EncodeFormats.OGG.m_nResampleFrequency;
            // The engine descriptor stores flags as 1 or 0, so each bool is converted explicitly.
            if (EncodeFormats.OGG.m_bDownmix)     
                editorEncDesc.bEncodeOggDownmix         = 1;
            else
                editorEncDesc.bEncodeOggDownmix         = 0;
            editorEncDesc.nEncodeMp3Mode            = (short)EncodeFormats.MP3.m_nEncodeMode;
            editorEncDesc.nEncodeMp3Presets         = (short)EncodeFormats.MP3.m_nPreset;
            editorEncDesc.nEncodeMp3ABR             = EncodeFormats.MP3.m_nABR;
            editorEncDesc.nEncodeMp3CBR             = EncodeFormats.MP3.m_nCBR;
            if (EncodeFormats.MP3.m_bDownmix)     
                editorEncDesc.bEncodeMp3Downmix         = 1;
            else
                editorEncDesc.bEncodeMp3Downmix         = 0;
            editorEncDesc.strEncodeOggCustomString  = EncodeFormats.OGG.m_strCustomString;
            editorEncDesc.strEncodeMp3CustomString  = EncodeFormats.MP3.m_strCustomString;
            editorEncDesc.nEncodeAacMode            = (short)EncodeFormats.AAC.m_nEncodeMode;
            editorEncDesc.fEncodeAacQuality         = EncodeFormats.AAC.m_fQuality;
            if (EncodeFormats.AAC.m_bWrapInMP4)     
                editorEncDesc.bEncodeAacWrapMp4         = 1;
            else
                editorEncDesc.bEncodeAacWrapMp4         = 0;
            editorEncDesc.strEncodeAacCustomString  = EncodeFormats.AAC.m_strCustomString;
            editorEncDesc.nEncodeWmaProfile         = EncodeFormats.WMA.m_nProfile;
            
            // The main descriptor is keyed by the plain editor index, as are the MP2, Opus and
            // AAC+ descriptors sent below.
            DJ.SetEditorEncodingParameters(m_nEditorIndex, editorEncDesc);

            AdjMmsEngWrapper.EDITOR_ENCODING_MP2_DESC editorEncDescMp2 = new AdjMmsEngWrapper.EDITOR_ENCODING_MP2_DESC();
            editorEncDescMp2.nEncodeMp2Mode         = (short)EncodeFormats.MP2.m_nEncodeMode;
            editorEncDescMp2.nEncodeMp2CBR          = EncodeFormats.MP2.m_nCBR;
            if (EncodeFormats.MP2.m_bDownmix)
                editorEncDescMp2.bEncodeMp2Downmix = 1;
            else
                editorEncDescMp2.bEncodeMp2Downmix = 0;
            editorEncDescMp2.strEncodeMp2CustomString = EncodeFormats.MP2.m_strCustomString;
            
            DJ.SetEditorEncodingParametersMp2(m_nEditorIndex, editorEncDescMp2);

            AdjMmsEngWrapper.EDITOR_ENCODING_OPUS_DESC editorEncDescOpus = new AdjMmsEngWrapper.EDITOR_ENCODING_OPUS_DESC();
            editorEncDescOpus.nEncodeOpusMode       = (short)EncodeFormats.OPUS.m_nEncodeMode;
            editorEncDescOpus.nEncodeOpusBitrate    = EncodeFormats.OPUS.m_nBitrate;
            editorEncDescOpus.nEncodeOpusDownmixMode= (short)EncodeFormats.OPUS.m_nDownmixMode;
            editorEncDescOpus.strEncodeOpusCustomString = EncodeFormats.OPUS.m_strCustomString;

            DJ.SetEditorEncodingParametersOpus(m_nEditorIndex, editorEncDescOpus);

            AdjMmsEngWrapper.EDITOR_ENCODING_AACP_DESC editorEncDescAacPlus = new AdjMmsEngWrapper.EDITOR_ENCODING_AACP_DESC();
            editorEncDescAacPlus.nEncodeMode        = (short)EncodeFormats.AACPlus.m_nEncodeMode;
            editorEncDescAacPlus.nEncodeBitrate     = EncodeFormats.AACPlus.m_nEncodeCBR;            
            editorEncDescAacPlus.strEncodeCustomString = EncodeFormats.AACPlus.m_strCustomString;

            DJ.SetEditorEncodingParametersAacPlus(m_nEditorIndex, editorEncDescAacPlus);
            
            //Set parameters for non compressed formats
            AdjMmsEngWrapper.ENCODING_MODES_DESC encodingModes = new AdjMmsEngWrapper.ENCODING_MODES_DESC();
            // The uncompressed and lossless modes, unlike the descriptors above, are sent with the
            // offset form of the editor index.
            encodingModes.nWavMode              = (short)EncodeFormats.WAV.m_nEncodeMode;
            encodingModes.nW64Mode              = (short)EncodeFormats.W64.m_nEncodeMode;
            encodingModes.nAIFFMode             = (short)EncodeFormats.AIFF.m_nEncodeMode;
            encodingModes.nAUMode               = (short)EncodeFormats.AU.m_nEncodeMode;
            encodingModes.nPAFMode              = (short)EncodeFormats.PAF.m_nEncodeMode;
            encodingModes.nSVXMode              = (short)EncodeFormats.SVX.m_nEncodeMode;
            encodingModes.nNISTMode             = (short)EncodeFormats.NIST.m_nEncodeMode;
            encodingModes.nVOCMode              = (short)EncodeFormats.VOC.m_nEncodeMode;
            encodingModes.nIRCAMMode            = (short)EncodeFormats.IRCAM.m_nEncodeMode;
            encodingModes.nPVFMode              = (short)EncodeFormats.PVF.m_nEncodeMode;
            encodingModes.nCAFMode              = (short)EncodeFormats.CAF.m_nEncodeMode;
            encodingModes.nRAWMode              = (short)EncodeFormats.RAW.m_nEncodeMode;
            encodingModes.nFLACMode             = (short)EncodeFormats.FLAC.m_nEncodeMode;

            DJ.SetMiscEncodingModes((short)(m_nEditorIndex+2000), encodingModes);

            // The RAW endianness is sent as 1 for big-endian and 0 otherwise.
            short nRawBigEndian = 0;
            if (EncodeFormats.RAW.m_bUseBigEndian)    
                nRawBigEndian = 1;

            DJ.SetRawEndianness((short)(m_nEditorIndex+2000), nRawBigEndian);
            
            // In codec-index mode the stored codec and format indices are passed on. Both
            // WAV-format modes pass -2 for both. Any other mode value makes no SetCodecACM call,
            // so the engine keeps whatever was set earlier.
            switch (EncodeFormats.ACM.m_nEncodeMode)
            {
                case enumAcmEncodeModes.ACM_ENCODE_USE_CODEC_INDEX:
                    DJ.SetCodecACM((short)(m_nEditorIndex+2000), EncodeFormats.ACM.m_nCodecIndex, EncodeFormats.ACM.m_nCodecFormatIndex);                    
                break;

                case enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT:
                    DJ.SetCodecACM((short)(m_nEditorIndex+2000), -2, -2);                    
                break;

                case enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT_FROM_URL:
                    DJ.SetCodecACM((short)(m_nEditorIndex+2000), -2, -2);                    
                break;
            }

            // The frequency, channel value, range and converted path are passed along with a fixed
            // 16, and the engine's result becomes the last error.
            m_errorLast = (enumErrorCodes) DJ.EditorRequestExportToFile(  m_nEditorIndex,
                                                                        nFrequency,
                                                                        nChannels,
                                                                        16,
                                                                        nStartPosition,
                                                                        nEndPosition,
                                                                        strPathname
                                                                        );

            return m_errorLast;
        }

        public enumErrorCodes ExportToFile(int nFrequency, int nChannels, int nReserved, int nStartPosition, int nEndPosition, string strPathname) {
            // The arguments pass through unchanged.
            return ExportToFileInternal(nFrequency, nChannels, nReserved, nStartPosition, nEndPosition, strPathname);
        }

        public enumErrorCodes ExportToFileWithTags(int nFrequency, int nChannels, int nReserved, int nStartPosition, int nEndPosition, string strPathname) {
            // Bit 16 is set in the channel value, so 2 becomes 0x10002, or 65538. This is the only
            // difference from ExportToFile, and a value that already has the bit set stays the
            // same.
            nChannels |= 0x10000;
            return ExportToFileInternal(nFrequency, nChannels, nReserved, nStartPosition, nEndPosition, strPathname);
        }

        public enumErrorCodes ExportAndSplitStereoChannelsToFile(int nStartPosition, int nEndPosition, string strOutputPathLeft, string strOutputPathRight) {            
            // Both output paths are converted with bForSave true, so each non-ASCII target is
            // created empty first.
            strOutputPathLeft   = CheckUnicodePathname(strOutputPathLeft, true);
            strOutputPathRight  = CheckUnicodePathname(strOutputPathRight, true);

            // This encoder setup is the same as the one in ExportToFileInternal, so any change to
            // one must be made in the other.
            AdjMmsEngWrapper.EDITOR_ENCODING_DESC editorEncDesc = new AdjMmsEngWrapper.EDITOR_ENCODING_DESC();
            editorEncDesc.nEncodeFormat             = (short)EncodeFormats.m_nFormatToUse;
            editorEncDesc.nEncodeWmaMode            = (short)EncodeFormats.WMA.m_nEncodeMode;
            editorEncDesc.nEncodeWmaVBRQuality      = EncodeFormats.WMA.m_nQuality;
            editorEncDesc.nEncodeWmaCBR             = EncodeFormats.WMA.m_nCBR;
            editorEncDesc.nEncodeOggMode            = (short)EncodeFormats.OGG.m_nEncodeMode;
            editorEncDesc.fEncodeOggQuality         = EncodeFormats.OGG.m_fQuality;
            editorEncDesc.nEncodeOggBitrate         = EncodeFormats.OGG.m_nBitrate;
            editorEncDesc.nEncodeOggResampleFreq    = EncodeFormats.OGG.m_nResampleFrequency;
            if (EncodeFormats.OGG.m_bDownmix)
                editorEncDesc.bEncodeOggDownmix         = 1;
            else
                editorEncDesc.bEncodeOggDownmix         = 0;
            editorEncDesc.nEncodeMp3Mode            = (short)EncodeFormats.MP3.m_nEncodeMode;
            editorEncDesc.nEncodeMp3Presets         = (short)EncodeFormats.MP3.m_nPreset;
            editorEncDesc.nEncodeMp3ABR             = EncodeFormats.MP3.m_nABR;
            editorEncDesc.nEncodeMp3CBR             = EncodeFormats.MP3.m_nCBR;
            if (EncodeFormats.MP3.m_bDownmix)
                editorEncDesc.bEncodeMp3Downmix         = 1;
            else
                editorEncDesc.bEncodeMp3Downmix         = 0;
            editorEncDesc.strEncodeOggCustomString  = EncodeFormats.OGG.m_strCustomString;
            editorEncDesc.strEncodeMp3CustomString  = EncodeFormats.MP3.m_strCustomString;
            editorEncDesc.nEncodeAacMode            = (short)EncodeFormats.AAC.m_nEncodeMode;
            editorEncDesc.fEncodeAacQuality         = EncodeFormats.AAC.m_fQuality;
            if (EncodeFormats.AAC.m_bWrapInMP4)
                editorEncDesc.bEncodeAacWrapMp4         = 1;
            else
                editorEncDesc.bEncodeAacWrapMp4         = 0;
            editorEncDesc.strEncodeAacCustomString  = EncodeFormats.AAC.m_strCustomString;
            editorEncDesc.nEncodeWmaProfile         = EncodeFormats.WMA.m_nProfile;
            
            DJ.SetEditorEncodingParameters(m_nEditorIndex, editorEncDesc);

            AdjMmsEngWrapper.EDITOR_ENCODING_MP2_DESC editorEncDescMp2 = new AdjMmsEngWrapper.EDITOR_ENCODING_MP2_DESC();
            editorEncDescMp2.nEncodeMp2Mode         = (short)EncodeFormats.MP2.m_nEncodeMode;
            editorEncDescMp2.nEncodeMp2CBR          = EncodeFormats.MP2.m_nCBR;
            if (EncodeFormats.MP2.m_bDownmix)
                editorEncDescMp2.bEncodeMp2Downmix = 1;
            else
                editorEncDescMp2.bEncodeMp2Downmix = 0;
            editorEncDescMp2.strEncodeMp2CustomString = EncodeFormats.MP2.m_strCustomString;

            DJ.SetEditorEncodingParametersMp2(m_nEditorIndex, editorEncDescMp2);

            AdjMmsEngWrapper.EDITOR_ENCODING_OPUS_DESC editorEncDescOpus = new AdjMmsEngWrapper.EDITOR_ENCODING_OPUS_DESC();
            editorEncDescOpus.nEncodeOpusMode       = (short)EncodeFormats.OPUS.m_nEncodeMode;
            editorEncDescOpus.nEncodeOpusBitrate    = EncodeFormats.OPUS.m_nBitrate;
            editorEncDescOpus.nEncodeOpusDownmixMode= (short)EncodeFormats.OPUS.m_nDownmixMode;
            editorEncDescOpus.strEncodeOpusCustomString = EncodeFormats.OPUS.m_strCustomString;

            DJ.SetEditorEncodingParametersOpus(m_nEditorIndex, editorEncDescOpus);

            AdjMmsEngWrapper.EDITOR_ENCODING_AACP_DESC editorEncDescAacPlus = new AdjMmsEngWrapper.EDITOR_ENCODING_AACP_DESC();
            editorEncDescAacPlus.nEncodeMode        = (short)EncodeFormats.AACPlus.m_nEncodeMode;
            editorEncDescAacPlus.nEncodeBitrate     = EncodeFormats.AACPlus.m_nEncodeCBR;            
            editorEncDescAacPlus.strEncodeCustomString = EncodeFormats.AACPlus.m_strCustomString;
            
            DJ.SetEditorEncodingParametersAacPlus(m_nEditorIndex, editorEncDescAacPlus);
            
            //Set parameters for non compressed formats
            AdjMmsEngWrapper.ENCODING_MODES_DESC encodingModes = new AdjMmsEngWrapper.ENCODING_MODES_DESC();
            encodingModes.nWavMode           = (short)EncodeFormats.WAV.m_nEncodeMode;
            encodingModes.nW64Mode           = (short)EncodeFormats.W64.m_nEncodeMode;
            encodingModes.nAIFFMode          = (short)EncodeFormats.AIFF.m_nEncodeMode;
            encodingModes.nAUMode            = (short)EncodeFormats.AU.m_nEncodeMode;
            encodingModes.nPAFMode           = (short)EncodeFormats.PAF.m_nEncodeMode;
            encodingModes.nSVXMode           = (short)EncodeFormats.SVX.m_nEncodeMode;
            encodingModes.nNISTMode          = (short)EncodeFormats.NIST.m_nEncodeMode;
            encodingModes.nVOCMode           = (short)EncodeFormats.VOC.m_nEncodeMode;
            encodingModes.nIRCAMMode         = (short)EncodeFormats.IRCAM.m_nEncodeMode;
            encodingModes.nPVFMode           = (short)EncodeFormats.PVF.m_nEncodeMode;
            encodingModes.nCAFMode           = (short)EncodeFormats.CAF.m_nEncodeMode;
            encodingModes.nRAWMode           = (short)EncodeFormats.RAW.m_nEncodeMode;
            encodingModes.nFLACMode          = (short)EncodeFormats.FLAC.m_nEncodeMode;
            
            DJ.SetMiscEncodingModes((short)(m_nEditorIndex+2000), encodingModes);

            short nRawBigEndian = 0;
            if (EncodeFormats.RAW.m_bUseBigEndian)
                nRawBigEndian = 1;

            DJ.SetRawEndianness((short)(m_nEditorIndex+2000), nRawBigEndian);
            
            switch (EncodeFormats.ACM.m_nEncodeMode)
            {
                case enumAcmEncodeModes.ACM_ENCODE_USE_CODEC_INDEX:
                    DJ.SetCodecACM((short)(m_nEditorIndex+2000), EncodeFormats.ACM.m_nCodecIndex, EncodeFormats.ACM.m_nCodecFormatIndex);                    
                break;

                case enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT:
                    DJ.SetCodecACM((short)(m_nEditorIndex+2000), -2, -2);                    
                break;

                case enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT_FROM_URL:
                    DJ.SetCodecACM((short)(m_nEditorIndex+2000), -2, -2);                    
                break;
            }

            // The split request takes only the range and the two paths. Frequency and channel
            // count are not passed here.
            m_errorLast = (enumErrorCodes) DJ.EditorRequestSplitToFileW(m_nEditorIndex, nStartPosition, nEndPosition, strOutputPathLeft, strOutputPathRight);

            return m_errorLast;
        }
    }
}
