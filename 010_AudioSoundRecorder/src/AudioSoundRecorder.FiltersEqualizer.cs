#region References
using System;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms.Design;
#endregion

namespace AudioSoundRecorder
{
	/// <summary>
	/// Sound Recorder and Encoder for standard files formats, using Sound Card or MCI Devices.
	/// </summary>
	/// <example><strong>Please refer to the WinForms Demo project installed with SDK for more examples (Visual Studio 2003, 2005, 2008).</strong><br />In this example the user wants to have complete access to sound card and record in MP3 285 kbps.
	/// <code>Sub OnLoad()
	///    
	///   ' There are two methods to record using this component:
	///   ' One method cannot prohibit that MCI device i created own device buffers,
	///   ' but it works very well on systems that have problem with sound buffer size.
	///   ' This is not good usage if you want to have time synchronization between two clients in your recording application.
	///   ' Second method is suitable for all situation when some clients can be recording at same time and use same time cutted percentage,
	///   ' and it was used for Digital Signage Studio Pro V2.
	///   
	///   ' For music sound cards and this method, you also can set the last parameter to
	///   ' 2... this pass optimal size for recording buffers for your sound card driver report.
	///   
	///   ' For first method, it is much better to use 1000 ms.
    ///   SoundRecorder.RecorderStart(0, 1, 44100, 2, 22, 1000)
	///
	///   ' For second method
	///   SoundRecorder.RecorderStart(0, 1, 44100, 2, 22, 0)
	///   
	///   ' Encoding with SonicZONE WMA Encoder or LAME Encoder
	///   SoundRecorder.RecorderEncodingFormatSet(ENUM_CODECS_WAVE, 44100, 2, 0)
	///   ' For MP3
	///   SoundRecorder.RecorderEncodingFormatSet(ENUM_CODECS_MP3, 44100, 2, 285)
	///   
	///   ' For direct writing on the disk
	///   RecorderEncodingFormatSet(22, 44100, 2, DOUBLE_32_BIT_ENCODERS_CUSTOM_SETTINGS + 80)
	///   
	///   ' For tag inserting during encoding.
	///   SoundRecorder.RecorderTagInfoSetString( ENUM_TAG_ALBUM, StringConvert( "Ethnic Album" ) )
	///   SoundRecorder.RecorderTagInfoSetString( ENUM_TAG_ARTIST, StringConvert( "Yello" ) )
    ///   SoundRecorder.RecorderTagInfoSetString( ENUM_TAG_COMMENT, StringConvert( "Ethno_Tribal" ) )
	///   SoundRecorder.RecorderTagInfoSetString( ENUM_TAG_GENRE, StringConvert( "New Age" ) )
	///   SoundRecorder.RecorderTagInfoSetString( ENUM_TAG_TITLE, StringConvert( "Radio Brambus Mix" ) )
	///   SoundRecorder.RecorderTagInfoSetString( ENUM_TAG_YEAR, StringConvert( 1986 ) )
	///
	///   ' Output directory
	///   SoundRecorder.RecorderOutputPath = "c:\temp\"
	/// End Sub</code>
	/// </example>
	public partial class AudioSoundRecorder : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Sets new function callback for horizontal line moved set event for Wave file waveform analyze control.
		/// </summary>
		/// <param name="function">Functions callback pointer.</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes CallbackWaveformAnalyzerHorzLineMovedSet( CallbackWaveformAnalyzerHorzLineMoved function )
		{
			// The recorder index is offset by 1000 and narrowed to short for every waveform
			// analyzer, VU meter, waveform, spectral view, zip, playback, peak level and tag call
			// in this file. Recorder events, equalizer and filter calls use the plain index, so a
			// handler registered here must use the same offset as the calls that raise it. The
			// cast runs unchecked, so an index above 31767 wraps to a negative short.
			m_errorLast = (enumErrorCodes) DJ.CallbackWaveformAnalyzerHorzLineMovedSet((short) (m_nRecorderIndex + 1000), function );
			return m_errorLast;
		}
		
		/// <summary>
		/// Sets new function callback for horizontal line reached set event for Wave file waveform analyze control.
		/// </summary>
		/// <param name="function">Functions callback pointer.</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes CallbackWaveformAnalyzerHorzLineReachedSet( CallbackWaveformAnalyzerHorzLineReached function )
		{
			m_errorLast = (enumErrorCodes) DJ.CallbackWaveformAnalyzerHorzLineReachedSet((short) (m_nRecorderIndex + 1000), function );
			return m_errorLast;
		}
		
		/// <summary>
		/// Sets new function callback for horizontal line leaved set event for Wave file waveform analyze control.
		/// </summary>
		/// <param name="function">Functions callback pointer.</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes CallbackWaveformAnalyzerHorzLineLeavedSet( CallbackWaveformAnalyzerHorzLineLeaved function )
		{
			m_errorLast = (enumErrorCodes) DJ.CallbackWaveformAnalyzerHorzLineLeavedSet((short) (m_nRecorderIndex + 1000), function );
			return m_errorLast;
		}
		
