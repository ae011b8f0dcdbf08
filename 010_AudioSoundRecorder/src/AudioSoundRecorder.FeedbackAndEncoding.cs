/*
 * Connects a Windows Forms recorder control to the DJ engine: handle creation runs the DJ start-up
 * calls and the helper Init calls, InitRecorder registers a recorder and a linked player, and
 * handle destruction removes them again. Silence and encoding settings are kept in fields or in
 * EncodeFormats. The silence setters forward at once outside design mode, while
 * SendRecordingParameters copies the encoding settings into descriptor structures and hands them
 * over in one pass. Feedback methods check target windows, forward to DJ with the recorder index
 * offset by 1000, and store the result in m_errorLast, which LastError exposes. m_hCtrlHandle,
 * m_nRecorderIndex and m_nPlayerIndex are the shared state that later calls depend on.
 */
namespace AudioSoundRecorder
{
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Text;

/// <summary>
/// Summary description for AudioSoundRecorder.
/// </summary>
public partial class AudioSoundRecorder : System.Windows.Forms.UserControl
{
	//
	// silence detection settings
	//
	// REF:SSD
	[EditorBrowsable(EditorBrowsableState.Never)]
	[DefaultValue(false)]
	[Browsable(false)]
	public bool DiscardSilence
	{
		// The stored field is the value InitRecorder pushes to DJ once the recorder exists, so a
		// value set before initialization is applied then.
		get { return m_bDiscardSilence; }
		set
		{
			// The field is always updated; outside design mode the new value is also forwarded at
			// once, while in the designer only the field changes.
			m_bDiscardSilence = value;
			if( ! DesignMode )
				DJ.SetRecorderDiscardSilence( m_nRecorderIndex, m_bDiscardSilence );
		}
	}

	/// <summary>
	/// Same pattern as DiscardSilence: the field is always updated, DJ only at run time, and
	/// InitRecorder reapplies it; the short is passed through without any range check.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[DefaultValue(0)]
	[Browsable(false)]
	public short SilenceThreshold
	{
		get { return m_nSilenceThreshold; }
		set
		{
			m_nSilenceThreshold = value;
			if( ! DesignMode )
				DJ.SetRecorderSilenceThreshold( m_nRecorderIndex, m_nSilenceThreshold );
		}
	}

	/// <summary>
	/// Same store-then-forward pattern; the default is 10 and the value reaches DJ unchanged.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[DefaultValue(10)]
	[Browsable(false)]
	public int SilenceMinLength
	{
		get { return m_nSilenceMinLength; }
		set
		{
			m_nSilenceMinLength = value;
			if( ! DesignMode )
				DJ.SetRecorderSilenceMinLength( m_nRecorderIndex, m_nSilenceMinLength );
		}
	}

	/// <summary>
	/// The log file path follows the same pattern and is forwarded as given, without the
	/// CheckUnicodePathname conversion used for feedback pictures.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[DefaultValue("")]
	[Browsable(false)]
	public string DiscardSilenceLogFile
	{
		get { return m_strDiscardSilenceLogFile; }
		set
		{
			m_strDiscardSilenceLogFile = value;
			if( ! DesignMode )
				DJ.SetRecorderDiscardSilenceLogFile( m_nRecorderIndex, m_strDiscardSilenceLogFile );
		}
	}
	// REF:SSD

	//
	// paint the component in the client area
	//
	protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
	{
		// At run time the control sets itself invisible on paint; in design mode the bounds are
		// forced to 48 by 48 pixels after drawing.
		if( ! DesignMode )
			Visible = false;

		Assembly myAssembly = Assembly.GetExecutingAssembly();
		// The bitmap is read from a resource embedded in this assembly each time the control
		// paints.
		Stream myStream = myAssembly.GetManifestResourceStream("AudioSoundRecorder_c3.AudioSoundRecorder_big.bmp");
		Bitmap bmp = new Bitmap(myStream);
		
		e.Graphics.DrawImage(bmp, 0, 0);
		if( DesignMode )
			SetBounds( Location.X, Location.Y, 48, 48 );
	}

