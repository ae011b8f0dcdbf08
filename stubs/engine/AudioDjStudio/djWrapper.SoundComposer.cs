// Stand-in for the native engine (see README): the sound composer of the AudioDjStudio control and
// the one speech voice. A session is a player's sound: its speech items keep what they are given
// (nothing is spoken; an item lasts SPEECH_MS_PER_CHAR per character of its text). Playing the
// session posts each item's start and done notices at its offset and end, in time order; with
// auto-stop the sound ends after the last item, otherwise it plays on until it is stopped.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EngineStandIn;
using ItemTypes = AudioDjStudio.enumPlayerSoundComposerTypes;

namespace AdjMmsEngWrapper
{
	internal partial class djWrapper
	{
		/// <summary>
		/// Keeps one composer session per player index in s_sessions; creating it clears the
		/// player's cues and loads an empty 16-bit PCM SoundFile at the requested rate and channel
		/// count. Items take their IDs from one counter shared by all sessions, and each add, text
		/// change or offset change reruns Compose, which rebuilds the player's cue list from every
		/// item and sets the sound's duration. For example, an item at offset 1000 ms with 20
		/// characters gets its start cue at 1000 and its done cue at 2400; with auto-stop the sound
		/// lasts until the latest done cue, otherwise its duration is 0. AppendNext marks an item
		/// so that the next item added, by either add call, becomes its nNext, after which the mark
		/// is cleared. Lookups give ERR_SOUND_NOT_AVAILABLE when there is no session and
		/// ERR_VALUE_OUT_OF_RANGE when there is no such item, and a missing speech file gives
		/// ERR_FILE_NOT_FOUND.
		/// </summary>
		private const int SPEECH_MS_PER_CHAR = 70;

		// The voice's attributes by enumSapiVoiceAttributes value.
		private static readonly string[] s_voice = { "Stand-in voice", "Neutral", "English", "Speaks no sound", "StandIn\\Voices\\Voice0" };

		private class ComposerItem
		{
			public int nId, nChannel, nVoice, nOffset, nNext = -1, nChars;
			public ItemTypes nType;
			public string strFriendlyName, strContent;
			public bool bDownmix;
			public float fAmplitude = 1;
		}

		private class ComposerSession
		{
			public bool bAutoStop;
			public int nAppendTo = -1;
			public readonly List<ComposerItem> items = new List<ComposerItem>();
		}

		private static readonly Dictionary<short, ComposerSession> s_sessions = new Dictionary<short, ComposerSession>();
		private static int s_nLastComposerItemId;

		public int SapiVoicesGetNum(ref int nVoices)
		{
			nVoices = 1;
			return 0;
		}

		public int SapiVoiceGetAttribute(int nVoice, short nAttribute, char[] buffer, ref int nTextLength)
		{
			if (nVoice != 0 || nAttribute < 0 || nAttribute >= s_voice.Length)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			nTextLength = s_voice[nAttribute].Length;
			return WriteString(buffer, s_voice[nAttribute]);
		}

		public int SoundComposerSessionCreate(short nPlayerIndex, int nSampleRate, short nChannels, bool bAutoStop)
		{
			Player player = FindPlayer(nPlayerIndex);
			if (player == null || nSampleRate <= 0 || nChannels <= 0)
				return (int)Errors.ERR_VALUE_OUT_OF_RANGE;
			lock (s_sessions)
				s_sessions[nPlayerIndex] = new ComposerSession { bAutoStop = bAutoStop };
			player.SetCues(new Player.Cue[0]);
			player.Load(new SoundFile { nChannels = nChannels, nFrequency = nSampleRate, nBitsPerSample = 16, nFormatTag = 1,
				nBlockAlign = nChannels * 2, nBytesPerSec = nSampleRate * nChannels * 2 }, 0);
			return 0;
		}

		private static ComposerSession Session(short nPlayerIndex)
		{
			ComposerSession session;
			lock (s_sessions)
				return s_sessions.TryGetValue(nPlayerIndex, out session) ? session : null;
		}

		// The item, or null with the error the engine gives: no session on the player or no such item.
		private static ComposerItem FindItem(short nPlayerIndex, int nUniqueId, out int nResult)
		{
			ComposerSession session = Session(nPlayerIndex);
			ComposerItem item = session == null ? null : session.items.Find(i => i.nId == nUniqueId);
			nResult = session == null ? (int)Errors.ERR_SOUND_NOT_AVAILABLE : item == null ? (int)Errors.ERR_VALUE_OUT_OF_RANGE : 0;
			return item;
		}

