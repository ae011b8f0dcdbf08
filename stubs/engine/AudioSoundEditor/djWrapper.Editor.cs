// Stand-in for the native engine (see README): the editing sessions of the AudioSoundEditor
// control and their players. Loading a WAV file, the analysis, the edits and the export are done
// at once; their start, percentage and done notices are then posted to the control.
using System;
using System.Collections.Generic;
using System.IO;
using EngineStandIn;
using Commands = AudioSoundEditor.enumSoundEditCommands;
using Errors = AudioSoundEditor.enumErrorCodes;
using Msg = AudioSoundEditor.AudioSoundEditor.DjMessages;

namespace AdjRenvatecEngWrapper
{
	internal partial class djWrapper
	{
		// The engine's editing sessions, by editor index; the player of an editor, and the calls
		// that name the editor by engine id, use the index plus 2000.
		private static readonly Dictionary<short, EditSession> s_editors = new Dictionary<short, EditSession>();
		private const int ENGINE_ID = 2000;
		private static readonly Player.Notices s_notices = new Player.Notices
		{
			nPlaying = (int)Msg.UM_SOUNDPLAYING, nPaused = (int)Msg.UM_SOUNDPAUSED, nStopped = (int)Msg.UM_SOUNDSTOP,
			nDone = (int)Msg.UM_SOUNDDONE, nClosed = (int)Msg.UM_SOUNDCLOSED
		};

		// The session of an editor index or engine id.
		internal static EditSession FindEditor(int nId)
		{
			EditSession session;
			lock (s_editors)
				return s_editors.TryGetValue((short)(nId >= ENGINE_ID ? nId - ENGINE_ID : nId), out session) ? session : null;
		}

		private static void Post(EditSession session, Msg msg, int wParam, int lParam)
		{
			Engine.Post(session.hWnd, (int)msg, wParam, lParam);
		}

		public short AddEditor(IntPtr hWnd)
		{
			lock (s_editors)
			{
				short nIndex = 0;
				while (s_editors.ContainsKey(nIndex))
					nIndex++;
				s_editors[nIndex] = new EditSession(hWnd);
				return nIndex;
			}
		}

		public int RemoveEditor(short nEditorIndex)
		{
			EditSession session = FindEditor(nEditorIndex);
			if (session != null)
				Engine.Unhand(session.hWnd);
			RemoveAllocatedPlayers((short)(nEditorIndex + ENGINE_ID), 1);
			lock (s_editors)
				s_editors.Remove(nEditorIndex);
			return 0;
		}

		public short AddPlayerForEditor(IntPtr hWnd, short nEditorIndex)
		{
			EditSession session = FindEditor(nEditorIndex);
			if (session == null)
				return (short)Errors.ERR_VALUE_OUT_OF_RANGE;
			session.player = new Player(hWnd, nEditorIndex + ENGINE_ID, s_notices);
			return (short)(nEditorIndex + ENGINE_ID);
		}

		public int RemoveAllocatedPlayers(short nFirstPlayerID, int nPlayersCreated)
		{
			for (int nId = nFirstPlayerID; nId < nFirstPlayerID + nPlayersCreated; nId++)
			{
				EditSession session = FindEditor(nId);
				if (session != null && session.player != null)
				{
					session.player.Remove();
					session.player = null;
				}
			}
			return 0;
		}

