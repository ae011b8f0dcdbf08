// Stand-in for the native engine (see README): MIDI files on the players of djWrapper.Players.cs
// and soundfonts. A MIDI file (read with NAudio.Midi) plays as any loaded sound; its tempo in
// percent changes its duration; its lyric, text and copyright events are posted as the position
// passes them. Soundfonts are read with NAudio.Core's SoundFont reader: name, copyright, presets.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using EngineStandIn;
using NAudio.Midi;
using NAudio.SoundFont;
using Markers = AudioDjStudio.enumMidiMarkerNotifications;
using Units = AudioDjStudio.enumMidiPositionUnits;

namespace AdjMmsEngWrapper
{
	internal partial class djWrapper
	{
		// A text event of the file, posted as a marker notice when the position passes it.
		private class MidiMarker
		{
			public long nTick;
			public int nTrack;
			public string strText;
			public short nType;
			public int nMsg;
		}

		// The MIDI side of a player's loaded sound; a newly loaded sound gets a new one.
		private class MidiSound
		{
			public SoundFile sound;
			public int nOriginalMs;
			public float fTempoPerc;
			public short nTagsTrack;
			public readonly List<MidiMarker> markers = new List<MidiMarker>();
			public readonly HashSet<short> notified = new HashSet<short>();
			public int nNextMarker;
			public double fLastPos;
			public readonly Stopwatch lastCheck = Stopwatch.StartNew();

			// How much faster than written it plays.
			public double Rate
			{
				get { return (100.0 + fTempoPerc) / 100.0; }
			}
		}

		private static readonly Dictionary<short, MidiSound> s_midi = new Dictionary<short, MidiSound>();
		private static Timer s_markerTimer;
		private static readonly Dictionary<int, SoundFont> s_soundFonts = new Dictionary<int, SoundFont>();
		private static int s_nLastSoundFontId;
		private static SoundFont s_defaultSoundFont;
		private static string s_strDefaultSoundFont = "";

		// The text events posted as markers: their notification type and message.
		private static readonly Dictionary<MetaEventType, KeyValuePair<Markers, Msg>> s_markerKinds = new Dictionary<MetaEventType, KeyValuePair<Markers, Msg>>
		{
			{ MetaEventType.Lyric, new KeyValuePair<Markers, Msg>(Markers.MIDI_NOTIFICATION_LYRIC, Msg.UM_MIDI_LYRIC) },
			{ MetaEventType.TextEvent, new KeyValuePair<Markers, Msg>(Markers.MIDI_NOTIFICATION_TEXT, Msg.UM_MIDI_TEXT) },
			{ MetaEventType.Copyright, new KeyValuePair<Markers, Msg>(Markers.MIDI_NOTIFICATION_COPYRIGHT, Msg.UM_MIDI_COPYRIGHT) }
		};

		// Acts on the MIDI file loaded in the player, under the MIDI lock.
		private static int MidiAct(short nPlayerIndex, Func<Player, MidiSound, int> action)
		{
			Player player = FindPlayer(nPlayerIndex);
			if (player == null)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			SoundFile sound = player.sound;
			if (sound == null || sound.midi == null)
				return (int)Errors.ERR_SOUND_NOT_AVAILABLE;
			lock (s_midi)
			{
				MidiSound midi;
				if (!s_midi.TryGetValue(nPlayerIndex, out midi) || midi.sound != sound)
					s_midi[nPlayerIndex] = midi = ReadMidi(sound);
				return action(player, midi);
			}
		}

		private static MidiSound ReadMidi(SoundFile sound)
		{
			MidiSound midi = new MidiSound { sound = sound, nOriginalMs = sound.nDurationMs };
			for (int nTrack = 0; nTrack < sound.midi.Tracks; nTrack++)
				foreach (MidiEvent ev in sound.midi.Events[nTrack])
				{
					TextEvent text = ev as TextEvent;
					KeyValuePair<Markers, Msg> kind;
					if (text != null && s_markerKinds.TryGetValue(text.MetaEventType, out kind))
						midi.markers.Add(new MidiMarker { nTick = text.AbsoluteTime, nTrack = nTrack, strText = text.Text, nType = (short)kind.Key, nMsg = (int)kind.Value });
				}
			midi.markers.Sort((a, b) => a.nTick.CompareTo(b.nTick));
			return midi;
		}