		/// <summary>
		/// Sets new function callback for wave analyzer wave range reached set event for Wave file waveform analyze control.
		/// </summary>
		/// <param name="function">Functions callback pointer.</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes CallbackWaveformAnalyzerWaveRangeReachedSet( CallbackWaveformAnalyzerWaveRangeReached function )
		{
			m_errorLast = (enumErrorCodes) DJ.CallbackWaveformAnalyzerWaveRangeReachedSet((short) (m_nRecorderIndex + 1000), function );
			return m_errorLast;
		}
		
		/// <summary>
		/// Sets new function callback for wave analyzer wave range leaved set event for Wave file waveform analyze control.
		/// </summary>
		/// <param name="function">Functions callback pointer.</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes CallbackWaveformAnalyzerWaveRangeLeavedSet( CallbackWaveformAnalyzerWaveRangeLeaved function )
		{
			m_errorLast = (enumErrorCodes) DJ.CallbackWaveformAnalyzerWaveRangeLeavedSet((short) (m_nRecorderIndex + 1000), function );
			return m_errorLast;
		}
		
		/// <summary>
		/// Sets new function callback for wave analyzer graphic item click set event.
		/// </summary>
		/// <param name="function">Functions callback pointer.</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes CallbackWaveformAnalyzerGraphicItemClickSet( CallbackWaveformAnalyzerGraphicItemClick function )
		{
			m_errorLast = (enumErrorCodes) DJ.CallbackWaveformAnalyzerGraphItemClickSet((short) (m_nRecorderIndex + 1000), function );
			return m_errorLast;
		}
		
		/// <summary>
		/// Sets new function callback for editor graphic item click set event.
		/// </summary>
		/// <param name="function">Functions callback pointer.</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes CallbackWaveformAnalyzerGraphicItemDblClickSet( CallbackWaveformAnalyzerGraphicItemDblClick function )
		{
			m_errorLast = (enumErrorCodes) DJ.CallbackWaveformAnalyzerGraphItemDblClickSet((short) (m_nRecorderIndex + 1000), function );
			return m_errorLast;
		}

		/// <summary>
		/// Sets new function callback for VU Meter control.
		/// </summary>
		/// <param name="function">Function callback pointer.</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes CallbackVuMeterValueChangeSet( CallbackVuMeterValueChange function )
		{
			m_errorLast = (enumErrorCodes) DJ.CallbackEditorVuMeterValueChangeSet((short) (m_nRecorderIndex + 1000), function );
			return m_errorLast;
		}

		/// <summary>
		/// Sets new function callback for waveform control.
		/// </summary>
		/// <param name="function">Function callback pointer.</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes CallbackWaveformValueChangeSet( CallbackWaveformValueChange function )
		{
			m_errorLast = (enumErrorCodes) DJ.CallbackWaveformValueChangeSet((short) (m_nRecorderIndex + 1000), function );
			return m_errorLast;
		}

		/// <summary>
		/// Sets new function callback set event for recorder events.
		/// </summary>
		/// <param name="function">Function callback pointer.</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes CallbackForRecorderEventsSet( CallbackForRecorderEvents function )
		{
			// Recorder events are keyed by the plain recorder index with no 1000 offset, unlike
			// the waveform and meter callbacks above.
			m_errorLast = (enumErrorCodes) DJ.CallbackForRecorderEventsSet( m_nRecorderIndex , function );
			return m_errorLast;
		}
        /// <summary>
        /// Sets new function callback set event for core audio events.
        /// This function is deprecated since AudioSoundRecorder Core v3, and it is recommended to use new AudioDevice class events)
        /// </summary>
        /// <param name="function">Function callback pointer.</param>
        /// <returns>0 - if successful, error code if not or warning code.</returns>
        public enumErrorCodes CallbackForCoreAudioEventsSet( CallbackForCoreAudioEvents function )
        {
            // No index is passed, so this registration is not tied to this control's recorder. A
            // second control calling it targets the same native registration.
            m_errorLast = (enumErrorCodes) DJ.CallbackForCoreAudioEventsSet( function );
            return m_errorLast;
        }