	//
	// handle creation
	//
	protected override void OnHandleCreated(EventArgs e)
	{
		// The base handler runs first; the set-up below happens only outside design mode, while
		// m_hCtrlHandle is recorded in both modes.
		base.OnHandleCreated( e );

		if( ! DesignMode )
		{
			// Start-up order: init info, then a semicolon-separated key list to
			// RecorderDotNetInit, then internal encoders, and only after that do the helper
			// objects receive this control through their Init calls.
			DJ.GetInitInfo( 0, "asrecnet" );
			string strLicences = "LICENCE_KEY_1;";
			strLicences += "LICENCE_KEY_2;";
			DJ.RecorderDotNetInit( strLicences );
			
			DJ.EnableInternalEncoders( true );
			ASIO.Init( this );
			CoreAudioDevices.Init( this );
			WASAPI.Init( this );
			DisplayWaveformScroller.Init( this );
			DisplaySpectrumEnh.Init( this );
			ZIP.Init( this );
			Downloader.Init( this );
		}

		// memorize handle
		m_hCtrlHandle = Handle;
	}

	//
	// handle destruction
	//
	protected override void OnHandleDestroyed(EventArgs e)
	{
		// Teardown runs only after a successful InitRecorder; clearing m_bInitialized first means
		// a second destroy notification does nothing.
		if( m_bInitialized )
		{
			m_bInitialized = false;

			// close all mmsystem objects
			DJ.StopRealTimeClock();
			// Uses the handle memorized in OnHandleCreated; the player is removed before the
			// recorder it was linked to, and DotNetExit comes last.
			DJ.GraphicBarsDestroyFromCtrl( m_hCtrlHandle );
			DJ.RemoveAllocatedPlayers( m_nPlayerIndex, 1 );
			DJ.RemoveRecorder( m_nRecorderIndex );
			DJ.DotNetExit();

			// Resetting the last error lets LastError report no error once the control has been
			// torn down.
			m_errorLast = enumErrorCodes.ERR_NOERROR;
		}
	}

	//
	// utility methods
	//
	internal int ColorToInt( Color color )
	{
		// Color.Empty maps to -1; a real color packs as 0x00BBGGRR with alpha dropped, so its top
		// byte is zero and it cannot collide with -1. Example: R=0x12, G=0x34, B=0x56 gives
		// 0x00563412.
		if( color.IsEmpty )
			return -1;

		int nColor;
		nColor =  color.R;
		nColor |= color.G << 8;
		nColor |= color.B << 16;
		return nColor;
	}

	/// <summary>
	/// Reverses ColorToInt: -1 yields Color.Empty, anything else is unpacked byte by byte with
	/// alpha forced to 255, e.g. 0x00563412 gives R=0x12, G=0x34, B=0x56; bits above the low 24 are
	/// ignored.
	/// </summary>
	internal void IntToColor( int color32, ref Color color )
	{
		if( -1 == color32 )
			color = Color.Empty;
		else
            color = Color.FromArgb( 255, (color32 & 0x000000ff), (color32 & 0x0000ff00) >> 8, (color32 & 0x00ff0000) >> 16 );
	}

	/// <summary>
	/// Same unpacking as IntToColor but into three ints; the outputs are zeroed first so callers
	/// get defined values when -1 makes the method return false.
	/// </summary>
	internal bool GetRGB( int colorRGB, out int red, out int green, out int blue )
	{
		red = 0;
		green = 0;
		blue = 0;

		if( -1 == colorRGB )
			return false;

		red = colorRGB & 0x000000ff;
		green = (colorRGB & 0x0000ff00) >> 8;
		blue = (colorRGB & 0x00ff0000) >> 16;

		return true;
	}

	//
	// feedback management
	//
	internal enumErrorCodes CreateFeedback( enumFeedbacks nType, IntPtr hWndTarget )
	{
		// FBK_NONE and FBK_SPECTRUM skip the window check; every other type needs a non-zero
		// handle that IsWindow accepts, else ERR_INVALID_WINDOW is returned without touching
		// m_errorLast.
		if( (enumFeedbacks.FBK_NONE != nType) && (enumFeedbacks.FBK_SPECTRUM != nType) )
		{
			if( hWndTarget.ToInt32().Equals( 0 ) || (0 == IsWindow( hWndTarget )) )
				return enumErrorCodes.ERR_INVALID_WINDOW;
		}
				
		// Feedback calls address the recorder as index + 1000, e.g. recorder 2 becomes 1002, while
		// the recorder-level DJ calls in this class use the plain index.
		m_errorLast = (enumErrorCodes)DJ.CreateFeedback( (short)(m_nRecorderIndex + 1000), (short)nType, hWndTarget );
		return m_errorLast;
	}