		// Recomputes what playing the session posts and when its sound ends.
		private static int Compose(short nPlayerIndex, ComposerSession session)
		{
			Player player = FindPlayer(nPlayerIndex);
			List<Player.Cue> cues = new List<Player.Cue>();
			int nEndMs = 0;
			foreach (ComposerItem item in session.items.OrderBy(i => i.nOffset))
			{
				int nDoneMs = item.nOffset + item.nChars * SPEECH_MS_PER_CHAR;
				cues.Add(new Player.Cue { fMs = item.nOffset, nMsg = (int)Msg.UM_SOUNDCOMPOSER_SOUNDSTART, lParam = item.nId });
				cues.Add(new Player.Cue { fMs = nDoneMs, nMsg = (int)Msg.UM_SOUNDCOMPOSER_SOUNDDONE, lParam = item.nId });
				nEndMs = Math.Max(nEndMs, nDoneMs);
			}
			// Stable: a done and a start at the same time keep the order of the items' offsets.
			player.SetCues(cues.OrderBy(c => c.fMs).ToArray());
			player.sound.nDurationMs = session.bAutoStop ? nEndMs : 0;
			return 0;
		}

		// The text an item speaks: its string, or the content of its text file (null when missing).
		private static string SpeechText(ItemTypes nType, string strContent)
		{
			if (nType == ItemTypes.TextStringToSpeech)
				return strContent ?? "";
			return File.Exists(strContent) ? File.ReadAllText(strContent) : null;
		}

		private static int ItemAdd(short nPlayerIndex, ItemTypes nType, string strFriendlyName, short nChannel, string strContent, int nVoice, bool bDownmixToMono, int nOffsetMs, ref int nUniqueId)
		{
			ComposerSession session = Session(nPlayerIndex);
			if (session == null)
				return (int)Errors.ERR_SOUND_NOT_AVAILABLE;
			string strText = SpeechText(nType, strContent);
			if (strText == null)
				return (int)Errors.ERR_FILE_NOT_FOUND;
			ComposerItem item = new ComposerItem
			{
				nId = ++s_nLastComposerItemId, nType = nType, strFriendlyName = strFriendlyName ?? "", strContent = strContent,
				nChannel = nChannel, bDownmix = bDownmixToMono, nVoice = nVoice, nOffset = nOffsetMs, nChars = strText.Length
			};
			ComposerItem previous = session.items.Find(i => i.nId == session.nAppendTo);
			if (previous != null)
				previous.nNext = item.nId;
			session.nAppendTo = -1;
			session.items.Add(item);
			nUniqueId = item.nId;
			return Compose(nPlayerIndex, session);
		}

		public int SoundComposerItemSpeechFromStringAdd(short nPlayerIndex, string strFriendlyName, short nChannel, string strTextToSpeech, int nVoice, bool bRemoveFinalSilence, bool bDownmixToMono, int nOffsetMs, ref int nUniqueId)
		{
			return ItemAdd(nPlayerIndex, ItemTypes.TextStringToSpeech, strFriendlyName, nChannel, strTextToSpeech, nVoice, bDownmixToMono, nOffsetMs, ref nUniqueId);
		}

		public int SoundComposerItemSpeechFromFileAddW(short nPlayerIndex, string strFriendlyName, short nChannel, string strPathname, int nVoice, bool bRemoveFinalSilence, bool bDownmixToMono, int nOffsetMs, ref int nUniqueId)
		{
			return ItemAdd(nPlayerIndex, ItemTypes.TextPathnameToSpeech, strFriendlyName, nChannel, strPathname, nVoice, bDownmixToMono, nOffsetMs, ref nUniqueId);
		}

		private static int ContentSet(short nPlayerIndex, int nUniqueId, string strContent)
		{
			int nResult;
			ComposerItem item = FindItem(nPlayerIndex, nUniqueId, out nResult);
			if (item == null)
				return nResult;
			string strText = SpeechText(item.nType, strContent);
			if (strText == null)
				return (int)Errors.ERR_FILE_NOT_FOUND;
			item.strContent = strContent;
			item.nChars = strText.Length;
			return Compose(nPlayerIndex, Session(nPlayerIndex));
		}

		public int SoundComposerItemSpeechStringSet(short nPlayerIndex, int nUniqueId, string strTextToSpeech) { return ContentSet(nPlayerIndex, nUniqueId, strTextToSpeech); }
		public int SoundComposerItemSpeechFileSetW(short nPlayerIndex, int nUniqueId, string strPathname) { return ContentSet(nPlayerIndex, nUniqueId, strPathname); }

		public int SoundComposerItemAppendNext(short nPlayerIndex, int nUniqueId, int nSilenceMs)
		{
			int nResult;
			if (FindItem(nPlayerIndex, nUniqueId, out nResult) != null)
				Session(nPlayerIndex).nAppendTo = nUniqueId;
			return nResult;
		}

