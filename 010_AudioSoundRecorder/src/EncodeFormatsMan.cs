/*
 * Holds the recorder's encoding choices in managed fields: the target format for recording,
 * ripping and exporting, the resampling settings, and one settings object per output format. Init
 * wires the recorder into the seventeen formats that derive from EncodeFormat and stamps each with
 * its enumEncodingFormats value, so their engine queries know which format to ask about. The
 * setters only store values and nothing here checks ranges. MP2, OPUS, AACPlus and ACM are
 * standalone classes without the recorder link or the mode queries.
 */
using System;

namespace AudioSoundRecorder
{
    /// <summary>
    /// Wrapper class for the output encoding: the format of recordings, CD rippings and exports,
    /// the resampling of the input, and the settings of each format. They reach the engine when a
    /// recording starts (SendRecordingParameters).
    /// </summary>
    public class EncodeFormatsMan
    {
        /// <summary>
        /// Set by Init; null until then.
        /// </summary>
        private AudioSoundRecorder m_recorder = null;

        /// <summary>
        /// Separate targets for recording, CD ripping and exporting; all start at 0,
        /// ENCODING_FORMAT_WAV.
        /// </summary>
        internal enumEncodingFormats m_nForRecording;
        internal enumEncodingFormats m_nForCdRipping;
        internal enumEncodingFormats m_nForExporting;
        /// <summary>
        /// Starts at 0, RESAMPLE_MODE_NATIVE_FORMAT; the custom frequency and channel count start
        /// at 0 too.
        /// </summary>
        internal enumResampleModes m_nResampleMode;
        internal short m_nResampleNativeFormat;
        internal int m_nResampleCustomFrequency;
        internal int m_nResampleCustomChannels;

        /// <summary>
        /// Created with the manager but unusable for engine queries until Init sets their
        /// m_recorder; calling GetEncodeModesCount earlier throws NullReferenceException.
        /// </summary>
        public EncodeFormatWAV WAV = new EncodeFormatWAV();
        public EncodeFormatW64 W64 = new EncodeFormatW64();
        public EncodeFormatAIFF AIFF = new EncodeFormatAIFF();
        public EncodeFormatAU AU = new EncodeFormatAU();
        public EncodeFormatPAF PAF = new EncodeFormatPAF();
        public EncodeFormatSVX SVX = new EncodeFormatSVX();
        public EncodeFormatNIST NIST = new EncodeFormatNIST();
        public EncodeFormatVOC VOC = new EncodeFormatVOC();
        public EncodeFormatIRCAM IRCAM = new EncodeFormatIRCAM();
        public EncodeFormatPVF PVF = new EncodeFormatPVF();
        public EncodeFormatCAF CAF = new EncodeFormatCAF();
        public EncodeFormatFLAC FLAC = new EncodeFormatFLAC();
        public EncodeFormatRAW RAW = new EncodeFormatRAW();
        public EncodeFormatMP3 MP3 = new EncodeFormatMP3();
        public EncodeFormatWMA WMA = new EncodeFormatWMA();
        public EncodeFormatOGG OGG = new EncodeFormatOGG();
        public EncodeFormatAAC AAC = new EncodeFormatAAC();
        public EncodeFormatMP2 MP2 = new EncodeFormatMP2();
        public EncodeFormatOPUS OPUS = new EncodeFormatOPUS();
        public EncodeFormatAACPlus AACPlus = new EncodeFormatAACPlus();
        public EncodeFormatACM ACM = new EncodeFormatACM();

        internal void Init(AudioSoundRecorder sender)
        {
            m_recorder = sender;

            // The formats in the order of enumEncodingFormats
            EncodeFormat[] formats = { WAV, MP3, WMA, OGG, AAC, AIFF, AU, PAF, SVX, NIST, VOC, IRCAM, W64, PVF, CAF, RAW, FLAC };
            // Position i becomes format i: formats[1] is MP3 and gets ENCODING_FORMAT_MP3 (1),
            // formats[12] is W64 and gets ENCODING_FORMAT_W64 (12). Moving an entry sends every
            // engine query of that object to another format.
            for (int i = 0; i < formats.Length; i++)
            {
                formats[i].m_recorder = sender;
                formats[i].m_nFormat = (enumEncodingFormats)i;
            }
        }

        /// <summary>
        /// The format of the files that the next recordings write.
        /// </summary>
        public enumEncodingFormats ForRecording
        {
            get { return m_nForRecording; }
            // Stores any value, defined member or not.
            set { m_nForRecording = value; }
        }
    }

