/*
 * Forwards sound composer calls for one player to the engine object DJ. Each method converts the
 * caller's player index with GetInternalPlayerIndex, casts the engine's numeric result to
 * enumErrorCodes, stores it in the owning control's m_errorLast and returns it. Items added to a
 * session are then addressed by the unique id that the add methods write into nUniqueId. The two
 * string getters read through the control's shared szBuffer and copy the text out before
 * returning. Init must run before any other member, since every method dereferences the stored
 * control.
 */
using System;

namespace AudioDjStudio
{
    /// <summary>
    /// Wrapper class for the sound composer.
    /// </summary>
    public class SoundComposerMan
    {
        /// <summary>
        /// This is set only by Init and is null before it, so a member called earlier throws
        /// NullReferenceException.
        /// </summary>
        private AudioDjStudio m_djStudio = null;

        internal void Init(AudioDjStudio sender)
        {
            m_djStudio = sender;
        }

        /// <summary>
        /// Makes an empty session the player's sound, played with PlaySound and stopped with
        /// StopSound. With bAutoStop the sound ends when the last item has played.
        /// </summary>
        public enumErrorCodes SessionCreate(short nPlayerIndex, int nSampleRate, int nChannels, bool bAutoStop)
        {
            // nChannels is narrowed to short for the engine call, so only values in the short
            // range reach it unchanged. The player index is converted on every call, because this
            // class keeps no index of its own.
            m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundComposerSessionCreate(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nSampleRate, (short)nChannels, bAutoStop));

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// nChannel is a mono channel when bDownmixToMono is set, otherwise a stereo pair (0 for
        /// channels 0 - 1). On success nUniqueId receives the new item's id.
        /// </summary>
        public enumErrorCodes ItemSpeechFromStringAdd(short nPlayerIndex, string strFriendlyName, int nChannel, string strTextToSpeech, int nVoice, bool bRemoveFinalSilence, bool bDownmixToMono, int nOffsetMs, ref int nUniqueId)
        {
            // nChannel is also narrowed to short. The engine fills nUniqueId through the ref, so
            // check the returned code before using it as the key for the other Item* members.
            m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundComposerItemSpeechFromStringAdd(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), strFriendlyName, (short)nChannel, strTextToSpeech, nVoice, bRemoveFinalSilence, bDownmixToMono, nOffsetMs, ref nUniqueId));

            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes ItemSpeechFromFileAdd(short nPlayerIndex, string strFriendlyName, int nChannel, string strPathname, int nVoice, bool bRemoveFinalSilence, bool bDownmixToMono, int nOffsetMs, ref int nUniqueId)
        {
            // This takes the same parameters and follows the same id rules as
            // ItemSpeechFromStringAdd, except that strPathname names a text file whose content is
            // spoken.
            m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundComposerItemSpeechFromFileAddW(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), strFriendlyName, (short)nChannel, strPathname, nVoice, bRemoveFinalSilence, bDownmixToMono, nOffsetMs, ref nUniqueId));

            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes ItemSpeechStringSet(short nPlayerIndex, int nUniqueId, string strTextToSpeech)
        {
            // This changes the text of the existing item nUniqueId instead of adding a new item,
            // so ids already held stay usable.
            m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundComposerItemSpeechStringSet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, strTextToSpeech));

            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes ItemSpeechFileSet(short nPlayerIndex, int nUniqueId, string strPathname)
        {
            // This is the file counterpart of ItemSpeechStringSet: the existing item is pointed at
            // the text file strPathname.
            m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundComposerItemSpeechFileSetW(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, strPathname));

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The next item added to the session follows this one; nSilenceMs is the gap between them.
        /// </summary>
        public enumErrorCodes ItemAppendNext(short nPlayerIndex, int nUniqueId, int nSilenceMs)
        {
            // The gap is in milliseconds; for example, nSilenceMs 500 leaves half a second between
            // this item and the next one added.
            m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundComposerItemAppendNext(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, nSilenceMs));

            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes ItemTypeGet(short nPlayerIndex, int nUniqueId, ref enumPlayerSoundComposerTypes nType)
        {
            // The engine reports the type as a short code in this local variable.
            short nTypeValue = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundComposerItemTypeGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nTypeValue));
            // nType is cast and written only on success, so on failure the caller's variable keeps
            // whatever it held before.
            if (m_djStudio.m_errorLast == enumErrorCodes.ERR_NOERROR)
                nType = (enumPlayerSoundComposerTypes)nTypeValue;

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The spoken text, or the pathname of the text file for a TextPathnameToSpeech item.
        /// Empty on failure, so check LastError.
        /// </summary>
        public string ItemContentGet(short nPlayerIndex, int nUniqueId)
        {
            // The buffer's full length goes in as the capacity, and the engine sends back the
            // number of characters it wrote. Only that prefix becomes the string: for a
            // 5-character text nLength returns as 5 and the result is szBuffer[0] to szBuffer[4].
            int nLength = m_djStudio.szBuffer.Length;
            m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundComposerItemContentGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, m_djStudio.szBuffer, ref nLength));
            // On failure nLength is not used, and an empty string is returned. The reason stays in
            // m_errorLast for the caller to read.
            if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return "";

            return new string(m_djStudio.szBuffer, 0, nLength);
        }

        public string ItemFriendlyNameGet(short nPlayerIndex, int nUniqueId)
        {
            // This uses the same capacity-in, length-out pattern as ItemContentGet, through the
            // same shared szBuffer, which the next string getter overwrites.
            int nLength = m_djStudio.szBuffer.Length;
            m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundComposerItemFriendlyNameGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, m_djStudio.szBuffer, ref nLength));
            if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return "";

            return new string(m_djStudio.szBuffer, 0, nLength);
        }

        public enumErrorCodes ItemFriendlyNameSet(short nPlayerIndex, int nUniqueId, string strFriendlyName)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundComposerItemFriendlyNameSet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, strFriendlyName));

            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes ItemChannelGet(short nPlayerIndex, int nUniqueId, ref int nChannel, ref bool bDownmixToMono)
        {
            // nChannel comes back as an int here, although ItemChannelSet sends it as a short.
            m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundComposerItemChannelGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nChannel, ref bDownmixToMono));

            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes ItemChannelSet(short nPlayerIndex, int nUniqueId, int nChannel, bool bDownmixToMono)
        {
            // nChannel follows the same rule as when the item was added: a mono channel when
            // bDownmixToMono is true, otherwise the first channel of a stereo pair.
            m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundComposerItemChannelSet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, (short)nChannel, bDownmixToMono));

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// nVoice indexes the voices that SoundGenerator.SpeechVoicesNumGet counts.
        /// </summary>
        public enumErrorCodes ItemSpeechVoiceGet(short nPlayerIndex, int nUniqueId, ref int nVoice)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundComposerItemSpeechVoiceGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nVoice));

            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes ItemSpeechVoiceSet(short nPlayerIndex, int nUniqueId, int nVoice)
        {
            // nVoice uses the same indexing that ItemSpeechVoiceGet reports.
            m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundComposerItemSpeechVoiceSet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, nVoice));

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// 1.0 is the original amplitude.
        /// </summary>
        public enumErrorCodes ItemAmplitudeGet(short nPlayerIndex, int nUniqueId, ref float fAmplitude)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundComposerItemAmplitudeGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref fAmplitude));

            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes ItemAmplitudeSet(short nPlayerIndex, int nUniqueId, float fAmplitude)
        {
            // The value is a factor; for example, 0.5 halves the item's level against the original
            // 1.0.
            m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundComposerItemAmplitudeSet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, fAmplitude));

            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes ItemOffsetGet(short nPlayerIndex, int nUniqueId, ref int nOffsetMs)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundComposerItemOffsetGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nOffsetMs));

            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes ItemOffsetSet(short nPlayerIndex, int nUniqueId, int nOffsetMs)
        {
            // This replaces the millisecond offset given as nOffsetMs when the item was added.
            m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundComposerItemOffsetSet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, nOffsetMs));

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The item's duration and its channels: 1 when downmixed to mono, else 2.
        /// </summary>
        public enumErrorCodes ItemInfoGet(short nPlayerIndex, int nUniqueId, ref int nDurationMs, ref int nChannels)
        {
            // Both values are written through ref by the engine, so check the returned code before
            // using them.
            m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundComposerItemInfoGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nDurationMs, ref nChannels));

            return m_djStudio.m_errorLast;
        }
    }
}