	/// <summary>
	/// Same window rule as CreateFeedback, applied to the parent handle; the rectangle values are
	/// forwarded unchanged.
	/// </summary>
	internal enumErrorCodes CreateFeedbackEx( enumFeedbacks nType, IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight )
	{
		if( (enumFeedbacks.FBK_NONE != nType) && (enumFeedbacks.FBK_SPECTRUM != nType) )
		{
			if( hWndParent.ToInt32().Equals( 0 ) || (0 == IsWindow( hWndParent )) )
				return enumErrorCodes.ERR_INVALID_WINDOW;
		}
				
		m_errorLast = (enumErrorCodes)DJ.CreateFeedbackEx( (short)(m_nRecorderIndex + 1000), (short)nType, hWndParent, nLeft, nTop, nWidth, nHeight );
		return m_errorLast;
	}

	/// <summary>
	/// No window check here; the feedback type and size go straight to DJ and its result becomes
	/// the last error.
	/// </summary>
	internal enumErrorCodes ResizeFeedback( enumFeedbacks nType, int nWidth, int nHeight )
	{			
		m_errorLast = (enumErrorCodes)DJ.ResizeFeedback( (short)(m_nRecorderIndex + 1000), (short)nType, (uint)nWidth, (uint)nHeight );
		return m_errorLast;
	}

	/// <summary>
	/// Shows or hides the feedback of the given type; like the other feedback wrappers it records
	/// DJ's return code in m_errorLast.
	/// </summary>
	internal enumErrorCodes ShowFeedback( enumFeedbacks nType, bool bShow )
	{
		m_errorLast = (enumErrorCodes)DJ.ShowFeedback( (short)(m_nRecorderIndex + 1000), (short)nType, bShow );
		return m_errorLast;
	}

	/// <summary>
	/// Retargets an existing feedback to another window; unlike CreateFeedback, the handle is not
	/// checked before the call.
	/// </summary>
	internal enumErrorCodes SetFeedbackHwnd( enumFeedbacks nType, IntPtr hWndTarget )
	{			
		m_errorLast = (enumErrorCodes)DJ.SetFeedbackHwnd( (short)(m_nRecorderIndex + 1000), (short)nType, hWndTarget );
		return m_errorLast;
	}

	/// <summary>
	/// The pathname first goes through CheckUnicodePathname with bForSave false, so a non-ASCII
	/// path is replaced by its short form and no file is created.
	/// </summary>
	internal enumErrorCodes SetFeedbackBackPictureFromFile( enumFeedbacks nFeedbackType, string strPathname )
	{
		strPathname = CheckUnicodePathname( strPathname, false );
		m_errorLast = (enumErrorCodes)DJ.SetFeedbackBackPictureFromFile( (short)(m_nRecorderIndex + 1000), (short)nFeedbackType, strPathname );
		return m_errorLast;
	}

	internal enumErrorCodes SetFeedbackBackPictureFromHandle( enumFeedbacks nFeedbackType, IntPtr hBitmap )
	{			
		// DJ takes the bitmap handle as an int, hence the ToInt32 conversion.
		m_errorLast = (enumErrorCodes)DJ.SetFeedbackBackPictureFromHandle( (short)(m_nRecorderIndex + 1000), (short)nFeedbackType, hBitmap.ToInt32() );
		return m_errorLast;
	}

	//
	// get feedback configurations
	//
	internal void GetConfigFeedback( ref JalteBex.VU_PARAMS_DESC config )
	{
		// Each overload picks the DJ getter matching the descriptor type; config is handed over as
		// is and nothing is recorded in m_errorLast.
		DJ.GetConfigVuMeter( (short)(m_nRecorderIndex + 1000), config );
	}

	internal void GetConfigFeedback( ref JalteBex.SPECTR_PARAMS_DESC config )
	{
		DJ.GetConfigSpectrum( (short)(m_nRecorderIndex + 1000), config );
	}

	internal void GetConfigFeedback( ref JalteBex.OSCILL_PARAMS_DESC config )
	{
		DJ.GetConfigOscilloscope( (short)(m_nRecorderIndex + 1000), config );
	}

	internal void GetConfigFeedback( ref JalteBex.WAVEFORM_DISPLAY_DESC config )
	{
		DJ.GetConfigWaveform( (short)(m_nRecorderIndex + 1000), config );
	}

