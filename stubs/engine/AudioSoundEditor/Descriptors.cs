// Stand-in for the engine wrapper's descriptor types that the AudioSoundEditor control fills and
// reads (see README). They are internal: the AudioDjStudio library holds its own of the same names.
namespace AdjMmsEngWrapper
{
	internal struct EDITOR_ENCODING_DESC
	{
		public short nEncodeFormat;
		public short nEncodeWmaMode;
		public int nEncodeWmaVBRQuality;
		public int nEncodeWmaCBR;
		public short nEncodeWmaProfile;
		public short nEncodeOggMode;
		public float fEncodeOggQuality;
		public int nEncodeOggBitrate;
		public int nEncodeOggResampleFreq;
		public int bEncodeOggDownmix;
		public string strEncodeOggCustomString;
		public short nEncodeMp3Mode;
		public short nEncodeMp3Presets;
		public int nEncodeMp3ABR;
		public int nEncodeMp3CBR;
		public int bEncodeMp3Downmix;
		public string strEncodeMp3CustomString;
		public short nEncodeAacMode;
		public float fEncodeAacQuality;
		public int bEncodeAacWrapMp4;
		public string strEncodeAacCustomString;
	}

	internal struct EDITOR_ENCODING_MP2_DESC
	{
		public short nEncodeMp2Mode;
		public int nEncodeMp2CBR;
		public int bEncodeMp2Downmix;
		public string strEncodeMp2CustomString;
	}

	internal struct EDITOR_ENCODING_OPUS_DESC
	{
		public short nEncodeOpusMode;
		public int nEncodeOpusBitrate;
		public short nEncodeOpusDownmixMode;
		public string strEncodeOpusCustomString;
	}

	internal struct EDITOR_ENCODING_AACP_DESC
	{
		public short nEncodeMode;
		public int nEncodeBitrate;
		public string strEncodeCustomString;
	}

	internal struct ENCODING_MODES_DESC
	{
		public short nWavMode;
		public short nW64Mode;
		public short nAIFFMode;
		public short nAUMode;
		public short nPAFMode;
		public short nSVXMode;
		public short nNISTMode;
		public short nVOCMode;
		public short nIRCAMMode;
		public short nPVFMode;
		public short nCAFMode;
		public short nRAWMode;
		public short nFLACMode;
	}

	// Passed by value and read back after the call: the engine fills the object.
	internal class MOUSE_ACTION_DESC_2
	{
		public int nAction;
		public uint nFlags;
		public int xPos;
		public int yPos;
		public int nPressPosInPix;
		public int nPressPosInMs;
	}

	internal class MOUSE_ACTION_DESC_3
	{
		public int nAction;
		public uint nFlags;
		public int xPos;
		public int yPos;
		public short nUniqueIdGraphItem;
		public int nPressPosInMs;
	}
}