		/// <summary>
		/// Sets new function callback set event for waveform analyzing start with showing of spectrum (action fires once when start).
		/// </summary>
		/// <param name="function">Function callback pointer.</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes CallbackWaveAnalyzerSpectralViewStartSet( CallbackWaveAnalyzerSpectralViewStart function )
		{
			m_errorLast = (enumErrorCodes) DJ.CallbackForWAnalyzerSpectralViewStartEventsSet((short) (m_nRecorderIndex + 1000), function );
			return m_errorLast;
		}
        /// <summary>
        /// Sets new function callback set event for Wave Analyzer spectral view done set (action fires once when stop).
        /// </summary>
        /// <param name="function">Function callback pointer.</param>
        /// <returns>0 - if successful, error code if not or warning code.</returns>
        public enumErrorCodes CallbackWaveAnalyzerSpectralViewDoneSet( CallbackWaveAnalyzerSpectralViewDone function )
		{
			m_errorLast = (enumErrorCodes) DJ.CallbackForWAnalyzerSpectralViewStopEventsSet((short) (m_nRecorderIndex + 1000), function );
			return m_errorLast;
		}
        /// <summary>
        /// Sets new function callback set event for ZIP operation percentage set (Extract/Delete/Encrypt/Compress/Test/Get File List).
        /// </summary>
        /// <param name="function">Function callback pointer.</param>
        /// <returns>0 - if successful, error code if not or warning code.</returns>
        public enumErrorCodes CallbackZipOperationPercSet(CallbackZipOperationPerc function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackForZipOperationPercSet((short)(m_nRecorderIndex + 1000), function);
            return m_errorLast;
        }
        /// <summary>
        /// Registers the device change callback. Like the core audio callback, it takes no recorder
        /// index, and the result is kept in m_errorLast.
        /// </summary>
        public enumErrorCodes CallbackDeviceChangeSet(CallbackDeviceChange function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackDeviceChangeSet(function);
            return m_errorLast;
        }
		/// <summary>
		/// Sets new function callback set event for downloader events (connection and download for URLs with radio stations).
		/// </summary>
		/// <param name="function">Function callback pointer.</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes CallbackForDownloaderEventsSet( CallbackForDownloaderEvents function )
		{
			// This registration is keyed by the window handle, not the recorder index. Reading
			// Handle forces the control's window to be created if it does not exist yet, so
			// calling this early creates the handle ahead of the form.
			m_errorLast = (enumErrorCodes) DJ.CallbackForDownloaderEventsParamSet( this.Handle , function );
			return m_errorLast;
		}

        public enumErrorCodes FilterApply(enumFilterNames nFilterName, enumFilterTypes nFilterType, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime)
        {
            // Gain is scaled down by 100 before it reaches the native filter, so 50 is sent as
            // 0.5. FilterParametersSet divides the same way and FilterParametersGet multiplies it
            // back, and all three must change together.
            m_errorLast = (enumErrorCodes) DJ.FilterApplyRecorder( m_nRecorderIndex, (short) nFilterName, (short) nFilterType, fFrequency1, fFrequency2, fGain / 100.0f, fTransitionTime );
            return m_errorLast;
        }

        public enumErrorCodes FilterReset()
        {
            m_errorLast = (enumErrorCodes)DJ.FilterResetRecorder(m_nRecorderIndex);
            return m_errorLast;
        }

        public enumErrorCodes FilterParametersSet(float fFrequency1, float fFrequency2, float fGain, float fTransitionTime)
        {
            m_errorLast = (enumErrorCodes)DJ.FilterSetParametersRecorder(m_nRecorderIndex, fFrequency1, fFrequency2, fGain / 100.0f, fTransitionTime);
            return m_errorLast;
        }

        /// <summary>
        /// Reads back the filter in use for this recorder. Gain is returned in the same scale
        /// FilterApply accepts.
        /// </summary>
        public enumErrorCodes FilterParametersGet(ref enumFilterNames nFilterName, ref enumFilterTypes nFilterType, ref float fFrequency1, ref float fFrequency2, ref float fGain, ref float fTransitionTime)
        {
            // The native call fills plain ints, so the enum values are read into locals and
            // converted afterwards.
            int nFilterName1 = 0;
            int nFilterType1 = 0;

            m_errorLast = (enumErrorCodes)DJ.FilterGetParametersRecorder(m_nRecorderIndex, ref nFilterName1, ref nFilterType1, ref fFrequency1, ref fFrequency2, ref fGain, ref fTransitionTime);
            // The gain is scaled back by 100 to match the input scale, so a stored 0.5 returns 50.
            // This and the enum conversions run even when the call fails. In that case the enums
            // become 0 and fGain is whatever the native call left, multiplied.
            fGain = fGain * 100.0f;
            nFilterName = (enumFilterNames)nFilterName1;
            nFilterType = (enumFilterTypes)nFilterType1;
            return m_errorLast;
        }