		// Loading: a missing file gives the file error, one the stand-in cannot read the format error.
		private static int Load(short nEditorIndex, SoundFile sound, Func<Stream> open, bool bFileExists)
		{
			EditSession session = FindEditor(nEditorIndex);
			if (session == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			if (sound == null)
				return (int)(bFileExists ? Errors.ERR_INVALID_FORMAT : Errors.ERR_FILE_NOT_FOUND);
			if (!session.Read(sound, open))
				return (int)Errors.ERR_INVALID_FORMAT;
			int nId = nEditorIndex + ENGINE_ID;
			Post(session, Msg.UM_EDITOR_LOADING_STARTED, nId, 0);
			Post(session, Msg.UM_SOUND_LOADING_PERC, nId, 100);
			Post(session, Msg.UM_EDITOR_LOADING_DONE, nId, 1);
			if (session.bAutoAnalysis)
				Analyse(session, nId);
			return 0;
		}

		public int EditorLoadFileFromDisk(short nEditorIndex, string strPathname)
		{
			return Load(nEditorIndex, SoundFile.Read(strPathname), () => File.OpenRead(strPathname), false);
		}

		public int EditorLoadFileFromMemory(short nEditorIndex, byte[] pBuffer, int nBufferLength)
		{
			return Load(nEditorIndex, SoundFile.Read(pBuffer, nBufferLength), () => new MemoryStream(pBuffer, 0, nBufferLength), true);
		}

		// The recording of the recorder control of that window: the file its engine handed over.
		public int EditorLoadSoundFromRecordingSession(short nEditorIndex, int hWndRecorderCtrl)
		{
			string strPathname = Engine.Handed((IntPtr)hWndRecorderCtrl);
			if (strPathname == null)
				return (int)Errors.ERR_SOUND_NOT_AVAILABLE;
			return EditorLoadFileFromDisk(nEditorIndex, strPathname);
		}

		public int EditorAutoWaveAnalysisOnLoadEnable(short nEditorIndex, bool bEnable)
		{
			EditSession session = FindEditor(nEditorIndex);
			if (session == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			session.bAutoAnalysis = bEnable;
			return 0;
		}

		// The analysis of the loaded sound; its done notice carries the player id and the peak count.
		internal static void Analyse(EditSession session, int nId)
		{
			session.Analyse();
			Post(session, Msg.UM_WAVE_ANALYSIS_START, nId, 0);
			Post(session, Msg.UM_WAVE_ANALYSIS_PERC, nId, 100);
			Post(session, Msg.UM_WAVE_ANALYSIS_STOP, nId, session.nPeaks);
		}

		public int GetSoundWaveformMaxPeaks(short nPlayerIndex, ref int nMaxPeakLeft, ref int nMaxPeakRight)
		{
			EditSession session = FindEditor(nPlayerIndex);
			if (session == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			nMaxPeakLeft = session.nMaxPeakLeft;
			nMaxPeakRight = session.nMaxPeakRight;
			return 0;
		}

		public int EditorFreeMemory(short nEditorIndex)
		{
			EditSession session = FindEditor(nEditorIndex);
			if (session == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			session.sound = null;
			session.samples = new float[0];
			if (session.player != null)
				session.player.Close();
			return 0;
		}

		public int EditorGetSoundDuration(short nEditorIndex)
		{
			EditSession session = FindEditor(nEditorIndex);
			if (session == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			return session.sound == null ? (int)Errors.ERR_SOUND_NOT_AVAILABLE : session.DurationMs;
		}

		public uint GetSoundDuration(short nId)
		{
			EditSession session = FindEditor(nId);
			return session == null || session.sound == null ? 0 : (uint)session.DurationMs;
		}

		// The loaded sound's format, as the decimal text of the asked field.
		public short GetLoadedSoundInfoString(short nId, short nInfo, char[] buffer, int nBufferLength)
		{
			EditSession session = FindEditor(nId);
			if (session == null || session.sound == null)
				return (short)Errors.ERR_SOUND_NOT_AVAILABLE;
			switch ((AudioSoundEditor.enumSoundFileInfo)nInfo)
			{
				case AudioSoundEditor.enumSoundFileInfo.SOUND_INFO_FREQUENCY: return (short)WriteString(buffer, session.nRate.ToString());
				case AudioSoundEditor.enumSoundFileInfo.SOUND_INFO_CHANNELS: return (short)WriteString(buffer, session.nChannels.ToString());
				case AudioSoundEditor.enumSoundFileInfo.SOUND_INFO_BITS_PER_SAMPLE: return (short)WriteString(buffer, session.sound.nBitsPerSample.ToString());
				default: return (short)Errors.ERR_VALUE_OUT_OF_RANGE;
			}
		}

		// Playback of the session goes through its player.
		private static int Act(short nEditorIndex, Func<Player, bool> action)
		{
			EditSession session = FindEditor(nEditorIndex);
			if (session == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			if (session.player == null)
				return (int)Errors.ERR_PLAYER_NOT_AVAILABLE;
			return action(session.player) ? 0 : (int)Errors.ERR_SOUND_NOT_AVAILABLE;
		}

		public int EditorPlaySound(short nEditorIndex) { return Act(nEditorIndex, p => p.Play(0, 0, 0)); }
		public int EditorPlaySoundFromTo(short nEditorIndex, int nFromPosition, int nToPosition) { return Act(nEditorIndex, p => p.Play(nFromPosition, nToPosition, 0)); }
		public int EditorPauseSound(short nEditorIndex) { return Act(nEditorIndex, p => p.Pause()); }
		public int EditorResumeSound(short nEditorIndex) { return Act(nEditorIndex, p => p.Resume()); }
		public int EditorStopSound(short nEditorIndex) { return Act(nEditorIndex, p => p.Stop()); }

		public int EditorSeekSound(short nEditorIndex, int nOffset, short nScaleUnits)
		{
			return Act(nEditorIndex, p => p.Seek(nScaleUnits == (short)AudioSoundEditor.enumScaleUnits.SCALE_PERCENTAGE ? p.DurationMs * nOffset / 100.0 : nOffset));
		}

		public int EditorGetPlaybackStatus(short nEditorIndex)
		{
			EditSession session = FindEditor(nEditorIndex);
			return session == null || session.player == null ? Player.IDLE : session.player.nStatus;
		}

		public int GetCurrentPos(short nId)
		{
			EditSession session = FindEditor(nId);
			if (session == null || session.player == null)
				return (int)Errors.ERR_PLAYER_NOT_AVAILABLE;
			if (session.sound == null)
				return (int)Errors.ERR_SOUND_NOT_AVAILABLE;
			return (int)session.player.PositionMs;
		}

		// An edit is made at once; its start, percentage and done notices carry the command.
		private static int Edit(short nEditorIndex, Commands nCommand, Action<EditSession> change)
		{
			EditSession session = FindEditor(nEditorIndex);
			if (session == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			if (session.sound == null)
				return (int)Errors.ERR_SOUND_NOT_AVAILABLE;
			change(session);
			Post(session, Msg.UM_SOUND_EDIT_STARTED, (int)nCommand, 0);
			Post(session, Msg.UM_SOUND_EDIT_PERC, 0, (100 << 16) | (int)nCommand);
			Post(session, Msg.UM_SOUND_EDIT_DONE, 0, (1 << 16) | (int)nCommand);
			return 0;
		}

		public int EditorRequestKeepRange(short nEditorIndex, int nStartPosition, int nEndPosition)
		{
			return Edit(nEditorIndex, Commands.EDIT_CMD_REDUCE_TO_RANGE, s =>
			{
				s.Replace(s.FrameAt(nEndPosition), s.Frames, 0);
				s.Replace(0, s.FrameAt(nStartPosition), 0);
			});
		}

		public int EditorRequestDeleteRange(short nEditorIndex, int nStartPosition, int nEndPosition)
		{
			return Edit(nEditorIndex, Commands.EDIT_CMD_DELETE_RANGE, s => s.Replace(s.FrameAt(nStartPosition), Math.Max(s.FrameAt(nStartPosition), s.FrameAt(nEndPosition)), 0));
		}

		public int EditorRequestInsertSilence(short nEditorIndex, int nStartPosition, int nSilenceLength)
		{
			return Edit(nEditorIndex, Commands.EDIT_CMD_INSERT_SILENCE, s => s.Replace(s.FrameAt(nStartPosition), s.FrameAt(nStartPosition), (int)((long)nSilenceLength * s.nRate / 1000)));
		}

		// Flat volume: the samples of the range (-1: to the end) of every channel times the volume,
		// a percentage (the stand-in knows the linear scale only), kept within full scale.
		public int EditorRequestVolumeFlat(short nEditorIndex, int nStartPosition, int nEndPosition, short nChannel, float fVolume, short nScaleType)
		{
			return Edit(nEditorIndex, Commands.EDIT_CMD_VOLUME_FLAT, s =>
			{
				int nLast = nEndPosition == -1 ? s.Frames : s.FrameAt(nEndPosition);
				for (int i = s.FrameAt(nStartPosition) * s.nChannels; i < nLast * s.nChannels; i++)
					s.samples[i] = Math.Max(-1f, Math.Min(1f, s.samples[i] * fVolume / 100));
				s.Changed();
			});
		}

		// Saving: the range goes out as a 16-bit PCM WAV file, whatever encoding format is set.
		public int EditorRequestExportToFile(short nEditorIndex, int nFrequency, int nChannels, int nBitsPerSample, int nStartPosition, int nEndPosition, string strPathname)
		{
			EditSession session = FindEditor(nEditorIndex);
			if (session == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			if (session.sound == null)
				return (int)Errors.ERR_SOUND_NOT_AVAILABLE;
			try
			{
				session.Write(strPathname, nFrequency, nChannels & 0xffff, nStartPosition, nEndPosition);
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
			{
				return (int)Errors.ERR_FILE_NOT_FOUND;
			}
			Post(session, Msg.UM_SOUND_EXPORT_STARTED, 0, 0);
			Post(session, Msg.UM_SOUND_EXPORT_PERC, 0, 100);
			Post(session, Msg.UM_SOUND_EXPORT_DONE, 0, 0);
			return 0;
		}
	}
}
