// Stand-in for the native engine (see README): the encode modes that it lists for each encoding
// format. The recording is written as PCM WAV whatever the format and mode.
namespace AdjMmsEngWrapper
{
	internal partial class djWrapper
	{
		private static readonly string[] s_pcmModes = { "PCM 16 bits", "PCM 24 bits", "PCM 32 bits" };

		// Per format, in the order of the control's enumEncodingFormats.
		private static readonly string[][] s_encodeModes =
		{
			s_pcmModes,                                              // WAV
			new string[] { "Preset", "CBR", "ABR", "Custom string" }, // MP3
			new string[] { "VBR", "CBR" },                            // WMA
			new string[] { "Quality", "Bitrate", "Custom string" },   // OGG
			new string[] { "Quality", "Custom string" },              // AAC
			s_pcmModes, s_pcmModes, s_pcmModes, s_pcmModes, s_pcmModes, s_pcmModes, s_pcmModes, s_pcmModes, // AIFF AU PAF SVX NIST VOC IRCAM W64
			s_pcmModes, s_pcmModes, s_pcmModes,                       // PVF CAF RAW
			new string[] { "16 bits", "24 bits" }                     // FLAC
		};

		public short GetEncodeModesCount(short nEncodeFormat)
		{
			if (nEncodeFormat < 0 || nEncodeFormat >= s_encodeModes.Length)
				return (short)Errors.ERR_VALUE_OUT_OF_RANGE;
			return (short)s_encodeModes[nEncodeFormat].Length;
		}

		public int GetEncodeModeDescDotNet(short nEncodeFormat, short nEncodeMode, char[] buffer, int nBufferLength)
		{
			if (nEncodeFormat < 0 || nEncodeFormat >= s_encodeModes.Length || nEncodeMode < 0 || nEncodeMode >= s_encodeModes[nEncodeFormat].Length)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			return WriteString(buffer, s_encodeModes[nEncodeFormat][nEncodeMode]);
		}
	}
}
