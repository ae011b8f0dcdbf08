/*
 * Event argument classes that carry the values of the engine's notifications to handlers as public
 * fields, with no logic of their own. Those deriving from PlayerEventArgs add their fields to
 * whatever that base carries; the rest derive straight from EventArgs. Several classes declare no
 * fields, so for them the firing of the event is the whole message. Result fields use
 * enumErrorCodes, progress fields a short percentage, and position fields name their unit, mostly
 * milliseconds.
 */
using System;

namespace AudioDjStudio
{
	/// <summary>
	/// bOutputSwitchedToFile and nResult arrive together; nResult is an enumErrorCodes value, not a
	/// bool.
	/// </summary>
	public class AudioExtractFromVideoDoneEventArgs : PlayerEventArgs
	{
		public bool bOutputSwitchedToFile;
		public enumErrorCodes nResult;
	}

	public class AudioExtractFromVideoPercEventArgs : PlayerEventArgs
	{
		public short nPercentage;
	}

	public class BeatDetectedRealTimeEventArgs : PlayerEventArgs
	{
		public int nBeatPosition;
	}

	public class BeatsAvailableOfflineEventArgs : PlayerEventArgs
	{
		public int nBeatsDetected;
	}

	/// <summary>
	/// The casting classes share nCastingUniqueId, so a handler can match each notice to its
	/// casting session by that ID.
	/// </summary>
	public class CastingEventArgs : EventArgs
	{
		public int nCastingUniqueId;
	}

	public class CastingPercEventArgs : EventArgs
	{
		public int nCastingUniqueId;
		public short nPercentage;
	}

	public class CastingResultEventArgs : EventArgs
	{
		public int nCastingUniqueId;
		public enumErrorCodes nResult;
	}

	public class CdCoverPictureFileAvailableEventArgs : EventArgs
	{
		public short nCdDriveIndex;
		public enumCdCoverSizes nSize;
	}

	/// <summary>
	/// Repeats the fields of CdCoverPictureFileAvailableEventArgs and adds nResult, but is a
	/// separate class, not a subclass.
	/// </summary>
	public class CdCoverPictureFileAvailableExEventArgs : EventArgs
	{
		public short nCdDriveIndex;
		public enumErrorCodes nResult;
		public enumCdCoverSizes nSize;
	}

	public class CdPlayerEventArgs : EventArgs
	{
		public short nCdDriveIndex;
	}

	public class CdPlayerExEventArgs : EventArgs
	{
		public short nCdDriveIndex;
		public enumErrorCodes nResult;
	}

	public class CddbInfoEventArgs : EventArgs
	{
		public bool bSuccess;
		public short nCdDriveIndex;
	}

	public class CddbServersListAvailableEventArgs : EventArgs
	{
		public short nServersCount;
	}

	/// <summary>
	/// Holds data flow, role and device index, the three values CoreAudioDevicesMan.DefaultSet
	/// takes, though the index here is a short and there an int.
	/// </summary>
	public class CoreAudioDeviceDefaultChangeEventArgs : EventArgs
	{
		public enumCoreAudioDataFlows nDataFlow;
		public short nDeviceIndex;
		public enumCoreAudioRoles nRole;
	}

	public class CoreAudioDeviceEventArgs : EventArgs
	{
		public enumCoreAudioDataFlows nDataFlow;
		public short nDeviceIndex;
	}

	/// <summary>
	/// Device and part indices are ints here, as in the Parts methods of CoreAudioDevicesMan, while
	/// the other Core Audio classes use a short device index.
	/// </summary>
	public class CoreAudioDevicePartVolumeChangeEventArgs : EventArgs
	{
		public enumCoreAudioDataFlows nDataFlow;
		public int nDeviceIndex;
		public int nPartIndex;
	}

	public class CoreAudioDeviceStateChangeEventArgs : EventArgs
	{
		public enumCoreAudioDataFlows nDataFlow;
		public short nDeviceIndex;
		public enumCoreAudioDeviceStates nNewState;
	}