    /// <summary>
    /// What every encoding format has: the encode modes that the engine offers for it.
    /// </summary>
    public class EncodeFormat
    {
        /// <summary>
        /// Both set by EncodeFormatsMan.Init; m_nFormat is cast to short for every engine call
        /// below.
        /// </summary>
        internal AudioSoundRecorder m_recorder = null;
        internal enumEncodingFormats m_nFormat;

        /// <summary>
        /// The number of encode modes of the format; a mode's index is its value in the format's
        /// encode modes enum.
        /// </summary>
        public short GetEncodeModesCount()
        {
            // Asks the engine for the count of the format stamped by Init, so the same method
            // serves every subclass.
            return m_recorder.DJ.GetEncodeModesCount((short)m_nFormat);
        }

        /// <summary>
        /// The description of an encode mode; empty on failure, with the reason in LastError
        /// </summary>
        public string GetEncodeModeDesc(short nEncodeMode)
        {
            // A fresh array is all '\0', and 1024 is passed to the engine as its capacity.
            char[] szNameBuf = new char[1024];
            // Every call overwrites the recorder's last error, with ERR_NOERROR on success, so an
            // earlier failure code is lost.
            m_recorder.m_errorLast = (enumErrorCodes)m_recorder.DJ.GetEncodeModeDescDotNet((short)m_nFormat, nEncodeMode, szNameBuf, 1024);
            if (m_recorder.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return "";
            // The string spans all 1024 chars; trimming '\0' strips the unused tail, so a 12-char
            // description comes back as 12 chars.
            return new string(szNameBuf).Trim('\0');
        }
    }