        /// <summary>
        /// Advanced functions methods
        /// </summary>
        /// <param name="strOutputPath">Target output directory.</param>
        /// <param name="strZipPathname">Source zip path name.</param>
        /// <param name="strPassword">Password.</param>
        /// <param name="strEntryName">Entry name.</param>
        /// <returns>0 - if successful, error code if not or warning code.</returns>
        public enumErrorCodes StartFromZipFile(string strOutputPath, string strZipPathname, string strPassword, string strEntryName)
        {
            // The source zip is checked as a read path (false) and the output as a write path
            // (true). The same flag convention holds for every path in this file.
            strZipPathname = CheckUnicodePathname(strZipPathname, false);
            strOutputPath = CheckUnicodePathname(strOutputPath, true);
            // The steps run in this order: parameters are pushed first, then the player slot is
            // closed, then recording starts. The start call relies on the parameters already being
            // sent.
            SendRecordingParameters();
            DJ.CloseSound(m_nPlayerIndex);
            // Unlike the ASIO and player starts, this never checks m_nResampleMode. The custom
            // frequency and channel count are always sent.
            m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromZipW(m_nRecorderIndex, EncodeFormats.m_nResampleCustomFrequency, EncodeFormats.m_nResampleCustomChannels, -1, strOutputPath, strZipPathname, strPassword, strEntryName);
            return m_errorLast;
        }
        /// <summary>
        /// Like StartFromZipFile, but the entry is split into a left-channel file and a
        /// right-channel file.
        /// </summary>
        public enumErrorCodes StartSplitFromZipFile(string strOutputPathLeft, string strOutputPathRight, string strZipPathname, string strPassword, string strEntryName)
        {
            strZipPathname = CheckUnicodePathname(strZipPathname, false);
            strOutputPathLeft = CheckUnicodePathname(strOutputPathLeft, true);
            strOutputPathRight = CheckUnicodePathname(strOutputPathRight, true);
            string strOutputPath = strOutputPathLeft;
            // The native start receives both outputs as one string joined by this token. The same
            // token is built in StartSplitFromAsioDevice and StartSplitFromDjStudioPlayer and must
            // stay identical in all three. A path that itself contains it cannot be passed through
            // this way.
            strOutputPath += "|@#|"; // Splitter
            strOutputPath += strOutputPathRight;
            SendRecordingParameters();
            DJ.CloseSound(m_nPlayerIndex);
            m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromZipW(m_nRecorderIndex, EncodeFormats.m_nResampleCustomFrequency, EncodeFormats.m_nResampleCustomChannels, -1, strOutputPath, strZipPathname, strPassword, strEntryName);
            return m_errorLast;
        }

		/// <summary>
		/// Loads sound file to playback as fast as possible.
		/// </summary>
		/// <param name="strPathname">File path name.</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes LoadSoundForPlayback( string strPathname )
		{
			strPathname = CheckUnicodePathname(strPathname, false);
			// The player slot is closed before the file is loaded into the offset recorder slot.
			DJ.CloseSound(m_nPlayerIndex);
			m_errorLast = (enumErrorCodes) DJ.LoadSoundFast((short) ( m_nRecorderIndex + 1000 ) ,  strPathname);
			return m_errorLast;
		}

		/// <summary>
		/// Returns stream peak and RMS level measures of output stream.
		/// </summary>
		/// <param name="tPeakLevels">Array of peak levels for all channels in stream.</param>
		/// <param name="nLengthInMs">Continuous time in milliseconds since this function was last called.</param>
		/// <param name="bRms">True if function has returns RMS levels, false if returns peak levels.</param>
        /// <param name="bStereo">If this property is true, function return combined peak level for stereo stream, or if is false, return levels for separate channels.</param>
		/// <param name="nScaleType">Represents the scale type of values</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes StreamPeakLevelsGet( float [] tPeakLevels , int nLengthInMs , bool bRms , bool bStereo, enumVolumeScales nScaleType)
		{
			// The array is pinned so its address stays fixed while the native side writes levels
			// into it. The native side gets only a pointer and no length, so the array must
			// already hold enough entries for the channels it reports.
			GCHandle pArray = GCHandle.Alloc(tPeakLevels, GCHandleType.Pinned );
			try
			{
				IntPtr pPointer = pArray.AddrOfPinnedObject();
				m_errorLast = (enumErrorCodes) DJ.StreamPeakLevelsGet((short) ( m_nRecorderIndex + 1000 ) ,  pPointer , nLengthInMs, bRms, bStereo, (short) nScaleType);
			}
			finally
			{
				// The handle is freed in finally, so an exception from the native call does not
				// leave the array pinned.
				if(pArray.IsAllocated)
                    pArray.Free();
			}
			return m_errorLast;
		}

		/// <summary>
		/// Equalizer functions.
		/// </summary>
		/// <param name="fFrequency">Center frequency in Hz.</param>
		/// <param name="fBandwidth">Frequency bandwidth in octaves (between 0.01 and 4).</param>
		/// <param name="fGain">Gain in dB (-20dB and 20dB).</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes EqualizerBandAdd( float fFrequency , float fBandwidth , float fGain )
		{
			m_errorLast = (enumErrorCodes) DJ.RecorderEqualizerBandAdd( m_nRecorderIndex , fFrequency , fBandwidth , fGain);
			return m_errorLast;
		}

		/// <summary>
		/// Removes equalizer band.
		/// </summary>
		/// <param name="fFrequency">Center frequency in Hz.</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes EqualizerBandRemove( float fFrequency )
		{
			m_errorLast = (enumErrorCodes) DJ.RecorderEqualizerBandRemove(m_nRecorderIndex , fFrequency );
			return m_errorLast;
		}