		// Ticks of the file to milliseconds as played (tempo percent applied), and back.
		private static double TicksToMs(MidiSound midi, double fTicks)
		{
			return midi.sound.MidiTicksToMs((long)fTicks) / midi.Rate;
		}

		private static double MsToTicks(MidiSound midi, double fMs)
		{
			MidiFile file = midi.sound.midi;
			double fWrittenMs = fMs * midi.Rate;
			double fPrevMs = 0;
			long nPrevTick = 0;
			double fMsPerTick = 500.0 / file.DeltaTicksPerQuarterNote;
			foreach (MidiEvent ev in file.Events[0])
			{
				TempoEvent tempo = ev as TempoEvent;
				if (tempo == null)
					continue;
				double fTempoMs = fPrevMs + (tempo.AbsoluteTime - nPrevTick) * fMsPerTick;
				if (fTempoMs >= fWrittenMs)
					break;
				fPrevMs = fTempoMs;
				nPrevTick = tempo.AbsoluteTime;
				fMsPerTick = tempo.MicrosecondsPerQuarterNote / 1000.0 / file.DeltaTicksPerQuarterNote;
			}
			return nPrevTick + (fWrittenMs - fPrevMs) / fMsPerTick;
		}

		private static double FromMs(Player player, MidiSound midi, double fMs, short nUnit)
		{
			switch ((Units)nUnit)
			{
				case Units.POSITION_TIME_IN_TICKS: return MsToTicks(midi, fMs);
				case Units.POSITION_TIME_IN_PERCENT: return player.DurationMs > 0 ? fMs * 100.0 / player.DurationMs : 0;
				default: return fMs;
			}
		}

		private static double ToMs(Player player, MidiSound midi, double fPosition, short nUnit)
		{
			switch ((Units)nUnit)
			{
				case Units.POSITION_TIME_IN_TICKS: return TicksToMs(midi, fPosition);
				case Units.POSITION_TIME_IN_PERCENT: return fPosition * player.DurationMs / 100.0;
				default: return fPosition;
			}
		}

		public int MidiSoundPositionGet(short nPlayerIndex, ref double fPosition, short nPositionUnit)
		{
			double fValue = 0;
			int nResult = MidiAct(nPlayerIndex, (p, midi) => { fValue = FromMs(p, midi, p.PositionMs, nPositionUnit); return 0; });
			if (nResult == 0)
				fPosition = fValue;
			return nResult;
		}

		public int MidiSoundDurationGet(short nPlayerIndex, ref double fDuration, short nPositionUnit)
		{
			double fValue = 0;
			int nResult = MidiAct(nPlayerIndex, (p, midi) => { fValue = FromMs(p, midi, p.DurationMs, nPositionUnit); return 0; });
			if (nResult == 0)
				fDuration = fValue;
			return nResult;
		}

		public int MidiSeekToPosition(short nPlayerIndex, double fPosition, short nPositionUnit, bool bPerformDecay)
		{
			return MidiAct(nPlayerIndex, (p, midi) => p.Seek(ToMs(p, midi, fPosition, nPositionUnit)) ? 0 : (int)Errors.ERR_SOUND_NOT_AVAILABLE);
		}

		public int MidiPositionInMsConvert(short nPlayerIndex, float fPositionInMs, out float fPositionInTicks, out float fPositionInPercentage)
		{
			float fTicks = 0, fPercentage = 0;
			int nResult = MidiAct(nPlayerIndex, (p, midi) =>
			{
				fTicks = (float)MsToTicks(midi, fPositionInMs);
				fPercentage = (float)FromMs(p, midi, fPositionInMs, (short)Units.POSITION_TIME_IN_PERCENT);
				return 0;
			});
			fPositionInTicks = fTicks;
			fPositionInPercentage = fPercentage;
			return nResult;
		}