	//
	// set configurable options
	//
	internal enumErrorCodes SetConfigFeedback( ref JalteBex.VU_PARAMS_DESC config )
	{
		// The setter overloads mirror the getters by descriptor type and, unlike them, keep DJ's
		// result as the last error.
		m_errorLast = (enumErrorCodes)DJ.SetConfigVuMeter( (short)(m_nRecorderIndex + 1000), config );
		return m_errorLast;
	}

	internal enumErrorCodes SetConfigFeedback( ref JalteBex.SPECTR_PARAMS_DESC config )
	{
		m_errorLast = (enumErrorCodes)DJ.SetConfigSpectrum( (short)(m_nRecorderIndex + 1000), config );
		return m_errorLast;
	}

	internal enumErrorCodes SetConfigFeedback( ref JalteBex.OSCILL_PARAMS_DESC config )
	{
		m_errorLast = (enumErrorCodes)DJ.SetConfigOscilloscope( (short)(m_nRecorderIndex + 1000), config );
		return m_errorLast;
	}

	internal enumErrorCodes SetConfigFeedback( ref JalteBex.WAVEFORM_DISPLAY_DESC config )
	{
		m_errorLast = (enumErrorCodes)DJ.SetConfigWaveform( (short)(m_nRecorderIndex + 1000), config );
		return m_errorLast;
	}