		/// <summary>
		/// Sets gain for certain band frequency.
		/// </summary>
		/// <param name="fFrequency">Center frequency in Hz</param>
		/// <param name="fGainDecibel">Gain in dB (-20dB and 20dB).</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes EqualizerBandGainSet( float fFrequency , float fGainDecibel )
		{
			m_errorLast = (enumErrorCodes) DJ.RecorderEqualizerBandSetGain( m_nRecorderIndex , fFrequency , fGainDecibel );
			return m_errorLast;
		}

		/// <summary>
		/// Loads preset setting from internal list of presets.
		/// </summary>
		/// <param name="nPreset">Preset number</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes EqualizerLoadPresets( enumEqualizerPresets nPreset )
		{
			m_errorLast = (enumErrorCodes) DJ.RecorderEqualizerLoadPresets( m_nRecorderIndex , (short) nPreset );
			return m_errorLast;
		}

		/// <summary>
		/// Return number of bands used inside internal filter.
		/// </summary>
		/// <param name="nCount">Number of bands.</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes EqualizerBandCountGet( ref int nCount)
		{
			// A non-negative result is the band count, and a negative one is an error code. On
			// error nCount keeps the caller's value.
			short nRetVal = (short)DJ.RecorderEqualizerBandGetCount(m_nRecorderIndex);
			if (nRetVal >= 0)
			{
				nCount = nRetVal;
				m_errorLast = enumErrorCodes.ERR_NOERROR;
			}
			else
				m_errorLast = (enumErrorCodes) nRetVal;
			return m_errorLast;
		}

		/// <summary>
		/// Gets parameters for selected band.
		/// </summary>
		/// <param name="fFrequency">Center frequency in Hz.</param>
		/// <param name="fBandWidth">Frequency bandwidth in octaves (between 0.01 and 4).</param>
		/// <param name="fGain">Gain in dB (-20dB and 20dB).</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes EqualizerBandParamsGet(float fFrequency, ref float fBandWidth, ref float fGain)
		{
			m_errorLast = (enumErrorCodes) DJ.RecorderEqualizerBandGetParams(m_nRecorderIndex , fFrequency , ref fBandWidth , ref fGain );
			return m_errorLast;
		}

		/// <summary>
		/// Sets parameters to equalizer for spectrum view.
		/// </summary>
		/// <param name="fFrequency">Center frequency in Hz.</param>
		/// <param name="fBandwidth">Frequency bandwidth in octaves (between 0.01 and 4).</param>
		/// <param name="fGain">Gain in dB (-20dB and 20dB).</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes EqualizerBandParamsSet( float fFrequency , ref float fBandwidth , ref float fGain )
		{
			m_errorLast = (enumErrorCodes) DJ.RecorderEqualizerBandSetParams(m_nRecorderIndex , fFrequency , fBandwidth , fGain);
			return m_errorLast;
		}

		/// <summary>
		/// Resets all parameters to zero gain for all bands.
		/// </summary>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes EqualizerReset()
		{
			m_errorLast = (enumErrorCodes) DJ.RecorderEqualizerReset( m_nRecorderIndex );
			return m_errorLast;
		}

		/// <summary>
		/// Turns on the equalizer
		/// </summary>
		/// <param name="bEnable">By default this property is disabled.</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes EqualizerEnable( bool bEnable )
		{
			m_errorLast = (enumErrorCodes) DJ.RecorderEqualizerEnable( m_nRecorderIndex , bEnable );
			return m_errorLast;
		}

		/// <summary>
		/// Return if equalizer is enabled and active.
		/// </summary>
		/// <param name="bEnabled">True or False.</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes EqualizerIsEnabled( ref bool bEnabled)
		{
			m_errorLast = (enumErrorCodes) DJ.RecorderEqualizerIsEnabled( m_nRecorderIndex , ref bEnabled);
			return m_errorLast;
		}

		/// <summary>
		/// Return band frequency for use with peak level measurements.
		/// </summary>
		/// <param name="nIndex">Band index.</param>
		/// <param name="fFrequency">Band frequency.</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes EqualizerBandFrequencyGet( int nIndex , ref float fFrequency)
		{
			// Only a positive result is taken as a frequency. Anything else is passed back as the
			// error code, and fFrequency keeps the caller's value. The result passes through short
			// before it is stored.
			float fRetVal = (short)DJ.RecorderEqualizerBandGetFrequency(m_nRecorderIndex, nIndex);
			if (fRetVal > 0)
			{
				fFrequency = fRetVal;
				m_errorLast = enumErrorCodes.ERR_NOERROR;
			}
			else
				m_errorLast = (enumErrorCodes) fRetVal;
			return m_errorLast;
		}

		/// <summary>
		/// Loads equalizer values from a file. See Equalizer/Configuration variable for filter configuration control.
		/// </summary>
		/// <param name="strPathname">Full path to file.</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes EqualizerLoadFromFile( string strPathname)
		{
			strPathname = CheckUnicodePathname(strPathname, false);
			m_errorLast = (enumErrorCodes) DJ.RecorderEqualizerLoad( m_nRecorderIndex , strPathname );
			return m_errorLast;
		}

