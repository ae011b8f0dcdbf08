using System;
using System.Reflection;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace AudioSoundRecorder
{
    using BYTE = System.Byte;
    using WORD = System.UInt16;
    using DWORD = System.UInt32;
    using QWORD = System.UInt64;
    using size_t = System.UIntPtr;

    public partial class AudioSoundRecorder : UserControl
    {
        ////////////////////////////////////////////////////
        // USER CONTROL'S SUPPORT
        //--------------------------------------------------
        public string GetControlVersion()
        {
            // This reads the file version of the assembly that contains this control, not the host
            // application's.
            Assembly thisAssem = Assembly.GetExecutingAssembly();
            FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(thisAssem.Location);
            return myFileVersionInfo.FileVersion;
        }

        //--------------------------------------------------
        public string GetEngineVersion()
        {
            // Decimal points used to be commas.
            String strVersion = DJ.GetVersion();
            // The native engine reports its version with commas and spaces between the parts, so
            // "x, y, z" becomes "x.y.z" once both replacements run.
            strVersion = strVersion.Replace(",", ".");
            strVersion = strVersion.Replace(" ", "");
            return strVersion;
        }

        //--------------------------
        // GENERAL - RECORDING
        //--------------------------

        public enumErrorCodes RequestUploadFileToFTP(string strInputPathname, string strHost, string strUsername, string strPassword, Int32 nPort, bool bPassiveMode, string strDirectory, string strFilename)
        {
            // The input path goes through CheckUnicodePathname with false, as every input path in
            // this class does. Host, user name, password, directory and remote file name pass
            // through unchanged.
            strInputPathname = CheckUnicodePathname(strInputPathname, false);
            m_errorLast = (enumErrorCodes) DJ.RequestUploadFileToFTP(m_nRecorderIndex, strInputPathname, strHost, strUsername, strPassword, nPort, bPassiveMode, strDirectory, strFilename);
            return m_errorLast;
        }

        //--------------------------
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool EnableFloatingPointQuality(bool bEnable)
        {
            return DJ.EnableFloatingPointQuality(bEnable);
        }

        public enumErrorCodes StartSplitFromDirectSoundDevice(Int16 nInputDevice, Int16 nInputChannel, string strOutputPathLeft, string strOutputPathRight)
        {
            strOutputPathLeft = CheckUnicodePathname(strOutputPathLeft, true);
            strOutputPathRight = CheckUnicodePathname(strOutputPathRight, true);
            // Left and right output paths travel to the engine as one string joined by the "|@#|"
            // marker, left first. A path that itself contains "|@#|" would split in the wrong
            // place. Each path goes through CheckUnicodePathname before joining, so the conversion
            // never sees the marker.
            String strCombinedPathnames = strOutputPathLeft;
            strCombinedPathnames += "|@#|";
            strCombinedPathnames += strOutputPathRight;

            // Note: you should make a call to RecorderChangeInput before calling StartFromDirectSoundDevice
            // to ensure proper recording. Also, if you wish to used the Mixer for recording (see InputMixer* methos)
            // this step is NOT required. If you do call RecorderChangeInput before InputMixer*, you will
            // ensure that instance of that recorder will not use the Mixer for recording.
            m_errorLast = (enumErrorCodes)DJ.RecorderChangeInput(m_nRecorderIndex, nInputDevice);
            // Returning here skips SendRecordingParameters and CloseSound, so a failed input
            // change leaves the player and the recorder settings as they were.
            if (m_errorLast != enumErrorCodes.ERR_NOERROR)
                return m_errorLast;
            m_errorLast = (enumErrorCodes)DJ.SetInputDeviceChannelDefault(nInputDevice, nInputChannel);
            if (m_errorLast != enumErrorCodes.ERR_NOERROR)
                return m_errorLast;

            // The encode settings must reach the engine before the start call below, which reads
            // them. Calling a start function without this step records with whatever settings were
            // sent last.
            SendRecordingParameters();

            // Whatever the player index holds is closed before every recording start in this
            // class. This happens even when the start call that follows then fails.
            DJ.CloseSound(m_nPlayerIndex);
            // In native mode only the native format code is passed. Otherwise the custom frequency
            // and channel count are passed with -1 in the slot between them and the path. Every
            // split start method except the WASAPI ones branches this way.
            if (EncodeFormats.m_nResampleMode == enumResampleModes.RESAMPLE_MODE_NATIVE_FORMAT)
                m_errorLast = (enumErrorCodes)DJ.RecorderStartW(m_nRecorderIndex, EncodeFormats.m_nResampleNativeFormat, strCombinedPathnames);
            else
                m_errorLast = (enumErrorCodes)DJ.RecorderStartParamW(m_nRecorderIndex, EncodeFormats.m_nResampleCustomFrequency, EncodeFormats.m_nResampleCustomChannels, -1, strCombinedPathnames);

            return m_errorLast;
        }


        public enumErrorCodes StartSplitFromFile(string strOutputPathLeft, string strOutputPathRight, string strInputPath)
        {
            // Warning: strInputPath is not Unicode by default set strInputPath = CheckUnicodePathname(strInputPath).
            strInputPath = CheckUnicodePathname(strInputPath, false);

            // Output paths always pass true to CheckUnicodePathname and input paths false. This
            // holds for every method in this class.
            strOutputPathLeft = CheckUnicodePathname(strOutputPathLeft, true);
            strOutputPathRight = CheckUnicodePathname(strOutputPathRight, true);
            String strCombinedPathnames = strOutputPathLeft;
            strCombinedPathnames += "|@#|";
            strCombinedPathnames += strOutputPathRight;

            SendRecordingParameters();

            DJ.CloseSound(m_nPlayerIndex);
            if (EncodeFormats.m_nResampleMode == enumResampleModes.RESAMPLE_MODE_NATIVE_FORMAT)
                m_errorLast = (enumErrorCodes)DJ.RecorderStartFromFileW(m_nRecorderIndex, EncodeFormats.m_nResampleNativeFormat, strCombinedPathnames, strInputPath);
            else
                m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromFileW(m_nRecorderIndex, EncodeFormats.m_nResampleCustomFrequency, EncodeFormats.m_nResampleCustomChannels,
                    -1,
                    strCombinedPathnames,
                    strInputPath);

            return m_errorLast;
        }

        /// <summary>
        /// Both branches pass nBufferLength with pBuffer. That length must not exceed
        /// pBuffer.Length, because the engine reads that many bytes from the array.
        /// </summary>
        public enumErrorCodes StartSplitFromMemory(string strOutputPathLeft, string strOutputPathRight, byte[] pBuffer, Int32 nBufferLength)
        {
            strOutputPathLeft = CheckUnicodePathname(strOutputPathLeft, true);
            strOutputPathRight = CheckUnicodePathname(strOutputPathRight, true);
            String strCombinedPathnames = strOutputPathLeft;
            strCombinedPathnames += "|@#|";
            strCombinedPathnames += strOutputPathRight;

            SendRecordingParameters();

            DJ.CloseSound(m_nPlayerIndex);
            if (EncodeFormats.m_nResampleMode == enumResampleModes.RESAMPLE_MODE_NATIVE_FORMAT)
                m_errorLast = (enumErrorCodes)DJ.RecorderStartFromMemoryW(m_nRecorderIndex, EncodeFormats.m_nResampleNativeFormat, strCombinedPathnames, pBuffer, nBufferLength);
            else
                m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromMemoryW(m_nRecorderIndex, EncodeFormats.m_nResampleCustomFrequency, EncodeFormats.m_nResampleCustomChannels,
                    -1,
                    strCombinedPathnames,
                    pBuffer, nBufferLength);

            return m_errorLast;
        }

        //----------------------------------
        //----------------------------------
        public enumErrorCodes StartSplitFromFileRaw(string strOutputPathLeft, string strOutputPathRight, string strInputPath, enumRAWEncodeModes nEncodeMode, bool bIsBigEndian, int nFrequency, int nChannels)
        {
            // Warning: strInputPath is not Unicode by default set strInputPath = CheckUnicodePathname(strInputPath).
            strInputPath = CheckUnicodePathname(strInputPath, false);

            // The raw description (encode mode, endianness, frequency, channels) is sent in both
            // branches, because a raw input file carries no header to read them from.
            strOutputPathLeft = CheckUnicodePathname(strOutputPathLeft, true);
            strOutputPathRight = CheckUnicodePathname(strOutputPathRight, true);
            String strCombinedPathnames = strOutputPathLeft;
            strCombinedPathnames += "|@#|";
            strCombinedPathnames += strOutputPathRight;

            SendRecordingParameters();

            DJ.CloseSound(m_nPlayerIndex);

            if (EncodeFormats.m_nResampleMode == enumResampleModes.RESAMPLE_MODE_NATIVE_FORMAT)
            {
                m_errorLast = (enumErrorCodes)DJ.RecorderStartFromFileRawW(m_nRecorderIndex, EncodeFormats.m_nResampleNativeFormat, strCombinedPathnames, strInputPath,
                    (Int16)nEncodeMode,
                    bIsBigEndian,
                    nFrequency,
                    nChannels);
            }
            else
            {
                m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromFileRawW(m_nRecorderIndex, EncodeFormats.m_nResampleCustomFrequency, EncodeFormats.m_nResampleCustomChannels,
                    -1,
                    strCombinedPathnames,
                    strInputPath,
                    (Int16)nEncodeMode,
                    bIsBigEndian,
                    nFrequency,
                    nChannels);
            }

            return m_errorLast;
        }


        public enumErrorCodes StartSplitFromMemoryRaw(string strOutputPathLeft, string strOutputPathRight, byte[] pBuffer, Int32 nBufferLength,
            enumRAWEncodeModes nEncodeMode,
            bool bIsBigEndian,
            int nFrequency,
            int nChannels)
        {

            strOutputPathLeft = CheckUnicodePathname(strOutputPathLeft, true);
            strOutputPathRight = CheckUnicodePathname(strOutputPathRight, true);
            String strCombinedPathnames = strOutputPathLeft;
            strCombinedPathnames += "|@#|";
            strCombinedPathnames += strOutputPathRight;

            SendRecordingParameters();

            DJ.CloseSound(m_nPlayerIndex);
            // Note: Input as RAW in memory in SPLIT mode is not suported
            if (EncodeFormats.m_nResampleMode == enumResampleModes.RESAMPLE_MODE_NATIVE_FORMAT)
                m_errorLast = (enumErrorCodes)DJ.RecorderStartFromMemoryW(m_nRecorderIndex, EncodeFormats.m_nResampleNativeFormat, strCombinedPathnames, pBuffer, nBufferLength);
            else
                m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromMemoryW(m_nRecorderIndex, EncodeFormats.m_nResampleCustomFrequency, (Int32)EncodeFormats.m_nResampleCustomChannels,
                    -1,
                    strCombinedPathnames,
                    pBuffer, nBufferLength);

            return m_errorLast;
        }
        //----------------------------------
        //----------------------------------

        public enumErrorCodes StartSplitFromURL(string strOutputPathLeft, string strOutputPathRight, string strURL)
        {
            // This function can record only RAW. Mp3 recording from URL is not supported. See MP3STREAM.
            // The recorded safe extension is .MP3WAV, and used for streams that might
            // Some files are no straming (can be seeked), but recorded streams such as shoutcasts,
            // which are recorded via URL, are not allowing seeking. The player will also stop at the end
            // of the stream. If a mp3 extension is provided, then the file you record will be empty
            // until the stream is closed.

            strOutputPathLeft = CheckUnicodePathname(strOutputPathLeft, true);
            strOutputPathRight = CheckUnicodePathname(strOutputPathRight, true);
            String strCombinedPathnames = strOutputPathLeft;
            strCombinedPathnames += "|@#|";
            strCombinedPathnames += strOutputPathRight;

            SendRecordingParameters();

            DJ.CloseSound(m_nPlayerIndex);
            if (EncodeFormats.m_nResampleMode == enumResampleModes.RESAMPLE_MODE_NATIVE_FORMAT)
                m_errorLast = (enumErrorCodes)DJ.RecorderStartFromURLW(m_nRecorderIndex, EncodeFormats.m_nResampleNativeFormat, strCombinedPathnames, strURL);
            else
                m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromURLW(m_nRecorderIndex, EncodeFormats.m_nResampleCustomFrequency, EncodeFormats.m_nResampleCustomChannels,
                    -1,
                    strCombinedPathnames,
                    strURL);

            return m_errorLast;
        }

        public enumErrorCodes StartSplitFromYoutube(string strOutputPathLeft, string strOutputPathRight, string strVideoId)
        {
            // Extracts metadata, looks for urls in extended information (streming options), picks the best
            // streaming url and plays it via URL-play.
            // It is RAW mechanism. See StartSplitFromURL for more details.

            // You will need both left and right output channels since the file that we record via URL
            // does not support a mp3 decoding. It is considered a stream in Bass terms.
            // The recorded safe extension is .MP3WAV, and used for streams that might

            // Some files are no straming (can be seeked), but recorded streams such as shoutcasts,
            // which are recorded via URL, are not allowing seeking. The player will also stop at the end
            // of the stream. If a mp3 extension is provided, then the file you record will be empty
            // until the stream is closed.

            strOutputPathLeft = CheckUnicodePathname(strOutputPathLeft, true);
            strOutputPathRight = CheckUnicodePathname(strOutputPathRight, true);
            String strCombinedPathnames = strOutputPathLeft;
            strCombinedPathnames += "|@#|";
            strCombinedPathnames += strOutputPathRight;

            SendRecordingParameters();

            DJ.CloseSound(m_nPlayerIndex);
            if (EncodeFormats.m_nResampleMode == enumResampleModes.RESAMPLE_MODE_NATIVE_FORMAT)
                m_errorLast = (enumErrorCodes)DJ.RecorderStartFromYoutubeW(m_nRecorderIndex, EncodeFormats.m_nResampleNativeFormat, strCombinedPathnames, strVideoId);
            else
                m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromYoutubeW(m_nRecorderIndex, EncodeFormats.m_nResampleCustomFrequency, EncodeFormats.m_nResampleCustomChannels,
                    -1,
                    strCombinedPathnames,
                    strVideoId);

            return m_errorLast;
        }

        public enumErrorCodes StartSplitFromClipboard(string strOutputPathLeft, string strOutputPathRight)
        {
            strOutputPathLeft = CheckUnicodePathname(strOutputPathLeft, true);
            strOutputPathRight = CheckUnicodePathname(strOutputPathRight, true);
            String strCombinedPathnames = strOutputPathLeft;
            strCombinedPathnames += "|@#|";
            strCombinedPathnames += strOutputPathRight;

            SendRecordingParameters();

            DJ.CloseSound(m_nPlayerIndex);
            if (EncodeFormats.m_nResampleMode == enumResampleModes.RESAMPLE_MODE_NATIVE_FORMAT)
                m_errorLast = (enumErrorCodes)DJ.RecorderStartFromClipboardW(m_nRecorderIndex, EncodeFormats.m_nResampleNativeFormat, strCombinedPathnames);
            else
                m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromClipboardW(m_nRecorderIndex, EncodeFormats.m_nResampleCustomFrequency, EncodeFormats.m_nResampleCustomChannels,
                    -1,
                    strCombinedPathnames);

            return m_errorLast;
        }

        /// <summary>
        /// WASAPI starts ignore m_nResampleMode and always pass the custom frequency and channels.
        /// The capture variant passes 1 as the mode argument and the loopback variant passes 2;
        /// that is the only difference between them. The Int32 device index is cast to Int16, so
        /// values above 32767 wrap, e.g. 70000 becomes 4464.
        /// </summary>
        public enumErrorCodes StartSplitFromWasapiCaptureDevice(Int32 nCaptureDevice, string strOutputPathLeft, string strOutputPathRight)
        {
            strOutputPathLeft = CheckUnicodePathname(strOutputPathLeft, true);
            strOutputPathRight = CheckUnicodePathname(strOutputPathRight, true);
            String strCombinedPathnames = strOutputPathLeft;
            strCombinedPathnames += "|@#|";
            strCombinedPathnames += strOutputPathRight;

            // Get user settings from datastore
            SendRecordingParameters();

            DJ.CloseSound(m_nPlayerIndex);

            // nIsCaptureMode (0 = pure loopback for selected Playback device) (1 = selected capture "Recording Device")
            // nIsCaptureMode == 0 requires that sListIndex be for a playback (rendering) device
            // nIsCaptureMode == 1 requires that sListIndex be for a recording (capture) device
            m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromWasapiDeviceW(m_nRecorderIndex, EncodeFormats.m_nResampleCustomFrequency, EncodeFormats.m_nResampleCustomChannels,
                    -1, 1,
                    (Int16)nCaptureDevice,
                    strCombinedPathnames);

            return m_errorLast;
        }

        /// <summary>
        /// Same as StartSplitFromWasapiCaptureDevice except that 2 is passed as the mode, so
        /// nLoopbackDevice must index a playback device.
        /// </summary>
        public enumErrorCodes StartSplitFromWasapiLoopbackDevice(Int32 nLoopbackDevice, string strOutputPathLeft, string strOutputPathRight)
        {
            strOutputPathLeft = CheckUnicodePathname(strOutputPathLeft, true);
            strOutputPathRight = CheckUnicodePathname(strOutputPathRight, true);
            String strCombinedPathnames = strOutputPathLeft;
            strCombinedPathnames += "|@#|";
            strCombinedPathnames += strOutputPathRight;

            // Get user settings from datastore
            SendRecordingParameters();

            DJ.CloseSound(m_nPlayerIndex);

            // nIsCaptureMode (0 = pure loopback for selected Playback device) (1 = selected capture "Recording Device")
            // nIsCaptureMode == 0 requires that sListIndex be for a playback (rendering) device
            // nIsCaptureMode == 1 requires that sListIndex be for a recording (capture) device
            m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromWasapiDeviceW(m_nRecorderIndex, EncodeFormats.m_nResampleCustomFrequency, EncodeFormats.m_nResampleCustomChannels,
                    -1, 2,
                    (Int16)nLoopbackDevice,
                    strCombinedPathnames);

            return m_errorLast;
        }

        //--------------------------
        // GENERAL - POSITION MARKERS
        //--------------------------
        public enumErrorCodes PositionMarkerAdd(int nUniqueId, string strDescription)
        {
            m_errorLast = (enumErrorCodes)DJ.PositionMarkerAdd(m_nRecorderIndex, nUniqueId, strDescription);
            return m_errorLast;
        }

        /// <summary>
        /// The count is written through the ref argument. Its value is meaningful only when
        /// ERR_NOERROR comes back.
        /// </summary>
        public enumErrorCodes PositionMarkerCountGet(ref Int16 nCount)
        {
            // Since 07.12.2017
            m_errorLast = (enumErrorCodes)DJ.PositionMarkerCountGet(m_nRecorderIndex, ref nCount);
            return m_errorLast;
        }

        /// <summary>
        /// nIndex is a position in the marker list, not an id. Walking 0 to the count from
        /// PositionMarkerCountGet yields every unique id, which the other marker methods take. The
        /// cast to Int16 wraps values above 32767.
        /// </summary>
        public enumErrorCodes PositionMarkerUniqueIdGet(int nIndex, ref int nUniqueId)
        {
            // Since 07.12.2017
            m_errorLast = (enumErrorCodes)DJ.PositionMarkerUniqueIdGet(m_nRecorderIndex, (Int16)nIndex, ref nUniqueId);
            return m_errorLast;
        }

        /// <summary>
        /// The description is looked up by unique id, not by list position. On failure an empty
        /// string is returned and the error is only in m_errorLast, so an empty description and a
        /// failed lookup look the same to the caller.
        /// </summary>
        public string PositionMarkerDescGet(int nUniqueId)
        {
            // Never return this integer's consant. Query it dynamically once.
            int ANY_SIZE = 1024;
            char[] chrMarkerDesc = new char[ANY_SIZE];
            // The buffer size goes by reference, so the engine may overwrite ANY_SIZE. The
            // returned string still ends where the array's '\0' padding starts, not at the updated
            // size.
            Int16 res = DJ.PositionMarkerDescGet(m_nRecorderIndex, nUniqueId, chrMarkerDesc, ref ANY_SIZE);
            if (res == 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strDesc = new string(chrMarkerDesc);
                strDesc = strDesc.TrimEnd('\0').Trim();
                return strDesc;
            }
            else
            {
                m_errorLast = (enumErrorCodes)res;
                return "";
            }
        }

        public enumErrorCodes PositionMarkerPosGet(int nUniqueId, ref int nPositionInMs)
        {
            m_errorLast = (enumErrorCodes)DJ.PositionMarkerPosGet(m_nRecorderIndex, nUniqueId, ref nPositionInMs);
            return m_errorLast;
        }

        public enumErrorCodes PositionMarkerPosSet(int nUniqueId, int nNewPositionInMs)
        {
            m_errorLast = (enumErrorCodes)DJ.PositionMarkerPosSet(m_nRecorderIndex, nUniqueId, nNewPositionInMs);
            return m_errorLast;
        }

        public enumErrorCodes PositionMarkerRemove(int nUniqueId)
        {
            m_errorLast = (enumErrorCodes)DJ.PositionMarkerRemove(m_nRecorderIndex, nUniqueId);
            return m_errorLast;
        }

        //-----------------------------
        // GENERAL - AUDIO OUTPUT DEVICE
        //-----------------------------

        public Int32 OutputDeviceGetCount()
        {
            return DJ.GetOutputsCount();
        }

        public string OutputDeviceGetDesc(int nOutputIndex)
        {
            // It is craetd like this to prevent malfunction if the the constant BUFFER_SIZE_1K will ever change.
            char[] chrDesc = new char[1024];
            // The capacity passed matches the array length, 1024 chars. Both numbers must change
            // together or the engine may write past the array.
            UInt32 res = DJ.GetOutputDescDotNet((Int16)nOutputIndex, chrDesc, (UInt32)1024);

            // Any non-zero result is treated as an error code; the method then returns an empty
            // string and leaves the code in m_errorLast.
            if (res == 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strDesc = new string(chrDesc);
                strDesc = strDesc.TrimEnd('\0').Trim();
                return strDesc;
            }
            else
            {
                m_errorLast = (enumErrorCodes)res;
                return "";
            }
        }

        /// <summary>
        /// The output device is queried on the paired player index m_nRecorderIndex + 1000.
        /// </summary>
        public Int16 OutputDeviceGet()
        {
            Int16 nOutputDevice = DJ.GetOutputDevice((Int16)(m_nRecorderIndex + 1000));
            // 0 is a valid device index, so only negative values are treated as errors.
            if (nOutputDevice >= 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                return nOutputDevice;
            }
            else
            {
                // On failure the negative code itself is returned, so callers must test for < 0
                // rather than compare against a device count.
                m_errorLast = (enumErrorCodes)nOutputDevice;
                return (Int16)m_errorLast;
            }
        }

        /// <summary>
        /// The Int32 index is cast to Int16 and wraps above 32767. The change applies to the paired
        /// player m_nRecorderIndex + 1000, the same one OutputDeviceGet reads.
        /// </summary>
        public enumErrorCodes OutputDeviceSet(Int32 nOutputIndex)
        {
            m_errorLast = (enumErrorCodes)DJ.ChangeOutputDevice((Int16)(m_nRecorderIndex + 1000), (Int16)nOutputIndex);
            return m_errorLast;
        }
        //--------------------------
        // GENERAL - (MISC FUNCTS)
        //--------------------------

        public enumErrorCodes EncryptFile(string strInputPath, string strOutputPath, string strEncryptionKey, bool bDeleteInputFile)
        {
            strInputPath = CheckUnicodePathname(strInputPath, false);
            strOutputPath = CheckUnicodePathname(strOutputPath, true);

            m_errorLast = (enumErrorCodes)DJ.RecorderEncryptFile(strInputPath, strOutputPath, strEncryptionKey, bDeleteInputFile);
            return m_errorLast;
        }

        /// <summary>
        /// Extraction runs on the paired player index m_nRecorderIndex + 1000, while CloseSound
        /// below targets m_nPlayerIndex. The custom frequency and channels are always used,
        /// whatever m_nResampleMode is.
        /// </summary>
        public enumErrorCodes ExtractAudioFromVideoFile(string strOutputPath, string strInputPath)
        {
            SendRecordingParameters();

            DJ.CloseSound(m_nPlayerIndex);

            // If you wish to use nInputTrackAudioIdx, then you must call it the ParamFromFile function
            // In the current version VideoAudioTrackInfoGetCount and VideoAudioTrackInfoGet are suppose to report
            // information about tarck index, but they are not implemented yet.
            // See also VideoAudioTrackInfoSet/VideoAudioTrackInfoGet.
            m_errorLast = (enumErrorCodes)DJ.ExtractAudioFromVideoFileParamW((Int16)(m_nRecorderIndex + 1000), EncodeFormats.m_nResampleCustomFrequency, EncodeFormats.m_nResampleCustomChannels, -1, strOutputPath, strInputPath);

            return m_errorLast;
        }

        // This call is asynchronous.
        public enumErrorCodes ExtractAudioAbort()
        {
            // The abort targets the same index m_nRecorderIndex + 1000 that
            // ExtractAudioFromVideoFile used, so it acts on this control's extraction. It returns
            // before the extraction has stopped.
            m_errorLast = (enumErrorCodes)DJ.VideoAudioTrackExtractAbort((Int16)(m_nRecorderIndex + 1000));
            return m_errorLast;
        }

        /// <summary>
        /// The volume is read from player index m_nRecorderIndex + 1000, the player paired with
        /// this recorder, not from m_nPlayerIndex.
        /// </summary>
        public float OutputVolumeGet(enumVolumeScales nScaleType)
        {
            // Player index is equal to recorder index + 1000. This way you do not need to use
            // double set of player's indexes. The functions that require a player index - that is
            // those with an "i" preceding their names - will calculate their indexes internally.
            // See also RecorderVolumeGet and RecorderVolumeSet. They always consider scale type
            // as linear and are limited to record volume.

            float fVal = DJ.GetPlayerVolume((Int16)(m_nRecorderIndex + 1000), (Int16)nScaleType);
            // A negative volume means an error code. Zero is a valid volume and counts as success.
            if (fVal >= 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                return fVal;
            }
            else
            {
                // The float-to-enum cast truncates toward zero, so -3.0f becomes error code -3.
                m_errorLast = (enumErrorCodes)fVal;
                // The error code comes back as a negative float. Callers tell errors from volumes
                // by sign, or by reading m_errorLast.
                return (Int32)m_errorLast;
            }
        }

        public enumErrorCodes OutputVolumeSet(float fValue, enumVolumeScales nScaleType)
        {
            m_errorLast = (enumErrorCodes)DJ.SetPlayerVolume((Int16)(m_nRecorderIndex + 1000), fValue, (Int16)nScaleType);
            return m_errorLast;
        }

        public enumErrorCodes UseThreadsInSyncMode(bool bUseThreadsInSyncMode)
        {
            // This prevents the WASAPI recorder to run secondary thread to monitor
            // differences between record and playback and align by resampling.
            m_errorLast = (enumErrorCodes)DJ.RecorderDisableSecondaryThreads(m_nRecorderIndex, bUseThreadsInSyncMode);
            return m_errorLast;
        }

        public enumPlaybackStatus GetPlaybackStatus()
        {
            // Note for this library: This library might have several instances of BASS
            // (using the BASS-PLUS module or without it), and if the player used that
            // is BASS (the traditional directsound) - they will be reported as enumPlaybackStatus.PLAYBACK_STATUS_PLAYING
            // at the same time, even though neither of them is similar. In general
            // if something is played - all instances of BASS and BASS-PLUS and all WASAPI
            // device will notify as playing on their corresponding channels.
            return (enumPlaybackStatus)DJ.RecorderGetPlaybackStatus(m_nRecorderIndex);
        }

        public enumErrorCodes EnableSoundPreloadForPlayback(bool bEnable)
        {
            // Preloading RAM will increase open and release sound file performance
            // for the Player's methods but will consume more RAM space.
            m_errorLast = (enumErrorCodes)DJ.RecorderEnableSoundPreloadForPlayback(m_nRecorderIndex, bEnable);
            return m_errorLast;
        }

        //--------------------------
        // General - Start - From WASAPI devices (all methods)
        //--------------------------

        public enumErrorCodes StartFromWasapiCaptureDevice(Int32 nCaptureDevice, string strOutputPath)
        {
            // This uses the non-"W" WASAPI entry point, while the split variants use
            // RecorderStartParamFromWasapiDeviceW. The custom frequency and channels are used
            // whatever the resample mode.
            strOutputPath = CheckUnicodePathname(strOutputPath, true);

            // Get user settings from datastore
            SendRecordingParameters();

            DJ.CloseSound(m_nPlayerIndex);

            // nIsCaptureMode (0 = pure loopback for selected Playback device) (1 = selected capture "Recording Device")
            // nIsCaptureMode == 0 requires that sListIndex be for a playback (rendering) device
            // nIsCaptureMode == 1 requires that sListIndex be for a recording (capture) device
            m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromWasapiDevice(m_nRecorderIndex, EncodeFormats.m_nResampleCustomFrequency, EncodeFormats.m_nResampleCustomChannels,
                    -1, 1,
                    (Int16)nCaptureDevice,
                    strOutputPath);

            return m_errorLast;
        }

        /// <summary>
        /// Identical to StartFromWasapiCaptureDevice except for the mode value 2, which selects
        /// loopback of a playback device.
        /// </summary>
        public enumErrorCodes StartFromWasapiLoopbackDevice(Int32 nLoopbackDevice, string strOutputPath)
        {
            strOutputPath = CheckUnicodePathname(strOutputPath, true);

            // Get user settings from datastore
            SendRecordingParameters();

            DJ.CloseSound(m_nPlayerIndex);

            // nIsCaptureMode (0 = pure loopback for selected Playback device) (1 = selected capture "Recording Device")
            // nIsCaptureMode == 0 requires that sListIndex be for a playback (rendering) device
            // nIsCaptureMode == 1 requires that sListIndex be for a recording (capture) device
            m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromWasapiDevice(m_nRecorderIndex, EncodeFormats.m_nResampleCustomFrequency, EncodeFormats.m_nResampleCustomChannels,
                    -1, 2,
                    (Int16)nLoopbackDevice,
                    strOutputPath);

            return m_errorLast;
        }

        //--------------------------
        // General - Misc functs
        //--------------------------

        public string FromMsToFormattedTime(double fTimeInMs, bool bShowHour, bool bShowMs, string strHourSeparator, string strMsSeparator, int nNumberOfMsDigits)
        {
            // Example(24 hours format):00:00:00.000
            // Example(12 hours format):12:59:59.099
            // Delimiter can be changed from ':' and '.' to any value. Max 1 char
            // For example:  "HH-MM-SS&MSc"
            char[] chrFormatTime = new char[64];
            // The capacity of 64 must match the array length. Each separator is one character at
            // most, so 64 leaves room for the hour, minute, second and millisecond fields.
            // nNumberOfMsDigits is cast to Int16.
            Int32 hr = DJ.GetFormattedTimeFloat(fTimeInMs, chrFormatTime, 64, bShowHour, bShowMs, strHourSeparator, strMsSeparator, (Int16)nNumberOfMsDigits);
            // Only ERR_NOERROR counts as success; any other result gives an empty string and sets
            // m_errorLast.
            if (hr == (Int32)enumErrorCodes.ERR_NOERROR)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strTime = new string(chrFormatTime);
                strTime = strTime.TrimEnd('\0').Trim();
                return strTime;
            }
            else
            {
                m_errorLast = (enumErrorCodes)hr;
                return "";
            }
        }

        public enumErrorCodes OutputDisconnetionMonitorEnable(Int16 nOutputIndex, bool bEnable)
        {
            // This method allow asynchronious mode for missing USB audio device. Explanation:
            // Usually if a recording or playback device (like an external sound card)
            // is disconnected from the USB port while the playback or recording is active,
            // the program will stop. It will continue to work only if the monitor is enabled,
            // which can be done via a settings file prior to the library load or with the following
            // function prior to initialization:
            // OutputDisconnetionMonitorEnable(0, 1).
            // At the moment this feature is supported only for WASAPI devices and for CD-Drives
            // which type are unknown and will be ignored. It will not work with any other type
            // of playback or recording devices. if you connect a WASAPI USB device after the
            // initialization it will not work without restarting the program, unless a call of
            // OutputDisconnetionMonitorReInit is made internally.
            m_errorLast = (enumErrorCodes)DJ.OutputDisconnectSyncEnable(nOutputIndex, bEnable);
            return m_errorLast;
        }

        //--------------------------
        // General - Queue mode
        //--------------------------

        public enumErrorCodes StartFromQueueRaw(string strOutputPath, enumRAWEncodeModes nEncodeMode,
            bool bIsBigEndian,
            int nFrequency, int nChannels)
        {
            // Allows conversion of all audio recorded "from queue".
            // This recording class is designed to record pieces in a RAM buffer, add corresponding data (pieces)
            // and never have a live synchronisation between the data that we wish to record and the recording mechanism.
            // In other wards, you can record 30 minutes with that recorder and end-up with zero length output.
            // The "queue" mechanism allowes us to stream new raw parts to the RAM recording buffer.

            strOutputPath = CheckUnicodePathname(strOutputPath, true);

            SendRecordingParameters();

            // SendRecordingParameters and CloseSound have already run when native mode is rejected
            // below, so the player is closed even though ERR_INVALID_FORMAT comes back and no
            // recording starts. Queue mode always needs the custom resample mode, because the raw
            // layout must be stated.
            DJ.CloseSound(m_nPlayerIndex);

            // Does not support native mode since RAW type must be specified.
            if (EncodeFormats.m_nResampleMode == enumResampleModes.RESAMPLE_MODE_NATIVE_FORMAT)
                m_errorLast = enumErrorCodes.ERR_INVALID_FORMAT;
            else
                m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromQueue(m_nRecorderIndex,
                    EncodeFormats.m_nResampleCustomFrequency,
                    EncodeFormats.m_nResampleCustomChannels,
                    strOutputPath,
                    (Int16)nEncodeMode,
                    bIsBigEndian,
                    nFrequency,
                    nChannels);

            return m_errorLast;
        }

        /// <summary>
        /// Data is pushed to the recorder with this control's m_nRecorderIndex, the same index
        /// StartFromQueueRaw started.
        /// </summary>
        public enumErrorCodes SendDataToQueueRaw(byte[] pBuffer, Int32 nBufferLength)
        {
            m_errorLast = (enumErrorCodes)DJ.RecorderSendDataToQueue(m_nRecorderIndex, pBuffer, nBufferLength);
            return m_errorLast;
        }

        public enumErrorCodes BassModuleGet(enumBassModules nModule, ref int hModule)
        {
            m_errorLast = (enumErrorCodes)DJ.GetBassModule((Int16)nModule, ref hModule);
            return m_errorLast;
        }

        public enumErrorCodes BassStreamGet(bool bRecordingStream, ref int hStream)
        {
            m_errorLast = (enumErrorCodes)DJ.GetBassStreamRecorder(m_nRecorderIndex, bRecordingStream, ref hStream);
            return m_errorLast;
        }

        public enumErrorCodes BassPluginStreamCreateFunc(string strPluginPathname, string strFuncName, enumBassPluginStreamCreateFuncs nType)
        {
            m_errorLast = (enumErrorCodes)DJ.BassPluginStreamCreateFunc(strPluginPathname, strFuncName, (Int16)nType);
            return m_errorLast;
        }

        //--------------------------
        // General - Misc functs
        //--------------------------

        public Int32 MixerGetCount()
        {
            return DJ.GetMixersCount();
        }

        public string MixerGetDesc(Int16 nMixerIndex)
        {
            // It is craetd like this to prevent malfunction if the the constant BUFFER_SIZE_1K will ever change.
            char[] chrDesc = new char[1024];
            // The capacity given must equal the length of chrDesc. A failure returns an empty
            // string, and the code is kept in m_errorLast.
            UInt32 res = DJ.GetMixerDescDotNet(nMixerIndex, chrDesc, 1024);

            if (res == 0)
            {
                m_errorLast = enumErrorCodes.ERR_NOERROR;
                string strDesc = new string(chrDesc);
                strDesc = strDesc.TrimEnd('\0').Trim();
                return strDesc;
            }
            else
            {
                m_errorLast = (enumErrorCodes)res;
                return "";
            }
        }

        public enumErrorCodes MixerVolumeSet(Int16 nIndex, enumComponentTypes nComponentType, Int32 nValue)
        {
            m_errorLast = (enumErrorCodes)DJ.MixerVolumeSet((Int16)nIndex, (Int16)nComponentType, (Int32)nValue);
            return m_errorLast;
        }

        public enumErrorCodes MixerVolumeGet(Int16 nIndex, enumComponentTypes nComponentType, ref Int32 nValue)
        {
            m_errorLast = (enumErrorCodes)DJ.MixerVolumeGet((Int16)nIndex, (Int16)nComponentType, ref nValue);
            return m_errorLast;
        }

        public enumErrorCodes MixerMuteSet(Int16 nIndex, enumComponentTypes nComponentType, bool bMute)
        {
            m_errorLast = (enumErrorCodes)DJ.MixerMuteSet((Int16)nIndex, (Int16)nComponentType, bMute);
            return m_errorLast;
        }

        public enumErrorCodes MixerMuteGet(Int16 nIndex, enumComponentTypes nComponentType, ref bool bMute)
        {
            m_errorLast = (enumErrorCodes)DJ.MixerMuteGet((Int16)nIndex, (Int16)nComponentType, ref bMute);
            return m_errorLast;
        }

        /// <summary>
        /// This and the next two CD settings return nothing and leave m_errorLast unchanged, so a
        /// stale error from an earlier call can still be read there.
        /// </summary>
        public void CdDriveReadRetriesNumberSet(Int16 nRetries)
        {
            DJ.CdReadRetryNumberSet(nRetries);
        }

        public void CdDriveAutoSpeedSet(bool bAutoSpeed)
        {
            DJ.CdAutoSpeedSet(bAutoSpeed);
        }

        public void CdDriveReadMaxAllowedErrors(Int32 nMaxErrors)
        {
            DJ.CdReadMaxAllowedErrors(nMaxErrors);
        }

        public enumErrorCodes CdDriveSpeedSet(Int32 nCdDriveIndex, int nSpeed)
        {
            m_errorLast = (enumErrorCodes)DJ.CdSpeedSet((Int16)nCdDriveIndex, (Int32)nSpeed);
            return m_errorLast;
        }

        public enumErrorCodes CdDriveSpeedGet(Int32 nCdDriveIndex, ref int nSpeed)
        {
            m_errorLast = (enumErrorCodes)DJ.CdSpeedGet((Int16)nCdDriveIndex, ref nSpeed);
            return m_errorLast;
        }

        public enumErrorCodes CdDriveMaxSpeedGet(Int32 nCdDriveIndex, ref int nMaxSpeed)
        {
            m_errorLast = (enumErrorCodes)DJ.CdMaxSpeedGet((Int16)nCdDriveIndex, ref nMaxSpeed);
            return m_errorLast;
        }

        public enumErrorCodes CdDriveReadOffsetSet(Int32 nCdDriveIndex, Int32 nOffset)
        {
            m_errorLast = (enumErrorCodes)DJ.CdReadOffsetSet((Int16)nCdDriveIndex, nOffset);
            return m_errorLast;
        }

        // (7.6) Since Version 2.5
        public enumErrorCodes SoundActivationSystemGet(ref enumSoundActivationSystemModes nMode, ref Int32 nSilenceThreshold, ref Int32 nSilenceMinLength)
        {
            // The engine works with 16-bit mode and threshold values, so Int16 locals stand in for
            // the Int32 and enum ref parameters.
            Int16 snMode = 0;
            Int16 snSilenceThreshold = 0;
            m_errorLast = (enumErrorCodes)DJ.SoundActivationSystemGet(m_nRecorderIndex,
                ref snMode,
                ref snSilenceThreshold,
                ref nSilenceMinLength);

            // Both outputs are written even when the call fails. If the engine leaves the locals
            // untouched, the caller receives mode 0 and threshold 0.
            nMode = (enumSoundActivationSystemModes)snMode;
            nSilenceThreshold = snSilenceThreshold;
            return m_errorLast;
        }

        public enumErrorCodes SoundActivationSystemSet(enumSoundActivationSystemModes nMode, Int32 nSilenceThreshold, Int32 nSilenceMinLength, string strLogFile)
        {
            // The threshold is cast to Int16 without a range check. Values outside -32768..32767
            // wrap, e.g. 40000 becomes -25536.
            m_errorLast = (enumErrorCodes)DJ.SoundActivationSystemSet(m_nRecorderIndex,
                (Int16)nMode,
                (Int16)nSilenceThreshold,
                nSilenceMinLength,
                strLogFile);

            return m_errorLast;
        }

        public enumErrorCodes StartFromWasapiMixer(string strOutputPath)
        {
            strOutputPath = CheckUnicodePathname(strOutputPath, true);

            // Get user settings from datastore
            SendRecordingParameters();

            DJ.CloseSound(m_nPlayerIndex);

            // The mixer start uses the custom frequency and channels whatever the resample mode,
            // like the other WASAPI starts.
            m_errorLast = (enumErrorCodes)DJ.RecorderStartParamFromWasapiMixer(m_nRecorderIndex, EncodeFormats.m_nResampleCustomFrequency, EncodeFormats.m_nResampleCustomChannels,
                    -1,
                    strOutputPath);

            return m_errorLast;
        }

        //------------
        // General - Position markers: 
        //------------
        public enumErrorCodes PositionMarkerSave(string strPathname)
        {
            m_errorLast = (enumErrorCodes)DJ.PositionMarkerSave(m_nRecorderIndex, strPathname);
            return m_errorLast;
        }

        public enumErrorCodes PositionMarkerLoad(string strPathname)
        {
            m_errorLast = (enumErrorCodes)DJ.PositionMarkerLoad(m_nRecorderIndex, strPathname);
            return m_errorLast;
        }

        public enumErrorCodes PositionMarkerAddOffline(int nUniqueId, string strDescription, int nPositionMs)
        {
            m_errorLast = (enumErrorCodes)DJ.PositionMarkerAddOffline(m_nRecorderIndex,
                nUniqueId,
                strDescription,
                nPositionMs);
            return m_errorLast;
        }

        public enumErrorCodes PositionMarkerSeekPlayPositionTo(int nUniqueId)
        {
            m_errorLast = (enumErrorCodes)DJ.PositionMarkerSeekTo(m_nRecorderIndex,
                nUniqueId);
            return m_errorLast;
        }

        public enumErrorCodes PositionMarkerPlayRange(int nUniqueIdStart, int nUniqueIdEnd)
        {
            m_errorLast = (enumErrorCodes)DJ.PositionMarkerPlayFromTo(m_nRecorderIndex,
                nUniqueIdStart,
                nUniqueIdEnd);
            return m_errorLast;
        }

        //------------
        // General - Callbacks: 
        //------------
        public enumErrorCodes CallbackSoundPlaybackDoneSet(CallbackSoundPlaybackDone function)
        {
            // All callbacks register on the paired player index m_nRecorderIndex + 1000, so they
            // report on the player tied to this recorder, not on m_nPlayerIndex.
            m_errorLast = (enumErrorCodes)DJ.CallbackSoundDoneSet((Int16)(m_nRecorderIndex + 1000),
                function);
            return m_errorLast;
        }

        public enumErrorCodes CallbackSoundPlaybackStatusChangedSet(CallbackSoundPlaybackStatusChanged function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackSoundStatusChangedSet((Int16)(m_nRecorderIndex + 1000),
                function);
            return m_errorLast;
        }

        public enumErrorCodes CallbackWaveformAnalyzerSelectionSet(CallbackWaveformAnalyzerSelection function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerSelectionSet((Int16)(m_nRecorderIndex + 1000),
                function);
            return m_errorLast;
        }

        public enumErrorCodes CallbackWaveformAnalyzerRangeSet(CallbackWaveformAnalyzerRange function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerRangeSet((Int16)(m_nRecorderIndex + 1000),
                function);
            return m_errorLast;
        }

        public enumErrorCodes CallbackWaveformAnalyzerWidthSet(CallbackWaveformAnalyzerWidth function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerWidthSet((Int16)(m_nRecorderIndex + 1000),
                function);
            return m_errorLast;
        }

        public enumErrorCodes CallbackWaveformAnalyzerMouseNotifSet(CallbackWaveformAnalyzerMouseNotif function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerMouseNotifSet((Int16)(m_nRecorderIndex + 1000),
                function);
            return m_errorLast;
        }

        public enumErrorCodes CallbackWaveformAnalyzerLineMovedSet(CallbackWaveformAnalyzerLineMoved function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerLineMovedSet((Int16)(m_nRecorderIndex + 1000),
                function);
            return m_errorLast;
        }

        public enumErrorCodes CallbackWaveformAnalyzerLineReachedSet(CallbackWaveformAnalyzerLineReached function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerLineReachedSet((Int16)(m_nRecorderIndex + 1000),
                function);
            return m_errorLast;
        }

        public enumErrorCodes CallbackWaveformAnalyzerPaintDoneSet(CallbackWaveformAnalyzerPaintDone function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformAnalyzerPaintDoneSet((Int16)(m_nRecorderIndex + 1000),
                function);
            return m_errorLast;
        }

        public enumErrorCodes CallbackWaveformScrollerMouseNotifSet(CallbackWaveformScrollerMouseNotif function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformScrollerMouseNotifSet((Int16)(m_nRecorderIndex + 1000),
                function);
            return m_errorLast;
        }

        public enumErrorCodes CallbackWaveformScrollerManualScrollSet(CallbackWaveformScrollerManualScroll function)
        {
            m_errorLast = (enumErrorCodes)DJ.CallbackWaveformScrollerManualScrollSet((Int16)(m_nRecorderIndex + 1000),
                function);
            return m_errorLast;
        }
    }
}
