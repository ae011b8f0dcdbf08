using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;

namespace AudioSoundRecorder {
	/// <summary>
	/// <b>AudioSoundRecorder</b> is the .NET control interface to the native <b>AudioSoundRecorder11</b> dll
	/// </summary> 
	/// 
	/// <remarks>
	/// <b>AudioSoundRecorder</b> .NET wrapper class for <b>AudioSoundRecorder11.DLL</b><br>
	/// This class has been built from the native <b>downmixAudioRecorderBuilder.hpp</b> C++ header file,<br>
	/// so that all the native C++ methods are implemented as managed, and arguments are converted accordingly.<br>
	/// <br>
	/// In addition, this class adds a few methods (which are hand written) to extend C++ methods,<br>
	/// adds the capability to be directly built from a Visual Studio Toolbox, and makes the resulting<br>
	/// GUI object to behave as a standard ActiveX control, including drag and drop as well as event handling.<br>
	/// <br>
	/// Such additions make <b>AudioSoundRecorder11.DLL</b> the powerful <i>creature</i> it actually is.
	/// </remarks> 
	public partial class AudioSoundRecorder: UserControl {

		/// <summary>
		/// Starts audio recording from an external audio file.<br><br>
		/// Audio recording is started with the input parameters that you specify with this member function.<br>
		/// This method first sets the necessary initialization parameters (mainly concerning encoding),<br>
		/// then it starts catching down-stream samples from the input audio file, such as a .WAV or<br>
		/// .MP3 file, on the hard drive.<br>
		/// Because no real input device is used, there is no real audio recording to speak of.<br>
		/// In other words, but still at a lower level (down-stream is the term used at the software level),<br>
		/// audio samples are output by the library as a result of being read from the encoding library<br>
		/// component, and this is the reason why a down-stream process is called recording in the first place.
		/// <br>See also: <b>RecorderStartFile<b> and <b>InitRecorderDefault</b>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes RecorderStartFromFile(int nFrequency, int nChannels, int nBits, string strOutputPath, string strInputPath) {
			strInputPath = CheckUnicodePathname(strInputPath, false);
			strOutputPath = CheckUnicodePathname(strOutputPath, true);
			SendRecordingParameters();//deep init for .NET
			DJ.CloseSound(m_nPlayerIndex);
			m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromFile(m_nRecorderIndex, nFrequency, nChannels, nBits, strOutputPath, strInputPath);
			return m_errorLast;
		}