		// The tempo in percent scales the duration; the player is told the new duration.
		public int MidiTempoPercSet(short nPlayerIndex, float fPercentage)
		{
			return MidiAct(nPlayerIndex, (p, midi) =>
			{
				midi.fTempoPerc = fPercentage;
				p.SetDuration((int)(midi.nOriginalMs / midi.Rate));
				Engine.Post(p.hWnd, (int)Msg.UM_DURATION_CHANGED_FLOAT, p.nId, p.DurationMs);
				return 0;
			});
		}

		public int MidiTempoPercGet(short nPlayerIndex, ref float fPercentage)
		{
			float fValue = 0;
			int nResult = MidiAct(nPlayerIndex, (p, midi) => { fValue = midi.fTempoPerc; return 0; });
			if (nResult == 0)
				fPercentage = fValue;
			return nResult;
		}

		// The beats per minute written in the file at the current position.
		public int MidiBpmGet(short nPlayerIndex, ref float fBpm)
		{
			float fValue = 120;
			int nResult = MidiAct(nPlayerIndex, (p, midi) =>
			{
				double fTick = MsToTicks(midi, p.PositionMs);
				foreach (MidiEvent ev in midi.sound.midi.Events[0])
					if (ev is TempoEvent && ev.AbsoluteTime <= fTick)
						fValue = (float)((TempoEvent)ev).Tempo;
				return 0;
			});
			if (nResult == 0)
				fBpm = fValue;
			return nResult;
		}

		// The tags of a track are its text events; the items are those of the last track enumerated.
		private static List<string> TrackTags(MidiSound midi)
		{
			List<string> tags = new List<string>();
			if (midi.nTagsTrack >= 0 && midi.nTagsTrack < midi.sound.midi.Tracks)
				foreach (MidiEvent ev in midi.sound.midi.Events[midi.nTagsTrack])
					if (ev is TextEvent)
						tags.Add(((TextEvent)ev).Text);
			return tags;
		}

		public int MidiTrackTagsEnum(short nPlayerIndex, short nTrack, ref short nCount)
		{
			short nValue = 0;
			int nResult = MidiAct(nPlayerIndex, (p, midi) =>
			{
				if (nTrack < 0 || nTrack >= midi.sound.midi.Tracks)
					return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
				midi.nTagsTrack = nTrack;
				nValue = (short)TrackTags(midi).Count;
				return 0;
			});
			if (nResult == 0)
				nCount = nValue;
			return nResult;
		}

		public short MidiTrackTagsItemGet(short nPlayerIndex, short nItemIndex, char[] buf, int nBufferLength)
		{
			return (short)MidiAct(nPlayerIndex, (p, midi) =>
			{
				List<string> tags = TrackTags(midi);
				if (nItemIndex < 0 || nItemIndex >= tags.Count)
					return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
				return WriteString(buf, tags[nItemIndex]);
			});
		}

		public int MidiEnableNotification(short nPlayerIndex, short nMarkerType, bool bEnable)
		{
			return MidiAct(nPlayerIndex, (p, midi) =>
			{
				if (bEnable)
					midi.notified.Add(nMarkerType);
				else
					midi.notified.Remove(nMarkerType);
				if (s_markerTimer == null)
					s_markerTimer = new Timer(PostPassedMarkers, null, 20, 20);
				return 0;
			});
		}

		// Every 20 ms: the notified markers that a playing position has passed are posted, with
		// their index as lParam. A position that moved otherwise than by playing was sought: the
		// markers it skipped are not posted.
		private static void PostPassedMarkers(object state)
		{
			lock (s_midi)
				foreach (KeyValuePair<short, MidiSound> item in s_midi)
				{
					MidiSound midi = item.Value;
					Player player = FindPlayer(item.Key);
					if (player == null || player.sound != midi.sound || midi.notified.Count == 0)
						continue;
					double fPos = player.PositionMs;
					double fElapsed = midi.lastCheck.Elapsed.TotalMilliseconds;
					midi.lastCheck.Restart();
					if (fPos < midi.fLastPos || fPos > midi.fLastPos + fElapsed + 200)
					{
						midi.nNextMarker = 0;
						while (midi.nNextMarker < midi.markers.Count && TicksToMs(midi, midi.markers[midi.nNextMarker].nTick) < fPos)
							midi.nNextMarker++;
					}
					else if (player.nStatus == Player.PLAYING)
						for (; midi.nNextMarker < midi.markers.Count && TicksToMs(midi, midi.markers[midi.nNextMarker].nTick) <= fPos; midi.nNextMarker++)
						{
							MidiMarker marker = midi.markers[midi.nNextMarker];
							if (midi.notified.Contains(marker.nType))
								Engine.Post(player.hWnd, marker.nMsg, player.nId, midi.nNextMarker);
						}
					midi.fLastPos = fPos;
				}
		}

