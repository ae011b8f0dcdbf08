// Stand-in for the native engine (see README): MIDI streams played from events, the keyboard
// window and the one MIDI input device. A stream sounds nothing; an event applied to it is posted
// back as the stream-event notice when notifications are enabled for its kind. The keyboard is a
// blank child window that keeps the pressed keys.
using System;
using System.Collections.Generic;
using EngineStandIn;

namespace AdjMmsEngWrapper
{
	internal partial class djWrapper
	{
		// The streams by player id: the kinds of event notified for each.
		private static readonly Dictionary<short, HashSet<short>> s_streams = new Dictionary<short, HashSet<short>>();
		// The events posted and not yet read, by the id that the notice carries as lParam.
		private static readonly Dictionary<int, int[]> s_streamEvents = new Dictionary<int, int[]>();
		private static int s_nLastStreamEvent;
		private static readonly Dictionary<IntPtr, HashSet<short>> s_keyboards = new Dictionary<IntPtr, HashSet<short>>();
		private static bool s_bMidiInputStarted;
		private const string MIDI_INPUT_DEVICE = "Stand-in MIDI input device";

		public int MidiStreamQueueCreate(short nPlayerIndex, int nFrequency, short nMidiChannels, bool bMono, short nBitsPerSample)
		{
			if (FindPlayer(nPlayerIndex) == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			lock (s_streams)
				s_streams[nPlayerIndex] = new HashSet<short>();
			return 0;
		}

		public int MidiStreamQueueDestroy(short nPlayerIndex)
		{
			lock (s_streams)
				return s_streams.Remove(nPlayerIndex) ? 0 : (int)Errors.ERR_SOUND_NOT_AVAILABLE;
		}

		public int MidiStreamEventsEnableNotification(short nPlayerIndex, short nMidiEvent, bool bEnable)
		{
			HashSet<short> notified;
			lock (s_streams)
			{
				if (!s_streams.TryGetValue(nPlayerIndex, out notified))
					return (int)Errors.ERR_SOUND_NOT_AVAILABLE;
				if (bEnable)
					notified.Add(nMidiEvent);
				else
					notified.Remove(nMidiEvent);
			}
			return 0;
		}

		public int MidiStreamEventApply(short nPlayerIndex, short nMidiEvent, int nMidiParam1, int nMidiParam2, short nMidiChannel, bool bSendEventNotif)
		{
			HashSet<short> notified;
			Player player = FindPlayer(nPlayerIndex);
			lock (s_streams)
			{
				if (player == null || !s_streams.TryGetValue(nPlayerIndex, out notified))
					return (int)Errors.ERR_SOUND_NOT_AVAILABLE;
				if (!notified.Contains(nMidiEvent))
					return 0;
				s_streamEvents[++s_nLastStreamEvent] = new int[] { nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel };
				Engine.Post(player.hWnd, (int)Msg.UM_MIDI_STREAM_EVENT, player.nId, s_nLastStreamEvent);
			}
			return 0;
		}

		public int MidiStreamEventDataGet(short nPlayerIndex, int nFlag, out int nMidiEvent, out int nMidiParam1, out int nMidiParam2, out int nMidiChannel, out float fPositionInMs)
		{
			int[] data;
			bool bFound;
			lock (s_streams)
				if (bFound = s_streamEvents.TryGetValue(nFlag, out data))
					s_streamEvents.Remove(nFlag);
			data = data ?? new int[4];
			nMidiEvent = data[0];
			nMidiParam1 = data[1];
			nMidiParam2 = data[2];
			nMidiChannel = data[3];
			fPositionInMs = 0;
			return bFound ? 0 : (int)Errors.ERR_VALUE_OUT_OF_RANGE;
		}

		public IntPtr MidiKeyboardCreate(short nPlayerIndex, IntPtr hWndParent, IntPtr hWnd, int nLeft, int nTop, int nWidth, int nHeight, short nLowNote, short nHighNote, bool bSendEventNotif, short nOrientation)
		{
			IntPtr hWndKeyboard = CreateWindow(hWndParent, nLeft, nTop, nWidth, nHeight);
			if (hWndKeyboard != IntPtr.Zero)
				lock (s_keyboards)
					s_keyboards[hWndKeyboard] = new HashSet<short>();
			return hWndKeyboard;
		}

		public int MidiKeyboardMove(IntPtr hWndKeyboard, int nLeft, int nTop, int nWidth, int nHeight)
		{
			return MoveWindow(hWndKeyboard, nLeft, nTop, nWidth, nHeight) ? 0 : (int)Errors.ERR_VALUE_OUT_OF_RANGE;
		}

		public int MidiKeyboardShow(IntPtr hWndKeyboard, bool bShow)
		{
			return ShowWindow(hWndKeyboard, bShow) ? 0 : (int)Errors.ERR_VALUE_OUT_OF_RANGE;
		}

		// A note with a velocity is pressed, one without is released.
		public int MidiKeyboardNote(IntPtr hWndKeyboard, short nNote, short nVelocity, bool bSimulated)
		{
			HashSet<short> pressed;
			lock (s_keyboards)
			{
				if (!s_keyboards.TryGetValue(hWndKeyboard, out pressed))
					return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
				if (nVelocity > 0)
					pressed.Add(nNote);
				else
					pressed.Remove(nNote);
			}
			return 0;
		}

		public int MidiInputDevicesEnum(ref short count)
		{
			// One device is reported however many MIDI inputs the system has, whereas the engine
			// counts the devices it finds.
			count = 1;
			return 0;
		}

		public int MidiInputDevicesCountGet(ref short count)
		{
			count = 1;
			return 0;
		}

		public short MidiInputDevicesInfoGet(short nIndex, ref int nManufacturerId, ref int nProductId, ref int enabled, ref int started, char[] cname, int nNameLength)
		{
			if (nIndex != 0)
				return (short)Errors.ERR_VALUE_OUT_OF_RANGE;
			// The manufacturer and product ids are left as the caller passed them, whereas the
			// engine fills them in from the device.
			enabled = 1;
			started = s_bMidiInputStarted ? 1 : 0;
			return (short)WriteString(cname, MIDI_INPUT_DEVICE);
		}

		public int MidiInputDevicesStartOnPlayer(short nIndex, short nPlayerIndex)
		{
			if (nIndex != 0 || FindPlayer(nPlayerIndex) == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			s_bMidiInputStarted = true;
			return 0;
		}

		public int MidiInputDevicesStop(short nIndex)
		{
			if (nIndex != 0)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			s_bMidiInputStarted = false;
			return 0;
		}
	}
}
