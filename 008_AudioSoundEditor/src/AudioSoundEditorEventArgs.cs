using System;

namespace AudioSoundEditor
{
	public class DownloaderEventArgs : System.EventArgs
	{
		public int nUniqueId;
	}

	public class DownloaderSessionFailedEventArgs : System.EventArgs
	{
		public int nUniqueId;
		public enumErrorCodes nDjErrorCode;
		public short nExceptionCause;
		public int nWinSdkErrorCode;
	}

	public class DownloaderSessionProgressEventArgs : System.EventArgs
	{
		public int nUniqueId;
		public short nProgressPerc;
	}

	public class SoundComposerDoneEventArgs : System.EventArgs
	{
		public enumErrorCodes nResult;
	}

	public class SoundComposerPercEventArgs : System.EventArgs
	{
		public short nPercentage;
	}

	public class TracksBoardControlEventArgs : System.EventArgs
	{
		public short nUniqueID;
		public short nTrack;
	}

	public class TracksBoardDisplayRangeChangeEventArgs : System.EventArgs
	{
		public int nBeginPosInMs;
		public int nEndPosInMs;
	}

	public class TracksBoardDisplayWidthChangeEventArgs : System.EventArgs
	{
		public int nWidthInMs;
		public int nWidthInPixels;
	}

	public class TracksBoardItemClickEventArgs : System.EventArgs
	{
		public short nUniqueID;
		public enumMouseButtons nButton;
		public int nPressPosInMs;
	}

	public class TracksBoardItemEventArgs : System.EventArgs
	{
		public short nUniqueID;
	}

	public class TracksBoardItemMovingEventArgs : System.EventArgs
	{
		public short nUniqueID;
		public bool bMovedByCode;
	}

	public class TracksBoardItemSelectedEventArgs : System.EventArgs
	{
		public short nUniqueID;
		public int nVolumePoint;
	}

	public class TracksBoardLineEventArgs : System.EventArgs
	{
		public short nUniqueID;
		public int nPosInMs;
	}

	public class TracksBoardPlayHeadPositionChangeEventArgs : System.EventArgs
	{
		public bool bPlayHeadAvailable;
		public int nPosInMs;
	}

	public class TracksPosDetectionDoneEventArgs : System.EventArgs
	{
		public enumErrorCodes nResult;
	}

	public class TracksPosDetectionPercEventArgs : System.EventArgs
	{
		public short nPercentage;
	}

	public class VUMeterValueChangeEventArgs : System.EventArgs
	{
		public short nPeakLeft;
		public short nPeakRight;
	}

	public class WaveAnalyzerGraphItemClickEventArgs : System.EventArgs
	{
		public short nUniqueID;
		public enumGraphicItemType nGraphicItemType;
		public enumMouseButtons nButton;
		public uint nFlags;
		public int xPos;
		public int yPos;
	}

	public class WaveAnalyzerSpectralViewDoneEventArgs : System.EventArgs
	{
		public enumErrorCodes nResult;
	}

	public class WaveAnalyzerSpectralViewPercEventArgs : System.EventArgs
	{
		public short nPercentage;
	}

	public class ZipOperationDoneEventArgs : System.EventArgs
	{
		public enumErrorCodes nResult;
	}

	public class ZipOperationPercEventArgs : System.EventArgs
	{
		public short nPercentage;
	}
}