		public short MidiMarkerGet(short nPlayerIndex, short nMarkerType, int nMarkerIndex, ref float fPositionInMs, int nPositionUnit, ref int nTrack, char[] cText, int nTextLength)
		{
			float fPosition = 0;
			int nMarkerTrack = 0;
			short nResult = (short)MidiAct(nPlayerIndex, (p, midi) =>
			{
				if (nMarkerIndex < 0 || nMarkerIndex >= midi.markers.Count)
					return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
				MidiMarker marker = midi.markers[nMarkerIndex];
				fPosition = (float)FromMs(p, midi, TicksToMs(midi, marker.nTick), (short)nPositionUnit);
				nMarkerTrack = marker.nTrack;
				return WriteString(cText, marker.strText);
			});
			if (nResult == 0)
			{
				fPositionInMs = fPosition;
				nTrack = nMarkerTrack;
			}
			return nResult;
		}

		// Soundfonts: a unique id for each one read; id 0 is the default soundfont.
		private static SoundFont ReadSoundFont(string strPathname)
		{
			try
			{
				return new SoundFont(strPathname);
			}
			catch (Exception)
			{
				return null;
			}
		}

		private static SoundFont FindSoundFont(int nUniqueId)
		{
			SoundFont font;
			lock (s_soundFonts)
				return nUniqueId == 0 ? s_defaultSoundFont : s_soundFonts.TryGetValue(nUniqueId, out font) ? font : null;
		}

		public int MidiSoundFontInit(string strPathname)
		{
			SoundFont font = ReadSoundFont(strPathname);
			if (font == null)
				return 0;
			lock (s_soundFonts)
			{
				s_soundFonts[++s_nLastSoundFontId] = font;
				return s_nLastSoundFontId;
			}
		}

		public int MidiSoundFontFree(int nUniqueId)
		{
			lock (s_soundFonts)
				return s_soundFonts.Remove(nUniqueId) ? 0 : (int)Errors.ERR_VALUE_OUT_OF_RANGE;
		}

		public int MidiSoundFontDefaultSet(string strPathname)
		{
			SoundFont font = ReadSoundFont(strPathname);
			if (font == null)
				return (int)(File.Exists(strPathname) ? Errors.ERR_INVALID_FORMAT : Errors.ERR_FILE_NOT_FOUND);
			lock (s_soundFonts)
			{
				s_defaultSoundFont = font;
				s_strDefaultSoundFont = strPathname;
			}
			return 0;
		}

		public short MidiSoundFontDefaultGet(char[] buf, int nBufferLength)
		{
			lock (s_soundFonts)
				return (short)WriteString(buf, s_strDefaultSoundFont);
		}

		public short MidiSoundFontInfoStringGet(int nUniqueId, short nInfo, char[] buffer, int nBufferLength)
		{
			SoundFont font = FindSoundFont(nUniqueId);
			if (font == null)
				return (short)Errors.ERR_VALUE_OUT_OF_RANGE;
			string strInfo = nInfo == (short)AudioDjStudio.enumMidiSoundFontStringInfo.MIDI_FONT_STRINGINFO_NAME ? font.FileInfo.BankName : font.FileInfo.Copyright;
			return (short)WriteString(buffer, strInfo ?? "");
		}

		public short MidiSoundFontPresetDescGet(int nUniqueId, int nPreset, int nBank, char[] buffer, int nBufferLength)
		{
			SoundFont font = FindSoundFont(nUniqueId);
			if (font != null)
				foreach (Preset preset in font.Presets)
					if (preset.PatchNumber == nPreset && preset.Bank == nBank)
						return (short)WriteString(buffer, preset.Name);
			return (short)Errors.ERR_VALUE_OUT_OF_RANGE;
		}
	}
}
