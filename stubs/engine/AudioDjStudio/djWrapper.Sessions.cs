// Stand-in for the native engine (see README): a player loads the sound that a recorder or an
// editor control holds, from the file that the control's engine handed over; the position of a
// player's sound.
using System;
using EngineStandIn;

namespace AdjMmsEngWrapper
{
	internal partial class djWrapper
	{
		public int LoadSoundFromRecordingSession(short nPlayerIndex, int hWndRecorderCtrl)
		{
			return LoadHanded(nPlayerIndex, (IntPtr)hWndRecorderCtrl);
		}

		public int LoadSoundFromEditingSession(short nPlayerIndex, int hWndEditorCtrl)
		{
			return LoadHanded(nPlayerIndex, (IntPtr)hWndEditorCtrl);
		}

		private static int LoadHanded(short nPlayerIndex, IntPtr hWndCtrl)
		{
			string strPathname = Engine.Handed(hWndCtrl);
			if (strPathname == null)
				return (int)Errors.ERR_SOUND_NOT_AVAILABLE;
			return Load(nPlayerIndex, strPathname);
		}

		// In milliseconds; the stand-in plays at the sound's own rate.
		public int SoundPositionGet(short nPlayerIndex, ref double fPosition, bool bKeepCountOfRateChange)
		{
			Player player = FindPlayer(nPlayerIndex);
			if (player == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			if (player.sound == null)
				return (int)Errors.ERR_SOUND_NOT_AVAILABLE;
			fPosition = player.PositionMs;
			return 0;
		}
	}
}
