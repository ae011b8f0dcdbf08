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
        /// Set only by Init; all members need it set first.
        /// </summary>
        private AudioSoundRecorder m_recorder = null;

        internal enumEncodingFormats m_nForRecording;
        internal enumEncodingFormats m_nForCdRipping;
        internal enumEncodingFormats m_nForExporting;
        internal enumResampleModes m_nResampleMode;
        internal short m_nResampleNativeFormat;
        internal int m_nResampleCustomFrequency;
        internal int m_nResampleCustomChannels;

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
        }

        /// <summary>
        /// The format of the files that the next recordings write.
        /// </summary>
        public enumEncodingFormats ForRecording
        {
            get { return m_nForRecording; }
            set { m_nForRecording = value; }
        }
    }

    public class EncodeFormatWAV
    {
        internal enumWavEncodeModes m_nEncodeMode;
        public enumWavEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatW64
    {
        internal enumW64EncodeModes m_nEncodeMode;
        public enumW64EncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatAIFF
    {
        internal enumAIFFEncodeModes m_nEncodeMode;
        public enumAIFFEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatAU
    {
        internal enumAUEncodeModes m_nEncodeMode;
        public enumAUEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatPAF
    {
        internal enumPAFEncodeModes m_nEncodeMode;
        public enumPAFEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatSVX
    {
        internal enumSVXEncodeModes m_nEncodeMode;
        public enumSVXEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatNIST
    {
        internal enumNISTEncodeModes m_nEncodeMode;
        public enumNISTEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatVOC
    {
        internal enumVOCEncodeModes m_nEncodeMode;
        public enumVOCEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatIRCAM
    {
        internal enumIRCAMEncodeModes m_nEncodeMode;
        public enumIRCAMEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatPVF
    {
        internal enumPVFEncodeModes m_nEncodeMode;
        public enumPVFEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatCAF
    {
        internal enumCAFEncodeModes m_nEncodeMode;
        public enumCAFEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatFLAC
    {
        internal enumFLACEncodeModes m_nEncodeMode;
        public enumFLACEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatRAW
    {
        internal enumRAWEncodeModes m_nEncodeMode;
        internal bool m_bUseBigEndian;
        public enumRAWEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatMP3
    {
        internal enumMp3EncodeModes m_nEncodeMode;
        internal enumMp3EncodePresets m_nPreset;
        internal int m_nABR;
        internal int m_nCBR;
        internal bool m_bDownmix;
        internal string m_strCustomString = "";
        public enumMp3EncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatWMA
    {
        internal enumWmaEncodeModes m_nEncodeMode;
        internal int m_nQuality;
        internal int m_nCBR;
        internal int m_nProfile;
        public enumWmaEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatOGG
    {
        internal enumOggEncodeModes m_nEncodeMode;
        internal float m_fQuality;
        internal int m_nBitrate;
        internal int m_nResampleFrequency;
        internal bool m_bDownmix;
        internal string m_strCustomString = "";
        public enumOggEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatAAC
    {
        internal enumAacEncodeModes m_nEncodeMode;
        internal float m_fQuality;
        internal bool m_bWrapInMP4;
        internal string m_strCustomString = "";
        public enumAacEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatMP2
    {
        internal enumMp2EncodeModes m_nEncodeMode;
        internal int m_nCBR;
        internal bool m_bDownmix;
        internal string m_strCustomString = "";
        public enumMp2EncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatOPUS
    {
        internal enumOpusEncodeModes m_nEncodeMode;
        internal int m_nBitrate;
        internal int m_nDownmixMode;
        internal string m_strCustomString = "";
        public enumOpusEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatAACPlus
    {
        internal enumAacPlusEncodeModes m_nEncodeMode;
        internal int m_nEncodeCBR;
        internal string m_strCustomString = "";
        public enumAacPlusEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }

    public class EncodeFormatACM
    {
        internal enumAcmEncodeModes m_nEncodeMode;
        internal short m_nCodecIndex;
        internal short m_nCodecFormatIndex;
        public enumAcmEncodeModes EncodeMode { get { return m_nEncodeMode; } set { m_nEncodeMode = value; } }
    }
}