	//
	// send the recording parameters
	//
	internal void SendRecordingParameters()
	{
		// Encoding settings reach DJ here; the setters below only store them in EncodeFormats.
		// Descriptors go out in a fixed order: the general one, then AAC, MP2, Opus, AAC+, the
		// misc container modes, RAW endianness and finally ACM.
		JalteBex.RECORDING_DESC recDesc = new JalteBex.RECORDING_DESC();
		recDesc.nEncodeFormatForCdRipping = (short)this.EncodeFormats.m_nForCdRipping;
		recDesc.nEncodeFormatForRecording = (short)this.EncodeFormats.m_nForRecording;
		recDesc.nEncodeWmaMode = (short)this.EncodeFormats.WMA.m_nEncodeMode;
		recDesc.nEncodeWmaVBRQuality = this.EncodeFormats.WMA.m_nQuality;
		recDesc.nEncodeWmaCBR = this.EncodeFormats.WMA.m_nCBR;
		recDesc.nEncodeOggMode = (short)this.EncodeFormats.OGG.m_nEncodeMode;
		recDesc.fEncodeOggQuality = this.EncodeFormats.OGG.m_fQuality;
		recDesc.nEncodeOggBitrate = this.EncodeFormats.OGG.m_nBitrate;
		recDesc.nEncodeOggResampleFreq = this.EncodeFormats.OGG.m_nResampleFrequency;
		// Boolean options are written as 1 or 0 into numeric flag fields of the descriptor.
		if( this.EncodeFormats.OGG.m_bDownmix ) recDesc.bEncodeOggDownmix = 1; else recDesc.bEncodeOggDownmix = 0;
		recDesc.nEncodeMp3Mode = (short)this.EncodeFormats.MP3.m_nEncodeMode;
		recDesc.nEncodeMp3Presets = (short)this.EncodeFormats.MP3.m_nPreset;
		recDesc.nEncodeMp3ABR = this.EncodeFormats.MP3.m_nABR;
		recDesc.nEncodeMp3CBR = this.EncodeFormats.MP3.m_nCBR;
		if( this.EncodeFormats.MP3.m_bDownmix ) recDesc.bEncodeMp3Downmix = 1; else recDesc.bEncodeMp3Downmix = 0;
		if( this.m_bCddbAddTagOnCdRipping ) recDesc.bCddbAddTagOnCdRipping = 1; else recDesc.bCddbAddTagOnCdRipping = 0;
		recDesc.strEncodeOggCustomString = EncodeFormats.OGG.m_strCustomString;
		recDesc.strEncodeMp3CustomString = EncodeFormats.MP3.m_strCustomString;
		recDesc.nEncodeWmaProfile = EncodeFormats.WMA.m_nProfile;
		// The five per-format descriptors are sent with the plain recorder index, whereas the misc
		// modes, endianness and ACM calls below use index + 1000.
		DJ.SetRecordingParameters( m_nRecorderIndex, recDesc );

		JalteBex.RECORDING_AAC_DESC recDesc2 = new JalteBex.RECORDING_AAC_DESC();
		recDesc2.nEncodeAacMode = (short)this.EncodeFormats.AAC.m_nEncodeMode;
		recDesc2.fEncodeAacQuality = this.EncodeFormats.AAC.m_fQuality;
		if( this.EncodeFormats.AAC.m_bWrapInMP4 ) recDesc2.bEncodeAacWrapMp4 = 1; else recDesc2.bEncodeAacWrapMp4 = 0;
		recDesc2.strEncodeAacCustomString = EncodeFormats.AAC.m_strCustomString;
		DJ.SetRecordingParametersAac( m_nRecorderIndex, recDesc2 );

		JalteBex.RECORDING_MP2_DESC recDesc3 = new JalteBex.RECORDING_MP2_DESC();
		recDesc3.nEncodeMp2Mode = (short)this.EncodeFormats.MP2.m_nEncodeMode;
		recDesc3.nEncodeMp2CBR = this.EncodeFormats.MP2.m_nCBR;
		if( this.EncodeFormats.MP2.m_bDownmix ) recDesc3.bEncodeMp2Downmix = 1; else recDesc3.bEncodeMp2Downmix = 0;
		recDesc3.strEncodeMp2CustomString = EncodeFormats.MP2.m_strCustomString;
		DJ.SetRecordingParametersMp2( m_nRecorderIndex, recDesc3 );

		JalteBex.RECORDING_OPUS_DESC recDesc4 = new JalteBex.RECORDING_OPUS_DESC();
		recDesc4.nEncodeOpusMode = (short)this.EncodeFormats.OPUS.m_nEncodeMode;
		recDesc4.nEncodeOpusBitrate = this.EncodeFormats.OPUS.m_nBitrate;
		recDesc4.nEncodeOpusDownmixMode = (short)this.EncodeFormats.OPUS.m_nDownmixMode;
		recDesc4.strEncodeOpusCustomString = EncodeFormats.OPUS.m_strCustomString;
		DJ.SetRecordingParametersOpus( m_nRecorderIndex, recDesc4 );

		JalteBex.RECORDING_AACP_DESC recDesc5 = new JalteBex.RECORDING_AACP_DESC();
		recDesc5.nEncodeMode = (short)this.EncodeFormats.AACPlus.m_nEncodeMode;
		recDesc5.nEncodeBitrate = this.EncodeFormats.AACPlus.m_nEncodeCBR;
		recDesc5.strEncodeCustomString = EncodeFormats.AACPlus.m_strCustomString;
		DJ.SetRecordingParametersAacPlus( m_nRecorderIndex, recDesc5 );

		// One encode mode per container format, gathered into a single descriptor.
		JalteBex.ENCODING_MODES_DESC modes = new JalteBex.ENCODING_MODES_DESC();
		modes.nWavMode = (short)this.EncodeFormats.WAV.m_nEncodeMode;
		modes.nW64Mode = (short)this.EncodeFormats.W64.m_nEncodeMode;
		modes.nAIFFMode = (short)this.EncodeFormats.AIFF.m_nEncodeMode;
		modes.nAUMode = (short)this.EncodeFormats.AU.m_nEncodeMode;
		modes.nPAFMode = (short)this.EncodeFormats.PAF.m_nEncodeMode;
		modes.nSVXMode = (short)this.EncodeFormats.SVX.m_nEncodeMode;
		modes.nNISTMode = (short)this.EncodeFormats.NIST.m_nEncodeMode;
		modes.nVOCMode = (short)this.EncodeFormats.VOC.m_nEncodeMode;
		modes.nIRCAMMode = (short)this.EncodeFormats.IRCAM.m_nEncodeMode;
		modes.nPVFMode = (short)this.EncodeFormats.PVF.m_nEncodeMode;
		modes.nCAFMode = (short)this.EncodeFormats.CAF.m_nEncodeMode;
		modes.nRAWMode = (short)this.EncodeFormats.RAW.m_nEncodeMode;
		modes.nFLACMode = (short)this.EncodeFormats.FLAC.m_nEncodeMode;
		DJ.SetMiscEncodingModes( (short)(m_nRecorderIndex + 1000), modes );

		// The RAW endianness flag is 1 for big endian and 0 otherwise.
		short nBigEndian = 0;
		if( this.EncodeFormats.RAW.m_bUseBigEndian )
			nBigEndian = 1;
		DJ.SetRawEndianness( (short)(m_nRecorderIndex + 1000), nBigEndian ); // will override the FILE_ENDIANNESS constructor setting

		// Only two ACM modes lead to a call: codec-index mode passes the stored codec and format
		// indexes, WAV-format mode passes ACMCD_WAV_CODEC for both; any other mode makes no ACM
		// call.
		switch( this.EncodeFormats.ACM.m_nEncodeMode )
		{
		case enumAcmEncodeModes.ACM_ENCODE_USE_CODEC_INDEX :
				DJ.SetCodecACM( (short)(m_nRecorderIndex + 1000), this.EncodeFormats.ACM.m_nCodecIndex, this.EncodeFormats.ACM.m_nCodecFormatIndex );
				break;

		case enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT :
				DJ.SetCodecACM( (short)(m_nRecorderIndex + 1000), (short)enumAcmCodecIndexes.ACMCD_WAV_CODEC, (short)enumAcmCodecIndexes.ACMCD_WAV_CODEC );
				break;
		}
	}