		/// <summary>
		/// Loads equalizer values from a memory stream. See Equalizer/Configuration variable for filter configuration control.
		/// </summary>
		/// <param name="ms">Memory stream.</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes EqualizerLoadFromMemoryStream( MemoryStream ms )
		{
			// GetBuffer returns the whole backing array, which can be longer than the data. Length
			// limits what the native side reads, and reading always starts at offset 0 whatever
			// Position is. GetBuffer throws UnauthorizedAccessException for a stream built over a
			// byte array without publiclyVisible.
			byte[] pp = ms.GetBuffer();
			int nLength = (int) ms.Length;
			m_errorLast = (enumErrorCodes) DJ.RecorderEqualizerLoadFromBuffer( m_nRecorderIndex , pp , nLength );
			return m_errorLast;
		}

		/// <summary>
		/// Saves the filter values into a file.
		/// </summary>
		/// <param name="strPathname">Full path to file.</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes EqualizerSaveToFile( string strPathname)
		{
			strPathname = CheckUnicodePathname(strPathname, true);
            m_errorLast = (enumErrorCodes)DJ.RecorderEqualizerSave(m_nRecorderIndex, strPathname);
			return m_errorLast;
		}
		
		/// <summary>
		/// Save the filter values into memory streams.
		/// </summary>
		/// <param name="ms">Memory stream.</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes EqualizerSaveToMemoryStream( MemoryStream ms)
		{
			// Saving takes two steps: the native side reports the size, the stream is sized to
			// fit, then it is filled. If the size query fails, the stream is left untouched.
			int nTargetLength = 0;
			m_errorLast = (enumErrorCodes) DJ.RecorderEqualizerSaveToBufferGetLength( m_nRecorderIndex , ref nTargetLength );
			if(m_errorLast != enumErrorCodes.ERR_NOERROR)
				return m_errorLast;

			// SetLength grows or truncates the stream to exactly the reported size, so any earlier
			// contents beyond it are dropped. The rest is overwritten from offset 0.
			ms.SetLength(nTargetLength);
			byte[] pp = ms.GetBuffer();
			// After SetLength, Length equals nTargetLength, and GetBuffer is at least that long.
			int nLength = (int) ms.Length;
			m_errorLast = (enumErrorCodes) DJ.RecorderEqualizerSaveToBuffer( m_nRecorderIndex , pp , nLength );
			return m_errorLast;
		}

		/// <summary>
		/// This function allow separate recording PCM device input and filter FX reporting in real time. In normal cases Filter FX are separate from streams that is recorded.
		/// In this separated configuration FX are applied to Streams FX output through spectrum analyzer feedback.
		/// </summary>
		/// <param name="bEnable">True or False.</param>
		public void EffectsOnSpectrumEnable( bool bEnable )
		{
			// This is a global switch with no recorder index, and it returns nothing, so
			// m_errorLast is not updated.
			DJ.RecFeedbacksWithDspFx(bEnable);
		}

		/// <summary>
		/// Enables internal codecs, MP3 and WMA
		/// </summary>
		/// <param name="bEnable">True or False</param>
		public void EnableInternalEncoders( bool bEnable )
		{
			// Returns nothing, so m_errorLast keeps the result of the previous call.
			DJ.EnableInternalEncoders( bEnable );
		}

        /// <summary>
        /// Sets the folder for temporary files. Unlike the other path methods, the path is passed
        /// on without CheckUnicodePathname.
        /// </summary>
        public enumErrorCodes SetFolderForTempFiles(string strPath)
        {
            m_errorLast = (enumErrorCodes)DJ.SetFolderForTempFiles(strPath);
            return m_errorLast;
        }
       
        /// <summary>
        /// Get the input device type.
        /// </summary>
        /// <param name="nInputDevice">Input device index.</param>
        /// <param name="nDeviceType">Member value from enumCoreAudioDeviceTypes.</param>
        /// <param name="bIsLoopback">Set to true, if is WASAPI loopback device.</param>
        /// <returns>0 - if successful, error code if not or warning code.</returns>
        public enumErrorCodes GetInputDeviceType(short nInputDevice, ref enumCoreAudioDeviceTypes nDeviceType, ref bool bIsLoopback)
        {
            // The native call fills an int, which is cast to the enum afterwards. On failure
            // nDeviceType is set from whatever value nType holds.
            int nType = 0;
            m_errorLast = (enumErrorCodes)DJ.GetInputDeviceType(nInputDevice, ref nType, ref bIsLoopback);
            nDeviceType = (enumCoreAudioDeviceTypes)nType;
            return m_errorLast;
        }

