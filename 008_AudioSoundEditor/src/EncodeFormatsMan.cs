using System;

namespace AudioSoundEditor
{
    /// <summary>
    /// Wrapper class for the encoding formats.
    /// </summary>
    public class EncodeFormatsMan
    {
        /// <summary>
        /// Set only by Init; all members need it set first.
        /// </summary>
        private AudioSoundEditor m_djStudio = null;

        /// <summary>
        /// The settings of each format, which the editor sends to the engine before every export,
        /// conversion and join.
        /// </summary>
        public int m_nFormatToUse;
        public EncoderWMA WMA = new EncoderWMA();
        public EncoderOGG OGG = new EncoderOGG();
        public EncoderMP3 MP3 = new EncoderMP3();
        public EncoderAAC AAC = new EncoderAAC();
        public EncoderMP2 MP2 = new EncoderMP2();
        public EncoderOPUS OPUS = new EncoderOPUS();
        public EncoderAACPlus AACPlus = new EncoderAACPlus();
        public EncoderACM ACM = new EncoderACM();
        public EncoderRAW RAW = new EncoderRAW();
        public EncoderMode WAV = new EncoderMode();
        public EncoderMode W64 = new EncoderMode();
        public EncoderMode AIFF = new EncoderMode();
        public EncoderMode AU = new EncoderMode();
        public EncoderMode PAF = new EncoderMode();
        public EncoderMode SVX = new EncoderMode();
        public EncoderMode NIST = new EncoderMode();
        public EncoderMode VOC = new EncoderMode();
        public EncoderMode IRCAM = new EncoderMode();
        public EncoderMode PVF = new EncoderMode();
        public EncoderMode CAF = new EncoderMode();
        public EncoderMode FLAC = new EncoderMode();

        internal void Init(AudioSoundEditor sender)
        {
            m_djStudio = sender;
        }

        public class EncoderMode
        {
            public int m_nEncodeMode;
        }

        public class EncoderWMA : EncoderMode
        {
            public int m_nQuality;
            public int m_nCBR;
            public short m_nProfile;
        }

        public class EncoderOGG : EncoderMode
        {
            public float m_fQuality;
            public int m_nBitrate;
            public int m_nResampleFrequency;
            public bool m_bDownmix;
            public string m_strCustomString = "";
        }

        public class EncoderMP3 : EncoderMode
        {
            public int m_nPreset;
            public int m_nABR;
            public int m_nCBR;
            public bool m_bDownmix;
            public string m_strCustomString = "";
        }

        public class EncoderAAC : EncoderMode
        {
            public float m_fQuality;
            public bool m_bWrapInMP4;
            public string m_strCustomString = "";
        }

        public class EncoderMP2 : EncoderMode
        {
            public int m_nCBR;
            public bool m_bDownmix;
            public string m_strCustomString = "";
        }

        public class EncoderOPUS : EncoderMode
        {
            public int m_nBitrate;
            public int m_nDownmixMode;
            public string m_strCustomString = "";
        }

        public class EncoderAACPlus : EncoderMode
        {
            public int m_nEncodeCBR;
            public string m_strCustomString = "";
        }

        public class EncoderACM
        {
            public enumAcmEncodeModes m_nEncodeMode;
            public int m_nCodecIndex;
            public int m_nCodecFormatIndex;
        }

        public class EncoderRAW : EncoderMode
        {
            public bool m_bUseBigEndian;
        }
    }
}