	//
	// unicode
	//
	internal string CheckUnicodePathname( string strPathname, bool bForSave )
	{
		// Round-tripping through ASCII replaces each non-ASCII character with '?', so the strings
		// stay equal only for pure ASCII paths, which are returned unchanged. Example: a path
		// containing 'é' comes back with '?' and fails the comparison.
		string strBeginCheck = ASCIIEncoding.ASCII.GetString(System.Text.Encoding.ASCII.GetBytes(strPathname));
		if( strBeginCheck.Equals( strPathname ) )
			return strPathname;
		
		if( bForSave )
		{
			// GetShortPathName works only for a path that exists, so for a file about to be
			// written an empty file is created first and its stream closed right away.
			if( ! System.IO.File.Exists( strPathname ) )
			{
				System.IO.FileStream file = System.IO.File.Create( strPathname );
				file.Close();
			}
		}

		// The short form is written into a 255-character buffer and returned in place of the
		// original path.
		StringBuilder strBuilder = new StringBuilder( 255 );
		GetShortPathName( strPathname, strBuilder, strBuilder.Capacity );
		return strBuilder.ToString();
	}

	//
	// PUBLIC INTERFACE
	//

	// basic information about the control
	[Category("Behaviour")]
	[Description("Information about the component")]
	[Editor(typeof(AboutBoxEditor), typeof(UITypeEditor))]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public string About 
	{ 
		get 
		{ 
			Assembly myAssembly = Assembly.GetExecutingAssembly();
			System.Diagnostics.FileVersionInfo myFileInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo( myAssembly.Location );
			return myFileInfo.LegalCopyright;
		} 
	}

	// component operating
	[Browsable(false)]
	public enumErrorCodes LastError { get { return m_errorLast; } }

	//
	// get the recorder status
	//
	[Browsable(false)]
	public enumRecorderStates Status
	{
		// Not cached: every read asks DJ for the current state of this recorder.
		get { return (enumRecorderStates)DJ.GetRecorderStatus( m_nRecorderIndex ); }
	}

