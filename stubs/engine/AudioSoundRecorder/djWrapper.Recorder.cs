// Stand-in for the native engine (see README): the recorders of the AudioSoundRecorder control,
// its one input device with the formats it records in, and the recorder's player (id: recorder
// index + 1000), which plays the finished recording or a sound loaded for playback.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using EngineStandIn;
using NAudio.Wave;

namespace AdjMmsEngWrapper
{
	internal partial class djWrapper
	{
		private static readonly Dictionary<short, Recorder> s_recorders = new Dictionary<short, Recorder>();
		private static readonly Dictionary<short, IntPtr> s_memory = new Dictionary<short, IntPtr>();
		private static readonly HashSet<IntPtr> s_inputWindows = new HashSet<IntPtr>();
		private static readonly Player.Notices s_recorderNotices = new Player.Notices
		{
			nPlaying = (int)Msg.UM_SOUNDPLAYING, nPaused = (int)Msg.UM_SOUNDPAUSED, nStopped = (int)Msg.UM_SOUNDSTOP,
			nDone = (int)Msg.UM_SOUNDDONE, nClosed = (int)Msg.UM_RECORDER_SOUNDCLOSED
		};
		private const string INPUT_DEVICE = "Stand-in input device";
		private const string INPUT_CHANNEL = "Stand-in input line";
		private const short PLAYER_OF_RECORDER = 1000;

		// The formats that the input device records in: frequency, bits per sample, channels.
		private static readonly int[][] s_inputFormats = new int[][]
		{
			new int[] { 44100, 16, 2 }, new int[] { 44100, 16, 1 }, new int[] { 22050, 16, 2 }, new int[] { 8000, 16, 1 }
		};

		private static Recorder FindRecorder(short nRecorderIndex)
		{
			Recorder recorder;
			lock (s_recorders)
				return s_recorders.TryGetValue(nRecorderIndex, out recorder) ? recorder : null;
		}

		// Input device -1 (chosen later) and -2 (the default one) both record from the one device.
		public short AddRecorder(IntPtr hWnd, short nInputDevice)
		{
			lock (s_recorders)
			{
				short nId = 0;
				while (s_recorders.ContainsKey(nId))
					nId++;
				s_recorders[nId] = new Recorder(hWnd, nId, Math.Max((short)0, nInputDevice));
				return nId;
			}
		}

