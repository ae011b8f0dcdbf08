/*
 * Drives one tracks board window through the engine object DJ. Create converts the caller's player
 * index once and stores it, and every other member passes that stored index, so Create has to be
 * called first. Items are added per track and then addressed by the unique id the add methods
 * return. Settings structures and fonts are read and written whole. Each member stores the
 * engine's result in the owning control's m_errorLast and returns it, and the string getters read
 * through the shared szBuffer. ExportToFile ties in EncodeFormatsMan by reading its FormatToUse at
 * call time.
 */
using System;
using System.Drawing;

namespace AudioDjStudio
{
    /// <summary>
    /// Wrapper class for the tracks board display: a board of tracks holding sound file and
    /// speech items, mixed into one session that can be exported to a file.
    /// </summary>
    public class TracksBoard
    {
        /// <summary>
        /// This is null until Init runs, and every member dereferences it, so a call made earlier
        /// throws NullReferenceException.
        /// </summary>
        private AudioDjStudio m_djStudio = null;

        /// <summary>
        /// The engine's ID of the player the board belongs to, set by Create; -1 before, and every
        /// other member then fails.
        /// </summary>
        private short m_nPlayerIndex = -1;

        /// <summary>
        /// This must run before Create and every other member, since all of them reach the engine
        /// through m_djStudio.
        /// </summary>
        internal void Init(AudioDjStudio sender)
        {
            m_djStudio = sender;
        }