	//
	// encoding settings
	//
	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public enumEncodingFormats EncodeFormatForRecording
	{
		// These encoding properties only read and write EncodeFormats; DJ is not called when they
		// are set.
		get { return EncodeFormats.m_nForRecording; }
		set { EncodeFormats.m_nForRecording = value; }
	}

	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public enumEncodingFormats EncodeFormatForCdRipping
	{
		get { return EncodeFormats.m_nForCdRipping; }
		set { EncodeFormats.m_nForCdRipping = value; }
	}

	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public enumEncodingFormats EncodeFormatForExporting
	{
		get { return EncodeFormats.m_nForExporting; }
		set { EncodeFormats.m_nForExporting = value; }
	}

	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public enumWmaEncodeModes EncodeWmaMode
	{
		get { return EncodeFormats.WMA.m_nEncodeMode; }
		set { EncodeFormats.WMA.m_nEncodeMode = value; }
	}

	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public int EncodeWmaVBRQuality
	{
		get { return EncodeFormats.WMA.m_nQuality; }
		set { EncodeFormats.WMA.m_nQuality = value; }
	}

	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public int EncodeWmaCBR
	{
		get { return EncodeFormats.WMA.m_nCBR; }
		set { EncodeFormats.WMA.m_nCBR = value; }
	}

	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public enumOggEncodeModes EncodeOggMode
	{
		get { return EncodeFormats.OGG.m_nEncodeMode; }
		set { EncodeFormats.OGG.m_nEncodeMode = value; }
	}

	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public float EncodeOggQuality
	{
		get { return EncodeFormats.OGG.m_fQuality; }
		set { EncodeFormats.OGG.m_fQuality = value; }
	}

	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public int EncodeOggBitrate
	{
		get { return EncodeFormats.OGG.m_nBitrate; }
		set { EncodeFormats.OGG.m_nBitrate = value; }
	}

	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public int EncodeOggResampleFreq
	{
		get { return EncodeFormats.OGG.m_nResampleFrequency; }
		set { EncodeFormats.OGG.m_nResampleFrequency = value; }
	}

	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public bool EncodeOggDownmix
	{
		get { return EncodeFormats.OGG.m_bDownmix; }
		set { EncodeFormats.OGG.m_bDownmix = value; }
	}

	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public string EncodeOggCustomString
	{
		get { return EncodeFormats.OGG.m_strCustomString; }
		set { EncodeFormats.OGG.m_strCustomString = value; }
	}

	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public enumMp3EncodeModes EncodeMp3Mode
	{
		get { return EncodeFormats.MP3.m_nEncodeMode; }
		set { EncodeFormats.MP3.m_nEncodeMode = value; }
	}

	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public enumMp3EncodePresets EncodeMp3Presets
	{
		get { return EncodeFormats.MP3.m_nPreset; }
		set { EncodeFormats.MP3.m_nPreset = value; }
	}

	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public int EncodeMp3ABR
	{
		get { return EncodeFormats.MP3.m_nABR; }
		set { EncodeFormats.MP3.m_nABR = value; }
	}

	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public int EncodeMp3CBR
	{
		get { return EncodeFormats.MP3.m_nCBR; }
		set { EncodeFormats.MP3.m_nCBR = value; }
	}

	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public bool EncodeMp3Downmix
	{
		get { return EncodeFormats.MP3.m_bDownmix; }
		set { EncodeFormats.MP3.m_bDownmix = value; }
	}

	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public string EncodeMp3CustomString
	{
		get { return EncodeFormats.MP3.m_strCustomString; }
		set { EncodeFormats.MP3.m_strCustomString = value; }
	}

	[Category("Behaviour")]
	[Description("Automatically adds tag information to the file generated by a CD ripping session")]
	[DefaultValue(false)]
	public bool CddbAddTagOnCdRipping
	{
		// Stored only; SendRecordingParameters turns it into the bCddbAddTagOnCdRipping flag.
		get { return m_bCddbAddTagOnCdRipping; }
		set { m_bCddbAddTagOnCdRipping = value; }
	}

	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public enumAacEncodeModes EncodeAacMode
	{
		get { return EncodeFormats.AAC.m_nEncodeMode; }
		set { EncodeFormats.AAC.m_nEncodeMode = value; }
	}

	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public float EncodeAacQuality
	{
		get { return EncodeFormats.AAC.m_fQuality; }
		set { EncodeFormats.AAC.m_fQuality = value; }
	}

	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public bool EncodeAacWrapInMP4
	{
		get { return EncodeFormats.AAC.m_bWrapInMP4; }
		set { EncodeFormats.AAC.m_bWrapInMP4 = value; }
	}

	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public string EncodeAacCustomString
	{
		get { return EncodeFormats.AAC.m_strCustomString; }
		set { EncodeFormats.AAC.m_strCustomString = value; }
	}

	public void AboutBox()
	{
		// Shown modally, so the call returns only when the box is closed.
		AboutBoxForm frm = new AboutBoxForm();
		frm.ShowDialog();
	}