		public int SoundComposerItemTypeGet(short nPlayerIndex, int nUniqueId, ref short nType)
		{
			int nResult;
			ComposerItem item = FindItem(nPlayerIndex, nUniqueId, out nResult);
			if (item != null)
				nType = (short)item.nType;
			return nResult;
		}

		// A string of the item into the caller's buffer; nLength gets its length.
		private static int ItemStringGet(short nPlayerIndex, int nUniqueId, Func<ComposerItem, string> field, char[] buffer, ref int nLength)
		{
			int nResult;
			ComposerItem item = FindItem(nPlayerIndex, nUniqueId, out nResult);
			if (item == null)
				return nResult;
			nLength = Math.Min(field(item).Length, buffer.Length - 1);
			return WriteString(buffer, field(item));
		}

		public int SoundComposerItemContentGet(short nPlayerIndex, int nUniqueId, char[] buffer, ref int nLength) { return ItemStringGet(nPlayerIndex, nUniqueId, i => i.strContent, buffer, ref nLength); }
		public int SoundComposerItemFriendlyNameGet(short nPlayerIndex, int nUniqueId, char[] buffer, ref int nLength) { return ItemStringGet(nPlayerIndex, nUniqueId, i => i.strFriendlyName, buffer, ref nLength); }

		public int SoundComposerItemFriendlyNameSet(short nPlayerIndex, int nUniqueId, string strFriendlyName)
		{
			int nResult;
			ComposerItem item = FindItem(nPlayerIndex, nUniqueId, out nResult);
			if (item != null)
				item.strFriendlyName = strFriendlyName ?? "";
			return nResult;
		}

		public int SoundComposerItemChannelGet(short nPlayerIndex, int nUniqueId, ref int nChannel, ref bool bDownmixToMono)
		{
			int nResult;
			ComposerItem item = FindItem(nPlayerIndex, nUniqueId, out nResult);
			if (item != null)
			{
				nChannel = item.nChannel;
				bDownmixToMono = item.bDownmix;
			}
			return nResult;
		}

		public int SoundComposerItemChannelSet(short nPlayerIndex, int nUniqueId, short nChannel, bool bDownmixToMono)
		{
			int nResult;
			ComposerItem item = FindItem(nPlayerIndex, nUniqueId, out nResult);
			if (item != null)
			{
				item.nChannel = nChannel;
				item.bDownmix = bDownmixToMono;
			}
			return nResult;
		}

		public int SoundComposerItemSpeechVoiceGet(short nPlayerIndex, int nUniqueId, ref int nVoice)
		{
			int nResult;
			ComposerItem item = FindItem(nPlayerIndex, nUniqueId, out nResult);
			if (item != null)
				nVoice = item.nVoice;
			return nResult;
		}

		public int SoundComposerItemSpeechVoiceSet(short nPlayerIndex, int nUniqueId, int nVoice)
		{
			int nResult;
			ComposerItem item = FindItem(nPlayerIndex, nUniqueId, out nResult);
			if (item != null)
				item.nVoice = nVoice;
			return nResult;
		}

		public int SoundComposerItemAmplitudeGet(short nPlayerIndex, int nUniqueId, ref float fAmplitude)
		{
			int nResult;
			ComposerItem item = FindItem(nPlayerIndex, nUniqueId, out nResult);
			if (item != null)
				fAmplitude = item.fAmplitude;
			return nResult;
		}

		public int SoundComposerItemAmplitudeSet(short nPlayerIndex, int nUniqueId, float fAmplitude)
		{
			int nResult;
			ComposerItem item = FindItem(nPlayerIndex, nUniqueId, out nResult);
			if (item != null)
				item.fAmplitude = fAmplitude;
			return nResult;
		}

		public int SoundComposerItemOffsetGet(short nPlayerIndex, int nUniqueId, ref int nOffsetMs)
		{
			int nResult;
			ComposerItem item = FindItem(nPlayerIndex, nUniqueId, out nResult);
			if (item != null)
				nOffsetMs = item.nOffset;
			return nResult;
		}

		public int SoundComposerItemOffsetSet(short nPlayerIndex, int nUniqueId, int nOffsetMs)
		{
			int nResult;
			ComposerItem item = FindItem(nPlayerIndex, nUniqueId, out nResult);
			if (item == null)
				return nResult;
			item.nOffset = nOffsetMs;
			return Compose(nPlayerIndex, Session(nPlayerIndex));
		}

		public int SoundComposerItemInfoGet(short nPlayerIndex, int nUniqueId, ref int nDurationMs, ref int nChannels)
		{
			int nResult;
			ComposerItem item = FindItem(nPlayerIndex, nUniqueId, out nResult);
			if (item != null)
			{
				nDurationMs = item.nChars * SPEECH_MS_PER_CHAR;
				nChannels = item.bDownmix ? 1 : 2;
			}
			return nResult;
		}
	}
}