	    /// <summary>
		/// Record from ASIO device and split to two wave files.
		/// </summary>
		/// <param name="nDeviceIndex">Device Index. Audio device.</param>
		/// <param name="nFirstChannel">First channel number from ASIO device that will be recorded.</param>
		/// <param name="strOutputPathLeft">Target output directory for left channel in stereo.</param>
		/// <param name="strOutputPathRight">Target output directory for right channel in stereo.</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes StartSplitFromAsioDevice( short nDeviceIndex , short nFirstChannel , string strOutputPathLeft , string strOutputPathRight )
		{
			strOutputPathLeft = CheckUnicodePathname(strOutputPathLeft, true);
			strOutputPathRight = CheckUnicodePathname(strOutputPathRight, true);
			string strOutputPath = strOutputPathLeft;
			strOutputPath += "|@#|"; // Splitter
			strOutputPath += strOutputPathRight;
			SendRecordingParameters();
			DJ.CloseSound(m_nPlayerIndex);
		    // Native mode passes the device's native format, and any other mode passes the custom
		    // frequency and channel count. The two player starts below branch the same way.
		    if (EncodeFormats.m_nResampleMode == enumResampleModes.RESAMPLE_MODE_NATIVE_FORMAT)
		        m_errorLast = (enumErrorCodes)DJ.RecorderStartFromAsioDeviceW(m_nRecorderIndex, EncodeFormats.m_nResampleNativeFormat,
		            nDeviceIndex, nFirstChannel, 2, strOutputPath);
		    else
		        m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromAsioDeviceW(m_nRecorderIndex, EncodeFormats.m_nResampleCustomFrequency,
		            EncodeFormats.m_nResampleCustomChannels, -1, nDeviceIndex, nFirstChannel, 2, strOutputPath);
		    return m_errorLast;
		}

		/// <summary>
		/// Records mixing from DjStudio player handle.
		/// </summary>
		/// <param name="nPlayerHandle">Player handle from "Adj.MediaMediaSystemWrapperLib.dll".</param>
		/// <param name="bApplyBeforeEffects">First read before or after effects applying.</param>
		/// <param name="strOutputPath">Target output directory.</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes StartFromDjStudioPlayer(int nPlayerHandle, bool bApplyBeforeEffects, string strOutputPath)
		{
			// Only the output path is checked, because the source is a player handle, not a file.
			strOutputPath = CheckUnicodePathname(strOutputPath, true);
			SendRecordingParameters();
			DJ.CloseSound(m_nPlayerIndex);
		    if (EncodeFormats.m_nResampleMode == enumResampleModes.RESAMPLE_MODE_NATIVE_FORMAT)
		        m_errorLast = (enumErrorCodes)DJ.RecorderStartFromPlayerW(m_nRecorderIndex, nPlayerHandle, bApplyBeforeEffects,
		            EncodeFormats.m_nResampleNativeFormat, strOutputPath);
		    else
		     m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromPlayerW(m_nRecorderIndex, nPlayerHandle, bApplyBeforeEffects,
		         EncodeFormats.m_nResampleCustomFrequency, EncodeFormats.m_nResampleCustomChannels, -1, strOutputPath);
		    return m_errorLast;
		}

		/// <summary>
		/// Records mixing from DjStudio player handle and split to two wave files for both channels.
		/// </summary>
		/// <param name="nPlayerHandle">CDJ deck object. From Audio DJ Studio 5.0 Media SDK, Audio/Media System..</param>
		/// <param name="bApplyBeforeEffects">First read before or after effects applying.</param>
		/// <param name="strOutputPathLeft">Target output directory (left channel).</param>
		/// <param name="strOutputPathRight">Target output directory (right channel).</param>
		/// <returns>0 - if successful, error code if not or warning code.</returns>
		public enumErrorCodes StartSplitFromDjStudioPlayer( int nPlayerHandle , bool bApplyBeforeEffects , string strOutputPathLeft , string strOutputPathRight )
		{
			strOutputPathLeft = CheckUnicodePathname(strOutputPathLeft, true);
			strOutputPathRight = CheckUnicodePathname(strOutputPathRight, true);
			string strOutputPath = strOutputPathLeft;
			strOutputPath += "|@#|"; // Splitter
			strOutputPath += strOutputPathRight;
			SendRecordingParameters();
			DJ.CloseSound(m_nPlayerIndex);
		    if (EncodeFormats.m_nResampleMode == enumResampleModes.RESAMPLE_MODE_NATIVE_FORMAT)
		        m_errorLast = (enumErrorCodes)DJ.RecorderStartFromPlayerW(m_nRecorderIndex, nPlayerHandle, bApplyBeforeEffects,
		            EncodeFormats.m_nResampleNativeFormat, strOutputPath);
		    else
		        m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromPlayerW(m_nRecorderIndex, nPlayerHandle, bApplyBeforeEffects,
		         EncodeFormats.m_nResampleCustomFrequency, EncodeFormats.m_nResampleCustomChannels, -1, strOutputPath);
		    return m_errorLast;
		}

		/// <summary>
		/// Is tag available inside the file target (MP3, WMA, CDA). Index is CD Track Number.
		/// </summary>
		/// <param name="nTagType">Tag type (member of enumTagTypes enumerator).</param>
		/// <returns>0 - tag is not loadad, 1 - tag is loaded.</returns>
		public short IsTagAvailable( enumTagTypes nTagType )
		{
			// A negative result is an error code. Both "tag not loaded" and failure return 0, so
			// callers must check m_errorLast to tell them apart.
			short nRetVal = (short) DJ.IsTagAvailable( (short) (m_nRecorderIndex + 1000) , (short) nTagType );
			if (nRetVal >= 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return nRetVal;
			}
			else
			{
				m_errorLast = (enumErrorCodes) nRetVal;
				return 0;
			}
		}
		