	/// <summary>
	/// fVolumeLevel comes with no scale field, unlike the CoreAudioDevicesMan volume calls, which
	/// take an enumVolumeScales.
	/// </summary>
	public class CoreAudioSessionVolumeChangeEventArgs : EventArgs
	{
		public bool bMute;
		public float fVolumeLevel;
	}

	public class CuePointReachedEventArgs : PlayerEventArgs
	{
		public int nPosition;
		public string strCuePointName;
	}

	public class DoneEventArgs : EventArgs
	{
		public bool bResult;
		public enumErrorCodes nResult;
	}

	public class DownloaderEventArgs : EventArgs
	{
		public int nUniqueId;
	}

	/// <summary>
	/// Carries three error sources side by side: the library's own code, an int cause and a Windows
	/// SDK error number, plus the session ID.
	/// </summary>
	public class DownloaderSessionFailedEventArgs : EventArgs
	{
		public enumErrorCodes nDjErrorCode;
		public int nExceptionCause;
		public int nUniqueId;
		public int nWinSdkErrorCode;
	}

	public class DownloaderSessionPathnameEventArgs : EventArgs
	{
		public int nUniqueId;
		public string strPathname;
	}

	public class DownloaderSessionProgressEventArgs : EventArgs
	{
		public short nProgressPerc;
		public int nUniqueId;
	}

	public class ExportToWavPercEventArgs : PlayerEventArgs
	{
		public short nPercentage;
	}

	public class ExportToWavStopEventArgs : PlayerEventArgs
	{
		public int nTotalSize;
	}

	public class LrcFileAvailableEventArgs : PlayerEventArgs
	{
		public bool bIsEnhanced;
	}

	public class LrcLineFullEventArgs : PlayerEventArgs
	{
		public int nLineIndex;
		public int nPosition;
		public string strLine;
	}

	public class LrcLinePortionEventArgs : PlayerEventArgs
	{
		public int nDuration;
		public int nLineIndex;
		public int nPosition;
		public string strLine;
	}

	/// <summary>
	/// The position comes in three units at once, milliseconds, percentage and ticks, all as float;
	/// nMidiParam1 is a short while nMidiParam2 is an int.
	/// </summary>
	public class MidiEventNotificationEventArgs : PlayerEventArgs
	{
		public float fPositionInMs;
		public float fPositionInPercentage;
		public float fPositionInTicks;
		public int nMidiChannel;
		public enumMidiEvents nMidiEvent;
		public short nMidiParam1;
		public int nMidiParam2;
	}

	public class MidiKeyboardNotificationEventArgs : EventArgs
	{
		public bool bPressed;
		public bool bSimulated;
		public IntPtr hWndKeyboard;
		public short nNote;
	}

	public class MidiMarkerNotificationEventArgs : PlayerEventArgs
	{
		public float fPositionInMs;
		public float fPositionInPercentage;
		public float fPositionInTicks;
		public enumMidiMarkerNotifications nMarkerType;
		public int nTrack;
		public string strText;
	}

	/// <summary>
	/// Same shape as MidiEventNotificationEventArgs, but with enumMidiStreamEvents and both
	/// parameters as int.
	/// </summary>
	public class MidiStreamEventNotificationEventArgs : PlayerEventArgs
	{
		public float fPositionInMs;
		public float fPositionInPercentage;
		public float fPositionInTicks;
		public int nMidiChannel;
		public enumMidiStreamEvents nMidiEvent;
		public int nMidiParam1;
		public int nMidiParam2;
	}

	public class NormalizationPeakAvailableEventArgs : PlayerEventArgs
	{
		public float fPeak;
	}

	public class PCMTotalSizeReadEventArgs : PlayerEventArgs
	{
		public int nDataSize;
	}

	public class PercEventArgs : EventArgs
	{
		public short nPercentage;
	}

	public class SilenceDetectionStateChangeEventArgs : PlayerEventArgs
	{
		public bool bIsSilent;
		public int nPositionInMs;
	}

	public class SoundLyricsAvailableEventArgs : PlayerEventArgs
	{
		public enumErrorCodes nResult;
	}

