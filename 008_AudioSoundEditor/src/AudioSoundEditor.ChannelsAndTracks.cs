/*
 * Most methods here forward one editor request to the native engine wrapper DJ, store the returned
 * code in m_errorLast and return it, so callers can read either the return value or the last
 * error. Editor-specific calls identify the editor by m_nEditorIndex, and some use
 * m_nEditorIndex+2000 instead. ConvertFileRawRange pushes the whole EncodeFormats configuration to
 * the engine before it requests the conversion. The string getters fill a fixed char buffer and
 * trim it, returning "" on failure. Raw external loading runs through Start, Push and Stop, and
 * track detection through Detect, NumGet and RangeGet.
 */
using System;
using System.Runtime.InteropServices;
using System.Resources;
using System.Windows.Forms;
using AdjMmsEngWrapper;
using System.Text;

namespace AudioSoundEditor
{
    #region Audio_Sound_Editor_user_control

    public partial class AudioSoundEditor : UserControl
    {
		#region ConvertFileRawRange
		// **********************************************************************************************
		// ConvertFileRawRange
		// **********************************************************************************************
		public enumErrorCodes ConvertFileRawRange(string strSourcePathname, int nStartPosition, int nEndPosition, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
		{
			// **********************************************
			strSourcePathname=CheckUnicodePathname(strSourcePathname, false);
			// **********************************************
			#region Prepare parameters for internal encoding

			#region Send parameters for wav and lossy encoding
			AdjMmsEngWrapper.EDITOR_ENCODING_DESC EncodingDesc = new AdjMmsEngWrapper.EDITOR_ENCODING_DESC();
			// The target format index comes from the shared EncodeFormats settings, not from a
			// parameter, so the output format is whatever was configured before this call.
			EncodingDesc.nEncodeFormat = (short) EncodeFormats.m_nFormatToUse;
			// WMA
			EncodingDesc.nEncodeWmaMode			= (short) EncodeFormats.WMA.m_nEncodeMode;
			EncodingDesc.nEncodeWmaVBRQuality	= EncodeFormats.WMA.m_nQuality;
			EncodingDesc.nEncodeWmaCBR			= EncodeFormats.WMA.m_nCBR;
			//OGG
			EncodingDesc.nEncodeOggMode				= (short)EncodeFormats.OGG.m_nEncodeMode;
			EncodingDesc.fEncodeOggQuality			= EncodeFormats.OGG.m_fQuality;
			EncodingDesc.nEncodeOggBitrate			= EncodeFormats.OGG.m_nBitrate;
			EncodingDesc.nEncodeOggResampleFreq		= EncodeFormats.OGG.m_nResampleFrequency;
			// The descriptor holds numeric flags rather than bools, so each bool is mapped to 1 or
			// 0 here and in the other downmix and MP4 lines.
			if (EncodeFormats.OGG.m_bDownmix == true) EncodingDesc.bEncodeOggDownmix=1; else	EncodingDesc.bEncodeOggDownmix=0;
			//MP3
			EncodingDesc.nEncodeMp3Mode			= (short)EncodeFormats.MP3.m_nEncodeMode;
			EncodingDesc.nEncodeMp3Presets		= (short)EncodeFormats.MP3.m_nPreset;
			EncodingDesc.nEncodeMp3ABR			= EncodeFormats.MP3.m_nABR;
			EncodingDesc.nEncodeMp3CBR			= EncodeFormats.MP3.m_nCBR;
			if (EncodeFormats.MP3.m_bDownmix == true) EncodingDesc.bEncodeMp3Downmix=1; else	EncodingDesc.bEncodeMp3Downmix=0;
			//CUSTOM
			EncodingDesc.strEncodeOggCustomString	= EncodeFormats.OGG.m_strCustomString;
			EncodingDesc.strEncodeMp3CustomString	= EncodeFormats.MP3.m_strCustomString;
			//AAC
			EncodingDesc.nEncodeAacMode				= (short) EncodeFormats.AAC.m_nEncodeMode;
			EncodingDesc.fEncodeAacQuality			= EncodeFormats.AAC.m_fQuality;
			if (EncodeFormats.AAC.m_bWrapInMP4 == true) EncodingDesc.bEncodeAacWrapMp4=1; else EncodingDesc.bEncodeAacWrapMp4=0;
			EncodingDesc.strEncodeAacCustomString	= EncodeFormats.AAC.m_strCustomString;
			//WMA9 Extra profile
			EncodingDesc.nEncodeWmaProfile			= EncodeFormats.WMA.m_nProfile;
			// The main descriptor is keyed by the plain editor index. The codec-mode, endianness
			// and ACM calls further down use m_nEditorIndex+2000 instead.
			DJ.SetEditorEncodingParameters((short)m_nEditorIndex, EncodingDesc);
			#endregion

			#region Send parameters for lossy encoding and mapping only
			//MP2
			AdjMmsEngWrapper.EDITOR_ENCODING_MP2_DESC EncodingDescMp2 = new AdjMmsEngWrapper.EDITOR_ENCODING_MP2_DESC();
			EncodingDescMp2.nEncodeMp2Mode			= (short)EncodeFormats.MP2.m_nEncodeMode;
			EncodingDescMp2.nEncodeMp2CBR			= EncodeFormats.MP2.m_nCBR;
			if (EncodeFormats.MP2.m_bDownmix == true) EncodingDescMp2.bEncodeMp2Downmix=1; else	EncodingDescMp2.bEncodeMp2Downmix=0;
			EncodingDescMp2.strEncodeMp2CustomString	= EncodeFormats.MP2.m_strCustomString;
			// MP2 settings travel in their own descriptor and call, separate from the main
			// descriptor sent above.
			DJ.SetEditorEncodingParametersMp2((short)m_nEditorIndex, EncodingDescMp2);
			//OPUS
			AdjMmsEngWrapper.EDITOR_ENCODING_OPUS_DESC EncodingDescOpus = new AdjMmsEngWrapper.EDITOR_ENCODING_OPUS_DESC();
			EncodingDescOpus.nEncodeOpusMode			= (short) EncodeFormats.OPUS.m_nEncodeMode;
			EncodingDescOpus.nEncodeOpusBitrate			= EncodeFormats.OPUS.m_nBitrate;
			EncodingDescOpus.nEncodeOpusDownmixMode		= (short) EncodeFormats.OPUS.m_nDownmixMode;
			EncodingDescOpus.strEncodeOpusCustomString	= EncodeFormats.OPUS.m_strCustomString;
			// Opus takes a downmix mode value rather than the 1/0 downmix flag used for OGG, MP3
			// and MP2.
			DJ.SetEditorEncodingParametersOpus((short)m_nEditorIndex, EncodingDescOpus);
			#endregion


			#region Send parameters for lossy encoding only
			//AACP
			AdjMmsEngWrapper.EDITOR_ENCODING_AACP_DESC EncodingDescAacPlus = new AdjMmsEngWrapper.EDITOR_ENCODING_AACP_DESC();
			EncodingDescAacPlus.nEncodeMode					= (short) EncodeFormats.AACPlus.m_nEncodeMode;
			EncodingDescAacPlus.nEncodeBitrate				= EncodeFormats.AACPlus.m_nEncodeCBR;
			EncodingDescAacPlus.strEncodeCustomString		= EncodeFormats.AACPlus.m_strCustomString;
			// AAC+ bitrate is taken from m_nEncodeCBR, so only the constant-bitrate value is sent
			// for this format.
			DJ.SetEditorEncodingParametersAacPlus((short)m_nEditorIndex, EncodingDescAacPlus);

			#endregion
			#region Encoding modes for Wav codecs encoding modes
			AdjMmsEngWrapper.ENCODING_MODES_DESC EncodingModes = new AdjMmsEngWrapper.ENCODING_MODES_DESC();
			EncodingModes.nWavMode				= (short) EncodeFormats.WAV.m_nEncodeMode;
			EncodingModes.nW64Mode				= (short) EncodeFormats.W64.m_nEncodeMode;
			EncodingModes.nAIFFMode				= (short) EncodeFormats.AIFF.m_nEncodeMode;
			EncodingModes.nAUMode				= (short) EncodeFormats.AU.m_nEncodeMode;
			EncodingModes.nPAFMode				= (short) EncodeFormats.PAF.m_nEncodeMode;
			EncodingModes.nSVXMode				= (short) EncodeFormats.SVX.m_nEncodeMode;
			EncodingModes.nNISTMode				= (short) EncodeFormats.NIST.m_nEncodeMode;
			EncodingModes.nVOCMode				= (short) EncodeFormats.VOC.m_nEncodeMode;
			EncodingModes.nIRCAMMode			= (short) EncodeFormats.IRCAM.m_nEncodeMode;
			EncodingModes.nPVFMode				= (short) EncodeFormats.PVF.m_nEncodeMode;
			EncodingModes.nCAFMode				= (short) EncodeFormats.CAF.m_nEncodeMode;
			EncodingModes.nRAWMode				= (short) EncodeFormats.RAW.m_nEncodeMode;
			EncodingModes.nFLACMode				= (short) EncodeFormats.FLAC.m_nEncodeMode;
			// One struct carries the encode mode for every PCM-style container, from WAV through
			// RAW and FLAC, in a single call.
			DJ.SetMiscEncodingModes((short)(m_nEditorIndex+2000),EncodingModes);
			#endregion

			#region Endianness
			// This endianness comes from EncodeFormats.RAW and is separate from the bIsBigEndian
			// argument, which is passed only to the conversion request at the end.
			short nBigEndian = 0;
			if (EncodeFormats.RAW.m_bUseBigEndian == true) nBigEndian = 1;
			DJ.SetRawEndianness((short)(m_nEditorIndex+2000), nBigEndian);
			#endregion

			#region ACM codec
			// In codec-index mode the ACM codec and format indexes are sent. Both WAV-format modes
			// send -2 for each. Any other mode makes no SetCodecACM call at all.
			if (EncodeFormats.ACM.m_nEncodeMode == enumAcmEncodeModes.ACM_ENCODE_USE_CODEC_INDEX)
				DJ.SetCodecACM((short)(m_nEditorIndex+2000), EncodeFormats.ACM.m_nCodecIndex, EncodeFormats.ACM.m_nCodecFormatIndex);
			else if (EncodeFormats.ACM.m_nEncodeMode == enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT)
				DJ.SetCodecACM((short)(m_nEditorIndex+2000), -2, -2);
			else if (EncodeFormats.ACM.m_nEncodeMode == enumAcmEncodeModes.ACM_ENCODE_USE_WAV_FORMAT_FROM_URL)
				DJ.SetCodecACM((short)(m_nEditorIndex+2000), -2, -2);

			#endregion
			#endregion

			// The conversion request receives the source path, a fixed true flag, the raw encode
			// mode cast to short, the endianness, frequency and channel count, and the start and
			// end positions, in that order.
			m_errorLast = (enumErrorCodes) DJ.EditorRequestConvertToFile(m_nEditorIndex, strSourcePathname, true, (short) nEncodeMode, bIsBigEndian, nFrequency, nChannels, nStartPosition, nEndPosition);
			return m_errorLast;
		}
		#endregion
		#region EnableAutoWaveAnalysisOnLoad
		/// <summary>
		/// Sets, for this editor, whether wave analysis starts automatically when a sound is
		/// loaded.
		/// </summary>
		public enumErrorCodes EnableAutoWaveAnalysisOnLoad(bool bEnable)
		{
			m_errorLast = (enumErrorCodes)DJ.EditorAutoWaveAnalysisOnLoadEnable(m_nEditorIndex, bEnable);
			return m_errorLast;
		}
		#endregion
		#region BassModuleGet
		/// <summary>
		/// Not tied to this editor. The module is chosen by enum value cast to short, and its
		/// handle is written back into hModule.
		/// </summary>
		public enumErrorCodes BassModuleGet(enumBassModules nModule, ref int hModule)
		{
			m_errorLast = (enumErrorCodes)DJ.GetBassModule((short)nModule, ref hModule);
			return m_errorLast;
		}
		#endregion
		#region BassStreamGet
		/// <summary>
		/// Looks up the stream handle by m_nEditorIndex+2000 and writes it into hStream.
		/// </summary>
		public enumErrorCodes BassStreamGet(ref int hStream)
		{
			m_errorLast = (enumErrorCodes)DJ.GetBassStream((short)(m_nEditorIndex+2000), ref hStream);
			return m_errorLast;
		}
		#endregion
		#region BassPluginStreamCreateFunc
		/// <summary>
		/// Engine-wide registration of a plugin function by path and name. No editor index is
		/// passed.
		/// </summary>
		public enumErrorCodes BassPluginStreamCreateFunc(string strPluginPathname, string strFuncName, enumBassPluginStreamCreateFuncs nType)
		{
			m_errorLast = (enumErrorCodes)DJ.BassPluginStreamCreateFunc(strPluginPathname, strFuncName, (short) nType);
			return m_errorLast;
		}
		#endregion
		#region TrimSilence
		public enumErrorCodes TrimSilence(short nSilenceThreshold)
		{
			// The threshold is passed unchanged. Range checking, if any, happens in the engine.
			m_errorLast = (enumErrorCodes)DJ.EditorRequestTrimSilence(m_nEditorIndex, nSilenceThreshold);
			return m_errorLast;
		}
		#endregion
		#region TrimSilenceEnhanced
		/// <summary>
		/// Passes two thresholds, initial then final, so the two ends can be trimmed at different
		/// levels.
		/// </summary>
		public enumErrorCodes TrimSilenceEnhanced(short nSilenceThresholdInitial, short nSilenceThresholdFinal)
		{
			m_errorLast = (enumErrorCodes)DJ.EditorRequestTrimSilenceEnh(m_nEditorIndex, nSilenceThresholdInitial, nSilenceThresholdFinal);
			return m_errorLast;
		}
		#endregion
		#region InitDriverType
		/// <summary>
		/// Engine-wide setting. The driver type enum is cast to short and no editor index is sent.
		/// </summary>
		public enumErrorCodes InitDriversType(enumDriverTypes nDriverType)
		{
			m_errorLast = (enumErrorCodes)DJ.InitDriverType((short) nDriverType);
			return m_errorLast;
		}
		#endregion
		#region MultiChannelLoadingModeSet
		public enumErrorCodes MultiChannelLoadingModeSet(enumMultiChanDownmixModes nMode)
		{
			m_errorLast = (enumErrorCodes)DJ.EditorMultiChannelLoadingModeSet(m_nEditorIndex, (short) nMode);
			return m_errorLast;
		}
		#endregion
		#region MultiChannelLoadingModeGet
		/// <summary>
		/// The engine writes an int, which is cast to the enum without a range check. A value with
		/// no named member still comes back as that number.
		/// </summary>
		public enumErrorCodes MultiChannelLoadingModeGet(ref enumMultiChanDownmixModes nMode)
		{
			int nTmp=0;
			m_errorLast = (enumErrorCodes)DJ.EditorMultiChannelLoadingModeGet(m_nEditorIndex, ref nTmp);
			nMode = (enumMultiChanDownmixModes) nTmp;
			return m_errorLast;
		}
		#endregion
		#region SpeechVoicesNumGet
		public enumErrorCodes SpeechVoicesNumGet(ref int nVoices)
		{
			// Voice count for the speech attribute query below. It is written into nVoices.
			m_errorLast = (enumErrorCodes)DJ.SapiVoicesGetNum(ref nVoices);
			return m_errorLast;
		}
		#endregion
		#region SpeechVoiceAttributeGet
		public string SpeechVoiceAttributeGet(int nVoice, enumSapiVoiceAttributes nAttribute)
		{
			//Allocate a array of chars for the voice attribute
			int nLength =  1024;
			// nLength goes in as the buffer capacity of 1024 chars. The string below ends where the
			// array's '\0' padding starts, not at any length the call hands back.
			char[] tAttribute = new char[1024];
			// ******
			enumErrorCodes nErr = (enumErrorCodes)DJ.SapiVoiceGetAttribute(nVoice, (short) nAttribute, tAttribute, ref nLength);
			// Only ERR_NOERROR counts as success. Any other code is stored in m_errorLast and ""
			// is returned.
			if (nErr == enumErrorCodes.ERR_NOERROR)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				// ******
				string strResult = new string(tAttribute);
				// TrimEnd('\0') drops the unused buffer tail and Trim removes surrounding
				// whitespace. For example, a buffer holding " Voice1 " followed by NULs yields
				// "Voice1".
				strResult = strResult.TrimEnd('\0').Trim();
				return strResult;
			}
			else
			{
				m_errorLast = nErr;
				return "";
			}
		}
		#endregion
		#region FillWithSilence
		// ***********************************
		public enumErrorCodes FillWithSilence(int nSampleRate, short nChannels, int nSilenceMs)
		{
			// Fills the editor with nSilenceMs milliseconds of silence at the given sample rate
			// and channel count.
			m_errorLast = (enumErrorCodes) DJ.EditorFillWithSilence(m_nEditorIndex, nSampleRate, nChannels, nSilenceMs);
			return m_errorLast;
		}
		#endregion
		#region SoundFileInfoGet
		/// <summary>
		/// Queries a file on disk without loading it into the editor. The pathname first goes
		/// through CheckUnicodePathname.
		/// </summary>
		public string SoundFileInfoGet(string strPathname, enumSoundFileInfo nInfo)
		{
			// **********************************************
			strPathname=CheckUnicodePathname(strPathname, false);
			// **********************************************
			//Allocate a array of chars for the requested info
			char[] tInfo = new char[256];
			// ******
			short nErr = DJ.GetSoundFileInfoString(strPathname, (short) nInfo, tInfo, 256);
			// The native call returns a raw short, where 0 means success. Any other value is cast
			// to enumErrorCodes as it stands.
			if (nErr == 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
			// ******
				string strResult = new string(tInfo);
				strResult = strResult.TrimEnd('\0').Trim();
				// Same trimming as the voice attribute getter: the string ends where the NUL
				// padding of the 256-char buffer begins.
				return strResult;
			}
			else
			{
				m_errorLast = (enumErrorCodes) nErr;
				return "";
			}
		}
		#endregion
		#region SoundLoadedInfoGet
		/// <summary>
		/// Same as SoundFileInfoGet, but for the sound already loaded. It is keyed by
		/// m_nEditorIndex+2000 and has no path conversion.
		/// </summary>
		public string SoundLoadedInfoGet(enumSoundFileInfo nInfo)
		{
			//Allocate a array of chars for the requested info
			char[] tInfo = new char[256];
			// The capacity of 256 passed here matches the array length above. Changing one without
			// the other would let the two disagree.
			short nErr = DJ.GetLoadedSoundInfoString((short)(m_nEditorIndex+2000), (short) nInfo, tInfo, 256);
			if (nErr == 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
			// ******
				string strResult = new string(tInfo);
				strResult = strResult.TrimEnd('\0').Trim();
				return strResult;
			}
			else
			{
				m_errorLast = (enumErrorCodes) nErr;
				return "";
			}
		}
		#endregion
		#region RawAudioFromExternalSourceStart
		/// <summary>
		/// Begins loading raw audio supplied by the caller. The format is described by encode mode,
		/// endianness, frequency and channel count, and the data then arrives through
		/// RawAudioFromExternalSourcePush.
		/// </summary>
		public enumErrorCodes RawAudioFromExternalSourceStart(enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, 	int nChannels)
		{
			m_errorLast = (enumErrorCodes)DJ.ExternalSoundLoadingStart(m_nEditorIndex, (short) nEncodeMode, bIsBigEndian, nFrequency, nChannels);
			return m_errorLast;
		}
		#endregion
		#region RawAudioFromExternalSourcePush
		public enumErrorCodes RawAudioFromExternalSourcePush(byte[] pBuffer, int nBufferLength)
		{
			// The byte count is passed separately from the array, so a caller can push fewer bytes
			// than pBuffer holds.
			m_errorLast = (enumErrorCodes) DJ.ExternalSoundLoadingPushData(m_nEditorIndex, pBuffer, nBufferLength);
			return m_errorLast;
		}
		#endregion
		#region RawAudioFromExternalSourceStop
		public enumErrorCodes RawAudioFromExternalSourceStop(bool bSuccess)
		{
			// bSuccess is handed to the engine, letting the caller end the external load as
			// successful or failed.
			m_errorLast = (enumErrorCodes) DJ.ExternalSoundLoadingStop(m_nEditorIndex, bSuccess);
			return m_errorLast;
		}
		#endregion
		#region LoadSoundChannel
		public enumErrorCodes LoadSoundChannel(string strPathname, short nChannel)
		{
		// *******************************************
			m_errorLast = (enumErrorCodes)DJ.EditorLoadFileChannelFromDisk(m_nEditorIndex, strPathname, nChannel);
			return m_errorLast;
		}
		#endregion
		#region LoadSoundChannelFromMemory
		public enumErrorCodes LoadSoundChannelFromMemory(byte[] pBuffer, int nBufferLength, short nChannel)
		{
			// Memory variant of channel loading. The buffer and its length are passed unchanged.
			m_errorLast = (enumErrorCodes)DJ.EditorLoadFileChannelFromMemory(m_nEditorIndex, pBuffer, nBufferLength, nChannel);
			return m_errorLast;
		}
		#endregion
		#region LoadSoundChannelFromRawFile
		public enumErrorCodes LoadSoundChannelFromRawFile(string strPathname, short nChannel, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
		{
		// *******************************************
			strPathname=CheckUnicodePathname(strPathname, false);
			// **********************************************
			m_errorLast = (enumErrorCodes)DJ.EditorLoadFileChannelRawFromDisk(m_nEditorIndex, strPathname, nChannel, (short) nEncodeMode, bIsBigEndian, nFrequency, nChannels);
			return m_errorLast;
		}
		#endregion
		#region LoadSoundChannelFromRawMemory
		public enumErrorCodes LoadSoundChannelFromRawMemory(byte[] pBuffer, int nBufferLength, short nChannel, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
		{
			m_errorLast = (enumErrorCodes)DJ.EditorLoadFileChannelRawFromMemory(m_nEditorIndex, pBuffer, nBufferLength, nChannel, (short) nEncodeMode, bIsBigEndian, nFrequency, nChannels);
			return m_errorLast;
		}

		#endregion
		#region LoadSoundFromZip
		public enumErrorCodes LoadSoundFromZip(string strZipPathname, string szPassword, string szEntryName, bool bFailOnLowMemory)
		{
		// *******************************************
			// **********************************************
			strZipPathname=CheckUnicodePathname(strZipPathname, false);
			// **********************************************
			m_errorLast = (enumErrorCodes)DJ.EditorLoadFileFromZipW(m_nEditorIndex, strZipPathname, szPassword, szEntryName, bFailOnLowMemory);
			return m_errorLast;
		}
		#endregion
		#region LoadSoundChannelFromZip
		public enumErrorCodes LoadSoundChannelFromZip(string strZipPathname, string szPassword, string szEntryName, short nChannel, bool bFailOnLowMemory)
		{
		// *******************************************
			// **********************************************
			strZipPathname=CheckUnicodePathname(strZipPathname, false);
			// **********************************************
			m_errorLast = (enumErrorCodes)DJ.EditorLoadFileChannelFromZipW(m_nEditorIndex, strZipPathname, szPassword, szEntryName, nChannel, bFailOnLowMemory);
			return m_errorLast;
		}
		#endregion
		#region StreamPeakLevelsGet
		public enumErrorCodes StreamPeakLevelsGet(float[] tPeakLevels, int nLengthInMs, bool bRms,  bool bStereo, enumVolumeScales nScaleType)
		{
			// Pinning keeps the garbage collector from moving the array while the engine writes
			// through the raw pointer.
			GCHandle hPeakLevels = GCHandle.Alloc(tPeakLevels, GCHandleType.Pinned);
			try
			{
				IntPtr ptr = hPeakLevels.AddrOfPinnedObject();
				// Only the pointer is passed, not the array length, so tPeakLevels must already be
				// large enough for what the engine writes for nLengthInMs and the stereo flag.
				m_errorLast = (enumErrorCodes) DJ.StreamPeakLevelsGet((short)(m_nEditorIndex+2000), ptr, nLengthInMs, bRms, bStereo, (short) nScaleType);
			}
			finally
			{
				// The finally block frees the pin even if the native call throws, so the array is
				// never left pinned.
				if (hPeakLevels.IsAllocated)
					hPeakLevels.Free();
			}
			return m_errorLast;
		}
		#endregion
		#region TracksPositionsDetect
		public enumErrorCodes TracksPositionsDetect(short nSilenceThreshold, int nSilenceMinLength)
		{
			// Starts detection using a silence threshold and a minimum silence length. The results
			// are read later through TracksPositionsNumGet and TracksPositionsRangeGet.
			m_errorLast = (enumErrorCodes) DJ.EditorTracksDetectionStart(m_nEditorIndex,nSilenceThreshold, nSilenceMinLength);
			return m_errorLast;
		}
		#endregion
		#region TracksPositionsCancelDetect
		public void TracksPositionsCancelDetect()
		{
			// Unlike the other track calls, cancellation returns nothing and leaves m_errorLast
			// unchanged.
			DJ.EditorTracksDetectionCancel(m_nEditorIndex);
		}
		#endregion
		#region TracksPositionsNumGet
		public enumErrorCodes TracksPositionsNumGet(ref int nTracksCount)
		{
			// Writes the number of detected ranges into nTracksCount. This count bounds the
			// indexes passed to the range calls below.
			m_errorLast = (enumErrorCodes) DJ.EditorTracksDetectionRangeNumGet(m_nEditorIndex, ref nTracksCount);
			return m_errorLast;
		}
		#endregion
		#region TracksPositionsRangeGet
		public enumErrorCodes TracksPositionsRangeGet(int nTrackIndex, ref int nTrackStart, ref int nTrackEnd, ref int nTrackDuration)
		{
			// Start, end and duration of one detected range come back through the three ref
			// arguments.
			m_errorLast = (enumErrorCodes) DJ.EditorTracksDetectionRangeGet(m_nEditorIndex, nTrackIndex, ref nTrackStart, ref nTrackEnd, ref nTrackDuration);
			return m_errorLast;
		}
		#endregion
		#region TracksPositionsRangeAttachToNext
		public enumErrorCodes TracksPositionsRangeAttachToNext(int nTrackIndex)
		{
			// Asks the engine to attach range nTrackIndex to the range that follows it.
			m_errorLast = (enumErrorCodes) DJ.EditorTracksDetectionRangesAttachToNext(m_nEditorIndex, nTrackIndex);
			return m_errorLast;
		}
		#endregion
		#region EnableInternalEncoders

		public void EnableInternalEncoders(bool bEnable)
		{
			// Engine-wide switch with no editor index and no error code. m_errorLast is not
			// touched.
			DJ.EnableInternalEncoders(bEnable);
		}


		#endregion
		#region SetFolderForTempFiles
		public enumErrorCodes SetFolderForTempFiles(string strPath)
		{
			// Engine-wide setting. The path is passed without the CheckUnicodePathname step.
			m_errorLast = (enumErrorCodes) DJ.SetFolderForTempFiles(strPath);
			return m_errorLast;
		}
		#endregion
		#region StoreMemoryOnTempFile
		public enumErrorCodes StoreMemoryOnTempFile(string strPathname)
		{
			// Takes only a pathname, with no editor index.
			m_errorLast = (enumErrorCodes) DJ.EditorStoreMemoryOnTempFile(strPathname);
			return m_errorLast;
		}

		#endregion

		#region Event handler delegates
		/// <summary>
		/// Every event delegate here follows the (sender, typed EventArgs) pattern. Note that the
		/// "started" conversion event uses the plain ConvertSoundFileEventArgs type.
		/// </summary>
		public delegate void AppendAutomationDoneEventHandler(object sender, AppendAutomationDoneEventArgs e);
		public delegate void AppendAutomationFilePercEventHandler(object sender, AppendAutomationFilePercEventArgs e);
		public delegate void AppendAutomationTotalPercEventHandler(object sender, AppendAutomationTotalPercEventArgs e);
		public delegate void AudibleRangeDetectedEventHandler(object sender, AudibleRangeDetectedEventArgs e);
		public delegate void AudioExtractFromVideoDoneEventHandler(object sender, AudioExtractFromVideoDoneEventArgs e);
		public delegate void AudioExtractFromVideoPercEventHandler(object sender, AudioExtractFromVideoPercEventArgs e);
		public delegate void ConvertSoundFileDoneEventHandler(object sender, ConvertSoundFileDoneEventArgs e);
		public delegate void ConvertSoundFilePercEventHandler(object sender, ConvertSoundFilePercEventArgs e);
		public delegate void ConvertSoundFileStartedEventHandler(object sender, ConvertSoundFileEventArgs e);
		#endregion
    }
    #endregion
}
