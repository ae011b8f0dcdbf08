// Stand-in for the engine wrapper's descriptor types that the AudioSoundRecorder control fills and
// reads (see README). They are classes: the control passes them without ref and reads them back.
namespace JalteBex
{
	public class RECORDING_DESC
	{
		public short nEncodeFormatForCdRipping;
		public short nEncodeFormatForRecording;
		public short nEncodeWmaMode;
		public int nEncodeWmaVBRQuality;
		public int nEncodeWmaCBR;
		public int nEncodeWmaProfile;
		public short nEncodeOggMode;
		public float fEncodeOggQuality;
		public int nEncodeOggBitrate;
		public int nEncodeOggResampleFreq;
		public short bEncodeOggDownmix;
		public short nEncodeMp3Mode;
		public short nEncodeMp3Presets;
		public int nEncodeMp3ABR;
		public int nEncodeMp3CBR;
		public short bEncodeMp3Downmix;
		public short bCddbAddTagOnCdRipping;
		public string strEncodeOggCustomString;
		public string strEncodeMp3CustomString;
	}

	public class RECORDING_AAC_DESC
	{
		public short nEncodeAacMode;
		public float fEncodeAacQuality;
		public short bEncodeAacWrapMp4;
		public string strEncodeAacCustomString;
	}

	public class RECORDING_MP2_DESC
	{
		public short nEncodeMp2Mode;
		public int nEncodeMp2CBR;
		public short bEncodeMp2Downmix;
		public string strEncodeMp2CustomString;
	}

	public class RECORDING_OPUS_DESC
	{
		public short nEncodeOpusMode;
		public int nEncodeOpusBitrate;
		public short nEncodeOpusDownmixMode;
		public string strEncodeOpusCustomString;
	}

	public class RECORDING_AACP_DESC
	{
		public short nEncodeMode;
		public int nEncodeBitrate;
		public string strEncodeCustomString;
	}

	public class ENCODING_MODES_DESC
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

	public class VU_PARAMS_DESC
	{
	}

	public class SPECTR_PARAMS_DESC
	{
	}

	public class OSCILL_PARAMS_DESC
	{
	}

	public class WAVEFORM_DISPLAY_DESC
	{
	}
}

namespace AdjMmsEngWrapper
{
	public class MOUSE_ACTION_DESC_2
	{
		public int nAction;
		public uint nFlags;
		public int xPos;
		public int yPos;
		public int nPressPosInPix;
		public int nPressPosInMs;
	}

	public class MOUSE_ACTION_DESC_3
	{
		public int nAction;
		public uint nFlags;
		public int xPos;
		public int yPos;
		public short nUniqueIdGraphItem;
	}
}