	/// <summary>
	/// Like the other field-less classes here, it passes nothing beyond the fact that the event
	/// fired.
	/// </summary>
	public class SoundRecognizerDoneEventArgs : EventArgs
	{
	}

	public class SoundRecognizerEventArgs : EventArgs
	{
	}

	public class TracksBoardControlEventArgs : EventArgs
	{
		public short nTrack;
		public short nUniqueID;
	}

	public class TracksBoardDisplayRangeChangeEventArgs : EventArgs
	{
	}

	public class TracksBoardDisplayWidthChangeEventArgs : EventArgs
	{
	}

	public class TracksBoardItemClickEventArgs : EventArgs
	{
	}

	public class TracksBoardItemEventArgs : EventArgs
	{
		public short nUniqueID;
	}

	public class TracksBoardItemMovingEventArgs : EventArgs
	{
	}

	public class TracksBoardItemSelectedEventArgs : EventArgs
	{
	}

	public class TracksBoardLineEventArgs : EventArgs
	{
		public int nPosInMs;
		public short nUniqueID;
	}

	public class TracksBoardMouseNotificationEventArgs : EventArgs
	{
	}

	public class TracksBoardPaintDoneEventArgs : EventArgs
	{
	}

	public class TracksBoardPlayHeadPositionChangeEventArgs : EventArgs
	{
	}

	public class VolumeAutomationPointReachedEventArgs : PlayerEventArgs
	{
		public float fPosition;
		public string strVolumePointName;
	}

	public class VolumeCurveDesignerChangedEventArgs : EventArgs
	{
		/// <summary>
		/// The four shorts hold X and Y for a left and a right point, beside the designer's ID.
		/// </summary>
		public int nDesignerUniqueId;
		public short nLeftX;
		public short nLeftY;
		public short nRightX;
		public short nRightY;
	}

	public class VstEditorResizedEventArgs : EventArgs
	{
	}

	public class VstParamChangedEventArgs : EventArgs
	{
	}

	public class VstParamChangedValueEventArgs : EventArgs
	{
	}

	public class WaveAnalyzerDisplayRangeChangeEventArgs : PlayerEventArgs
	{
		public int nBeginPosInMs;
		public int nEndPosInMs;
	}

	/// <summary>
	/// Gives one width in two units, so milliseconds per pixel is nWidthInMs / nWidthInPixels, e.g.
	/// 10000 / 500 = 20.
	/// </summary>
	public class WaveAnalyzerDisplayWidthChangeEventArgs : PlayerEventArgs
	{
		public int nWidthInMs;
		public int nWidthInPixels;
	}

	public class WaveAnalyzerSelectionChangeEventArgs : PlayerEventArgs
	{
		public bool bSelectionAvailable;
		public int nBeginPosInMs;
		public int nEndPosInMs;
	}

	public class WaveScrollerMabualScrollEventArgs : PlayerEventArgs
	{
		public IntPtr hWndWaveformScroller;
		public int nNewPosInMs;
	}

	/// <summary>
	/// The press position comes both in milliseconds and in pixels, beside the raw xPos and yPos
	/// and a plain int of flags.
	/// </summary>
	public class WaveScrollerMouseNotificationEventArgs : PlayerEventArgs
	{
		public IntPtr hWndWaveformScroller;
		public enumMouseActions nAction;
		public int nFlags;
		public int nPressPosInMs;
		public int nPressPosInPix;
		public int xPos;
		public int yPos;
	}

	/// <summary>
	/// bConnected comes with the client's address as text in strIp and the casting session's ID.
	/// </summary>
	public class WmaNetworkClientConnectEventArgs : EventArgs
	{
		public bool bConnected;
		public int nCastingUniqueId;
		public string strIp;
	}

	public class YoutubeSearchDoneEventArgs : EventArgs
	{
	}

	public class ZipOperationDoneEventArgs : EventArgs
	{
		public enumErrorCodes nResult;
	}

	public class ZipOperationPercEventArgs : EventArgs
	{
		public short nPercentage;
	}

}
