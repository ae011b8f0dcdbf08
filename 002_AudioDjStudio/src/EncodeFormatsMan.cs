/*
 * Holds the encoding choices for the tracks board export. FormatToUse picks the format, and
 * TracksBoard.ExportToFile reads it and passes it to the engine as a short. Each format's options
 * sit in their own public settings object. Init only stores the owning control, and none of the
 * nested settings classes call the engine themselves.
 */
using System;

namespace AudioDjStudio
{
    /// <summary>
    /// Wrapper class for the encoding formats: the format of the next tracks board export
    /// (TracksBoard.ExportToFile) and the settings of each format.
    /// </summary>
    public class EncodeFormatsMan
    {
        private AudioDjStudio m_djStudio = null;

        /// <summary>
        /// Each settings object is built when the manager is constructed, so a format's options can
        /// be set before or after FormatToUse is chosen. Options of formats not currently selected
        /// are kept and stay ready for a later switch.
        /// </summary>
        public EncodeFormatWAV WAV = new EncodeFormatWAV();
        public EncodeFormatMP3 MP3 = new EncodeFormatMP3();
        public EncodeFormatWMA WMA = new EncodeFormatWMA();
        public EncodeFormatOGG OGG = new EncodeFormatOGG();
        public EncodeFormatOPUS OPUS = new EncodeFormatOPUS();
        public EncodeFormatFLAC FLAC = new EncodeFormatFLAC();
        public EncodeFormatAAC AAC = new EncodeFormatAAC();
        public EncodeFormatAACPlus AACPlus = new EncodeFormatAACPlus();

        internal void Init(AudioDjStudio sender)
        {
            m_djStudio = sender;
        }

        /// <summary>
        /// This property has no initialiser, so it starts at the enum's zero value until it is set.
        /// ExportToFile reads it at the moment of each call, so a change affects only exports
        /// started afterwards.
        /// </summary>
        public enumEncodingFormatsTracksBoard FormatToUse { get; set; }

        public class EncodeFormatWAV
        {
            public enumWavEncodeModes EncodeMode { get; set; }
        }

        public class EncodeFormatMP3
        {
            public enumMp3EncodeModes EncodeMode { get; set; }
            public enumMp3EncodePresets Preset { get; set; }
        }

        public class EncodeFormatWMA
        {
            public enumWmaEncodeModes EncodeMode { get; set; }
            public int CBR { get; set; }
        }

        public class EncodeFormatOGG
        {
            public enumOggEncodeModes EncodeMode { get; set; }
            public float Quality { get; set; }
        }

        public class EncodeFormatOPUS
        {
            public enumOpusEncodeModes EncodeMode { get; set; }
            public int Bitrate { get; set; }
        }

        public class EncodeFormatFLAC
        {
            public enumFLACEncodeModes EncodeMode { get; set; }
        }

        public class EncodeFormatAAC
        {
            public enumAacEncodeModes EncodeMode { get; set; }
            public float Quality { get; set; }
            public bool WrapInMP4 { get; set; }
        }

        public class EncodeFormatAACPlus
        {
            public enumAacPlusEncodeModes EncodeMode { get; set; }
            public int CBR { get; set; }
        }
    }
}
