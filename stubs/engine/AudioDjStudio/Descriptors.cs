// Stand-in for the engine wrapper's descriptor types that the AudioDjStudio control fills and reads (see README).
using System;

namespace AdjMmsEngWrapper
{
	public struct CURVE_DESIGNER_SETTINGS_DLL
	{
		public int bAppearance3d;
		public int bFadeIn;
		public int colorCurveLine;
		public int colorBackground;
		public int colorHandles;
		public int colorHandlesBorder;
		public int colorHandleLines;
		public int colorBorder;
		public int nCurveLineWidth;
		public int bHandleLinesVisible;
	}

	public class EAX_PARAMS_DESC
	{
		public short nOutputIndex;
		public int nEffect;
		public float fReverbVolume;
		public float fReverbDecayTime;
		public float fReverbDecayHFRatio;
	}

	public struct EffectsInteractive3DLevel2Reverb_DLL
	{
		public float Room;
		public float RoomHF;
		public float RoomRolloffFactor;
		public float DecayTime;
		public float DecayHfRatio;
		public float Reflections;
		public float ReflectionsDelay;
		public float Reverb;
		public float ReverbDelay;
		public float Diffusion;
		public float Density;
		public float HFReference;
	}

	public struct EffectsWavesReverb_DLL
	{
		public float InGain;
		public float ReverbMix;
		public float ReverbTime;
		public float HighFreqRTRatio;
	}

	public struct FADER_DESC
	{
		public byte bFadeInEnabled;
		public byte bFadeOutEnabled;
		public int nFadeStartFromEnd;
		public int nFadeOutLength;
		public int nFadeInLength;
		public int nFadeInSeekPos;
		public int nFadeInDelayFromMixStart;
		public int nFadeOutDelayFromMixStart;
		public short nFadeOutMode;
	}

	public struct FADER_DISPLAY_DESC
	{
		public int colorSongFadingIn;
		public int colorLineMixPoint;
		public int colorLineSongEnd;
		public short nWidthSongLines;
		public short nWidthReferenceLines;
		public int colorBackground;
		public int colorSongFadingOut;
	}

	public class MOUSE_ACTION_DESC_2
	{
		public int nAction;
		public int nFlags;
		public int xPos;
		public int yPos;
		public int nPressPosInPix;
		public int nPressPosInMs;
	}

	public struct SILENT_EVENT_DESC_DLL
	{
		public int nStatus;
		public int nPositionInMs;
	}

	public struct WAVEFORM_SCROLLER_SETTINGS_DLL
	{
		public short bAppearance3d;
		public int colorBackground;
		public int colorWaveform;
		public int colorPositionLine;
		public int colorBorder;
		public int nPositionLineWidth;
		public int nPositionLineType;
		public short bUseHalfColorsForPeaks;
		public int nStereoVisualizationMode;
		public short bPositionLineShow;
		public short bShowMaskedGraphicItems;
		public int nUpdateSpeed;
	}

	public struct WSCROLLER_SETTINGS_DLL
	{
		public int nStereoVisualizationMode;
		public int colorWaveLinePeak;
		public int colorWaveLineCenter;
		public int nWaveLineIntensityFactor;
		public int colorWaveBackground;
		public short bUseHalfColorsForPeaks;
		public short bAppearance3d;
		public int colorPositionLine;
		public int colorBorder;
		public short bPositionLineShow;
		public int nPositionLineDashStyle;
		public int nPositionLineWidth;
		public int nPositionLineHighCap;
		public int nPositionLineLowCap;
		public int nPositionLineDashCap;
		public int nPositionLineTranspFactor;
		public int nGraphicItemsMask;
		public int nUpdateSpeed;
		public float fVerticalZoomFactor;
	}

	public struct ADJ_LOGFONT_DLL
	{
		public int lfHeight;
		public int lfWidth;
		public int lfEscapement;
		public int lfOrientation;
		public int lfWeight;
		public byte lfItalic;
		public byte lfUnderline;
		public byte lfStrikeOut;
		public byte lfCharSet;
		public byte lfOutPrecision;
		public byte lfClipPrecision;
		public byte lfQuality;
		public byte lfPitchAndFamily;
	}

	public struct EffectsChorus_DLL
	{
		public float Phase;
		public float WetDryMix;
		public float Depth;
		public float Feedback;
		public float Frequency;
		public float Waveform;
		public float Delay;
	}