		/// <summary>
		/// Starts recording from an external audio file.<br><br>
		/// Same as corresponding native one, read notes from previous method of same name, which is more comprehensive.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes RecorderStartFromFile(short nFormatIndex, string strOutputPath, string strInputPath) {
			strInputPath = CheckUnicodePathname(strInputPath, false);
			strOutputPath = CheckUnicodePathname(strOutputPath, true);
			SendRecordingParameters();//deep init for .NET
			DJ.CloseSound(m_nPlayerIndex);
			m_errorLast = (enumErrorCodes)DJ.RecorderStartFromFile(m_nRecorderIndex, nFormatIndex, strOutputPath, strInputPath);
			return m_errorLast;
		}

		/// <summary>
		/// Starts recording from an external audio file, with simpler parametrization.<br><br>
		/// Same as its native counterpart, simply it does not use any fixed format index. See <b>RecorderStartFile</b> for more details. 
		/// </summary>
		public enumErrorCodes StartFromFile(string strOutputPath, string strInputPath) {
			strInputPath = CheckUnicodePathname(strInputPath, false);
			strOutputPath = CheckUnicodePathname(strOutputPath, true);
			SendRecordingParameters();//deep init for .NET
			DJ.CloseSound(m_nPlayerIndex);
			//invokes appropriate command depending on resampling mode, then store new resampling parameter when applicable
			if (EncodeFormats.m_nResampleMode == enumResampleModes.RESAMPLE_MODE_NATIVE_FORMAT)
				m_errorLast = (enumErrorCodes)DJ.RecorderStartFromFile(m_nRecorderIndex, EncodeFormats.m_nResampleNativeFormat, strOutputPath, strInputPath);
			else
				m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromFile(m_nRecorderIndex, EncodeFormats.m_nResampleCustomFrequency,
					                                                        EncodeFormats.m_nResampleCustomChannels, -1,
					                                                        strOutputPath, strInputPath);
			return m_errorLast;
		}		

		/// <summary>
		/// Starts recording from an external audio file.<br><br>
		/// This method works similarly to RecorderStartFile but in this case the input<br>
		/// audio stream is determined by the amount of byte contained in the specified memory input buffer. The purpose<br>
		/// of this method is to take one single chunk (i.e. buffer) of audio data as the input and encode the file.<br>
		/// <br>See also: <b>RecorderStartMemoryBuffer</b>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes RecorderStartFromMemory(int nFrequency, int nChannels, int nBits, string strOutputPath, byte[] pBuffer, int nBufferLength) {
			strOutputPath = CheckUnicodePathname(strOutputPath, true);
			SendRecordingParameters();//deep init for .NET
			DJ.CloseSound(m_nPlayerIndex);
			m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromMemory(m_nRecorderIndex, nFrequency, nChannels, nBits, strOutputPath, pBuffer, nBufferLength);
			return m_errorLast;
		}

		/// <summary>
		/// Starts recording from an external audio file.<br><br>
		/// Same as corresponding native one, read notes from previous method of same name, which is more comprehensive.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes RecorderStartFromMemory(short nFormatIndex, string strOutputPath, byte[] pBuffer, int nBufferLength) {
			strOutputPath = CheckUnicodePathname(strOutputPath, true);
			SendRecordingParameters();//deep init for .NET
			DJ.CloseSound(m_nPlayerIndex);
			m_errorLast = (enumErrorCodes)DJ.RecorderStartFromMemory(m_nRecorderIndex, nFormatIndex, strOutputPath, pBuffer, nBufferLength);
			return m_errorLast;
		}

		/// <summary>
		/// Starts recording from an external audio file, with simpler parametrization.<br><br>
		/// Same as its native counterpart, simply it does not use any fixed format index. See <b>RecorderStartMemory</b> for more details.
		/// </summary>
		public enumErrorCodes StartFromMemory(string strOutputPath, byte[] pBuffer, int nBufferLength) {
			strOutputPath = CheckUnicodePathname(strOutputPath, true);
			SendRecordingParameters();//deep init for .NET
			DJ.CloseSound(m_nPlayerIndex);
			//invokes appropriate command depending on resampling mode, then store new resampling parameter when applicable
			if (EncodeFormats.m_nResampleMode == enumResampleModes.RESAMPLE_MODE_NATIVE_FORMAT)
				m_errorLast = (enumErrorCodes)DJ.RecorderStartFromMemory(m_nRecorderIndex, EncodeFormats.m_nResampleNativeFormat, strOutputPath, pBuffer, nBufferLength);
			else
				m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromMemory(m_nRecorderIndex, EncodeFormats.m_nResampleCustomFrequency,
					                                                          EncodeFormats.m_nResampleCustomChannels, -1,
					                                                          strOutputPath, pBuffer, nBufferLength);
			return m_errorLast;
		}
		
		/// <summary>
		/// Recording down-stream data from the Windows clipboard.<br><br>
		/// This method starts audio recording from the current content of the Windows clipboard.<br>
		/// By repeatedly calling this method at different times, it is possible to individually extract each<br>
		/// sound bite contained in the content of the Windows clipboard.				
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes RecorderStartFromClipboard(int nFrequency, int nChannels, int nBits, string strOutputPath) {
			strOutputPath = CheckUnicodePathname(strOutputPath, true);
			SendRecordingParameters();//deep init for .NET
			DJ.CloseSound(m_nPlayerIndex);
			m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromClipboard(m_nRecorderIndex, nFrequency, nChannels, nBits, strOutputPath);
			return m_errorLast;
		}

		/// <summary>
		/// Recording down-stream data from the Windows clipboard.<br><br>
		/// Same as corresponding native one, read notes from previous method of same name, which is more comprehensive.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes RecorderStartFromClipboard(short nFormatIndex, string strOutputPath) {
			strOutputPath = CheckUnicodePathname(strOutputPath, true);
			SendRecordingParameters();//deep init for .NET
			DJ.CloseSound(m_nPlayerIndex);
			m_errorLast = (enumErrorCodes)DJ.RecorderStartFromClipboard(m_nRecorderIndex, nFormatIndex, strOutputPath);
			return m_errorLast;
		}
		
		/// <summary>
		/// Recording down-stream data from the Windows clipboard, with simpler parametrization.<br><br>
		/// Same as its native counterpart, simply it does not use any fixed format index. See <b>RecorderStartClipboard</b> for more details.
		/// </summary>
		public enumErrorCodes StartFromClipboard(string strOutputPath) {
			strOutputPath = CheckUnicodePathname(strOutputPath, true);
			SendRecordingParameters();//deep init for .NET
			DJ.CloseSound(m_nPlayerIndex);
			//invokes appropriate command depending on resampling mode, then store new resampling parameter when applicable
			if (EncodeFormats.m_nResampleMode == enumResampleModes.RESAMPLE_MODE_NATIVE_FORMAT)
				m_errorLast = (enumErrorCodes)DJ.RecorderStartFromClipboard(m_nRecorderIndex, EncodeFormats.m_nResampleNativeFormat, strOutputPath);
			else
				m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromClipboard(m_nRecorderIndex, EncodeFormats.m_nResampleCustomFrequency,
					                                                           EncodeFormats.m_nResampleCustomChannels, -1, strOutputPath);
			return m_errorLast;
		}

		/// <summary>
		/// Recording down-stream data from a remote URL-specified URI location.<br><br>
		/// This method starts audio recording from a file pointed by a URL. Providing a<br>
		/// valid http/ftp address and connection, is left to the programmer.
		/// </summary>
		/// <returns>
		/// <b>ERR_NOERROR</b>							:		No error and NO executable command was necessary<br><br>
		/// Following <i>super</i> numbers are just the internal IGenericCodec and/or IAudioCodecSystemDependent<br>
		///  error code, anded with <i>0x81000000</i>. Usually, such error codes have a valid range between <i>10</i><br>
		//   and <i>50</i>. Typically:<br><br>
		/// <b>0x81000064</b>							:		ERR_INVALID_PARAMETER_FREQUENCY<br>
		///	<b>0x81000065</b>							:		ERR_INVALID_PARAMETER_CHANNELS<br>
		/// <b>0x81000066</b>							:		ERR_INVALID_PARAMETER_BITSPERSAMPLE<br>
		/// <b>0x81000067</b>							:		ERR_INVALID_PARAMETER_OUTPUT_PATH<br>
		/// <b>0x8100006E</b>							:		ERR_INVALID_PARAMETER_INPUT_PATH<br>
		/// <b>0x8100076f</b>							:       ERR_INVALID_PARAMETER_STREAMMIXER_INDEX<br>
		/// <b>0x810003E9</b>							:		ERR_NOT_YET_INITIALIZED<br>
		/// <b>0x81000403</b>							:		ERR_UNSUPPORTED_OUTPUT_FORMAT<br>
		/// <b>0x81000448</b>							:		ERR_IO_FILE_ALREADY_EXISTS<br> 
		/// <b>0x8100060B (DLLWarning)</b>			    :		ERR_CLIPBOARD_IS_NOT_AVAILABLE<br> 
		///	<b>0xFFFFFFFFFFFFFE37=1695428 (WarningModifiedByG722Proxy)</b>:   WarningModifiedByG722Proxy<br>
		/// <b>0x810BB9d0</b>							:		ERR_IO_INPUT_URL_FAILED<br>  
		/// </returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes RecorderStartFromURL(int nFrequency, int nChannels, int nBits, string strOutputPath, string strURL) {
			strOutputPath = CheckUnicodePathname(strOutputPath, true);
			SendRecordingParameters();//deep init for .NET
			DJ.CloseSound(m_nPlayerIndex);
			m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromURL(m_nRecorderIndex, nFrequency, nChannels, nBits, strOutputPath, strURL);
			return m_errorLast;
		}

		/// <summary>
		/// Recording down-stream data from a remote URL-specified URI location.<br><br>
		/// Same as corresponding native one, read notes from previous method of same name, which is more comprehensive.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes RecorderStartFromURL(short nFormatIndex, string strOutputPath, string strURL) {
			strOutputPath = CheckUnicodePathname(strOutputPath, true);
			SendRecordingParameters();//deep init for .NET
			DJ.CloseSound(m_nPlayerIndex);
			m_errorLast = (enumErrorCodes)DJ.RecorderStartFromURL(m_nRecorderIndex, nFormatIndex, strOutputPath, strURL);
			return m_errorLast;
		}
		
		/// <summary>
		/// Recording down-stream data from a remote URL-specified URI location, with simpler parametrization.<br><br>
		/// Same as its native counterpart, simply it does not use any fixed format index. See <b>RecorderStartURL</b> for more details.
		/// </summary>
		public enumErrorCodes StartFromURL(string strOutputPath, string strURL) {
			strOutputPath = CheckUnicodePathname(strOutputPath, true);
			SendRecordingParameters();//deep init for .NET
			DJ.CloseSound(m_nPlayerIndex);
			//invokes appropriate command depending on resampling mode, then store new resampling parameter when applicable
			if (EncodeFormats.m_nResampleMode == enumResampleModes.RESAMPLE_MODE_NATIVE_FORMAT)
				m_errorLast = (enumErrorCodes)DJ.RecorderStartFromURL(m_nRecorderIndex, EncodeFormats.m_nResampleNativeFormat, strOutputPath, strURL);
			else
				m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromURL(m_nRecorderIndex, EncodeFormats.m_nResampleCustomFrequency,
					                                                          EncodeFormats.m_nResampleCustomChannels, -1,
					                                                          strOutputPath, strURL);
			return m_errorLast;
		}
		
		/// <summary>
		/// Recording down-stream data from a remote URL-specified Youtube video URL.<br><br>
		/// Much simpler to use than the previous 'from url' which refers to an mp3 file despite,<br>
		/// this method allows to directly digest the url of a video hosted at Youtube to get the original<br>
		/// audio submitted to youtube, and distributed under youtube's control.
		/// <br>Example URL: http://www.youtube.com/watch?v=34EtXhtXb2g
		/// <br>Required parameter is the string in bold so in this case strYoutubeVideoId="34EtXhtXb2g". 
		/// </summary>
		public enumErrorCodes StartFromYoutube(string strOutputPath, string strVideoId) {
			strOutputPath = CheckUnicodePathname(strOutputPath, true);
			SendRecordingParameters();//deep init for .NET
			DJ.CloseSound(m_nPlayerIndex);
			//invokes appropriate command depending on resampling mode, then store new resampling parameter when applicable
			if (EncodeFormats.m_nResampleMode == enumResampleModes.RESAMPLE_MODE_NATIVE_FORMAT)
				m_errorLast = (enumErrorCodes)DJ.RecorderStartFromYoutube(m_nRecorderIndex, EncodeFormats.m_nResampleNativeFormat, strOutputPath, strVideoId);
			else
				m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromYoutube(m_nRecorderIndex, EncodeFormats.m_nResampleCustomFrequency,
					                                                          EncodeFormats.m_nResampleCustomChannels, -1,
					                                                          strOutputPath, strVideoId);
			return m_errorLast;
		}

		/// <summary>
		/// Recording (ripping) data from CD Track, specified by using a Codec Factory and related Format-Pair Index.<br><br>
		/// Old-fashioned method to rip & convert data directly using a selected ACM.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes CdRippingStartUsingCodec(int nCdDriveIndex, int nTrackIndex, short nCodecIndex, short nCodecFormatIndex, string strOutputPath){
			strOutputPath = CheckUnicodePathname(strOutputPath, true);
			DJ.CloseSound(m_nPlayerIndex);
			m_errorLast = (enumErrorCodes)DJ.CdRippingStartACM(m_nRecorderIndex, (short)nCdDriveIndex, (short)nTrackIndex, nCodecIndex, nCodecFormatIndex, strOutputPath);
			return m_errorLast;
		}
		
		/// <summary>
		/// Recording (ripping) data from CD Track, specified by using a Codec Factory and related Format-Pair Index.<br><br>
		/// Old-fashioned method to rip & convert wav data (actually using 16bits,44100Hz,stereo format)<br>
		/// by directly using a selected ACM.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes CdRippingStartUsingCodecWavFormat(int nCdDriveIndex, int nTrackIndex, byte[] pWavData, int sizeWavData, string strOutputPath){
			strOutputPath = CheckUnicodePathname(strOutputPath, true);
			DJ.CloseSound(m_nPlayerIndex);
			m_errorLast = (enumErrorCodes)DJ.CdRippingStartACMWithWavData(m_nRecorderIndex, (short)nCdDriveIndex, (short)nTrackIndex, pWavData, sizeWavData, strOutputPath);
			return m_errorLast;
		}

		/// <summary>
		/// Sets the start and end positions of the range to be ripped from the CD track, expressed in the given scale units.
		/// </summary>
		public enumErrorCodes CdRippingSetRange(int nStartPosition, int nEndPosition, enumScaleUnits nScaleUnits) {
			m_errorLast = (enumErrorCodes)DJ.CdRippingSetRange(m_nRecorderIndex, nStartPosition, nEndPosition, (short)((int)nScaleUnits));
			return m_errorLast;
		}

		/// <summary>
		/// Sets the resampling parameters (frequency, channels and bits per sample) used when ripping CD tracks.
		/// </summary>
		public enumErrorCodes CdRippingSetResampleParams(int nResampleFrequency, int nResampleChannels, int nResampleBitsPerSample) {
			m_errorLast = (enumErrorCodes)DJ.CdRippingSetResampleParams(m_nRecorderIndex, nResampleFrequency, nResampleChannels, (short)nResampleBitsPerSample);
			return m_errorLast;
		}
		
		/// <summary>
		/// Software mixing, directly inside recording pipeline.<br><br>
		/// Sets master sound volume on a mixer (or related system-based sound resource).<br>
		/// For instance, a specific mixer-like system resource can be set specifying a first<br>
		/// <i>nIndex</i> (usually 0, by default) then volume is an input device oriented value,<br>
		/// which can either be an aggregate of all CD/WAVE/MIDI inputs, or just one device (the mike<br>
		/// for example).
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public short SetMixerMasterVolume(short nIndex, short nValue) {
			int ret = DJ.SetMixerVolume(nIndex, 0, nValue);
			if (ret >= 0)
				m_errorLast = enumErrorCodes.ERR_NOERROR;
			else
				m_errorLast = (enumErrorCodes)ret;
			return (short)m_errorLast;
		}

		/// <summary>
		/// Software mixing, directly inside recording pipeline.<br><br>
		/// Same as SetMixerMasterVolume() except nothing is set, only related setting is returned.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public short GetMixerMasterVolume(short nIndex) {
			int ret = DJ.GetMixerVolume(nIndex, 0);
			if (ret >= 0) {
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return (short)ret;
			}
			else
				m_errorLast = (enumErrorCodes)ret;
			return (short)m_errorLast;
		}

		/// <summary>
		/// Software mixing, directly inside recording pipeline.<br><br>
		/// Same as SetMixerMasterVolume() except what is set is not the volume but the mute attribute.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public short SetMixerMasterMute(short nIndex, bool bMute) {
			int ret = DJ.SetMixerMute(nIndex, 0, bMute);
			if (ret >= 0)
				m_errorLast = enumErrorCodes.ERR_NOERROR;
			else
				m_errorLast = (enumErrorCodes)ret;
			return (short)m_errorLast;
		}

		/// <summary>
		/// Software mixing, directly inside recording pipeline.<br><br>
		/// Same as SetMixerMasterVolume() except nothing is set; only related setting is returned (related to mute).
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool GetMixerMasterMute(short nIndex) {
			short ret = DJ.GetMixerMute(nIndex, 0);
			if (ret >= 0) {
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				if (ret > 0) return true;
				else return false;
			}
			else {
				m_errorLast = (enumErrorCodes)ret;
				return false;
			}
		}

		/// <summary>
		/// Software mixing, directly inside recording pipeline.<br><br>
		/// Almost same as SetMixerMasterVolume() except a specific mixer resource (for waveform) is set.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public short SetMixerWaveVolume(short nIndex, short nValue) {
			int ret = DJ.SetMixerVolume(nIndex, 1, nValue);
			if (ret >= 0)
				m_errorLast = enumErrorCodes.ERR_NOERROR;
			else
				m_errorLast = (enumErrorCodes)ret;
			return (short)m_errorLast;
		}

		/// <summary>
		/// Software mixing, directly inside recording pipeline.<br><br>
		/// Same as SetMixerWaveVolume() except nothing is set; only related setting is returned.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public short GetMixerWaveVolume(short nIndex) {
			int ret = DJ.GetMixerVolume(nIndex, 1);
			if (ret >= 0) {
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return (short)ret;
			}
			else
				m_errorLast = (enumErrorCodes)ret;
			return (short)m_errorLast;
		}

		/// <summary>
		/// Software mixing, directly inside recording pipeline.<br><br>
		/// Almost same as SetMixerMasterMute() except a specific mixer resource (for waveform) is set.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public short SetMixerWaveMute(short nIndex, bool bMute) {
			int ret = DJ.SetMixerMute(nIndex, 1, bMute);
			if (ret >= 0)
				m_errorLast = enumErrorCodes.ERR_NOERROR;
			else
				m_errorLast = (enumErrorCodes)ret;
			return (short)m_errorLast;
		}

		/// <summary>
		/// Software mixing, directly inside recording pipeline.<br><br>
		/// Almost same as GetMixerMasterMute() except a specific mixer resource (for waveform) is set.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool GetMixerWaveMute(short nIndex) {
			short ret = DJ.GetMixerMute(nIndex, 1);
			if (ret >= 0) {
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				if (ret > 0) return true;
				else return false;
			}
			else {
				m_errorLast = (enumErrorCodes)ret;
				return false;
			}
		}

		/// <summary>
		/// Software mixing, directly inside recording pipeline.<br><br>
		/// Almost same as SetMixerWaveVolume() except a specific mixer resource (for microphone) is set.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public short SetMixerMicrophoneVolume(short nIndex, short nValue) {
			int ret = DJ.SetMixerVolume(nIndex, 2, nValue);
			if (ret >= 0)
				m_errorLast = enumErrorCodes.ERR_NOERROR;
			else
				m_errorLast = (enumErrorCodes)ret;
			return (short)m_errorLast;
		}

		/// <summary>
		/// Software mixing, directly inside recording pipeline.<br><br>
		/// Same as SetMixerMicrophoneVolume() except nothing is set; only related setting is returned.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public short GetMixerMicrophoneVolume(short nIndex) {
			int ret = DJ.GetMixerVolume(nIndex, 2);
			if (ret >= 0) {
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return (short)ret;
			}
			else
				m_errorLast = (enumErrorCodes)ret;
			return (short)m_errorLast;
		}

		/// <summary>
		/// Software mixing, directly inside recording pipeline.<br><br>
		/// Almost same as SetMixerWaveMute() except a specific mixer resource (for microphone) is set.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public short SetMixerMicrophoneMute(short nIndex, bool bMute) {
			int ret = DJ.SetMixerMute(nIndex, 2, bMute);
			if (ret >= 0)
				m_errorLast = enumErrorCodes.ERR_NOERROR;
			else
				m_errorLast = (enumErrorCodes)ret;
			return (short)m_errorLast;
		}

		/// <summary>
		/// Software mixing, directly inside recording pipeline.<br><br>
		/// Almost same as GetMixerMasterMute() except a specific mixer resource (for microphone) is set.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool GetMixerMicrophoneMute(short nIndex) {
			short ret = DJ.GetMixerMute(nIndex, 2);
			if (ret >= 0) {
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				if (ret > 0) return true;
				else return false;
			}
			else {
				m_errorLast = (enumErrorCodes)ret;
				return false;
			}
		}
		
		/// <summary>
		/// Talks to the operating system and returns the count of valid mixer devices.<br>
		/// If return value is <b>negative</b>, an <b>error</b> has occurred.
		/// <br>See also: <b>GetMixerDesc</b>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public int GetMixersCount() {
			return DJ.GetMixersCount();
		}

		/// <summary>
		/// Requests to the operating system the text description corresponding to<br>
		/// the current mixer, if any.
		/// <br>See also: <b>GetMixersCount()</b>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string GetMixerDesc(short nMixerIndex) {
			char[] arrayDesc = new char[1024];
			UInt32 ret = DJ.GetMixerDescDotNet(nMixerIndex, arrayDesc, 1024);
			
			if (ret == 0)
			{
				m_errorLast   = enumErrorCodes.ERR_NOERROR;
				string strRet = new String(arrayDesc);
				strRet = strRet.TrimEnd('\0').Trim();
				return strRet;
			}
			else
				m_errorLast = (enumErrorCodes)ret;
			return "";
		}

		/// <summary>
		/// Short hand method, useful at recording time only.<br><br>
		/// Software-controlled microphoneic sound boost at recording time. This method is useful in free<br>
		/// field and voice recording environments (such as talk shows, cell phone recordings, etc.)<br>
		/// where microphoneic sound would not reach a volume level adequate for the library's "tag-based"<br>
		/// streaming features (i.e. on-the-fly silence removal).
		/// </summary>
		public enumErrorCodes EnableAutoGainController(bool bEnable) {
			m_errorLast = (enumErrorCodes)DJ.EnableAutomaticGainController(m_nRecorderIndex, bEnable);
			return m_errorLast;
		}
		
		/// <summary>
		/// Get method, works as a query method if no modification is envisaged.<br><br>
		/// Note that special features are necessary in the library internals to prevent internal wrong fluctuations of the algorithm.<br>
		/// This is why you should set what you need, only despite you want to set a reasonable <b>BASE</b> value.
		/// </summary>
		public enumErrorCodes GetAutoGainControllerSettings(ref  short nAmplificationTargetLevel,
											                ref  short nAmplificationQuietLevel,
											                ref  short nAmplificationAdjustmentRate,
											                ref  short nAmplificationGain) {
			m_errorLast = (enumErrorCodes)DJ.GetAutomaticGainControllerSettings(m_nRecorderIndex, ref nAmplificationTargetLevel,
																				ref nAmplificationQuietLevel, ref nAmplificationAdjustmentRate, ref nAmplificationGain);
			return m_errorLast;
		}

		/// <summary>
		/// Set method, canNOT work as a query method.<br><br>
		/// Note that special features are necessary in the library internals to prevent internal wrong fluctuations of the algorithm.<br>
		/// This is why you should set what you need, only despite you want to set a reasonable <b>BASE</b> value.
		/// </summary>
		public enumErrorCodes SetAutoGainControllerSettings(short nAmplificationTargetLevel,
											                short nAmplificationQuietLevel,
											                short nAmplificationAdjustmentRate,
											                short nAmplificationGain) {
			m_errorLast = (enumErrorCodes)DJ.SetAutomaticGainControllerSettings(m_nRecorderIndex, nAmplificationTargetLevel,
																				nAmplificationQuietLevel, nAmplificationAdjustmentRate, nAmplificationGain);
			return m_errorLast;
		}

		/// <summary>
		/// Album information retrieval from CDDB (sm).<br><br>
		/// This methods is asynchronous because internet connection client/server communication<br>
		/// could volutarily be extremely slow and/or people would never detect crashes.<br>
		/// Results are sent as callbacks (see later).<br>
		/// This method allows to specify a manual request for artist and/or album title. In such a case,<br>
		/// the internal engine will request CDDB an match of the information supplied. If nothing supplied,<br>
		/// the internal engine will request CDDB for what it knows about the current CD-Audio.<br><br>
		/// Note that if the <i>strArtist</i> supplied argument is empty, automatch goes to scroll all<br>
		/// database artists names searching for a match, so it will be a bit slower (all artists names will be reviewed).
		/// </summary>
		public enumErrorCodes CdRequestAlbumInfo(string strArtist, string strAlbum, string strReserved) {
			m_errorLast = (enumErrorCodes)DJ.CdRequestAlbumInfo(m_hCtrlHandle, strArtist, strAlbum, strReserved);
			return m_errorLast;
		}
		
		/// <summary>
		/// Recording from UI-based media cutter, i.e. application sub-UI control.<br><br>
		/// This method starts audio recording from a file, that is the<br>
		/// same one that is <i>being edited</i> by a user, i.e.  an actual session cut.<br>
		/// <br>Presumably, you want to previously CloseSound(), unless for statistics-based<br>
		/// situations, or anything else.
		/// </summary>
		public enumErrorCodes StartFromEditingSession(IntPtr hWndEditorCtrl, string strOutputPath) {
			strOutputPath = CheckUnicodePathname(strOutputPath, true);
			SendRecordingParameters();//deep init for .NET
			DJ.CloseSound(m_nPlayerIndex);
			m_errorLast = (enumErrorCodes)DJ.RecorderStartFromEditingSession(m_nRecorderIndex, hWndEditorCtrl.ToInt32(), strOutputPath);
			return m_errorLast;
		}

		//
		//---------------------------------- PUBLIC METHODS ( O.P.) ----------------------------------
		//

		/// <summary>
		/// Resets the entire system.<br><br>
		/// In fact, this methods is totally not required as most dlls are auto-reloaded when required.<br>
		/// However, you may want to call this method if you speed dealing with loading/unloading of the
		/// .ocx control at any time. Despite this method returns no feedback concerning the end of the
		/// de-initialization process, it is recommended to call this method <I>at least at the program exit time.</I>
		/// </summary>
		public void ResetEngine() {
			//resets internal init flag
			m_bInitialized = false;
			DJ.GetInitInfo(0, "asrecnet");
			string strEncodersMode = "rum.st;Trum.st;";
			DJ.ResetEngineDotNet(strEncodersMode);
		}

		/// <summary>
		/// Resets API's status.
		/// Useful to recover the internal life of the library<br> if any error occurred.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes ResetControl(short nInputDevice, short nInputChannel) {
			//resets internal init flag
			m_bInitialized = false;
			return InitRecorder(nInputDevice, nInputChannel);
		}

		/// <summary>
		/// Resets API's status.
		/// Useful to recover the internal life of the library<br> if any error occurred.
		/// </summary>
		public enumErrorCodes ResetControl() {
			//resets internal init flag
			m_bInitialized = false;
			return InitRecordingSystem();
		}

		/// <summary>
		/// Splits input audio recording in multiple chunks, each of which is stored in a separate folder with unique incrementing filenames.<br><br>
		/// This feature is ideal for 1-hour-based or "timed" backups of digital recordings, or whatever needs a per-hour filter.
		/// </summary>
		public enumErrorCodes SplitWavRecordingEnable(bool bEnable, int nChunkDurationInMs, string strChunkOutputPath, string strChunkFilenamePrefix) {
			m_errorLast = (enumErrorCodes)DJ.SplitWavRecordingEnable(m_nRecorderIndex, bEnable, nChunkDurationInMs, strChunkOutputPath, strChunkFilenamePrefix);
			return m_errorLast;
		}

		/// <summary>
		/// Special file start recording in raw mode.<br><br>
		/// Useful to read raw formats directly, such as those coming from IP-type phone calls.
		/// </summary>
		public enumErrorCodes StartFromFileRaw(string strOutputPath, string strInputPath, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels) {
			strInputPath = CheckUnicodePathname(strInputPath, false);
			strOutputPath = CheckUnicodePathname(strOutputPath, true);
			SendRecordingParameters();//deep init for .NET
			DJ.CloseSound(m_nPlayerIndex);
			//invokes appropriate command depending on resampling mode, then store new resampling parameter when applicable
			if (EncodeFormats.m_nResampleMode == enumResampleModes.RESAMPLE_MODE_NATIVE_FORMAT)
			{
				m_errorLast = (enumErrorCodes)DJ.RecorderStartFromFileRaw(m_nRecorderIndex, EncodeFormats.m_nResampleNativeFormat, strOutputPath, strInputPath,
																		(short)(int)nEncodeMode, bIsBigEndian, nFrequency, nChannels);
			}
			else
			{
				m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromFileRaw(m_nRecorderIndex,
					                                                EncodeFormats.m_nResampleCustomFrequency,
					                                                EncodeFormats.m_nResampleCustomChannels,
					                                                -1,
					                                                strOutputPath,
					                                                strInputPath,
					                                                (short)(int)nEncodeMode, bIsBigEndian, nFrequency, nChannels);
			}

			return m_errorLast;
		}

		/// <summary>
		/// Special memory method start recording in raw mode.<br><br>
		/// Useful to read raw formats directly, such as those coming from IP-type phone calls.
		/// </summary>
		public enumErrorCodes StartFromMemoryRaw(string strOutputPath, byte[] pBuffer, int nBufferLength, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels) {
			strOutputPath = CheckUnicodePathname(strOutputPath, true);
			SendRecordingParameters();//deep init for .NET
			DJ.CloseSound(m_nPlayerIndex);
			//invokes appropriate command depending on resampling mode, then store new resampling parameter when applicable
			if (EncodeFormats.m_nResampleMode == enumResampleModes.RESAMPLE_MODE_NATIVE_FORMAT)
				m_errorLast = (enumErrorCodes)DJ.RecorderStartFromMemory(m_nRecorderIndex, EncodeFormats.m_nResampleNativeFormat, strOutputPath, pBuffer, nBufferLength);
			else
				m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromMemory(m_nRecorderIndex, EncodeFormats.m_nResampleCustomFrequency,
																EncodeFormats.m_nResampleCustomChannels, -1,
																strOutputPath, pBuffer, nBufferLength);
			return m_errorLast;
		}
		
		// SwitchOutputFile(), switches from an output file to another, backing up existing current output file.
        // Note! after this is enabled, the user MUST remember to delete old full wav file when needed.
		public enumErrorCodes SwitchOutputFile(string strOutputPath) {
			strOutputPath = CheckUnicodePathname(strOutputPath, true);
			m_errorLast = (enumErrorCodes)DJ.SwitchOutputFile(m_nRecorderIndex, strOutputPath);
			return m_errorLast;
		}
        // SwitchOutputFile(), switches from an output file to another, backing up existing current output file.
        // Note! after this is enabled, the user MUST remember to delete old full wav file when needed.
        // This EX form also can parse to a new commandline - eg parameters such as extra params for a given audio codec
        public enumErrorCodes SwitchOutputFileEx(string strOutputPath, bool bResetEncoderCmdLine)
        {
            if (bResetEncoderCmdLine)
                SendRecordingParameters();          //deep init for .NET

            strOutputPath = CheckUnicodePathname(strOutputPath, true);
            m_errorLast = (enumErrorCodes)DJ.SwitchOutputFileEx(m_nRecorderIndex, strOutputPath, bResetEncoderCmdLine);
            return m_errorLast;
        }
		// SwitchOutputFilesOnSplit(), switches from an output file to another, backing up existing current output file, but in Split Mode.
        // Note 1! after this is enabled, the user MUST remember to delete old full wav files when needed.
        // Note 2! This is for stereo split files, second channel expected as "-Right" filename, so for instance, when giving "" or "C:\test.wav"
        // the "-Right" extension will be appended, resulting in "" or something like C:\test-Right.wav
        // if first filename is null (""), then destination directory is opened and standard generated synthetic file names are used such as REC_INC
		// I have had to develop this 'C' friendly comm call because C# union marshalling impossible emulated with similar two string params
		public enumErrorCodes SwitchOutputFilesOnSplit(string strOutputPathLeft, string strOutputPathRight) {
			strOutputPathLeft  = CheckUnicodePathname(strOutputPathLeft, true);
			strOutputPathRight = CheckUnicodePathname(strOutputPathRight, true);
			m_errorLast = (enumErrorCodes)DJ.SwitchOutputFileSplit(m_nRecorderIndex, strOutputPathLeft, strOutputPathRight);
			return m_errorLast;
		}

		/// <summary>
		/// Special file start recording with source from stream mixer.<br><br>
		/// Useful to record all captured streams, included the one that is handled by <i>main</i> downstream.
		/// </summary>
		public enumErrorCodes StartFromDjStudioMixer(short nStreamMixerID, string strOutputPath) {
			strOutputPath = CheckUnicodePathname(strOutputPath, true);
			SendRecordingParameters();//deep init for .NET
			DJ.CloseSound(m_nPlayerIndex);
			m_errorLast = (enumErrorCodes)DJ.RecorderStartFromStreamMixer(m_nRecorderIndex, nStreamMixerID, strOutputPath);
			return m_errorLast;
		}
		
		/// <summary>
		/// Special file start recording with source from the specified asio device (must be active).<br><br>
		/// Specifies the one asio device index, first and total channel. Only the asio device marked as device number 0 is active by default, all other asio drivers are deactivated by default (only the first is active by default).
		/// It is the user's responsability to list asio devices in a view, and only allow to select these devices that were marked as active before recording (sample app lists all active).
		/// </summary>
		public enumErrorCodes StartFromAsioDevice(short nDeviceIndex, short nFirstChannel, short nTotalChannels, string strOutputPath) {
			strOutputPath = CheckUnicodePathname(strOutputPath, true);
			SendRecordingParameters();//deep init for .NET
			DJ.CloseSound(m_nPlayerIndex);
			//invokes appropriate command depending on resampling mode, then store new resampling parameter when applicable
			if (EncodeFormats.m_nResampleMode == enumResampleModes.RESAMPLE_MODE_NATIVE_FORMAT)
				m_errorLast = (enumErrorCodes)DJ.RecorderStartFromAsioDevice(m_nRecorderIndex, EncodeFormats.m_nResampleNativeFormat, nDeviceIndex, nFirstChannel, nTotalChannels, strOutputPath);
			else
				m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromAsioDevice(m_nRecorderIndex,
					                                                EncodeFormats.m_nResampleCustomFrequency,
					                                                EncodeFormats.m_nResampleCustomChannels,
					                                                -1,
					                                                nDeviceIndex,
					                                                nFirstChannel, nTotalChannels,
					                                                strOutputPath);
			return m_errorLast;
		}

		/// <summary>
		/// Re-Initializes the library's Sound Drivers.<br><br>
		/// Useful to control sound device drivers forcefully, after initial auto detection process dedicated to the device detection.
		/// </summary>
		public enumErrorCodes InitDriversType(enumDriverTypes nDriverType) {
			m_errorLast = (enumErrorCodes)DJ.InitDriverType((short)((int)nDriverType));
			return m_errorLast;
		}

		/// <summary>
		/// Fetches the pre-attached driver control for the given device.<br>
		/// Combined with InitDriversType(), you can access all of the library features based on various drivers synchronously (none is updated until next valid sound instance).
		/// </summary>
		public enumDriverTypes GetInputDeviceDriverType(short nInputIndex) {
			short ret = DJ.GetInputDeviceDriverType(nInputIndex);
			if (ret >= 0) {
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return (enumDriverTypes)ret;
			}
			else
				m_errorLast = (enumErrorCodes)ret;
			return (enumDriverTypes)m_errorLast;
		}

		/// <summary>
		/// Leave me alone please!<br><br>
		/// Sets the down-mix filter quality. Different qualities provide different results (mainly regarding cpu usage).
		/// </summary>
		public enumErrorCodes SetDownmixFilterQuality(short nQuality) {
			m_errorLast = (enumErrorCodes)DJ.RecorderSetDownmixFilterQuality(m_nRecorderIndex, nQuality);
			return m_errorLast;
		}

		/// <summary>
		/// Leave me alone please!<br><br>
		/// Dynamically create and delete Open-Source (sm) OEM objects, depending on actual or evelutionary sw/hw dongle features (sm).
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes EnableFeature(short nFeatureIdentifier, int nUserIdentifier) {
			return (enumErrorCodes) DJ.LasciaAndare(nFeatureIdentifier, nUserIdentifier);
		}

		/// <summary>
		/// Encrypts current recording session, and creates a <i>other.wave.encrypted</i> output file.<br><br>
		/// This method starts audio file encryption from a file, but it <i>will only works</i> if current<br>
		/// downstream is based on a recording downstream (so its session is <i>recording</i> type).<br>
		/// <br>
		/// Returns <b>ERR_NOERROR</b> on success, any other returned code on failure.
		/// </summary>
		public enumErrorCodes EncryptCurrentSession(string strOutputPath, string strEncryptionKey, bool bFreeContents) {
			strOutputPath = CheckUnicodePathname(strOutputPath, true);
			m_errorLast = (enumErrorCodes)DJ.RecorderEncryptCurrentSession(m_nRecorderIndex, strOutputPath, strEncryptionKey, bFreeContents);
			return m_errorLast;
		}

		/// <summary>
		/// Playback methods for previous method, which again, depends on the library's line of codecs (notice method name).<br><br>
		/// Starts playback from an external audio file, encrypted with the previous method of same name.<br>
		/// This one decodes and playsback the wave instead.
		/// </summary>
		public enumErrorCodes StartFromFileEncrypted(string strOutputPath, string strInputPath, string strDecryptionKey) {
			strInputPath  = CheckUnicodePathname(strInputPath,false);
			strOutputPath = CheckUnicodePathname(strOutputPath,true);
			SendRecordingParameters();//deep init for .NET
			DJ.CloseSound(m_nPlayerIndex);
			//invokes appropriate command depending on resampling mode, then store new resampling parameter when applicable
			if (EncodeFormats.m_nResampleMode == enumResampleModes.RESAMPLE_MODE_NATIVE_FORMAT)
				m_errorLast = (enumErrorCodes)DJ.RecorderStartFromFileEncrypted(m_nRecorderIndex, EncodeFormats.m_nResampleNativeFormat, strOutputPath, strInputPath, strDecryptionKey);
			else
				m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromFileEncrypted(m_nRecorderIndex,
					                                                        EncodeFormats.m_nResampleCustomFrequency,
					                                                        EncodeFormats.m_nResampleCustomChannels,
					                                                        -1,
					                                                        strOutputPath, strInputPath, strDecryptionKey);
			return m_errorLast;
		}	

		/// <summary>
		/// Returns current channel type for input line device. Only useful for stereo devices, not mono.
		/// </summary>
		public enumInputChannelTypes GetInputDeviceChannelType(short nInputDevice, short nInputChannel) {
			short ret = DJ.GetInputDeviceChannelType(nInputDevice, nInputChannel);
			if (ret >= 0) {
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return (enumInputChannelTypes)ret;
			}
			else
				m_errorLast = (enumErrorCodes)ret;
			return (enumInputChannelTypes)m_errorLast;
		}

		/// <summary>
		/// Sets metadata information from the files, to be added to output hard drive files.
		/// </summary>
		public void TagInfoAddToRecSession(string strAuthor, string strTitle, string strAlbum, string strYear) {
			DJ.TagInfoAddToRecSession(m_nRecorderIndex, strAuthor, strTitle, strAlbum, strYear);
		}

		/// <summary>
		/// Automation for complete cdrip session (optionally including tags and encryption).<br><br>
		/// Initializes CDRipping process. <br><br>
		/// Parameters are:<br>
		/// <br>
		/// <b>bSingleOutputFile</b>: flag is number of inter-track silence in millisecs<br>
		/// <b>nSingleFileInterTrackSilence</b>: when bSingleOutputFile is specified, number of samples between gaps in a track audio data<br>
		/// and initializes accordingly. THIS FUNCTION *MUST* BE CALLED AT INIT OF CDRIP SESSION.<br> 
		/// <br>
		/// FOR MULTIPLE OUTPUT (ONE PER TRACK) OUTPUT, SIMPLY SPECIFY 'FALSE' INSTEAD.<br> 
		/// <br>
		/// <b>strSingleFileOutputPath</b>: specify output pathname for when bSingleOutputFile is specified<br>
		/// SOME EARLIER COMMENTS:<br>
		/// track = <b>nCdTrackIndex + 1</b> (remember <b>index</b> = <b>id - 1</b>)<br>
		/// Use <b>track = 1+nCdTrackIndex</b> to either make a (+1) vector or make a TOC entry
		/// if nCdTrackIndex <br>= index otherwise track is number of the track on the CD (0-n)	i.e
		/// the track I assume the user sees.
		/// </summary>
		public enumErrorCodes CdRippingAutomationInit(int nCdDriveIndex, bool bSingleOutputFile, int nSingleFileInterTrackSilence, string strSingleFileOutputPath) {
			m_errorLast = (enumErrorCodes)DJ.CdRippingAutomationInit(m_nRecorderIndex, (short)nCdDriveIndex, bSingleOutputFile, nSingleFileInterTrackSilence, strSingleFileOutputPath);
			return m_errorLast;
		}

		/// <summary>
		/// Automation for complete cdrip session (optionally including tags and encryption).<br><br>
		/// Initializes track. <br><br>
		/// Output path points to an array of files to be generated, each track have an own file.<br>
		/// Caller is supposed to supply all outputs and set them in the SAME array order than CD Tracks order<br> 
		/// Parameters are handled just in the same way as CdRippingStartUsingCodec does (excepted for file vector)<br> 
		/// TOTAL vector must match cd track count reported by GetCDTrackCount() caller function<br> 
		/// track = nCdTrackIndex + 1 (remember index = id - 1); as usual.<br> 
		/// Use track = 1+nCdTrackIndex to either make a (+1) vector or make a TOC entry if nCdTrackIndex <br> 
		/// = index otherwise track is number of the track on the CD (0-n)	i.e the track I assume the user sees. 
		/// </summary>
		public enumErrorCodes CdRippingAutomationTrackAdd(short nCdTrackIndex, string strOutputPath) {
			strOutputPath = CheckUnicodePathname(strOutputPath, true);
			m_errorLast = (enumErrorCodes)DJ.CdRippingAutomationTrackAdd(m_nRecorderIndex, nCdTrackIndex, strOutputPath);
			return m_errorLast;
		}

		/// <summary>
		/// Automation for complete cdrip session (optionally including tags and encryption).<br><br>
		/// Executes the CDRip session. Also appends tags and/or encrypts.<br><br>
		/// WORKS ON ONE SPECIFIC DEVICE, IN SYNC MODE, DOES NOT ALLOW MULTIPLE SESSIONS IN WINDOWS OS LIMITS (for instance for x & o CD drives)
		/// </summary>
		public enumErrorCodes CdRippingAutomationExec() {
			SendRecordingParameters();//deep init for .NET
			DJ.CloseSound(m_nPlayerIndex);
			m_errorLast = (enumErrorCodes)DJ.CdRippingAutomationExec(m_nRecorderIndex);
			return m_errorLast;
		}
				
		/// <summary>
		/// Get methods that tell you details about output files, as requested by SwitchOutputFile<br><br>
		/// SInce in multiple modes there are multiple files, we can ask for global first. <br>
		/// Returns -1 (if error), otherwise number of full output file<br>
		/// see GetLasterror to get a real error code, because -1 could be valid returned value. 
		/// </summary>
		public int SwitchedOutputFileGetCount() {
			int ret = DJ.SwitchedOutputFileGetCount(m_nRecorderIndex);
			if (ret >= 0)
				m_errorLast = enumErrorCodes.ERR_NOERROR;
			else {
				m_errorLast = (enumErrorCodes)ret;
				return (int)m_errorLast;  
			}
			return ret;
		}
		
        /// <summary>
        /// Once output file count has been fetched, this method can get a specific file pathname
        /// </summary>
		public string SwitchedOutputFileGetPathname(int nFileId) {
            char[] arrayPathname = new char[1024];    // to be as many characters as iPathVectorSize from native DLL
			Int16 ret = DJ.SwitchedOutputFileGetPathname(m_nRecorderIndex, nFileId, arrayPathname, 1024);
			if (ret == 0) {
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				string strRet = new String(arrayPathname);
				strRet = strRet.TrimEnd('\0').Trim();
				return strRet;
			}
			else
				m_errorLast = (enumErrorCodes)ret;
			return "";
		}
		
        /// <summary>
        /// Once output file count has been fetched, this method can get a specific file size
        /// </summary>
		public int SwitchedOutputFileGetSize(int nFileId) {
			int ret = DJ.SwitchedOutputFileGetSize(m_nRecorderIndex, nFileId);
			if (ret >= 0) {
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return ret;
			}
			else
				m_errorLast = (enumErrorCodes)ret;
			return (int)m_errorLast;
		}
        /// <summary>
        /// Once output file count has been fetched, this method can get a specific file duration in milliseconds
        /// </summary>
		public int SwitchedOutputFileGetDuration(int nFileId) {
			int ret = DJ.SwitchedOutputFileGetDuration(m_nRecorderIndex, nFileId);
			if (ret >= 0) {
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return ret;
			}
			else
				m_errorLast = (enumErrorCodes)ret;
			return (int)m_errorLast;
		}

		/// <summary>
		/// Peak normalization and/or signal amplification easters eggs.<br><br>
		/// Allows to enable automatic peak level normalization.<br>
		/// <b>NOT</b> intented to be used as an endless
		/// loop (i.e. intended to constantly adjust audio<br>
		/// in 100%-smooth conditions)
		/// </summary>
		public enumErrorCodes CdRippingNormalizationEnable(bool bEnable, float fTargetLevelPerc, float fBelowLevelPerc, float fAboveLevelPerc) {
			m_errorLast = (enumErrorCodes)DJ.CdRippingNormalizationEnable(m_nRecorderIndex, bEnable, fTargetLevelPerc, fBelowLevelPerc, fAboveLevelPerc);
			return m_errorLast;
		}		
	}
}