		/// <summary>
		/// This function returns a strings from TAG Buffer.
		/// </summary>
		/// <param name="nTagType">Selected object member.</param>
		/// <param name="nStringIndex">Track index (for CDA) and String index for MP3/WMA/etc.</param>
		/// <returns>String from TAG Buffer.</returns>
		public string GetTagString(  enumTagTypes nTagType , Int16 nStringIndex)
		{
			// The buffer size and the length argument must stay equal, or the native side may be
			// told it has more room than exists.
			char [] ps = new char [20480];
			uint nRetVal = DJ.GetTagStringDotNet(  (short) (m_nRecorderIndex + 1000), (short) nTagType , nStringIndex , ps , 20480);
			// Zero means success here, and any other value is cast straight to an error code. On
			// failure an empty string is returned.
			if(nRetVal == 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				int nEnd = Array.IndexOf(ps, '\0');
				string strData = new String(ps, 0, nEnd < 0 ? ps.Length : nEnd);
				// The string is built from the buffer up to the first null character. Trim removes
				// only whitespace characters.
				strData = strData.Trim();
				return strData;
			}
			else
			{
				m_errorLast = (enumErrorCodes) nRetVal;
				return "";
			}
		}

		public delegate void CdCoverPictureFileAvailableExEventHandler(object sender, CdCoverPictureFileAvailableExEventArgs e);
		public delegate void CddbServersListAvailableEventHandler(object sender, CddbServersListAvailableEventArgs e);
		public delegate void AudioExtractFromVideoDoneEventHandler(object sender , AudioExtractFromVideoDoneEventArgs e);
		/// <summary>
		/// These attributes hide the delegate from the designer and IntelliSense while keeping it
		/// public, so existing code that uses it still compiles. CdRippingSize64EventHandler below
		/// sits beside it.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void CdRippingSizeEventHandler(object sender,CdRippingSizeEventArgs e);
		public delegate void CdRippingSize64EventHandler(object sender,CdRippingSize64EventArgs e);
		public delegate void CdRippingPercEventHandler(object sender,CdRippingPercEventArgs e);
		public delegate void CdRippingStoppedEventHandler(object sender , CdRippingStoppedEventArgs e);
		public delegate void CdRippingAutomationTotalPercEventHandler(object sender, CdRippingAutomationTotalPercEventArgs e);
		public delegate void CdCoverPictureFileAvailableEventHandler(object sender , CdCoverPictureFileAvailableEventArgs e );
		public delegate void CdPlayerStatusChangedEventHandler(object sender,CdPlayerStatusChangedEventArgs e);
		public delegate void CdRippingAutomationStoppedEventHandler(object sender, CdRippingAutomationStoppedEventArgs e);
		public delegate void CddbInfoEventHandler(object sender , CddbInfoEventArgs e);
		public delegate void ConnectionToUrlDoneEventHandler(object sender , ConnectionToUrlDoneEventArgs e );


		public delegate void AudioExtractFromVideoPercEventHandler(object sender , AudioExtractFromVideoPercEventArgs e);

		public delegate void CdRippingEventHandler(object sender,CdRippingEventArgs e);
		public delegate void CdPlayerEventHandler(object sender,CdPlayerEventArgs e);
		public delegate void CdPlayerExEventHandler(object sender,CdPlayerExEventArgs e);
		public delegate void CdDriveSpeedChangeEventHandler(object sender , CdDriveSpeedChangeEventArgs e);
		public delegate void CdDriveReadErrorEventHandler(object sender , CdDriveReadErrorEventArgs e);



		// Core Audio wrapper dot NET delegates
		public delegate void CoreAudioDeviceStateChangeEventHandler(object sender , CoreAudioDeviceStateChangeEventArgs e);
		public delegate void CoreAudioDeviceDefaultChangeEventHandler(object sender , CoreAudioDeviceDefaultChangeEventArgs e);

		/// <summary>
		/// The VU meter and volume change delegates share CoreAudioDeviceEventArgs. The default,
		/// state and part volume changes each have their own argument types.
		/// </summary>
		public delegate void CoreAudioDeviceVuMeterChangeEventHandler(object sender , CoreAudioDeviceEventArgs e);
		public delegate void CoreAudioDevicePartVolumeChangeEventHandler(object sender , CoreAudioDevicePartVolumeChangeEventArgs e);
		public delegate void CoreAudioDeviceVolumeChangeEventHandler(object sender , CoreAudioDeviceEventArgs e);
		public delegate void CoreAudioSessionVolumeChangeEventHandler(object sender , CoreAudioSessionVolumeChangeEventArgs e);
    }

}