	public struct EffectsCompressor_DLL
	{
		public float Gain;
		public float Attack;
		public float Release;
		public float Threshold;
		public float Ratio;
		public float Predelay;
	}

	public struct MIDI_KEYBOARD_SETTINGS_DLL
	{
		public int colorWhiteKeysPressed;
		public int colorBlackKeysPressed;
		public int colorWhiteKeysPressedBorders;
		public int colorBlackKeysPressedBorders;
		public int colorBackground;
		public int colorWhiteKeys;
		public int colorBlackKeys;
		public int colorWhiteKeysBorders;
		public int colorBlackKeysBorders;
	}

	public struct WAVEFORMATEX_DLL
	{
		public short wFormatTag;
		public short nChannels;
		public int nSamplesPerSec;
		public int nAvgBytesPerSec;
		public short nBlockAlign;
		public short wBitsPerSample;
		public short cbSize;
	}

	public enum FileInfoNumericFields
	{
		klmpaudioinfo_numeric_NumberOfChannels = 0,
		klmpaudioinfo_numeric_FrequencyHz = 1,
		klmpaudioinfo_numeric_Level = 2,
		klmpaudioinfo_numeric_Layer = 3,
		klmpaudioinfo_numeric_BitRateKbps = 4,
		klmpaudioinfo_numeric_Mode = 5,
		klmpaudioinfo_numeric_MP3_TotalFrames = 6,
		klmpaudioinfo_numeric_MP3_TagVersion = 7,
		klmpaudioinfo_numeric_WaveFormatTag = 16,
		klmpaudioinfo_numeric_WaveBytesPerSec = 18,
		klmpaudioinfo_numeric_WaveBlockAlign = 19,
		klmpaudioinfo_numeric_WaveBitsPerSample = 20
	}

	public enum FileInfoStringFields
	{
		klmpaudioinfo_string_MP3_v1_Title = 8,
		klmpaudioinfo_string_MP3_v1_Artist = 9,
		klmpaudioinfo_string_MP3_v1_Album = 10,
		klmpaudioinfo_string_MP3_v1_Year = 11,
		klmpaudioinfo_string_MP3_v1_Comments = 12,
		klmpaudioinfo_string_MP3_v1_Track = 13,
		klmpaudioinfo_string_MP3_v1_GenreCode = 14,
		klmpaudioinfo_string_MP3_v1_GenreString = 15,
		klmpaudioinfo_string_WaveBext = 17,
		klmpaudioinfo_string_WMA_CodecString = 21
	}

	public delegate void MidiCallbackFunction(int nMessage, int nParam1, int nParam2, int nUserData);
}

namespace AdjRenvatecEngWrapper
{
	public struct ADJ_LOGFONT_DLL
	{
		public int lfHeight;
		public int lfWidth;
		public int lfEscapement;
		public int lfOrientation;
		public int lfWeight;
		public byte lfItalic;
		public byte lfUnderline;
		public byte lfStrikeOut;
		public byte lfCharSet;
		public byte lfOutPrecision;
		public byte lfClipPrecision;
		public byte lfQuality;
		public byte lfPitchAndFamily;
	}

	public struct BASS_BFX_AUTOWAH_DLL
	{
		public float fDryMix;
		public float fWetMix;
		public float fFeedback;
		public float fRate;
		public float fRange;
		public float fFreq;
	}

	public struct BASS_BFX_CHORUS_DLL
	{
		public float fDryMix;
		public float fWetMix;
		public float fFeedback;
		public float fMinSweep;
		public float fMaxSweep;
		public float fRate;
	}

	public struct BASS_BFX_COMPRESSOR2_DLL
	{
		public float fGain;
		public float fThreshold;
		public float fRatio;
		public float fAttack;
		public float fRelease;
	}

	public struct BASS_BFX_DISTORTION_DLL
	{
		public float fDrive;
		public float fDryMix;
		public float fWetMix;
		public float fFeedback;
		public float fVolume;
	}

	public struct BASS_BFX_ECHO4_DLL
	{
		public float fDryMix;
		public float fWetMix;
		public float fFeedback;
		public float fDelay;
		public int bStereo;
	}

	public struct BASS_BFX_FREEVERB_DLL
	{
		public float fDryMix;
		public float fWetMix;
		public float fRoomSize;
		public float fDamp;
		public float fWidth;
		public int lMode;
	}