	//
	// initialize the recording session
	//
	[EditorBrowsable(EditorBrowsableState.Never)]
	public enumErrorCodes InitRecorder()
	{
		// Device -2 and channel -1 are the defaults; the overload below lets -2 skip CheckInput
		// but still gets a channel and the input-selection message for it.
		return InitRecorder( -2, -1 );
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public enumErrorCodes InitRecorder( short nInputDevice, short nInputChannel )
	{
		// Requires a parent control and a created handle, since Parent.Handle and m_hCtrlHandle
		// are passed on first. m_bInitialized is set only on full success, so a call that returned
		// early leaves this guard open.
		m_errorLast = enumErrorCodes.ERR_NOERROR;
		if( m_bInitialized )
		{
			m_errorLast = enumErrorCodes.ERR_ALREADY_INITIALIZED;
			return m_errorLast;
		}


		// initialize core engine
		DJ.InitOutputsEx( Parent.Handle.ToInt32(), m_hCtrlHandle.ToInt32(), 500 );

		// REF:ASPDL
		DJ.InitInputsEx( m_hCtrlHandle.ToInt32() );
		// Both -1 and -2 bypass the device check; any other device that CheckInput rejects is
		// downgraded to -1, which then also skips the channel set-up and the PostMessage below.
		if( (nInputDevice != -1) && (nInputDevice != -2) )
		{
			if( ! DJ.CheckInput( nInputDevice ) ) nInputDevice = -1;
		}
		DJ.WaveformAnalyzerEnableSettings2();
		
		short nError;
		// A negative result is an error code returned directly; otherwise it is the new recorder
		// index that every later call uses.
		nError = DJ.AddRecorder( m_hCtrlHandle, nInputDevice );
		if( nError < 0 )
		{
			m_errorLast = (enumErrorCodes)nError;
			return m_errorLast;
		}
		m_nRecorderIndex = nError;

		if( (nInputDevice != -1) ) // manual/none mode does not implies setting a channel
		{
			if( -1 == nInputChannel ) // special value of -1 means 'default'
			{
				nInputChannel = DJ.GetInputDeviceChannelDefault( 0 );
			}
			else
			{
				// An explicit channel is set as the device default; a non-zero result aborts the
				// method and is returned without being stored in m_errorLast.
				nError = DJ.SetInputDeviceChannelDefault( nInputDevice, nInputChannel );
				if( 0 != nError )
					return (enumErrorCodes)nError;
			}		
		}

		// The silence settings are pushed now that the recorder index exists, so values set on the
		// properties earlier take effect.
		DJ.SetRecorderDiscardSilence( m_nRecorderIndex, m_bDiscardSilence );
		DJ.SetRecorderDiscardSilenceLogFile( m_nRecorderIndex, m_strDiscardSilenceLogFile );
		DJ.SetRecorderSilenceThreshold( m_nRecorderIndex, m_nSilenceThreshold );
		DJ.SetRecorderSilenceMinLength( m_nRecorderIndex, m_nSilenceMinLength );

		// REF:ASPDL

		DJ.CreateFeedback( (short)(m_nRecorderIndex + 1000), (short)enumFeedbacks.FBK_NONE, IntPtr.Zero );

		// initialize components
		DisplayVUMeter.Init( this );
		// These Init calls come after AddRecorder, so m_nRecorderIndex already holds the new
		// recorder when they run.
		DisplaySpectrum.Init( this );
		DisplayOscilloscope.Init( this );
		DisplayWaveform.Init( this );
		AudioCompressionManager.Init( this );
		RecordedSound.Init( this );
		DisplayWaveformAnalyzer.Init( this );
		GraphicBarsManager.Init( this );
		CustomDSP.Init( this );
		EncodeFormats.Init( this );
		
		// Same sign rule as AddRecorder: negative is an error, otherwise it is the player index
		// used by LinkRecorderToPlayer and later by RemoveAllocatedPlayers.
		nError = DJ.AddPlayerForRecorder( m_hCtrlHandle, m_nRecorderIndex );
		if( nError < 0 )
		{
			m_errorLast = (enumErrorCodes)nError;
			return m_errorLast;
		}
		m_nPlayerIndex = nError;

		// link this recorder to player
		DJ.LinkRecorderToPlayer( m_nRecorderIndex, m_nPlayerIndex );

		// do some initialization if one input port is selected
		if( nInputDevice != -1 ) // not manual retrieval or none, but an effective input talkback
		{
			// The input-selection message is posted, so it is queued rather than handled inline
			// while initialization is still running.
			PostMessage( m_hCtrlHandle, (int)enumMessages.MSG_BACK_SELECT_INPUT, 0, 0 );
		}

		DJ.CallbackManagerCreate( m_hCtrlHandle ); // needed for REVERSE
		// Set only after every step succeeded, which is what enables teardown in
		// OnHandleDestroyed.
		m_bInitialized = true;
		return enumErrorCodes.ERR_NOERROR;
	}
}
}
