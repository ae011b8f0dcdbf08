/*
 * Wraps a native audio engine, reached through the DJ class, so that a Windows Forms control can
 * list input, output and CD devices, record, rip CD tracks, query CDDB and handle the recorded
 * sound. InitRecordingSystem must run first. It creates one recorder, its feedback object and a
 * linked player, and stores their indices in m_nRecorderIndex and m_nPlayerIndex, which most other
 * methods then pass to the engine. Most methods write their outcome into the shared m_errorLast
 * field before returning, so callers can read the last error even after methods that return a
 * value or a string. Numeric getters treat a negative engine result as an error code, while string
 * getters fill a fixed char buffer and return an empty string on failure.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AudioSoundRecorder
{
	//--------------------------------------------------------------------------------------
	//--------------------------------------------------------------------------------------
	//--------------------------------------------------------------------------------------


	public partial class AudioSoundRecorder : System.Windows.Forms.UserControl
	{
		//--------------------------------------------------------------------------------------
		//--------------------------------------------------------------------------------------
		//--------------------------------------------------------------------------------------

		public enumErrorCodes InitRecordingSystem()
		{
			// Reset before any step, so this call never reports an error left over from an earlier
			// call.
			m_errorLast = enumErrorCodes.ERR_NOERROR;

			// A second call returns ERR_ALREADY_INITIALIZED without touching the engine.
			// m_bInitialized is set only after every step below has succeeded, so any early return
			// leaves it false.
			if(m_bInitialized)
			{
				m_errorLast = enumErrorCodes.ERR_ALREADY_INITIALIZED;
				return m_errorLast;
			}

			// Init system engine

			DJ.InitOutputsEx((Int32)base.Parent.Handle, (Int32)m_hCtrlHandle, 500);
			// The output initialisation on the line above reads base.Parent.Handle, so the control
			// must already sit inside a parent or that access throws. Both window handles are
			// narrowed to Int32 for the engine, and the inputs are then initialised with the
			// control's own handle.
			DJ.InitInputsEx((Int32)m_hCtrlHandle);

			DJ.WaveformAnalyzerEnableSettings2();

			// Create recorder object

			Int16 nErr = (Int16)DJ.AddRecorder(m_hCtrlHandle, -1);
			// AddRecorder returns either the new recorder index (zero or more) or a negative error
			// code in the same value, so the sign decides. A result of 0 becomes m_nRecorderIndex,
			// while any negative result is cast to enumErrorCodes and returned.
			if(nErr < 0) 
			{
				m_errorLast = (enumErrorCodes)nErr;
				return m_errorLast;
			}
			m_nRecorderIndex = nErr;

			// The silence-discard settings held in the fields are pushed to the new recorder here,
			// so whatever values the fields hold at this point are the ones the recorder starts
			// with.
			DJ.SetRecorderDiscardSilence(m_nRecorderIndex, m_bDiscardSilence);
			DJ.SetRecorderDiscardSilenceLogFile(m_nRecorderIndex, m_strDiscardSilenceLogFile);
			DJ.SetRecorderSilenceThreshold(m_nRecorderIndex, m_nSilenceThreshold);		
			DJ.SetRecorderSilenceMinLength(m_nRecorderIndex, m_nSilenceMinLength);

			// The feedback object is keyed by the recorder index plus 1000; for example, recorder
			// 0 gets id 1000. GetDirectSoundVersion and GetSpectrumTable rebuild the same id, so
			// all three must use the same offset.
			DJ.CreateFeedback((Int16)(m_nRecorderIndex + 1000), -1, (IntPtr)0);

			//-----------------------------

			DisplayVUMeter.Init(this);
			// Each helper object receives this control through Init. They run after the recorder
			// exists and before the player is created, so m_nRecorderIndex is valid here but
			// m_nPlayerIndex has not yet been assigned by this call.
			DisplaySpectrum.Init(this);
			DisplayOscilloscope.Init(this);		
			DisplayWaveform.Init(this);

			AudioCompressionManager.Init(this);

			RecordedSound.Init(this);
			DisplayWaveformAnalyzer.Init(this);

			GraphicBarsManager.Init(this);

			CustomDSP.Init(this);

			EncodeFormats.Init(this);

			// Create player object so we can playback any recorded sound

			nErr = (Int16)DJ.AddPlayerForRecorder(m_hCtrlHandle, m_nRecorderIndex);
			// Same sign rule as AddRecorder. A valid result becomes m_nPlayerIndex, which
			// LinkRecorderToPlayer uses next and the recording starters later pass to CloseSound.
			if(nErr < 0) 
			{
				m_errorLast = (enumErrorCodes)nErr;
				return m_errorLast;
			}
			m_nPlayerIndex = nErr;

			//-----------------------------

			DJ.LinkRecorderToPlayer(m_nRecorderIndex, m_nPlayerIndex);

			//-----------------------------

			// Note: This is done as the last step to assume the user controls are existing

			PostMessage(m_hCtrlHandle, (int)enumMessages.MSG_BACK_SELECT_INPUT, 0, 0);

			//-----------------------------

			m_bInitialized = true;

			m_errorLast = enumErrorCodes.ERR_NOERROR;
			return m_errorLast;
		}


		//--------------------------------------------------------------------------------------
		//--------------------------------------------------------------------------------------
		//--------------------------------------------------------------------------------------


		public Int16 GetInputDevicesCount()
		{
			// Passes the engine's count through unchanged and, unlike the getters below, leaves
			// m_errorLast as it was.
			return DJ.GetInputDevicesCount();
		}

		public string GetInputDeviceDesc(Int16 nInputDevice)
		{
			char[] szNameBuf = new char[1024];
			// The engine writes the description into the 1024-char buffer and returns 0 on
			// success. Any other value is cast to enumErrorCodes and an empty string is returned,
			// so callers must check m_errorLast to tell a failure from an empty name.
			uint nErr = DJ.GetInputDeviceDescDotNet(nInputDevice, szNameBuf, 1024);
			if(nErr == 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				// The '\0' padding after the text is trimmed off the 1024 characters.
				string str = new string(szNameBuf);
				// Trim after TrimEnd also drops any surrounding whitespace; every other
				// 1024-buffer getter in this file except the CDDB title and album-info methods
				// repeats this step.
				str = str.TrimEnd('\0').Trim();
				return str;
			}
			m_errorLast = (enumErrorCodes)nErr;
			return "";
		}

		public Int16 GetInputDeviceChannelsCount(Int16 nInputDevice)
		{
			// Zero or more is the channel count. A negative value is an error that is stored in
			// m_errorLast and returned unchanged, so a caller looping from 0 up to this count runs
			// no iterations on failure.
			Int16 nErr = DJ.GetInputDeviceChannelsCount(nInputDevice);
			if(nErr >= 0) 
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;			
				return nErr;
			}
			m_errorLast = (enumErrorCodes)nErr;			
			return (Int16)m_errorLast;
		}

		public string GetInputDeviceChannelDesc(Int16 nInputDevice, Int16 nInputChannel)
		{
			char[] szNameBuf = new char[1024];
			// Same buffer-and-status pattern as GetInputDeviceDesc, with the device and channel
			// selecting the text.
			uint nErr = DJ.GetInputDeviceChannelDescDotNet(nInputDevice, nInputChannel, szNameBuf, 1024);
			if(nErr == 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;

				string str = new string(szNameBuf);
				str = str.TrimEnd('\0').Trim();
				return str;
			}
			m_errorLast = (enumErrorCodes)nErr;
			return "";
		}

    [EditorBrowsable(EditorBrowsableState.Never)]
		public Int16 GetInputDevice()
		{
			// Asks which input the recorder is using, so it depends on m_nRecorderIndex having
			// been set by InitRecordingSystem.
			Int16 nErr = DJ.GetInputDevice(m_nRecorderIndex);
			if(nErr >= 0) 
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;			
				return nErr;
			}
			m_errorLast = (enumErrorCodes)nErr;			
			return (Int16)m_errorLast;
		}

		public Int16 GetInputDeviceChannelDefault(Int16 nInputDevice)
		{
			Int16 nErr = DJ.GetInputDeviceChannelDefault(nInputDevice);
			if(nErr >= 0) 
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return nErr;
			}
			m_errorLast = (enumErrorCodes)nErr;
			return (Int16)m_errorLast;
		}

		public enumErrorCodes SetInputDeviceChannelDefault(Int16 nInputDevice, Int16 nInputChannel)
		{
			// There is no sign check here; the engine status is stored and returned as it is.
			m_errorLast = (enumErrorCodes)DJ.SetInputDeviceChannelDefault(nInputDevice, nInputChannel);
			return m_errorLast;
		}

		public Int16 GetInputDeviceChannelVolume(Int16 nInputDevice, Int16 nInputChannel)
		{
			// Reads the engine's level for the channel. A non-negative result is the level, and a
			// negative one is an error returned as the value.
			Int16 nErr = DJ.GetInputDeviceChannelLevel(nInputDevice, nInputChannel);
			if(nErr >= 0) 
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return nErr;
			}
			m_errorLast = (enumErrorCodes)nErr;
			return (Int16)m_errorLast;
		}

		public enumErrorCodes SetInputDeviceChannelVolume(Int16 nInputDevice, Int16 nInputChannel, Int16 nVolume)
		{
			// Passes the volume to the engine's level setter without any range check on this side.
			m_errorLast = (enumErrorCodes)DJ.SetInputDeviceChannelLevel(nInputDevice, nInputChannel, nVolume);
			return m_errorLast;
		}

		//--------------------------------------------------------------------------------------
		// CD functions
		//--------------------------------------------------------------------------------------

		public Int16 GetCdDriveCount()
		{
			// Like GetInputDevicesCount, returns the raw count without updating m_errorLast.
			return DJ.GetCdDrivesCount();
		}

		public string GetCdDriveDesc(int nCdDriveIndex)
		{
			char[] szNameBuf = new char[1024];
			// The int drive index is narrowed to Int16 before the call, as in every CD method
			// below.
			uint nErr = DJ.GetCdDriveDescDotNet((Int16)nCdDriveIndex, szNameBuf, 1024);
			if(nErr == 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;

				string str = new string(szNameBuf);
				str = str.TrimEnd('\0').Trim();
				return str;
			}
			m_errorLast = (enumErrorCodes)nErr;
			return "";
		}

		public string GetCdDriveLetter(int nCdDriveIndex)
		{
			char[] szNameBuf = new char[1024];
			uint nErr = DJ.GetCdDriveLetterDotNet((Int16)nCdDriveIndex, szNameBuf, 1024);
			if(nErr == 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;

				string str = new string(szNameBuf);
				str = str.TrimEnd('\0').Trim();
				return str;
			}
			m_errorLast = (enumErrorCodes)nErr;
			return "";
		}

		public Int16 GetCdNumTracks(int nCdDriveIndex)
		{
			// Same sign rule: a negative track count is an error code.
			Int16 nErr = DJ.GetCdNumTracks((Int16)nCdDriveIndex);
			if(nErr >= 0) 
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return nErr;
			}

			m_errorLast = (enumErrorCodes)nErr;
			return (Int16)m_errorLast;
		}

		public string GetCdIdentification(int nCdDriveIndex, enumCdIdCodes nIdentType)
		{
			char[] szNameBuf = new char[1024];
			// nIdentType is passed as its Int16 enum value to choose which identifier the engine
			// writes.
			uint nErr = DJ.GetCdIdentificationDotNet((Int16)nCdDriveIndex, (Int16)nIdentType, szNameBuf, 1024);
			if(nErr == 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;

				string str = new string(szNameBuf);
				str = str.TrimEnd('\0').Trim();
				return str;
			}
			m_errorLast = (enumErrorCodes)nErr;
			return "";
		}

		public int GetCdTrackDuration(int nCdDriveIndex, int nTrackIndex)
		{
			// The raw value is integer-divided by 1000, dropping the remainder; for example,
			// 215700 becomes 215. Negative errors skip the division and are returned as they are.
			int nErr = DJ.GetCdTrackDuration((Int16)nCdDriveIndex, (Int16)nTrackIndex);
			if(nErr >= 0) 
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return nErr/1000;
			}
			m_errorLast = (enumErrorCodes)nErr;
			return (int)m_errorLast;
		}

		public int GetCdTrackDurationMs(int nCdDriveIndex, int nTrackIndex)
		{
			// Same engine call as GetCdTrackDuration but without the division, so the two results
			// differ by exactly that factor of 1000, before truncation.
			int nErr = DJ.GetCdTrackDuration((Int16)nCdDriveIndex, (Int16)nTrackIndex);
			if(nErr >= 0) 
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return nErr; 
			}
			m_errorLast = (enumErrorCodes)nErr;
			return (int)m_errorLast;
		}

		public string GetCdTrackPathname(int nCdDriveIndex, int nTrackIndex)
		{
			char[] szNameBuf = new char[1024];
			uint nErr = DJ.GetCdTrackPathnameDotNet((Int16)nCdDriveIndex, (Int16)nTrackIndex, szNameBuf, 1024);
			if(nErr == 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;

				string str = new string(szNameBuf);
				str = str.TrimEnd('\0').Trim();
				return str;
			}
			m_errorLast = (enumErrorCodes)nErr;
			return "";
		}

		public enumCdStatus GetCdStatus(int nCdDriveIndex)
		{
			// The engine result is cast to enumCdStatus before the sign test, so negative error
			// codes pass through the status enum. On failure the caller gets the error value cast
			// back to enumCdStatus, while m_errorLast holds the same number as enumErrorCodes.
			enumCdStatus nErr = (enumCdStatus)DJ.GetCdStatus((Int16)nCdDriveIndex);
			if(nErr >= 0) 
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return nErr;
			}

			m_errorLast = (enumErrorCodes)nErr;			
			return (enumCdStatus)m_errorLast;
		}

		public enumErrorCodes PerformActionOnCd(int nCdDriveIndex, enumCdActions nAction)
		{
			// The action enum is passed as Int16, and the engine status is stored and returned
			// without a sign check.
			m_errorLast = (enumErrorCodes)DJ.PerformActionOnCd((Int16)nCdDriveIndex, (Int16)nAction);
			return m_errorLast;
		}

    [EditorBrowsable(EditorBrowsableState.Never)]
    public Int16 GetSupportedRecordFormatsCount(Int16 nInputDevice)
    {
	    // Same sign rule as the other counts.
	    Int16 nErr = DJ.GetSupportedRecordFormatsCount(nInputDevice);
	    if(nErr >= 0) 
	    {
		    m_errorLast = enumErrorCodes.ERR_NOERROR;
		    return nErr;
	    }
	    m_errorLast = (enumErrorCodes)nErr;
	    return (Int16)m_errorLast;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public string GetSupportedRecordFormatDesc(Int16 nInputDevice, Int16 nFormatIndex)
    {
	    char[] szNameBuf = new char[1024];
	    uint nErr = DJ.GetSupportedRecordFormatDescDotNet(nInputDevice, nFormatIndex, szNameBuf, 1024);
	    if(nErr == 0)
	    {
		    m_errorLast = enumErrorCodes.ERR_NOERROR;

		    string str = new string(szNameBuf);
		    str = str.TrimEnd('\0').Trim();
		    return str;
	    }
	    m_errorLast = (enumErrorCodes)nErr;
	    return "";
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public Int16 GetWmaEncodingBitratesCount(Int16 nInputDevice, Int16 nFormatIndex)
    {
	    // Unlike most getters here, only a result above zero counts as success. A result of zero
	    // takes the error branch, so m_errorLast is set to zero cast to enumErrorCodes and zero is
	    // returned.
	    Int16 nErr = DJ.GetEncodingWmaBitratesCount(nInputDevice, nFormatIndex);
	    if(nErr > 0) 
	    {
		    m_errorLast = enumErrorCodes.ERR_NOERROR;
		    return nErr;
	    }
	    m_errorLast = (enumErrorCodes)nErr;
	    return (Int16)m_errorLast;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public int GetWmaEncodingBitrate(Int16 nInputDevice, Int16 nFormatIndex, Int16 nBitrateIndex)
    {
	    // Uses the same strictly-positive test as the bitrate count above.
	    int nErr = DJ.GetEncodingWmaBitrate(nInputDevice, nFormatIndex, nBitrateIndex);
	    if(nErr > 0) 
	    {
		    m_errorLast = enumErrorCodes.ERR_NOERROR;
		    return nErr;
	    }
	    m_errorLast = (enumErrorCodes)nErr;
	    return (int)m_errorLast;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public Int16 GetWmaEncodingVBRQualitiesCount(Int16 nInputDevice, Int16 nFormatIndex)
    {
	    // Uses the same strictly-positive test, for the VBR quality count.
	    Int16 nErr = DJ.GetEncodingWmaVBRQualitiesCount(nInputDevice, nFormatIndex);
	    if(nErr > 0) 
	    {
		    m_errorLast = enumErrorCodes.ERR_NOERROR;
		    return nErr;
	    }
	    m_errorLast = (enumErrorCodes)nErr;
	    return (Int16)m_errorLast;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public int GetWmaEncodingVBRQuality(Int16 nInputDevice, Int16 nFormatIndex, Int16 nBitrateIndex)
    {
	    // Uses the same strictly-positive test, indexed by nBitrateIndex.
	    int nErr = DJ.GetEncodingWmaVBRQuality(nInputDevice, nFormatIndex, nBitrateIndex);
	    if(nErr > 0) 
	    {
		    m_errorLast = enumErrorCodes.ERR_NOERROR;
		    return nErr;
	    }
	    m_errorLast = (enumErrorCodes)nErr;
	    return (int)m_errorLast;
    }

    public string GetCdCoverPictureURL(int nCdDriveIndex, enumCdCoverSizes nCoverSize)
    {
	    char[] szNameBuf = new char[1024];
	    // The cover-size enum selects which variant the engine writes, and the text is trimmed as
	    // in the other getters.
	    uint nErr = DJ.GetCdCoverPictureURLDotNet((Int16)nCdDriveIndex, (Int16) nCoverSize, szNameBuf, 1024);
	    if(nErr == 0)
	    {
		    m_errorLast = enumErrorCodes.ERR_NOERROR;

		    string str = new string(szNameBuf);
		    str = str.TrimEnd('\0').Trim();
		    return str;
	    }
	    m_errorLast = (enumErrorCodes)nErr;
	    return "";
    }

    public string GetCdCoverPictureFile(int nCdDriveIndex, enumCdCoverSizes nCoverSize)
    {
	    char[] szNameBuf = new char[1024];
	    uint nErr = DJ.GetCdCoverPictureFileDotNet((Int16)nCdDriveIndex, (Int16) nCoverSize, szNameBuf, 1024);
	    if(nErr == 0)
	    {
		    m_errorLast = enumErrorCodes.ERR_NOERROR;

		    string str = new string(szNameBuf);
		    str = str.TrimEnd('\0').Trim();
		    return str;
	    }
	    m_errorLast = (enumErrorCodes)nErr;
	    return "";
    }
    //--------------------------------------------------------------------------------------
    // CDDB identification
    //--------------------------------------------------------------------------------------

    public enumErrorCodes CddbRequestServersList()
    {
	    // Passes the control's window handle with the request, as CddbRequestAlbumInfo does, and
	    // stores the engine status in m_errorLast.
	    m_errorLast = (enumErrorCodes)DJ.CDDBRequestServersList(m_hCtrlHandle);
	    return m_errorLast;
    }

    public string CddbGetServerName(int nServerIndex)
    {
	    char[] szNameBuf = new char[1024];
	    uint nErr = DJ.CDDBGetServerNameDotNet((Int16)nServerIndex, szNameBuf, 1024);
	    if(nErr == 0)
	    {
		    m_errorLast = enumErrorCodes.ERR_NOERROR;

		    string str = new string(szNameBuf);
		    str = str.TrimEnd('\0').Trim();
		    return str;
	    }
	    m_errorLast = (enumErrorCodes)nErr;
	    return "";
    }

    public enumErrorCodes CddbRequestAlbumInfo(int nCdDriveIndex, int nServerIndex)
    {
	    // Both indices are narrowed to Int16, and the control's window handle goes along with
	    // them.
	    m_errorLast = (enumErrorCodes)DJ.CDDBRequestAlbumInfo((Int16)nCdDriveIndex, m_hCtrlHandle, (Int16)nServerIndex);
	    return m_errorLast;
    }

    // Note: the albums name and artist name are always returned in the UTF-8 string format
    public string CddbGetAlbumInfo(int nCdDriveIndex, enumCddbAlbumInfo nInfo)
    {
	    uint nBufSize = 1024;
	    char[] szUnicodeBuf = new char[nBufSize];

	    // nBufSize starts at the buffer length of 1024 and is passed by reference. Whatever the
	    // engine writes back into it is not read, and the string is built from the whole array.
	    uint nErr = DJ.CDDBGetCdAlbumInfoUtf8DotNet((Int16)nCdDriveIndex, (Int16) nInfo, szUnicodeBuf, ref nBufSize);
	    if(nErr == 0) 
	    {
		    m_errorLast = enumErrorCodes.ERR_NOERROR;

		    string str = new string(szUnicodeBuf);
		    // Only leading and trailing '\0' characters are removed, so unlike the other string
		    // getters any surrounding spaces are kept.
		    str = str.Trim('\0', '\0');
		    return str;
	    }
	    m_errorLast = (enumErrorCodes)nErr;
	    return "";
    }
    public void CddbSetProxyDetails(string strHost, int nPort, string strUsername, string strPassword)
    {
	    // Forwards the proxy settings directly. No status comes back, and m_errorLast is left
	    // unchanged.
	    DJ.CDDBSetProxyDetails(strHost, nPort, strUsername, strPassword);
    }
    // Note: track title is always returned in the UTF-8 string format
    public string CddbGetTrackTitle(int nCdDriveIndex, int nTrackIndex)
    {
	    uint nBufSize = 1024;
	    char[] szUnicodeBuf = new char[nBufSize];

	    // Same by-reference size handling and null-only trimming as CddbGetAlbumInfo.
	    uint nErr = DJ.CDDBGetCdTrackTitleUtf8DotNet((Int16)nCdDriveIndex, (Int16)nTrackIndex, szUnicodeBuf, ref nBufSize);
	    if(nErr == 0) 
	    {
		    m_errorLast = enumErrorCodes.ERR_NOERROR;

		    string str = new string(szUnicodeBuf);
		    str = str.Trim('\0', '\0');
		    return str;
	    }
	    m_errorLast = (enumErrorCodes)nErr;
	    return "";
    }

    public void EnableCdMonitor(bool bEnable)
    {
	    DJ.EnableCdMonitor(bEnable);
    }

    public Int16 GetDirectSoundVersion()
    {
	    // Queries through the feedback id built in InitRecordingSystem (recorder index plus 1000),
	    // not through the recorder index itself.
	    return DJ.GetDirectSoundVersion((Int16)(m_nRecorderIndex + 1000)); 
    }

    public bool IsWmaAvailable()
    {
	    return DJ.IsWmaAvailable();
    }

    public enumErrorCodes CdRippingStart(int nCdDriveIndex, int nTrackIndex, string strOutputPath)
    {
	    // The output path is first passed through CheckUnicodePathname with true. Then the
	    // recording parameters are sent and the linked player's sound is closed, and only after
	    // that does ripping start. The recorder start methods below repeat these three steps,
	    // except the codec starters.
	    strOutputPath = CheckUnicodePathname(strOutputPath, true);

	    SendRecordingParameters();
	    DJ.CloseSound(m_nPlayerIndex);

	    m_errorLast = (enumErrorCodes)DJ.CdRippingStart(m_nRecorderIndex, 
		    (Int16)nCdDriveIndex, (Int16)nTrackIndex, 
		    strOutputPath);
	    return m_errorLast;
    }

    public enumErrorCodes CdRippingStop()
    {
	    m_errorLast = (enumErrorCodes)DJ.CdRippingStop(m_nRecorderIndex);
	    return m_errorLast;
    }


    [EditorBrowsable(EditorBrowsableState.Never)]
    public enumErrorCodes RecorderChangeInputDevice(Int16 nInputDevice)
    {
	    // RecorderChangeInputDevice, ChangeInputDevice and VerifyDirectSoundInputDevice make the
	    // identical engine call, so editing one does not change the others.
	    m_errorLast = (enumErrorCodes)DJ.RecorderChangeInput(m_nRecorderIndex, nInputDevice);
	    return m_errorLast;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public enumErrorCodes ChangeInputDevice(Int16 nInputDevice)
    {
	    m_errorLast = (enumErrorCodes)DJ.RecorderChangeInput(m_nRecorderIndex, nInputDevice);
	    return m_errorLast;
    }

    public enumErrorCodes VerifyDirectSoundInputDevice(Int16 nInputDevice)
    {
	    // Switches the recorder's input to nInputDevice with the same call ChangeInputDevice
	    // makes, so after a successful result the input stays changed.
	    m_errorLast = (enumErrorCodes)DJ.RecorderChangeInput(m_nRecorderIndex, nInputDevice);
	    return m_errorLast;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public enumErrorCodes RecorderStart(int nFrequency, 
    int nChannels, int nBits, string strOutputPath)
    {
	    strOutputPath = CheckUnicodePathname(strOutputPath, true);

	    SendRecordingParameters();
	    DJ.CloseSound(m_nPlayerIndex);

	    // Frequency, channels and bits go straight to the engine with no range checks on this
	    // side.
	    m_errorLast = (enumErrorCodes)DJ.RecorderStartParam(m_nRecorderIndex, nFrequency, nChannels, nBits, strOutputPath);
	    return m_errorLast;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public enumErrorCodes RecorderStart(Int16 nFormatIndex, string strOutputPath)
    {
	    strOutputPath = CheckUnicodePathname(strOutputPath, true);

	    SendRecordingParameters();
	    DJ.CloseSound(m_nPlayerIndex);

	    // Records with a format chosen by index instead of explicit frequency, channel and bit
	    // values.
	    m_errorLast = (enumErrorCodes)DJ.RecorderStart(m_nRecorderIndex, nFormatIndex, strOutputPath);
	    return m_errorLast;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public enumErrorCodes StartFromInputDevice(string strOutputPath)
    {
	    strOutputPath = CheckUnicodePathname(strOutputPath, true);

	    SendRecordingParameters();
	    DJ.CloseSound(m_nPlayerIndex);

	    // EncodeFormats decides the format. In native mode its stored format index is used;
	    // otherwise its custom frequency and channel count are sent, with -1 in the bits argument.
	    if(EncodeFormats.m_nResampleMode == enumResampleModes.RESAMPLE_MODE_NATIVE_FORMAT)
		    m_errorLast = (enumErrorCodes)DJ.RecorderStart(m_nRecorderIndex, 
		    EncodeFormats.m_nResampleNativeFormat, strOutputPath);
	    else
		    m_errorLast = (enumErrorCodes)DJ.RecorderStartParam(m_nRecorderIndex, 
		    EncodeFormats.m_nResampleCustomFrequency, EncodeFormats.m_nResampleCustomChannels,
		    -1, strOutputPath);
	    return m_errorLast;
    }

    public enumErrorCodes StartFromDirectSoundDevice(Int16 nInputDevice, Int16 nInputChannel,
    string strOutputPath)
    {
	    strOutputPath = CheckUnicodePathname(strOutputPath, true);

	    // First set the input device

	    m_errorLast = (enumErrorCodes)DJ.RecorderChangeInput(m_nRecorderIndex, nInputDevice);
	    // Each step returns at its first failure. A failure after this point leaves the new input
	    // in place on the recorder.
	    if(m_errorLast != enumErrorCodes.ERR_NOERROR) return m_errorLast;

	    // Next, set the device to record from

	    m_errorLast = (enumErrorCodes)DJ.SetInputDeviceChannelDefault(nInputDevice, nInputChannel);
	    // The channel set here becomes the device's default channel, which
	    // GetInputDeviceChannelDefault will then report.
	    if(m_errorLast != enumErrorCodes.ERR_NOERROR) return m_errorLast;

	    // Finally start recording

	    SendRecordingParameters();
	    DJ.CloseSound(m_nPlayerIndex);

	    // Same format choice as in StartFromInputDevice.
	    if(EncodeFormats.m_nResampleMode == enumResampleModes.RESAMPLE_MODE_NATIVE_FORMAT)
		    m_errorLast = (enumErrorCodes)DJ.RecorderStart(m_nRecorderIndex, 
		    EncodeFormats.m_nResampleNativeFormat, strOutputPath);
	    else
		    m_errorLast = (enumErrorCodes)DJ.RecorderStartParam(m_nRecorderIndex, 
		    EncodeFormats.m_nResampleCustomFrequency, EncodeFormats.m_nResampleCustomChannels,
		    -1, strOutputPath);
	    return m_errorLast;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public enumErrorCodes RecorderStop()
    {
	    // RecorderStop and Stop make the same call, both passing true as the second engine
	    // argument.
	    m_errorLast = (enumErrorCodes)DJ.RecorderStop(m_nRecorderIndex, true);
	    return m_errorLast;
    }

    public enumErrorCodes Stop()
    {
	    m_errorLast = (enumErrorCodes)DJ.RecorderStop(m_nRecorderIndex, true);
	    return m_errorLast;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public enumErrorCodes RecorderPause()
    {
	    // RecorderPause and Pause are the same call on the recorder.
	    m_errorLast = (enumErrorCodes)DJ.RecorderPause(m_nRecorderIndex);
	    return m_errorLast;
    }

    public enumErrorCodes Pause()
    {
	    m_errorLast = (enumErrorCodes)DJ.RecorderPause(m_nRecorderIndex);
	    return m_errorLast;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public enumErrorCodes RecorderResume()
    {
	    // RecorderResume and Resume are the same call on the recorder.
	    m_errorLast = (enumErrorCodes)DJ.RecorderResume(m_nRecorderIndex);
	    return m_errorLast;
    }

    public enumErrorCodes Resume()
    {
	    m_errorLast = (enumErrorCodes)DJ.RecorderResume(m_nRecorderIndex);
	    return m_errorLast;
    }

    // Operations on the recorded sound - you can enable playback of the recorded sound 
    // from the main configuration editor so that you don't have to call those.

    [EditorBrowsable(EditorBrowsableState.Never)]
    public enumErrorCodes RecordedSoundPlay()
    {
	    // These wrappers delegate to the RecordedSound helper that InitRecordingSystem set up, and
	    // copy its status into m_errorLast.
	    m_errorLast = RecordedSound.Play();
	    return m_errorLast;
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public enumErrorCodes RecordedSoundPause()
    {
	    m_errorLast = RecordedSound.Pause();
	    return m_errorLast;
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public enumErrorCodes RecordedSoundResume()
    {
	    m_errorLast = RecordedSound.Resume();
	    return m_errorLast;
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public enumErrorCodes RecordedSoundStop()
    {
	    m_errorLast = RecordedSound.Stop();
	    return m_errorLast;
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public int RecordedSoundGetMemoryPtr()
    {
	    // The helper's pointer is cast to int and returned, and m_errorLast is not touched.
	    int nPtr = (int)(RecordedSound.GetMemoryPtr());
	    return nPtr;
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public int RecordedSoundGetMemorySize()
    {
	    // The size is cast to int and returned without updating m_errorLast.
	    int nSize = (int)(RecordedSound.GetMemorySize());
	    return nSize;
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public enumErrorCodes RecordedSoundSaveToDisk(string strPathname)
    {
	    // The path goes through the same CheckUnicodePathname step as the recording starters
	    // before saving.
	    strPathname = CheckUnicodePathname(strPathname, true);
	    m_errorLast = RecordedSound.SaveToDisk(strPathname); 
	    return m_errorLast;
    }
    [EditorBrowsable(EditorBrowsableState.Never)]
    public enumErrorCodes RecordedSoundFreeMemory()
    {
	    m_errorLast = RecordedSound.FreeMemory(); 
	    return m_errorLast;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public string GetFormattedTime(int nTimeInMs, 
    bool bShowHour, bool bShowMs)
    {
	    char[] szNameBuf = new char[64];
	    // Uses a 64-char buffer rather than 1024. The first engine argument is fixed at 0, and the
	    // time is passed as uint.
	    uint nErr = DJ.GetFormattedTime(0, (uint)nTimeInMs, 
		    szNameBuf, 64, bShowHour, bShowMs);
	    if(nErr == 0)
	    {
		    m_errorLast = enumErrorCodes.ERR_NOERROR;

		    string str = new string(szNameBuf);
		    str = str.TrimEnd('\0').Trim();
		    return str;
	    }
	    m_errorLast = (enumErrorCodes)nErr;
	    return "";
    }

    // Some utilities that return system info

    public int GetOutputDevicesCount()
    {
	    // Returns the engine count directly, widened to int, without updating m_errorLast.
	    return DJ.GetOutputsCount();
    }

    public string GetOutputDeviceDesc(Int16 nOutputIndex)
    {
	    char[] szNameBuf = new char[1024];
	    // Same buffer-and-status pattern as the input device descriptions.
	    uint nErr = DJ.GetOutputDescDotNet(nOutputIndex, szNameBuf, 1024);
	    if(nErr == 0)
	    {
		    m_errorLast = enumErrorCodes.ERR_NOERROR;

		    string str = new string(szNameBuf);
		    str = str.TrimEnd('\0').Trim();
		    return str;
	    }
	    m_errorLast = (enumErrorCodes)nErr;
	    return "";
    }


    public enumErrorCodes EnableOutputDevice(Int16 nOutputIndex, bool bEnable)
    {
	    // Stores and returns the engine status with no sign check.
	    m_errorLast = (enumErrorCodes)DJ.EnableOutputDevice(nOutputIndex, bEnable);
	    return m_errorLast;
    }

    public enumErrorCodes EnableInputDevice(Int16 nInputIndex, bool bEnable)
    {
	    // Same as EnableOutputDevice, but for an input index.
	    m_errorLast = (enumErrorCodes)DJ.EnableInputDevice(nInputIndex, bEnable);
	    return m_errorLast;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public enumErrorCodes RecorderSetMode(enumRecordingModes nMode)
    {
      // RecorderSetMode and SetRecordingMode make the same call, with the mode enum narrowed to
      // Int16.
      m_errorLast = (enumErrorCodes)DJ.SetRecordingMode(m_nRecorderIndex, (Int16)nMode);
	    return m_errorLast;
    }

    public enumErrorCodes SetRecordingMode(enumRecordingModes nMode)
    {
      m_errorLast = (enumErrorCodes)DJ.SetRecordingMode(m_nRecorderIndex, (Int16)nMode); 
	    return m_errorLast;
    }


    //--------------------------------------------------------------------------------------

    //Used internally only!

    [EditorBrowsable(EditorBrowsableState.Never)]
    public enumErrorCodes GetSpectrumTable(Int16[] tableValues, int nTableLength)
    {
	    // The caller supplies tableValues, which the engine fills using the feedback id (recorder
	    // index plus 1000). The length is passed alongside the array as uint.
	    m_errorLast = (enumErrorCodes)DJ.GetSpectrumTable((Int16)(m_nRecorderIndex + 1000), 
		    tableValues, (uint)nTableLength);
	    return m_errorLast;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public enumErrorCodes RecorderStartUsingCodec(Int16 nCodecIndex, Int16 nCodecFormatIndex, string strOutputPath)
    {
	    // Unlike the other starters, the codec starters neither send recording parameters nor
	    // close the player's sound first; they only adjust the output path.
	    strOutputPath = CheckUnicodePathname(strOutputPath, true);

	    m_errorLast = (enumErrorCodes)DJ.RecorderStartACM(m_nRecorderIndex, 
		    nCodecIndex, nCodecFormatIndex, strOutputPath);
	    return m_errorLast;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public enumErrorCodes RecorderStartUsingCodecWavFormat(byte[] pWavData, 
		    int sizeWavData, string strOutputPath)
    {
	    strOutputPath = CheckUnicodePathname(strOutputPath, true);

	    // The caller's WAV format bytes and their size are passed to the engine unchanged.
	    m_errorLast = (enumErrorCodes)DJ.RecorderStartACMWithWavData(m_nRecorderIndex, 
		    pWavData, sizeWavData, strOutputPath);
	    return m_errorLast;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public enumErrorCodes RecorderSetInsertPos(int nPosition)
    {
	    // RecorderSetInsertPos and SetInsertPos make the same call.
	    m_errorLast = (enumErrorCodes)DJ.RecorderSetInsertionPos(m_nRecorderIndex, nPosition);
	    return m_errorLast;
    }

    public enumErrorCodes SetInsertPos(int nPosition)
    {
	    m_errorLast = (enumErrorCodes)DJ.RecorderSetInsertionPos(m_nRecorderIndex, nPosition);
	    return m_errorLast;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public enumErrorCodes RecorderSetMixingPos(int nPosition)
    {
	    // RecorderSetMixingPos and SetMixingPos make the same call.
	    m_errorLast = (enumErrorCodes)DJ.RecorderSetMixingPos(m_nRecorderIndex, nPosition);
	    return m_errorLast;
    }

    public enumErrorCodes SetMixingPos(int nPosition)
    {
	    m_errorLast = (enumErrorCodes)DJ.RecorderSetMixingPos(m_nRecorderIndex, nPosition);
	    return m_errorLast;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public enumErrorCodes RecorderSetSoundMixingParams(int nStartPosition, int nEndPosition, 
    bool bLoop, float fVolume, enumVolumeScales nScaleType)
    {
	    // Calls a different engine function from SetMixingParams, one that takes no seek position,
	    // no stop-on-completion flag and no separate volume for the original sound.
	    m_errorLast = (enumErrorCodes)DJ.RecorderSetSoundMixingParams(m_nRecorderIndex, 
		    nStartPosition, nEndPosition, bLoop, fVolume, (Int16)nScaleType);
	    return m_errorLast;
    }

    public enumErrorCodes SetMixingParams(int nStartPosition, int nEndPosition, 
    int nNewSoundSeekPosition, bool bStopMixOnCompletion, bool bLoop, 
    float fVolumeOriginalSound, float fVolumeNewSound, enumVolumeScales nScaleType)
    {
	    // Positions, flags, both volumes and the scale enum (as Int16) go to the engine unchanged,
	    // with no checks on this side.
	    m_errorLast = (enumErrorCodes)DJ.RecorderSetMixingParams(m_nRecorderIndex, 
		    nStartPosition, nEndPosition, nNewSoundSeekPosition, bStopMixOnCompletion,
		    bLoop, fVolumeOriginalSound, fVolumeNewSound, (Int16)nScaleType);
	    return m_errorLast;
    }
    //--------------------------------

    public enumErrorCodes SetOverwritePos(int nPosition)
    {
	    // Passes the position to the recorder and stores the engine status.
	    m_errorLast = (enumErrorCodes)DJ.RecorderSetOverwritePos(m_nRecorderIndex, nPosition);
	    return m_errorLast;
    }

    public enumErrorCodes SetRecordingRange(int nStartPosition, int nEndPosition)
    {
	    // Start and end are passed without any ordering check on this side.
	    m_errorLast = (enumErrorCodes)DJ.SetRecordingRange(m_nRecorderIndex, nStartPosition, nEndPosition);
	    return m_errorLast;
    }

    //-----------------------------

    public bool IsSoundAvailableInClipboard()
    {
	    // Reads clipboard availability straight from the engine, and m_errorLast is not updated.
	    return DJ.IsSoundAvailableInClipboard();
    }
    //--------------------------------
  }
}