	public struct BASS_BFX_PHASER_DLL
	{
		public float fDryMix;
		public float fWetMix;
		public float fFeedback;
		public float fRate;
		public float fRange;
		public float fFreq;
	}

	public struct EffectsChorus_DLL
	{
		public float Phase;
		public float WetDryMix;
		public float Depth;
		public float Feedback;
		public float Frequency;
		public float Waveform;
		public float Delay;
	}

	public struct EffectsCompressor_DLL
	{
		public float Gain;
		public float Attack;
		public float Release;
		public float Threshold;
		public float Ratio;
		public float Predelay;
	}

	public struct EffectsDistortion_DLL
	{
		public float Gain;
		public float Edge;
		public float PostEqCenterFrequency;
		public float PostEqBandwidth;
		public float PreLowpassCutoff;
	}

	public struct EffectsEcho_DLL
	{
		public float WetDryMix;
		public float Feedback;
		public float LeftDelay;
		public float RightDelay;
		public float PanDelay;
	}

	public struct EffectsFlanger_DLL
	{
		public float WetDryMix;
		public float Depth;
		public float Feedback;
		public float Frequency;
		public float Waveform;
		public float Delay;
		public float Phase;
	}

	public struct EffectsGargle_DLL
	{
		public float RateHz;
		public float WaveShape;
	}

	public struct EffectsInteractive3DLevel2Reverb_DLL
	{
		public float Room;
		public float RoomHF;
		public float RoomRolloffFactor;
		public float DecayTime;
		public float DecayHfRatio;
		public float Reflections;
		public float ReflectionsDelay;
		public float Reverb;
		public float ReverbDelay;
		public float Diffusion;
		public float Density;
		public float HFReference;
	}

	public struct EffectsParamEq_DLL
	{
		public float Center;
		public float Bandwidth;
		public float Gain;
	}

	public struct EffectsWavesReverb_DLL
	{
		public float InGain;
		public float ReverbMix;
		public float ReverbTime;
		public float HighFreqRTRatio;
	}

	public struct SPECTR_ENH_GENERAL_SETTINGS_DLL
	{
		public short bAppearance3d;
		public int nResolution;
		public int nGraphType;
		public int nFFTWindowType;
		public short bFreqGridVisible;
		public short bDbGridVisible;
		public short bSubGridVisible;
		public short bBackBitmapVisible;
		public short bBackBitmapStretch;
		public int colorBackground;
		public int colorFreqGrid;
		public int colorDbGrid;
		public int colorSubGrid;
	}

	public struct SPECTR_ENH_RULERS_SETTINGS_DLL
	{
		public short bLinearScale;
		public short bScaleTopVisible;
		public short bScaleBottomVisible;
		public short bScaleLeftVisible;
		public short bScaleRightVisible;
		public int colorBackground;
		public int colorTicks;
		public int colorText;
	}

	public struct SPECTR_ENH_WAVE_SETTINGS_DLL
	{
		public int nAreaTransparency;
		public short bClearSpectralViewOnEnd;
		public int colorLineTopLeftChan;
		public int colorLineTopRightChan;
		public int colorLineCoveredLeftChan;
		public int colorLineCoveredRightChan;
		public int colorAreaLeftChan;
		public int colorAreaRightChan;
		public int colorAreaCoveredLeftChan;
		public int colorAreaCoveredRightChan;
		public int colorVertLineSpectralView;
	}

	public struct SPECTR_PARAMS_DESC
	{
		public int colorBands;
		public short nBandsWidth;
		public short bHasPeaks;
		public short nZoomPerc;
		public int colorBackground;
		public int colorPeaks;
	}

	public struct VU_PARAMS_DESC
	{
		public short nBandType;
		public short bHasPeaks;
		public short nZoomPerc;
		public int colorBackground;
		public int colorPeaks;
		public int colorBands;
	}

	public struct VstEditorInfo_DLL
	{
		public int bIsEditorAvailable;
		public int bIsEditorVisible;
		public int nEditorLeft;
		public int nEditorTop;
		public int nEditorWidth;
		public int nEditorHeight;
	}

	public struct VstEffectInfo_DLL
	{
		public IntPtr ptrUnderlyingAEffect;
		public int nRegisteredUniqueID;
		public int nVersion;
		public int nVstVersion;
		public int nVstMaxSupportedVersion;
		public int nInputChannels;
		public int nOutputChannels;
		public int nInitialDelay;
	}

}