        /// <summary>
        /// Creates the board's window inside the given parent, on the given player. The board's
        /// notices (export started, percentage, done) reach the control's events.
        /// </summary>
        public enumErrorCodes Create(short nPlayerIndex, IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
        {
            // The converted index is stored before the engine call. Even when creation then fails,
            // later members use this player's index rather than -1.
            m_nPlayerIndex = m_djStudio.GetInternalPlayerIndex(nPlayerIndex);
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardCreate(m_nPlayerIndex, hWndParent, nLeft, nTop, nWidth, nHeight);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes TracksCountSet(int nTracks)
        {
            // This acts on the player stored by Create, and nTracks is passed to the engine
            // without any check here.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardTracksCountSet(m_nPlayerIndex, nTracks);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes TracksCountGet(ref int nTracks)
        {
            // The engine fills nTracks through the ref, so check the returned code before using
            // it.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardTracksCountGet(m_nPlayerIndex, ref nTracks);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The number of speakers (output channels) the session is mixed and exported to.
        /// </summary>
        public enumErrorCodes SpeakersNumSet(int nSpeakers)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardSpeakersNumSet(m_nPlayerIndex, nSpeakers);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes SpeakersNumGet(ref int nSpeakers)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardSpeakersNumGet(m_nPlayerIndex, ref nSpeakers);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes ItemRemoveAll()
        {
            // This clears the items from the board that Create made, for the stored player only.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardItemRemoveAll(m_nPlayerIndex);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// On success nUniqueId receives the new item's id, the key of every Item* member.
        /// </summary>
        public enumErrorCodes ItemSoundFileAdd(string strFriendlyName, int nTrack, string strPathname, int nOffsetMs, ref int nUniqueId)
        {
            // nTrack and nOffsetMs can be changed later with ItemTrackSet and ItemOffsetSet. The
            // engine writes the new id into nUniqueId, so check the returned code before keeping
            // it.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardItemSoundFileAdd(m_nPlayerIndex, strFriendlyName, nTrack, strPathname, nOffsetMs, ref nUniqueId);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes ItemSpeechFromStringAdd(string strFriendlyName, int nTrack, string strTextToSpeech, int nVoice, bool bRemoveFinalSilence, int nOffsetMs, ref int nUniqueId)
        {
            // Unlike the sound composer's version, this takes no channel or downmix choice.
            // Placement comes from nTrack, and the output speaker can be set afterwards with
            // ItemSpeakerSet.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardItemSpeechFromStringAdd(m_nPlayerIndex, strFriendlyName, nTrack, strTextToSpeech, nVoice, bRemoveFinalSilence, nOffsetMs, ref nUniqueId);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes ItemSpeechFromFileAdd(string strFriendlyName, int nTrack, string strPathname, int nVoice, bool bRemoveFinalSilence, int nOffsetMs, ref int nUniqueId)
        {
            // This takes the same parameters as ItemSpeechFromStringAdd, except that strPathname
            // names the text file to speak.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardItemSpeechFromFileAdd(m_nPlayerIndex, strFriendlyName, nTrack, strPathname, nVoice, bRemoveFinalSilence, nOffsetMs, ref nUniqueId);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes ItemSpeechStringSet(int nUniqueId, string strTextToSpeech)
        {
            // This changes the text of the existing item instead of adding one, so its id, track
            // and offset stay put.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardItemSpeechStringSet(m_nPlayerIndex, nUniqueId, strTextToSpeech);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes ItemSpeechFileSet(int nUniqueId, string strPathname)
        {
            // This is the file counterpart of ItemSpeechStringSet; afterwards ItemSpeechTextGet
            // reports bIsFile true with this pathname.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardItemSpeechFileSet(m_nPlayerIndex, nUniqueId, strPathname);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The item's text, or the pathname of its text file when bIsFile comes back true; empty
        /// on failure.
        /// </summary>
        public string ItemSpeechTextGet(int nUniqueId, ref bool bIsFile)
        {
            // The buffer and its capacity are passed in. Unlike the sound composer getters, no
            // length comes back, so the text is taken from the whole buffer.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardItemSpeechTextGetDotNet(m_nPlayerIndex, nUniqueId, ref bIsFile, m_djStudio.szBuffer, m_djStudio.szBuffer.Length);
            if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return "";
            // Only trailing '\0' characters are removed; for example, "Hi" followed by nulls in
            // the buffer yields "Hi".
            return new string(m_djStudio.szBuffer).TrimEnd('\0');
        }

        public enumErrorCodes ItemSpeechVoiceGet(int nUniqueId, ref int nVoice)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardItemSpeechVoiceGet(m_nPlayerIndex, nUniqueId, ref nVoice);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes ItemSpeechVoiceSet(int nUniqueId, int nVoice)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardItemSpeechVoiceSet(m_nPlayerIndex, nUniqueId, nVoice);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Empty on failure; m_errorLast tells why.
        /// </summary>
        public string ItemFriendlyNameGet(int nUniqueId)
        {
            // This uses the same buffer-and-trim pattern as ItemSpeechTextGet. The text is copied
            // into a new string before any later getter reuses szBuffer.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardItemFriendlyNameGetDotNet(m_nPlayerIndex, nUniqueId, m_djStudio.szBuffer, m_djStudio.szBuffer.Length);
            if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return "";
            return new string(m_djStudio.szBuffer).TrimEnd('\0');
        }

        public enumErrorCodes ItemFriendlyNameSet(int nUniqueId, string strFriendlyName)
        {
            // The name is only a label for the item; its id stays the key for every Item* member.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardItemFriendlyNameSet(m_nPlayerIndex, nUniqueId, strFriendlyName);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The amplitude is a factor: 1 keeps the item's level, 0.5 halves it.
        /// </summary>
        public enumErrorCodes ItemAmplitudeGet(int nUniqueId, ref float fAmplitude)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardItemAmplitudeGet(m_nPlayerIndex, nUniqueId, ref fAmplitude);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// bRefresh redraws the item at once.
        /// </summary>
        public enumErrorCodes ItemAmplitudeSet(int nUniqueId, float fAmplitude, bool bRefresh)
        {
            // When several items change, pass bRefresh false for each of them and call Refresh
            // once at the end.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardItemAmplitudeSet(m_nPlayerIndex, nUniqueId, fAmplitude, bRefresh);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes ItemTrackGet(int nUniqueId, ref int nTrack)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardItemTrackGet(m_nPlayerIndex, nUniqueId, ref nTrack);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes ItemTrackSet(int nUniqueId, int nTrack)
        {
            // This moves the item to another track; nTrack is sent to the engine exactly as given.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardItemTrackSet(m_nPlayerIndex, nUniqueId, nTrack);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes ItemOffsetGet(int nUniqueId, ref int nOffsetMs)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardItemOffsetGet(m_nPlayerIndex, nUniqueId, ref nOffsetMs);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes ItemOffsetSet(int nUniqueId, int nOffsetMs)
        {
            // This shifts the item in milliseconds on its current track without changing the
            // track.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardItemOffsetSet(m_nPlayerIndex, nUniqueId, nOffsetMs);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes ItemMuteStateGet(int nUniqueId, ref bool bMuted)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardItemMuteStateGet(m_nPlayerIndex, nUniqueId, ref bMuted);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes ItemMuteStateSet(int nUniqueId, bool bMuted)
        {
            // Muting is set per item; ItemMuteStateGet reads the state back.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardItemMuteStateSet(m_nPlayerIndex, nUniqueId, bMuted);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes ItemSpeakerGet(int nUniqueId, ref enumSpeakers nSpeaker)
        {
            // The current value of nSpeaker is sent in through nValue, and the engine's value is
            // cast back to enumSpeakers. Unlike SoundComposerMan.ItemTypeGet, nSpeaker is
            // overwritten even on failure, with whatever nValue then holds.
            int nValue = (int)nSpeaker;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardItemSpeakerGet(m_nPlayerIndex, nUniqueId, ref nValue);
            nSpeaker = (enumSpeakers)nValue;
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes ItemSpeakerSet(int nUniqueId, enumSpeakers nSpeaker)
        {
            // The enum is passed as its underlying int value.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardItemSpeakerSet(m_nPlayerIndex, nUniqueId, (int)nSpeaker);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Color.Empty stands for the board's colour of that part (TRACKSBOARD_WAVEFORM_SETTINGS,
        /// TRACKSBOARD_ITEM_SETTINGS).
        /// </summary>
        public enumErrorCodes ItemWaveColorsGet(int nUniqueId, ref Color colorWaveCenter, ref Color colorWavePeaks, ref Color colorVolumePointsLine,
                                                ref Color colorVolumePoints, ref Color colorVolumePointsSel, ref Color colorAmplitudeLine)
        {
            // All six colours are filled by the engine through ref, so check the returned code
            // before using them.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardItemWaveColorsGet(m_nPlayerIndex, nUniqueId, ref colorWaveCenter, ref colorWavePeaks,
                                                                                               ref colorVolumePointsLine, ref colorVolumePoints, ref colorVolumePointsSel, ref colorAmplitudeLine);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes ItemWaveColorsSet(int nUniqueId, Color colorWaveCenter, Color colorWavePeaks, Color colorVolumePointsLine,
                                                Color colorVolumePoints, Color colorVolumePointsSel, Color colorAmplitudeLine)
        {
            // Pass Color.Empty for any part that should follow the board-wide settings instead of
            // a colour of its own.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardItemWaveColorsSet(m_nPlayerIndex, nUniqueId, colorWaveCenter, colorWavePeaks,
                                                                                               colorVolumePointsLine, colorVolumePoints, colorVolumePointsSel, colorAmplitudeLine);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The item's duration on the board, stretched or not; nFlags is reserved (0).
        /// </summary>
        public enumErrorCodes ItemDurationGet(int nUniqueId, ref int nDurationMs, ref int nFlags)
        {
            // Read this after ItemDurationStretch to confirm the item's new length.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardItemDurationGet(m_nPlayerIndex, nUniqueId, ref nDurationMs, ref nFlags);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Stretches or shrinks the item's sound to last nDurationMs.
        /// </summary>
        public enumErrorCodes ItemDurationStretch(int nUniqueId, int nDurationMs)
        {
            // For example, a 4000 ms item given 8000 lasts twice as long on the board, while
            // ItemSoundFileLoadRangeGet still reports the unstretched range.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardItemDurationStretch(m_nPlayerIndex, nUniqueId, nDurationMs);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The range of the item's sound that the board uses, before any stretching.
        /// </summary>
        public enumErrorCodes ItemSoundFileLoadRangeGet(int nUniqueId, ref int nStartPointMs, ref int nEndPointMs)
        {
            // nEndPointMs minus nStartPointMs gives the unstretched length; for example, 1000 and
            // 5000 give 4000 ms.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardItemSoundFileLoadRangeGet(m_nPlayerIndex, nUniqueId, ref nStartPointMs, ref nEndPointMs);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes Refresh()
        {
            // This redraws the board, for example after ItemAmplitudeSet calls made with bRefresh
            // false.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardRefresh(m_nPlayerIndex);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes SettingsGeneralGet(ref TRACKSBOARD_GENERAL_SETTINGS settings)
        {
            // The structure is filled through ref. Edit its fields and send it back with
            // SettingsGeneralSet, so that fields left alone keep their current values.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardSettingsGeneralGet(m_nPlayerIndex, ref settings);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes SettingsGeneralSet(TRACKSBOARD_GENERAL_SETTINGS settings)
        {
            // Send a whole structure, usually one read with SettingsGeneralGet and then edited,
            // because every field is applied.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardSettingsGeneralSet(m_nPlayerIndex, settings);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// fontText is the font of the items' titles.
        /// </summary>
        public enumErrorCodes SettingsItemGet(ref TRACKSBOARD_ITEM_SETTINGS settings, ref Font fontText)
        {
            // The Font is passed by ref as well, so the engine can hand back a different Font
            // object along with the settings.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardSettingsItemGet(m_nPlayerIndex, ref settings, ref fontText);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes SettingsItemSet(TRACKSBOARD_ITEM_SETTINGS settings, Font fontText)
        {
            // This follows the same get, edit and set round trip as the general settings, with the
            // titles' font sent alongside.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardSettingsItemSet(m_nPlayerIndex, settings, fontText);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// fontText is the font of the rulers' text.
        /// </summary>
        public enumErrorCodes SettingsRulersGet(ref TRACKSBOARD_RULERS_SETTINGS settings, ref Font fontText)
        {
            // As with SettingsItemGet, both the structure and the Font come back through ref.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardSettingsRulersGet(m_nPlayerIndex, ref settings, ref fontText);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes SettingsRulersSet(TRACKSBOARD_RULERS_SETTINGS settings, Font fontText)
        {
            // Send the structure and font read with SettingsRulersGet, edited where needed.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardSettingsRulersSet(m_nPlayerIndex, settings, fontText);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes SettingsScrollbarsGet(ref TRACKSBOARD_SCROLLBARS_SETTINGS settings)
        {
            // The structure is filled through ref, ready to be edited and sent back with
            // SettingsScrollbarsSet.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardSettingsScrollbarsGet(m_nPlayerIndex, ref settings);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes SettingsScrollbarsSet(TRACKSBOARD_SCROLLBARS_SETTINGS settings)
        {
            // Every field of the structure is applied, so start from a copy read with
            // SettingsScrollbarsGet.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardSettingsScrollbarsSet(m_nPlayerIndex, settings);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes SettingsWaveGet(ref TRACKSBOARD_WAVEFORM_SETTINGS settings)
        {
            // The structure is filled through ref; its colours are the board-wide ones that items
            // with Color.Empty follow.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardSettingsWaveGet(m_nPlayerIndex, ref settings);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes SettingsWaveSet(TRACKSBOARD_WAVEFORM_SETTINGS settings)
        {
            // Changing these colours also affects every item whose own colours are left as
            // Color.Empty.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardSettingsWaveSet(m_nPlayerIndex, settings);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Exports the session into a file of the format set in EncodeFormats.FormatToUse. The
        /// export goes on after the call returns: TracksBoardExportStarted, TracksBoardExportPerc
        /// and TracksBoardExportDone tell how it goes.
        /// </summary>
        public enumErrorCodes ExportToFile(int nSampleRate, int nChannels, string strPathname)
        {
            // FormatToUse is read at the moment of the call and narrowed to short; nSampleRate and
            // nChannels are passed as given. Since the export goes on after the call returns,
            // ERR_NOERROR here does not mean the file is complete, so wait for
            // TracksBoardExportDone.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.TrackBoardExportToFile(m_nPlayerIndex, (short)m_djStudio.EncodeFormats.FormatToUse, nSampleRate, nChannels, strPathname);
            return m_djStudio.m_errorLast;
        }
    }
}
