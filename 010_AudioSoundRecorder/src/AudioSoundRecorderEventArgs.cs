/*
 * Defines the data carried by the control's events and the delegate types of the engine callbacks.
 * Each args class is a plain bag of public fields with no constructor, so a field the raiser
 * leaves unset reads as 0, false or the enum's zero value. Several families share field names: the
 * downloader classes all carry nUniqueId, the two done classes return an enumErrorCodes result and
 * the two percentage classes a short nPercentage.
 */
using System;

namespace AudioSoundRecorder
{
	/// <summary>
	/// Positions are given twice, in bytes and in milliseconds, next to the drive and track indexes
	/// held as shorts.
	/// </summary>
	public class CdDriveReadErrorEventArgs : EventArgs
	{
		public short nCdDriveIndex;
		public short nCdTrackIndex;
		public int nPositionInBytes;
		public int nPositionInMs;
	}

	public class CdDriveSpeedChangeEventArgs : EventArgs
	{
		public short nCdDriveIndex;
		public int nNewSpeed;
	}

	public class CoreAudioDevicePartVolumeChangeEventArgs : EventArgs
	{
		public enumCoreAudioDataFlows nDataFlow;
		public int nDeviceIndex;
		public int nPartIndex;
	}

	public class CoreAudioSessionVolumeChangeEventArgs : EventArgs
	{
		public bool bMute;
		public float fVolumeLevel;
	}

	public class DownloaderEventArgs : EventArgs
	{
		public int nUniqueId;
	}

	/// <summary>
	/// Three separate codes: nDjErrorCode uses enumErrorCodes, for example
	/// ERR_DOWNLOADER_SERVER_RESOURCE_ERR (-12), while nWinSdkErrorCode and nExceptionCause are raw
	/// ints.
	/// </summary>
	public class DownloaderSessionFailedEventArgs : EventArgs
	{
		public enumErrorCodes nDjErrorCode;
		public int nExceptionCause;
		public int nUniqueId;
		public int nWinSdkErrorCode;
	}

	public class DownloaderSessionProgressEventArgs : EventArgs
	{
		/// <summary>
		/// nUniqueId is the same field the other downloader args carry, so progress and failure of
		/// one session can be matched on it.
		/// </summary>
		public short nProgressPerc;
		public int nUniqueId;
	}

	public class WaveAnalyzerGraphItemClickEventArgs : EventArgs
	{
		public enumMouseButtons nButton;
		/// <summary>
		/// Spelled nUniqueID with a capital D, unlike the downloader's nUniqueId; nFlags is
		/// unsigned.
		/// </summary>
		public short nUniqueID;
		public uint nFlags;
		public int xPos;
		public int yPos;
		public enumGraphicItemType nGraphicItemType;
	}

	public class WaveAnalyzerSpectralViewDoneEventArgs : EventArgs
	{
		/// <summary>
		/// ERR_NOERROR (0) reports success; the failure codes of enumErrorCodes are all negative.
		/// </summary>
		public enumErrorCodes nResult;
	}

	public class WaveAnalyzerSpectralViewPercEventArgs : EventArgs
	{
		public short nPercentage;
	}

	/// <summary>
	/// Derives from WaveScrollerEventArgs, so handlers also get what that base carries; nNewPosInMs
	/// is in milliseconds.
	/// </summary>
	public class WaveScrollerMabualScrollEventArgs : WaveScrollerEventArgs
	{
		public int nNewPosInMs;
	}

	public class WaveScrollerMouseNotificationEventArgs : WaveScrollerEventArgs
	{
		public enumMouseActions nAction;
		public uint nFlags;
		public int xPos;
		public int yPos;
		/// <summary>
		/// The press position is kept in pixels and in milliseconds, separate from the current xPos
		/// and yPos.
		/// </summary>
		public int nPressPosInPix;
		public int nPressPosInMs;
	}

	public class ZipOperationDoneEventArgs : EventArgs
	{
		public enumErrorCodes nResult;
	}

	public class ZipOperationPercEventArgs : EventArgs
	{
		public short nPercentage;
	}

	// Callbacks that the Callback*Set methods hand to the engine, the second way (besides the
	// window messages) in which it tells what happened. A callback for one notice gets the two
	// values of that notice; one for a family of notices gets the notice first.
	public delegate void CallbackDeviceChange(int nMessage, int nParam1, int nParam2);
	public delegate void CallbackForCoreAudioEvents(int nMessage, int nParam1, int nParam2);
	public delegate void CallbackForDownloaderEvents(int nMessage, int nParam1, int nParam2);
	public delegate void CallbackForRecorderEvents(int nMessage, int nParam1, int nParam2);
	public delegate void CallbackSoundPlaybackDone(int nParam1, int nParam2);
	public delegate void CallbackSoundPlaybackStatusChanged(int nParam1, int nParam2);
	public delegate void CallbackVuMeterValueChange(int nParam1, int nParam2);
	public delegate void CallbackWaveAnalyzerSpectralViewDone(int nParam1, int nParam2);
	public delegate void CallbackWaveAnalyzerSpectralViewStart(int nParam1, int nParam2);
	public delegate void CallbackWaveformAnalyzerGraphicItemClick(int nParam1, int nParam2);
	public delegate void CallbackWaveformAnalyzerGraphicItemDblClick(int nParam1, int nParam2);
	public delegate void CallbackWaveformAnalyzerHorzLineLeaved(int nParam1, int nParam2);
	public delegate void CallbackWaveformAnalyzerHorzLineMoved(int nParam1, int nParam2);
	public delegate void CallbackWaveformAnalyzerHorzLineReached(int nParam1, int nParam2);
	public delegate void CallbackWaveformAnalyzerLineMoved(int nParam1, int nParam2);
	public delegate void CallbackWaveformAnalyzerLineReached(int nParam1, int nParam2);
	public delegate void CallbackWaveformAnalyzerMouseNotif(int nParam1, int nParam2);
	public delegate void CallbackWaveformAnalyzerPaintDone(int nParam1, int nParam2);
	public delegate void CallbackWaveformAnalyzerRange(int nParam1, int nParam2);
	public delegate void CallbackWaveformAnalyzerSelection(int nParam1, int nParam2);
	public delegate void CallbackWaveformAnalyzerWaveRangeLeaved(int nParam1, int nParam2);
	public delegate void CallbackWaveformAnalyzerWaveRangeReached(int nParam1, int nParam2);
	public delegate void CallbackWaveformAnalyzerWidth(int nParam1, int nParam2);
	public delegate void CallbackWaveformScrollerManualScroll(int nParam1, int nParam2);
	public delegate void CallbackWaveformScrollerMouseNotif(int nParam1, int nParam2);
	public delegate void CallbackWaveformValueChange(int nParam1, int nParam2);
	public delegate void CallbackZipOperationPerc(int nParam1, int nParam2);
}