    public class EncodeFormatWAV : EncodeFormat
    {
        internal enumWavEncodeModes m_nEncodeMode;
        /// <summary>
        /// Each subclass keeps its own mode field typed by its own enum; all start at 0, and for
        /// every EncodeFormat subclass here 0 is not a named member of its enum.
        /// </summary>
        public enumWavEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatW64 : EncodeFormat
    {
        internal enumW64EncodeModes m_nEncodeMode;
        public enumW64EncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatAIFF : EncodeFormat
    {
        internal enumAIFFEncodeModes m_nEncodeMode;
        public enumAIFFEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatAU : EncodeFormat
    {
        internal enumAUEncodeModes m_nEncodeMode;
        public enumAUEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatPAF : EncodeFormat
    {
        internal enumPAFEncodeModes m_nEncodeMode;
        public enumPAFEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatSVX : EncodeFormat
    {
        internal enumSVXEncodeModes m_nEncodeMode;
        public enumSVXEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatNIST : EncodeFormat
    {
        internal enumNISTEncodeModes m_nEncodeMode;
        public enumNISTEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatVOC : EncodeFormat
    {
        internal enumVOCEncodeModes m_nEncodeMode;
        public enumVOCEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatIRCAM : EncodeFormat
    {
        internal enumIRCAMEncodeModes m_nEncodeMode;
        public enumIRCAMEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatPVF : EncodeFormat
    {
        internal enumPVFEncodeModes m_nEncodeMode;
        public enumPVFEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatCAF : EncodeFormat
    {
        internal enumCAFEncodeModes m_nEncodeMode;
        public enumCAFEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatFLAC : EncodeFormat
    {
        internal enumFLACEncodeModes m_nEncodeMode;
        public enumFLACEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatRAW : EncodeFormat
    {
        internal enumRAWEncodeModes m_nEncodeMode;
        /// <summary>
        /// Has no public property, so only code inside the assembly sets it.
        /// </summary>
        internal bool m_bUseBigEndian;
        public enumRAWEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatMP3 : EncodeFormat
    {
        internal enumMp3EncodeModes m_nEncodeMode;
        /// <summary>
        /// Starts at 0, MP3_ENCODE_PRESET_NORMAL, not ENCODE_PRESET_NONE; m_nEncodeMode likewise
        /// starts at 0, not ENCODE_MODE_MP3_UNKNOWN.
        /// </summary>
        internal enumMp3EncodePresets m_nPreset;
        internal int m_nABR;
        internal int m_nCBR;
        /// <summary>
        /// Downmix has no public property; CustomString starts empty rather than null.
        /// </summary>
        internal bool m_bDownmix;
        internal string m_strCustomString = "";
        public enumMp3EncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
        public enumMp3EncodePresets Preset { get { return m_nPreset; } set { m_nPreset = value; } }
        /// <summary>
        /// ABR and CBR are plain ints stored without a range check; GetLameEncodingBitrateEx
        /// returns the encoder's bitrate at a given index for a frequency.
        /// </summary>
        public int ABR { get { return m_nABR; } set { m_nABR = value; } }
        public int CBR { get { return m_nCBR; } set { m_nCBR = value; } }
        public string CustomString { get { return m_strCustomString; } set { m_strCustomString = value; } }

        /// <summary>
        /// The constant bitrate of the given index in the encoder's list for the given frequency
        /// </summary>
        public int GetLameEncodingBitrateEx(int nFrequency, short nBitrateIndex)
        {
            // Passes straight through; needs Init to have run, since MP3 gets its m_recorder
            // there.
            return m_recorder.DJ.GetLameEncodingBitrateEx(nFrequency, nBitrateIndex);
        }
    }

    public class EncodeFormatWMA : EncodeFormat
    {
        internal enumWmaEncodeModes m_nEncodeMode;
        internal int m_nQuality;
        internal int m_nCBR;
        /// <summary>
        /// Profile has no public property.
        /// </summary>
        internal int m_nProfile;
        public enumWmaEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
        /// <summary>
        /// Quality is an int stored as given; GetEncodingVBRQualityEx returns the engine's quality
        /// value at an index for a frequency and channel count.
        /// </summary>
        public int Quality { get { return m_nQuality; } set { m_nQuality = value; } }
        public int CBR { get { return m_nCBR; } set { m_nCBR = value; } }

        /// <summary>
        /// The variable bitrate quality of the given index for the given frequency and channels
        /// </summary>
        public int GetEncodingVBRQualityEx(int nFrequency, short nChannels, int nIndex)
        {
            // Both WMA queries hand their arguments to the engine unchanged and return its int as
            // is.
            return m_recorder.DJ.GetEncodingWmaVBRQualityEx(nFrequency, nChannels, nIndex);
        }

        /// <summary>
        /// The constant bitrate of the given index for the given frequency and channels
        /// </summary>
        public int GetEncodingBitrateEx(int nFrequency, short nChannels, int nIndex)
        {
            return m_recorder.DJ.GetEncodingWmaBitrateEx(nFrequency, nChannels, nIndex);
        }
    }

    public class EncodeFormatOGG : EncodeFormat
    {
        internal enumOggEncodeModes m_nEncodeMode;
        internal float m_fQuality;
        internal int m_nBitrate;
        /// <summary>
        /// Resample frequency and downmix have no public property.
        /// </summary>
        internal int m_nResampleFrequency;
        internal bool m_bDownmix;
        internal string m_strCustomString = "";
        public enumOggEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
        public float Quality { get { return m_fQuality; } set { m_fQuality = value; } }
        public int Bitrate { get { return m_nBitrate; } set { m_nBitrate = value; } }
        public string CustomString { get { return m_strCustomString; } set { m_strCustomString = value; } }
    }

    public class EncodeFormatAAC : EncodeFormat
    {
        internal enumAacEncodeModes m_nEncodeMode;
        /// <summary>
        /// Quality is a float here as in OGG, unlike the int quality of WMA; m_bWrapInMP4 has no
        /// public property.
        /// </summary>
        internal float m_fQuality;
        internal bool m_bWrapInMP4;
        internal string m_strCustomString = "";
        public enumAacEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
        public float Quality { get { return m_fQuality; } set { m_fQuality = value; } }
        public string CustomString { get { return m_strCustomString; } set { m_strCustomString = value; } }
    }

    /// <summary>
    /// Not derived from EncodeFormat: Init leaves it out of the formats array, so it has no
    /// recorder link, no format value and no mode queries, and only EncodeMode is public.
    /// </summary>
    public class EncodeFormatMP2
    {
        internal enumMp2EncodeModes m_nEncodeMode;
        internal int m_nCBR;
        internal bool m_bDownmix;
        internal string m_strCustomString = "";
        public enumMp2EncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    /// <summary>
    /// Standalone like EncodeFormatMP2; bitrate and downmix mode are internal only.
    /// </summary>
    public class EncodeFormatOPUS
    {
        internal enumOpusEncodeModes m_nEncodeMode;
        internal int m_nBitrate;
        internal int m_nDownmixMode;
        internal string m_strCustomString = "";
        public enumOpusEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    /// <summary>
    /// Standalone as well; only EncodeMode is public.
    /// </summary>
    public class EncodeFormatAACPlus
    {
        internal enumAacPlusEncodeModes m_nEncodeMode;
        internal int m_nEncodeCBR;
        internal string m_strCustomString = "";
        public enumAacPlusEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    /// <summary>
    /// Standalone; EncodeMode starts at ACM_ENCODE_USE_CODEC_INDEX (0), the other value being
    /// ACM_ENCODE_USE_WAV_FORMAT (1), and the codec and codec-format indexes are internal shorts.
    /// </summary>
    public class EncodeFormatACM
    {
        internal enumAcmEncodeModes m_nEncodeMode;
        internal short m_nCodecIndex;
        internal short m_nCodecFormatIndex;
        public enumAcmEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }
}