		public int RemoveRecorder(short nRecorderIndex)
		{
			Recorder recorder = FindRecorder(nRecorderIndex);
			if (recorder == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			recorder.Stop(false);
			RecordedSoundFreeMemory(nRecorderIndex);
			Engine.Unhand(recorder.hWnd);
			lock (s_recorders)
				s_recorders.Remove(nRecorderIndex);
			return 0;
		}

		public short AddPlayerForRecorder(IntPtr hWnd, short nRecorderIndex)
		{
			if (FindRecorder(nRecorderIndex) == null)
				return (short)Errors.ERR_VALUE_OUT_OF_RANGE;
			short nId = (short)(nRecorderIndex + PLAYER_OF_RECORDER);
			lock (s_players)
				s_players[nId] = new Player(hWnd, nId, s_recorderNotices);
			return nId;
		}

		public int InitInputsEx(int hWnd)
		{
			lock (s_inputWindows)
				s_inputWindows.Add((IntPtr)hWnd);
			return 0;
		}

		// Tells every control that listed the inputs that their formats are known.
		public int EnumInputFormats()
		{
			lock (s_inputWindows)
				foreach (IntPtr hWnd in s_inputWindows)
					Engine.Post(hWnd, (int)Msg.UM_INPUT_FORMATS_AVAILABLE, 0, 0);
			return 0;
		}

		public short GetInputDevicesCount()
		{
			return 1;
		}

		public bool CheckInput(short nInputDevice)
		{
			return nInputDevice == 0;
		}

		public uint GetInputDeviceDescDotNet(short nInputDevice, char[] buffer, int nBufferLength)
		{
			if (nInputDevice != 0)
				return unchecked((uint)Errors.ERR_VALUE_OUT_OF_RANGE);
			return (uint)WriteString(buffer, INPUT_DEVICE);
		}

		public short GetInputDeviceChannelsCount(short nInputDevice)
		{
			return nInputDevice == 0 ? (short)1 : (short)Errors.ERR_VALUE_OUT_OF_RANGE;
		}

		public uint GetInputDeviceChannelDescDotNet(short nInputDevice, short nInputChannel, char[] buffer, int nBufferLength)
		{
			if (nInputDevice != 0 || nInputChannel != 0)
				return unchecked((uint)Errors.ERR_VALUE_OUT_OF_RANGE);
			return (uint)WriteString(buffer, INPUT_CHANNEL);
		}

		public short GetInputDeviceChannelDefault(short nInputDevice)
		{
			return nInputDevice == 0 ? (short)0 : (short)Errors.ERR_VALUE_OUT_OF_RANGE;
		}

		// Channel -1 stands for the default one.
		public short SetInputDeviceChannelDefault(short nInputDevice, short nInputChannel)
		{
			return nInputDevice == 0 && nInputChannel >= -1 && nInputChannel <= 0 ? (short)0 : (short)Errors.ERR_VALUE_OUT_OF_RANGE;
		}

		public short GetInputDevice(short nRecorderIndex)
		{
			Recorder recorder = FindRecorder(nRecorderIndex);
			return recorder == null ? (short)Errors.ERR_VALUE_OUT_OF_RANGE : recorder.nInputDevice;
		}

		public int RecorderChangeInput(short nRecorderIndex, short nInputDevice)
		{
			Recorder recorder = FindRecorder(nRecorderIndex);
			if (recorder == null || !CheckInput(nInputDevice))
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			recorder.nInputDevice = nInputDevice;
			return 0;
		}

		public short GetSupportedRecordFormatsCount(short nInputDevice)
		{
			return nInputDevice == 0 ? (short)s_inputFormats.Length : (short)Errors.ERR_VALUE_OUT_OF_RANGE;
		}

		public uint GetSupportedRecordFormatDescDotNet(short nInputDevice, short nFormatIndex, char[] buffer, int nBufferLength)
		{
			if (nInputDevice != 0 || nFormatIndex < 0 || nFormatIndex >= s_inputFormats.Length)
				return unchecked((uint)Errors.ERR_VALUE_OUT_OF_RANGE);
			int[] format = s_inputFormats[nFormatIndex];
			return (uint)WriteString(buffer, string.Format("{0} Hz, {1} bits, {2}", format[0], format[1], format[2] == 1 ? "Mono" : "Stereo"));
		}

		// Recording in one of the input device's formats (a negative index: the first one).
		public int RecorderStart(short nRecorderIndex, short nFormatIndex, string strOutputPath)
		{
			if (nFormatIndex >= s_inputFormats.Length)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			int[] format = s_inputFormats[Math.Max((short)0, nFormatIndex)];
			return RecorderStartParam(nRecorderIndex, format[0], format[2], format[1], strOutputPath);
		}

		// Recording in the given format (bits -1: 16). The file is PCM WAV whatever the encoding.
		// In append mode it begins with the last recording, when that is in the same format.
		public int RecorderStartParam(short nRecorderIndex, int nFrequency, int nChannels, int nBits, string strOutputPath)
		{
			Recorder recorder = FindRecorder(nRecorderIndex);
			if (recorder == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			if (recorder.nStatus == Recorder.RECORDING || recorder.nStatus == Recorder.PAUSED)
				return (int)Errors.ERR_RECORDER_BUSY;
			if (nBits == -1)
				nBits = 16;
			if (nFrequency <= 0 || nChannels < 1 || nChannels > 2 || (nBits != 8 && nBits != 16))
				return (int)Errors.ERR_INVALID_FORMAT;
			WaveFormat format = new WaveFormat(nFrequency, nBits, nChannels);
			byte[] before = recorder.bAppend ? recorder.LastRecording(format) : null;
			RecordedSoundFreeMemory(nRecorderIndex);
			return recorder.Start(strOutputPath, format, before) ? 0 : (int)Errors.ERR_FILE_NOT_FOUND;
		}

		// Mode 0 appends each new recording to the last one; any other mode replaces it.
		public int SetRecordingMode(short nRecorderIndex, short nMode)
		{
			Recorder recorder = FindRecorder(nRecorderIndex);
			if (recorder == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			recorder.bAppend = nMode == 0;
			return 0;
		}

		// A recording in progress, or why there is none to act on.
		private static int ActRecording(short nRecorderIndex, Action<Recorder> action)
		{
			Recorder recorder = FindRecorder(nRecorderIndex);
			if (recorder == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			if (recorder.nStatus != Recorder.RECORDING && recorder.nStatus != Recorder.PAUSED)
				return (int)Errors.ERR_RECORDER_NOT_RECORDING;
			action(recorder);
			return 0;
		}

		public int RecorderPause(short nRecorderIndex) { return ActRecording(nRecorderIndex, r => r.Pause()); }
		public int RecorderResume(short nRecorderIndex) { return ActRecording(nRecorderIndex, r => r.Resume()); }

		// The finished recording becomes the sound of the recorder's player.
		public int RecorderStop(short nRecorderIndex, bool bFinalize)
		{
			return ActRecording(nRecorderIndex, r =>
			{
				r.Stop(true);
				Player player = FindPlayer((short)(nRecorderIndex + PLAYER_OF_RECORDER));
				SoundFile sound = r.recorded != null ? SoundFile.Read(r.recorded, r.recorded.Length) : SoundFile.Read(r.strPathname);
				if (player != null && sound != null)
					player.Load(sound, 0);
				// The controls that load the recording session get the recording as a file.
				string strPathname = r.strPathname;
				if (r.recorded != null)
					File.WriteAllBytes(strPathname = Engine.HandFile(r.hWnd), r.recorded);
				Engine.Hand(r.hWnd, strPathname);
			});
		}

		public int GetRecorderStatus(short nRecorderIndex)
		{
			Recorder recorder = FindRecorder(nRecorderIndex);
			return recorder == null ? (int)Errors.ERR_VALUE_OUT_OF_RANGE : recorder.nStatus;
		}

		public long RecordedSoundGetSizeRealTime64(int nRecorderIndex)
		{
			Recorder recorder = FindRecorder((short)nRecorderIndex);
			return recorder == null ? 0 : recorder.Size;
		}

		public long RecordedSoundGetDurationRealTime64(short nRecorderIndex)
		{
			Recorder recorder = FindRecorder(nRecorderIndex);
			return recorder == null ? 0 : recorder.DurationMs;
		}

		// Playback of the sound that the recorder's player holds.
		public int RecorderStartPlaying(short nRecorderIndex) { return Act((short)(nRecorderIndex + PLAYER_OF_RECORDER), p => p.Play(0, 0, 0)); }
		public int RecorderPausePlaying(short nRecorderIndex) { return Act((short)(nRecorderIndex + PLAYER_OF_RECORDER), p => p.Pause()); }
		public int RecorderResumePlaying(short nRecorderIndex) { return Act((short)(nRecorderIndex + PLAYER_OF_RECORDER), p => p.Resume()); }
		public int RecorderStopPlaying(short nRecorderIndex) { return Act((short)(nRecorderIndex + PLAYER_OF_RECORDER), p => p.Stop()); }

		public int RecorderGetPlaybackStatus(short nRecorderIndex)
		{
			Player player = FindPlayer((short)(nRecorderIndex + PLAYER_OF_RECORDER));
			return player == null ? (int)Errors.ERR_VALUE_OUT_OF_RANGE : player.nStatus;
		}

		// The recording made without an output file: a copy in unmanaged memory, kept until it is
		// freed or the next recording starts.
		public IntPtr RecordedSoundGetMemoryPtr(short nRecorderIndex)
		{
			Recorder recorder = FindRecorder(nRecorderIndex);
			if (recorder == null || recorder.recorded == null)
				return IntPtr.Zero;
			lock (s_memory)
			{
				IntPtr pMemory;
				if (!s_memory.TryGetValue(nRecorderIndex, out pMemory))
				{
					s_memory[nRecorderIndex] = pMemory = Marshal.AllocHGlobal(recorder.recorded.Length);
					Marshal.Copy(recorder.recorded, 0, pMemory, recorder.recorded.Length);
				}
				return pMemory;
			}
		}

		public long RecordedSoundGetMemorySize(short nRecorderIndex)
		{
			Recorder recorder = FindRecorder(nRecorderIndex);
			return recorder == null || recorder.recorded == null ? 0 : recorder.recorded.Length;
		}

		public int RecordedSoundFreeMemory(short nRecorderIndex)
		{
			Recorder recorder = FindRecorder(nRecorderIndex);
			if (recorder == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			recorder.recorded = null;
			lock (s_memory)
			{
				IntPtr pMemory;
				if (s_memory.TryGetValue(nRecorderIndex, out pMemory))
					Marshal.FreeHGlobal(pMemory);
				s_memory.Remove(nRecorderIndex);
			}
			return 0;
		}

		// Writes the finished recording, from memory or from its file, to strPathname.
		public int RecordedSoundSaveToDisk(short nRecorderIndex, string strPathname)
		{
			Recorder recorder = FindRecorder(nRecorderIndex);
			if (recorder == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			if (recorder.nStatus == Recorder.RECORDING || recorder.nStatus == Recorder.PAUSED)
				return (int)Errors.ERR_RECORDER_BUSY;
			try
			{
				if (recorder.recorded != null)
					File.WriteAllBytes(strPathname, recorder.recorded);
				else if (recorder.nStatus == Recorder.STOPPED && File.Exists(recorder.strPathname))
				{
					if (Path.GetFullPath(recorder.strPathname) != Path.GetFullPath(strPathname))
						File.Copy(recorder.strPathname, strPathname, true);
				}
				else
					return (int)Errors.ERR_SOUND_NOT_AVAILABLE;
			}
			catch (Exception)
			{
				return (int)Errors.ERR_FILE_NOT_FOUND;
			}
			return 0;
		}
	}
}
