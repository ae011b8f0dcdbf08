using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using AdjMmsEngWrapper;

namespace AudioDjStudio
{
    /// <summary>
    /// Controls and handles all aspects of MIDI playback
    /// </summary>
    /// <remarks>
    /// This class gives you the power to control every aspect of how AudioDj Studio performs MIDI playback.  For example,
    /// you could perform gradual shutdowns of channels or build complex MIDI soundscapes with the synthesized instruments
    /// provided.
    /// </remarks>
    public class MIDIMan
    {
        /// <summary>
        /// Reference back to the main AudioDj Studio class
        /// </summary>
        internal AudioDjStudio m_djStudio = null;

        /// <summary>
        /// Initialize the class
        /// </summary>
        public MIDIMan()
        {
        }

        /// <summary>
        /// Called by the MIX Manager to initialize
        /// </summary>
        internal void Init(AudioDjStudio sender)
        {
            // Every other member dereferences m_djStudio, so Init must run before any call on this
            // class. Each call offsets the player index by m_nFirstPlayerID.
            m_djStudio = sender;
        }

        /// <summary>
        /// Determines how currently playing MIDI notes are looped
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player on which to modify
        /// </param>
        /// <param name="bLetDecayOnEnd">
        /// TRUE if MIDI notes will be naturally let to decay when the MIDI track ends, or FALSE if sounding MIDI notes should
        /// be violently terminated when the MIDI track ends.  Defaults to TRUE if not set.
        /// </param>
        /// <param name="bLetDecayOnSeek">
        /// TRUE if MIDI notes should be decayed naturally if a seek is performed, or FALSE if sounding MIDI notes should be
        /// violently terminated if a seek is performed.  Defaults to FALSE if not set.
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        public enumErrorCodes DecayModeSet(
            Int16 nPlayerIndex,
            bool bLetDecayOnEnd,
            bool bLetDecayOnSeek)
        {
            // The caller's zero-based player index is shifted by m_nFirstPlayerID and narrowed to
            // Int16, which wraps if the sum exceeds 32767. Every player-scoped method below uses
            // the same mapping. The native result is stored in m_errorLast before it is returned,
            // so the shared last-error value always reflects the most recent call made through
            // this class.
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiDecayModeSet((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), bLetDecayOnEnd, bLetDecayOnSeek);
            return m_djStudio.m_errorLast;
        }
        
        /// <summary>
        /// Returns the original Pulses Per Quarter Note value used to analyze an audio file shortly after it has loaded correctly
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Describes which player you wish to examine
        /// </param>
        /// <param name="fPPQN">
        /// Stores the found PPQN value
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        /// <remarks>
        /// When using specific types of analysis algorithms on a music file, it is necessary to match the music file with the BPM
        /// found.  The PPQN, or Pulses Per Quarter Note value, is an intermediate number used to calcuate the (final) BPM match.
        /// Normally, you will have no need to concern yourself with this number.  In some circumstances, the PPQN value may be useful,
        /// such as in cases where there was an abandoned load attempt.
        /// </remarks>
        public enumErrorCodes PulsesPerQuarterNoteGet(
            Int16 nPlayerIndex,
            ref float fPPQN)
        {
            // fPPQN is passed by ref, so on failure it keeps whatever the native side left in it.
            // Check the returned code before using the value.
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiPulsesPerQuarterNoteGet((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref fPPQN);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Starts a new stream to be created for the MIDI events later to be added
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player on which the stream should be created
        /// </param>
        /// <param name="nFrequency">
        /// Sample rate
        /// </param>
        /// <param name="nMidiChannels">
        /// Number of reserved MIDI channels.  Specify -1 to use the value as set by the last successful MidiChannelsSet call.
        /// </param>
        /// <param name="bMono">
        /// True for mono, False for stereo
        /// </param>
        /// <param name="nBitsPerSample">
        /// Either 8 or 16
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        public enumErrorCodes StreamStart(
            Int16 nPlayerIndex,
            Int32 nFrequency,
            Int16 nMidiChannels,
            bool bMono,
            Int16 nBitsPerSample)
        {
            // An nMidiChannels of -1 is passed through unchanged, so the native side can fall back
            // to the count from the last successful ChannelsSet.
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiStreamQueueCreate((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nFrequency, nMidiChannels, bMono, nBitsPerSample);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Stops an existing stream from playing
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player on which to act
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        public enumErrorCodes StreamStop(
            Int16 nPlayerIndex)
        {
            // This destroys the stream queue created by StreamStart on the same mapped player id,
            // so both calls must use the same nPlayerIndex.
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiStreamQueueDestroy((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Sets the default number of voices (default is 64) on all channels
        /// </summary>
        /// <param name="nVoices">
        /// Voices
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        /// <remarks>
        /// Voices are also known as "polyphony".
        /// Setting a new default does not require a sound restart.
        /// These values by default exist on all players and control all channels that are active
        /// If you make an adjustment on a player channel-level, it will not be reflected here
        /// </remarks>
        public enumErrorCodes VoicesDefaultSet(
            Int16 nVoices)
        {
            // This is not player-scoped, so no m_nFirstPlayerID offset is applied.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiVoicesDefaultSet(nVoices);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Returns the default number of voices (default is 64) for all channels
        /// </summary>
        /// <param name="nVoices">
        /// Stores the return value
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        /// <remarks>
        /// Voices are also known as "polyphony".
        /// These values by default exist on all players and control all channels that are active
        /// If you make an adjustment on a player channel-level, it will not be reflected here
        /// </remarks>
        public enumErrorCodes VoicesDefaultGet(
            ref Int16 nVoices)
        {
            // This is not player-scoped, so no offset is applied. nVoices is left unchanged if the
            // native call does not write it.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiVoicesDefaultGet(ref nVoices);
            return m_djStudio.m_errorLast;
        }


        /// <summary>
        /// Sets the number of voices (default is 64) on all channels
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player to which the adjustment will be made
        /// </param>
        /// <param name="nVoices">
        /// Voices
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        /// <remarks>
        /// Voices are also known as "polyphony".
        /// Start with 64 and decrease to 48 if the CPU is running high but sound is not pristine.  If the CPU is running
        /// normal but the sound is having clipping troubles, consider sending more notes to other MIDI channels.
        /// 
        /// These settings take effect immediately.
        /// 
        /// This setting only applies to the particular player at the index specified and does not alter defaults
        /// </remarks>
        public enumErrorCodes VoicesSet(
            Int16 nPlayerIndex,
            Int16 nVoices)
        {
            // This changes only the mapped player. The default set by VoicesDefaultSet is not
            // touched.
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiVoicesSet((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nVoices);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Returns the number of all voices (default is 64) for channels
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player from which to retrieve the value
        /// </param>
        /// <param name="nVoices">
        /// Stores the return value
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        /// <remarks>
        /// Voices are also known as "polyphony".
        /// 
        /// This query only applies to the particular player at the index specified.
        /// </remarks>
        public enumErrorCodes VoicesGet(
            Int16 nPlayerIndex,
            ref Int16 nVoices)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiVoicesGet((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref nVoices);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Sets how many channels you want AudioDj Studio to reserve for MIDI users, including yourself.
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player on which to modify
        /// </param>
        /// <param name="nChannels">
        /// The number of channels you wish to reserve, between 1 and 16.  You must reserve at least 1 and no more than
        /// 16, and a larger CPU usage percentage is outcome if you permit more than 8 MIDI channels.
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        /// <remarks>
        /// Each MIDI channel utilizes valuable CPU capacity.  If you do not reserve at least 1, MIDI playback will be impossible.  If you reserve all 16 channels
        /// in this method, you will not be able to use the IDataCallback.DSP method to directly communicate with each channel.  Therefore, you should only
        /// reserve the number of MIDI channels that you require.
        /// </remarks>
        /// <remarks>
        /// The anticipated impact of calling ChannelsSet and reserving the maximum 16 channels...
        /// 
        /// If CPU usage is 5%, reserving all 16 MIDI channels will make it: 7.39%
        /// If CPU usage is 10%, reserving all 16 MIDI channels will make it: 12.37%
        /// If CPU usage is 15%, reserving all 16 MIDI channels will make it: 16.48%
        /// If CPU usage is 25%, reserving all 16 MIDI channels will make it: 21.94%
        /// If CPU usage is 50%, reserving all 16 MIDI channels will make it: 36.58%
        /// 
        /// Such considerations are likely linear and may change with precompiled *.mid files.  As MIDI is an existing standard, this may not change
        /// in the initial release version of AudioDj Studio.
        /// 
        /// Note: This call must be made before MidiPlay is initiated.
        /// </remarks>
        public enumErrorCodes ChannelsSet(
            Int16 nPlayerIndex,
            Int16 nChannels)
        {
            // Per the remarks, this must be called before playback starts on the player.
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiChannelsSet((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nChannels);
            return m_djStudio.m_errorLast;
        }
       
        /// <summary>
        /// Gets the number of channels you want AudioDj Studio to reserve for MIDI users, including yourself.
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player from which to query
        /// </param>
        /// <param name="nChannels">
        /// Stores the resulting returned value, between 1 and 16.
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        /// <remarks>
        /// Each MIDI channel utilizes valuable CPU capacity.  If you do not reserve at least 1, MIDI playback will be impossible.  If you reserve all 16 channels
        /// in this method, you will not be able to use the IDataCallback.DSP method to directly communicate with each channel.  Therefore, you should only
        /// reserve the number of MIDI channels that you require.
        /// </remarks>
        public enumErrorCodes ChannelsGet(
            Int16 nPlayerIndex,
            ref Int16 nChannels)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiChannelsGet((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref nChannels);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Returns how many tracks were found existing in a MIDI file.
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player on which this query will be made
        /// </param>
        /// <param name="nTracks">
        /// The total number of tracks found.
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        /// <remarks>
        /// Some MIDI files have just one track, and others have more.  If there are multiple tracks, you can independently adjust different tracks.
        /// </remarks>
        public enumErrorCodes TrackCountGet(
            Int16 nPlayerIndex,
            ref Int16 nTracks)
        {
            // The track count returned here bounds the nTrack values accepted by the track volume,
            // tag and event enumeration calls.
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiTrackCountGet((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref nTracks);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Sets the volume of a particular MIDI track
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player on which to modify
        /// </param>
        /// <param name="nTrack">
        /// Track to modify
        /// </param>
        /// <param name="fTrackVolume">
        /// A value between 0.0 through 1.0, or 1.0 through VOLUME_DOUBLE_MAX
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        public enumErrorCodes TrackVolumeSet(
            Int16 nPlayerIndex,
            Int16 nTrack,
            float fTrackVolume)
        {
            // The volume is forwarded as is. Any range checking is left to the native side.
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiTrackVolumeSet((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nTrack,
                fTrackVolume);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Returns the volume of a particular MIDI track
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player on which to query
        /// </param>
        /// <param name="nTrack">
        /// Track to query
        /// </param>
        /// <param name="fTrackVolume">
        /// A value between 0.0 through 1.0, or 1.0 through VOLUME_DOUBLE_MAX
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        public enumErrorCodes TrackVolumeGet(
            Int16 nPlayerIndex,
            Int16 nTrack,
            ref float fTrackVolume)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiTrackVolumeGet((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nTrack,
                ref fTrackVolume);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Sets the default SoundFont file to use for all players when none is specified
        /// </summary>
        /// <param name="strPathname">
        /// A *.sf2 file to use as the default SoundFont Bank.  If none is specified, the default will always use the built-in synthesizer.
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        /// <remarks>
        /// If you do not specify a SoundFont, the built-in synthesizer will always be used for MIDI playback.  If you do choose to specify a SoundFont, its presence
        /// will allow you to select presets from the SoundFont.  This is the default SoundFont which will always be available and used as a fallback in your code.
        /// 
        /// The default SoundFont will be used when calling MidiSoundFontApply.  If you call MidiSoundFontApply and specify a *.mid file, the *.mid file takes 
        /// precedence and "wins".
        /// 
        /// You may also want to consider using the strPathname property for fallback if none is specified.  This will enable AudioDj Studio to automatically use that
        /// SoundFont in the absense of someone making a previous call to MidiSoundFontApply when MidiSoundFontInit has been successfully called after a successful
        /// initialization of AudioDj Studio.
        /// </remarks>
        public enumErrorCodes SoundFontDefaultSet(
            string strPathname)
        {
            // The pathname goes through CheckUnicodePathname before it reaches the native call, so
            // the native side sees the converted form rather than the caller's string.
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiSoundFontDefaultSet(strPathname);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Gets the currently set default SoundFont configuration 
        /// </summary>
        /// <returns>
        /// A string containing the default SoundFont bank
        /// </returns>
        /// <remarks>
        /// If you do not specify a SoundFont, the built-in synthesizer will always be used for MIDI playback.  If you do choose to specify a SoundFont, its presence
        /// will allow you to select presets from the SoundFont.  This is the default SoundFont which will always be available and used as a fallback in your code.
        /// 
        /// The default SoundFont will be used when calling MidiSoundFontApply.  If you call MidiSoundFontApply and specify a *.mid file, the *.mid file takes 
        /// precedence and "wins".
        /// 
        /// You may also want to consider using the strPathname property for fallback if none is specified.  This will enable AudioDj Studio to automatically use that
        /// SoundFont in the absense of someone making a previous call to MidiSoundFontApply when MidiSoundFontInit has been successfully called after a successful
        /// initialization of AudioDj Studio.
        /// </remarks>
        public string SoundFontDefaultGet()
        {
            // The buffer length passed to the native call must equal this array's length.
            // Otherwise the native side could write past the end of it.
            char[] buf = new char[1024];
            Int16 nRet = m_djStudio.DJ.MidiSoundFontDefaultGet(buf, 1024);
            // Zero means success. Any other value is itself the error code. On failure the method
            // returns an empty string, so an empty result is ambiguous: check m_errorLast to tell
            // a failure from an empty default.
            if (nRet == 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // The string ends at the terminator; Trim then removes surrounding whitespace.
                string str = new string(buf).TrimEnd('\0');
                str = str.Trim();
                return str;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRet;
                return "";
            }
        }

        /// <summary>
        /// Retrieves a particular MIDI event to the chosen MIDI device
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player on which to act
        /// </param>
        /// <param name="nMidiEvent">
        /// MIDI event
        /// </param>
        /// <param name="nOptionalKeyNoteValue">
        /// For MIDI_EVENTS_NOTEON_OR_NOTEOFF, MIDI_EVENTS_KEY_PRESSURE, MIDI_EVENTS_DRUM_CUTOFF, MIDI_EVENTS_DRUM_RESONANCE,
        /// MIDI_EVENTS_DRUM_COARSE_TUNE, MIDI_EVENTS_DRUM_FINE_TUNE, MIDI_EVENTS_DRUM_LEVEL, MIDI_EVENTS_DRUM_PAN, 
        /// MIDI_EVENTS_DRUM_REVERB, or MIDI_EVENTS_DRUM_CHORUS, specify a note value.  All other MIDI events should specify -1.
        /// </param>
        /// <param name="nMidiChannel">
        /// MIDI channel from 0-15 for event, or -1 if you do not know yet (not recommended)
        /// </param>
        /// <param name="nCurrValue">
        /// Returns the retrieved value to the caller
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        /// <remarks>
        /// Note: If you know the MIDI channel to use, you should always use it (instead of the -1) just to save CPU overhead.  Not specifying a MIDI channel
        /// may cause AudioDj Studio to make additional I/O calls to backing hardware (if present) to retrieve a value which will slow down the performance of
        /// your direct MIDI routine.
        /// </remarks>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes EventValueGet(
            Int16 nPlayerIndex,
            enumMidiEvents nMidiEvent,
            Int16 nOptionalKeyNoteValue,
            Int16 nMidiChannel,
            ref Int32 nCurrValue)
        {
            // nMidiChannel of -1 is forwarded as is. Per the remarks, this can make the native
            // side query hardware and so cost extra time.
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiEventValueGet((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (short)nMidiEvent, nOptionalKeyNoteValue, nMidiChannel, ref nCurrValue);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Returns the tempo percentage as described in MidiTempoPercSet to the caller
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player from which to query
        /// </param>
        /// <param name="fPercentage">
        /// Stores the return value which is the tempo percentage, from -50% to +50%, from original tempo
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        public enumErrorCodes TempoPercGet(
            Int16 nPlayerIndex,
            ref float fPercentage)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiTempoPercGet((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref fPercentage);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Sets the tempo percentage to change MIDI tempo from -50% to +50% of what it originally recorded in at
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player on which to act
        /// </param>
        /// <param name="fPercentage">
        /// A value from -50% to +50%, with 0.0% being its original tempo
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        /// <remarks>
        /// This function is very complicated, but essentially allows you to since or speed up MIDI BPM up or down.  It works kind of like tempo tap, as you can
        /// hear the results instantly but it does not actually (currently) modify the BPM.
        /// 
        /// Consider the ability to control tempo as having 3 different smart units of measure.  You can measure it in "ticks" or "MIDI pulses" or "nanoseconds".
        /// "Ticks" and "MIDI pulses" are synonyms and are the same for all intents and purposes.  The number of ticks (or pulses) to make when a thing called a
        /// "quarter note" comprises the song's tempo/BPM.  Playing a slightly different number of pulses per quarter note will result in AudioDj Studio playing
        /// the song either slightly faster or slighter slower, affecting the tempo as you hear it.
        /// 
        /// By calling TempoMidiPercSet, you're engaging the ability to artificially adjust the number of pulses per quarter note (ticks) and changing the rate
        /// at which the song plays.  This does not alter the tempo, it only passively modifies it.  Hopefully AudioDj Studio will soon provide you with a very
        /// nice method of modifying the tempo itself, but that's not available yet.
        /// </remarks>
        public enumErrorCodes TempoPercSet(
            Int16 nPlayerIndex,
            float fPercentage)
        {
            // The percentage is forwarded unchanged. The documented range is -50 to +50, with 0
            // meaning the original tempo.
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiTempoPercSet((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), fPercentage);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Returns the total number of SoundFont won playback
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player from which to query
        /// </param>
        /// <param name="nCount">
        /// Stores the count of SoundFonts found
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        public enumErrorCodes SoundFontsInStreamEnum(
            Int16 nPlayerIndex,
            ref int nCount)
        {
            // The count returned here bounds nFontIndex for SoundFontsInStreamItemGet.
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiSoundFontsInStreamEnum(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref nCount);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Returns information about one of the SoundFonts used in playback
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player from which to query
        /// </param>
        /// <param name="nFontIndex">
        /// For each value ranging from 0 through MidiSoundFontsInStreamEnum's value returned, you may call this method
        /// to retrieve additional information.
        /// </param>
        /// <param name="nUniqueId">
        /// Stores the UniqueID value of the SoundFont in use.  This value corresponds with the return value of MidiSoundFontInit and is explained in more
        /// detail on that method's documentation.
        /// </param>
        /// <param name="nPreset">
        /// Stores the current preset of this SoundFont as recorded in the MIDI file or as set by using MidiSoundFontApply.
        /// </param>
        /// <param name="nBank">
        /// Stores the current bank of this SoundFont as recorded in the MIDI file or as set by using MidiSoundFontApply.
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        public enumErrorCodes SoundFontsInStreamItemGet(
            Int16 nPlayerIndex,
            int nFontIndex,
            ref int nUniqueId,
            ref Int16 nPreset,
            ref Int16 nBank)
        {
            // nUniqueId matches the id returned by the SoundFontInit family, so it can be passed
            // to the other SoundFont calls that take a unique id.
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiSoundFontsInStreamItemGet(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), 
                nFontIndex, 
                ref nUniqueId, 
                ref nPreset, 
                ref nBank);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Returns the total number of text tags found in a particular track
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player from which to query
        /// </param>
        /// <param name="nTrack">
        /// MIDI track within player from which to gather marker count
        /// </param>
        /// <param name="nCount">
        /// Returns the count of tags
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        /// <remarks>
        /// Use MidiTrackTagsItemGet to retrieve the returned text items gathered.
        /// During enumerated queries, you can receive events at specified times for: Markers, MIDI events, etc.  In the case of text tags, you must make a call to
        /// inspect after the MIDI track has loaded to retrieve them all.
        /// </remarks>
        public enumErrorCodes TrackTagsEnum(
            Int16 nPlayerIndex,
            Int16 nTrack,
            ref Int16 nCount)
        {
            // The count is per track. TrackTagsItemGet does not take a track, so it relies on the
            // native side remembering the last enumeration on this player.
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiTrackTagsEnum((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nTrack, ref nCount);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Returns a text item as previously enumerated by TrackTagsEnum to the user
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player from which to query
        /// </param>
        /// <param name="nItemIndex">
        /// Item between zero and the number of items previously returned by MidiTrackTagsEnum
        /// </param>
        /// <returns>
        /// The string
        /// </returns>
        public string TrackTagsItemGet(
            Int16 nPlayerIndex,
            Int16 nItemIndex)
        {
            // As with the other text getters, 1024 must equal the array length passed alongside
            // it.
            char[] buf = new char[1024];
            Int16 nRet = m_djStudio.DJ.MidiTrackTagsItemGet((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), 
                nItemIndex, buf, 1024);
            // On failure the method returns an empty string and records the code in m_errorLast.
            if (nRet == 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string str = new string(buf).TrimEnd('\0');
                str = str.Trim();
                return str;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRet;
                return "";
            }
        }

        /// <summary>
        /// Returns the automatically detected BPM after a sound file has loaded.
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player from which to query
        /// </param>
        /// <param name="fBpm">
        /// Returns the calculated BPM found.
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        public enumErrorCodes BpmGet(
            Int16 nPlayerIndex,
            ref float fBpm)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiBpmGet((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref fBpm);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Sets the automatically detected BPM for a MIDI file after the file has loaded.
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player to which to modify
        /// </param>
        /// <param name="fBpm">
        /// New BPM to use
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        public enumErrorCodes BpmSet(
            Int16 nPlayerIndex,
            float fBpm)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiBpmSet((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), fBpm);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Creates a piano keyboard control that you can use to send MIDI events with
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player on which to send MIDI events
        /// </param>
        /// <param name="hWndParent">
        /// Parent window
        /// </param>
        /// <param name="nLeft">
        /// Left
        /// </param>
        /// <param name="nTop">
        /// Top
        /// </param>
        /// <param name="nWidth">
        /// Width
        /// </param>
        /// <param name="nHeight">
        /// Height
        /// </param>
        /// <param name="nLowNote">
        /// Lowest key to display on keyboard
        /// </param>
        /// <param name="nHighNote">
        /// Highest key to display on keyboard
        /// </param>
        /// <param name="bSendEventNotif">
        /// TRUE to send a notification when a MIDI event passes along from this visual keyboard, or FALSE to stay silent.
        /// You may still programmatically send MIDI events to this keyboard directly.
        /// </param>
        /// <param name="nOrientation">
        /// Describes whether you want a horizontal or vertical oriented keyboard
        /// </param>
        /// <returns>
        /// Window handle or IntPtr.Zero on error
        /// </returns>
        /// <remarks>
        /// You can specify your own colors for this keyboard to display.  Give it different graphing ranges.  You can send MIDI events directly to it.  You may also
        /// specify a new range for this visual keyboard any time you like.  If you give it a range to display that exceeds its height or width, you should expect it
        /// to display no more than about 100 keyboard keys.
        /// </remarks>
        public IntPtr KeyboardCreate(
            Int16 nPlayerIndex,
            IntPtr hWndParent,
            Int32 nLeft,
            Int32 nTop,
            Int32 nWidth,
            Int32 nHeight,
            Int16 nLowNote,
            Int16 nHighNote,
            bool bSendEventNotif,
            enumMidiKeyboardOrientations nOrientation)
        {
            // The error is reset first so that a successful create never reports a stale code.
            m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            // m_djStudio.Handle is passed as the second window, separate from hWndParent, as the
            // window that receives keyboard notifications.
            IntPtr hRet = m_djStudio.DJ.MidiKeyboardCreate((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), hWndParent,
                m_djStudio.Handle, nLeft, nTop, nWidth, nHeight, nLowNote, nHighNote, bSendEventNotif, (Int16)nOrientation);
            // This native call returns a handle instead of an error code, so a zero handle signals
            // failure and the real code must be fetched with GetLastError.
            if (hRet == IntPtr.Zero)
            {
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
            }
            else
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            }
            return hRet;
        }
        
        /// <summary>
        /// Changes the note range that the visual keyboard will display
        /// </summary>
        /// <param name="hWndKeyboard">
        /// Window handle of the visual piano keyboard
        /// </param>
        /// <param name="nLowNote">
        /// Lowest key to display on keyboard
        /// </param>
        /// <param name="nHighNote">
        /// Highest key to display on keyboard
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        public enumErrorCodes KeyboardRangeSet(
            IntPtr hWndKeyboard,
            Int16 nLowNote,
            Int16 nHighNote)
        {
            // Keyboard calls take the window handle from KeyboardCreate rather than a player
            // index, so no m_nFirstPlayerID offset applies.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiKeyboardRangeSet(hWndKeyboard, nLowNote, nHighNote);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Sends a note (MIDI note on) to the MIDI note output device
        /// </summary>
        /// <param name="hWndKeyboard">
        /// Window handle of the visual piano keyboard
        /// </param>
        /// <param name="nNote">
        /// Note number to send
        /// </param>
        /// <param name="nVelocity">
        /// Velocity of note (typically 100)
        /// </param>
        /// <param name="bSimulated">
        /// TRUE is a standard note "push" and "pull" like a mouse press and release, FALSE is begin a note only (mouse press)
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        /// <remarks>
        /// This method never blocks.
        /// </remarks>
        public enumErrorCodes KeyboardNote(
            IntPtr hWndKeyboard,
            int nNote,
            int nVelocity,
            bool bSimulated)
        {
            // The int note and velocity are narrowed to Int16. Values outside the Int16 range wrap
            // rather than being rejected here.
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiKeyboardNote(hWndKeyboard, (Int16)nNote, (Int16)nVelocity, bSimulated);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Moves the keyboard window to a new size or location
        /// </summary>
        /// <param name="hWndKeyboard">
        /// Window handle of the visual piano keyboard
        /// </param>
        /// <param name="nLeft">
        /// Left
        /// </param>
        /// <param name="nTop">
        /// Top
        /// </param>
        /// <param name="nWidth">
        /// Width
        /// </param>
        /// <param name="nHeight">
        /// Height
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        public enumErrorCodes KeyboardMove(
            IntPtr hWndKeyboard,
            Int32 nLeft,
            Int32 nTop,
            Int32 nWidth,
            Int32 nHeight)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiKeyboardMove(hWndKeyboard, nLeft, nTop, nWidth, nHeight);
            return m_djStudio.m_errorLast;
        }
        
        /// <summary>
        /// Forces a redraw update on the visual piano keyboard to occur
        /// </summary>
        /// <param name="hWndKeyboard">
        /// Window handle of the visual piano keyboard
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        /// <remarks>
        /// Allow a call to KeyboardNote to communicate with a MIDI output device when you're done adjusting keyboard colors and you'd like to forcefully
        /// refresh the window's appearance.
        /// </remarks>
        public enumErrorCodes KeyboardRefresh(
            IntPtr hWndKeyboard)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiKeyboardRefresh(hWndKeyboard);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Forces a visual piano keyboard to show or hide from the user
        /// </summary>
        /// <param name="hWndKeyboard">
        /// Window handle of the visual piano keyboard
        /// </param>
        /// <param name="bShow">
        /// TRUE to show, FALSE to hide
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        public enumErrorCodes KeyboardShow(
            IntPtr hWndKeyboard,
            bool bShow)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiKeyboardShow(hWndKeyboard, bShow);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Gets the colors that can be modified to describe what a visual keyboard should use to display
        /// </summary>
        /// <param name="hWndKeyboard">
        /// Window handle of the visual piano keyboard
        /// </param>
        /// <param name="settings">Structure containing keyboard data.</param>
        /// <returns>An enumErrorCodes value</returns>
        public enumErrorCodes KeyboardGraphicalSettingsGet(
            IntPtr hWndKeyboard,
            ref MIDI_KEYBOARD_SETTINGS settings)
        {
            // The channel outputs are reused for all nine colors. Each GetRGB call overwrites them
            // before the matching FromArgb.
            int nRed = 0;
            int nGreen = 0;
            int nBlue = 0;
            MIDI_KEYBOARD_SETTINGS_DLL nativeSettings = new MIDI_KEYBOARD_SETTINGS_DLL();
            // The conversion below runs even if this call fails. In that case the fields come from
            // the zero-initialized native struct, so every color comes back as black.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiKeyboardGetSettings(hWndKeyboard, ref nativeSettings);
            int c = nativeSettings.colorBackground;
            m_djStudio.GetRGB(c, out nRed, out nGreen, out nBlue);
            // Alpha is forced to 255 because the native color carries only red, green and blue.
            // For example, red 255, green 0, blue 0 becomes opaque red.
            settings.colorBackground = Color.FromArgb(255, nRed, nGreen, nBlue);
            c = nativeSettings.colorWhiteKeys;
            m_djStudio.GetRGB(c, out nRed, out nGreen, out nBlue);
            settings.colorWhiteKeys = Color.FromArgb(255, nRed, nGreen, nBlue);
            c = nativeSettings.colorBlackKeys;
            m_djStudio.GetRGB(c, out nRed, out nGreen, out nBlue);
            settings.colorBlackKeys = Color.FromArgb(255, nRed, nGreen, nBlue);
            c = nativeSettings.colorWhiteKeysBorders;
            m_djStudio.GetRGB(c, out nRed, out nGreen, out nBlue);
            settings.colorWhiteKeysBorders = Color.FromArgb(255, nRed, nGreen, nBlue);
            c = nativeSettings.colorBlackKeysBorders;
            m_djStudio.GetRGB(c, out nRed, out nGreen, out nBlue);
            settings.colorBlackKeysBorders = Color.FromArgb(255, nRed, nGreen, nBlue);
            c = nativeSettings.colorWhiteKeysPressed;
            m_djStudio.GetRGB(c, out nRed, out nGreen, out nBlue);
            settings.colorWhiteKeysPressed = Color.FromArgb(255, nRed, nGreen, nBlue);
            c = nativeSettings.colorBlackKeysPressed;
            m_djStudio.GetRGB(c, out nRed, out nGreen, out nBlue);
            settings.colorBlackKeysPressed = Color.FromArgb(255, nRed, nGreen, nBlue);
            c = nativeSettings.colorWhiteKeysPressedBorders;
            m_djStudio.GetRGB(c, out nRed, out nGreen, out nBlue);
            settings.colorWhiteKeysPressedBorders = Color.FromArgb(255, nRed, nGreen, nBlue);
            c = nativeSettings.colorBlackKeysPressedBorders;
            m_djStudio.GetRGB(c, out nRed, out nGreen, out nBlue);
            settings.colorBlackKeysPressedBorders = Color.FromArgb(255, nRed, nGreen, nBlue);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Sets the colors that can be modified to describe what a visual keyboard should use to display
        /// </summary>
        /// <param name="hWndKeyboard">
        /// Window handle of the visual piano keyboard
        /// </param>
        /// <param name="settings">Structure containing keyboard data.</param>
        /// <returns>An enumErrorCodes value</returns>
        public enumErrorCodes KeyboardGraphicalSettingsSet(
            IntPtr hWndKeyboard,
            MIDI_KEYBOARD_SETTINGS settings)
        {
            // Every field is set, so all nine colors are replaced at once. There is no way to
            // change just one color without reading the others first.
            MIDI_KEYBOARD_SETTINGS_DLL nativeSettings = new MIDI_KEYBOARD_SETTINGS_DLL();
            nativeSettings.colorBackground = m_djStudio.ColorToInt(settings.colorBackground);
            nativeSettings.colorWhiteKeys = m_djStudio.ColorToInt(settings.colorWhiteKeys);
            nativeSettings.colorBlackKeys = m_djStudio.ColorToInt(settings.colorBlackKeys);
            nativeSettings.colorWhiteKeysBorders = m_djStudio.ColorToInt(settings.colorWhiteKeysBorders);
            nativeSettings.colorBlackKeysBorders = m_djStudio.ColorToInt(settings.colorBlackKeysBorders);
            nativeSettings.colorWhiteKeysPressed = m_djStudio.ColorToInt(settings.colorWhiteKeysPressed);
            nativeSettings.colorBlackKeysPressed = m_djStudio.ColorToInt(settings.colorBlackKeysPressed);
            nativeSettings.colorWhiteKeysPressedBorders = m_djStudio.ColorToInt(settings.colorWhiteKeysPressedBorders);
            nativeSettings.colorBlackKeysPressedBorders = m_djStudio.ColorToInt(settings.colorBlackKeysPressedBorders);
            // Passed by ref to match the native signature. The managed settings argument itself is
            // not modified.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiKeyboardSetSettings(hWndKeyboard, ref nativeSettings);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Retrieves a count of the number of input devices that are attached.
        /// </summary>
        /// <param name="nCount">Count of the number of input devices</param>
        /// <returns>An enumErrorCodes value</returns>
        public enumErrorCodes InputDevicesEnum(
            ref int nCount)
        {
            // The native count is Int16 and is widened into the caller's int. A failed call leaves
            // it at 0.
            short count = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiInputDevicesEnum(ref count);
            nCount = count;
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Retrieves a count of the number of input devices that are attached.
        /// </summary>
        /// <param name="nCount">Count of the number of input devices</param>
        /// <returns>An enumErrorCodes value</returns>
        public enumErrorCodes InputDevicesCountGet(
            ref int nCount)
        {
            // Same widening as in InputDevicesEnum. Zero is reported if the native call does not
            // write the count.
            short count = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiInputDevicesCountGet(ref count);
            nCount = count;
            return m_djStudio.m_errorLast;
        }



        /// <summary>
        /// Gets detailed information about an input MIDI device on the end-user's system.
        /// </summary>
        /// <param name="nIndex">Index into the devices</param>
        /// <param name="nManufacturerId">Manufacturer ID per Windows multimedia specs</param>
        /// <param name="nProductId">Product ID per Windows multimedia specs</param>
        /// <param name="bIsEnabled">true if the device is currently enabled, else false</param>
        /// <param name="bIsStarted">true if the device has been started and is receiving MIDI commands, else false</param>
        /// <returns>Name of MIDI device, or "" if index provided was invalid</returns>
        public string InputDevicesInfoGet(
            int nIndex,
            ref int nManufacturerId,
            ref int nProductId,
            ref bool bIsEnabled,
            ref bool bIsStarted)
        {
            // These start at zero, so if the native call fails without writing them, both flags
            // are reported as false.
            int enabled = 0;
            int started = 0;
            char[] cname = new char[1024];
            Int16 nRet = m_djStudio.DJ.MidiInputDevicesInfoGet((Int16)nIndex, ref nManufacturerId, ref nProductId, ref enabled, ref started, cname, 1024);
            // The flags are converted before the result code is checked, so they are set even on
            // failure.
            if (enabled == 0)
            {
                bIsEnabled = false;
            }
            else
            {
                bIsEnabled = true;
            }
            if (started == 0)
            {
                bIsStarted = false;
            }
            else
            {
                bIsStarted = true;
            }
            // Only the name depends on success. On failure it is an empty string, which is also
            // what an invalid index yields.
            if (nRet == 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string name = new string(cname).TrimEnd('\0');
                name = name.Trim();
                return name;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRet;
                return "";
            }
        }


        /// <summary>
        /// Starts an input MIDI device (by default they are started when attached)
        /// </summary>
        /// <param name="nIndex">Index into the devices</param>
        /// <param name="function">Receive callback notifications for MIDI input</param>
        /// <param name="nUserData">User defined data</param>
        /// <returns>An enumErrorCodes value</returns>
        public enumErrorCodes InputDevicesStart(
            int nIndex,
            MidiCallbackFunction function,
            int nUserData)
        {
            // The delegate is handed to native code. It must stay referenced by the caller for as
            // long as the device is started, or the garbage collector may reclaim it while
            // callbacks are still arriving.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiInputDevicesStart((Int16)nIndex, function, nUserData);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Starts an input MIDI device (by default they are started when attached)
        /// </summary>
        /// <param name="nIndex">Index into the devices</param>
        /// <param name="nPlayerIndex">Player to.</param>
        /// <returns>An enumErrorCodes value</returns>
        /// <remarks>
        /// Although you can start input MIDI devices and not assign them to any player, they will begin to "mount up" on MIDI event notifications.
        /// This is generally not something that anyone wants to do, so be sure to stop any MIDI input device that has been started and you want to
        /// remove.
        /// </remarks>
        public enumErrorCodes InputDevicesStartOnPlayer(
            int nIndex,
            Int16 nPlayerIndex)
        {
            // nIndex is a device index and is not offset. Only the player index is mapped through
            // m_nFirstPlayerID.
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiInputDevicesStartOnPlayer((short)nIndex, (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Stops an input MIDI device that should no longer be used (by default they are started when attached)
        /// </summary>
        /// <param name="nIndex">Index into the devices</param>
        /// <returns>An enumErrorCodes value</returns>
        public enumErrorCodes InputDevicesStop(
            int nIndex)
        {
            // Per the remarks on the start call, stop any started device you no longer use, or its
            // event notifications will keep accumulating.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiInputDevicesStop((Int16)nIndex);
            return m_djStudio.m_errorLast;
        }

        //****************************************************
        //BEGIN - MIDI FUNCTIONS NOT YET DOCUMENTED OR ADDED





        public int SoundFontInit(string strPathname)
        {
            // The return value is a SoundFont unique id, not an error code. Zero means failure.
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);
            // Zero means failure, so the actual reason must be fetched with GetLastError.
            Int32 nRet = m_djStudio.DJ.MidiSoundFontInit(strPathname);
            if (nRet == 0)
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
            else
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            // Callers keep this id for SoundFontApply, SoundFontFree and the other calls that take
            // a unique id.
            return nRet;
        }

        /// <summary>
        /// Same contract as SoundFontInit: a nonzero unique id on success, zero on failure with the
        /// reason in m_errorLast.
        /// </summary>
        public int SoundFontInitFromMemory(
            byte[] pBuffer,
            Int32 nBufferLength)
        {
            // nBufferLength is forwarded as given and is not checked against pBuffer.Length here.
            Int32 nRet = m_djStudio.DJ.MidiSoundFontInitFromMemory(pBuffer, nBufferLength);
            if (nRet == 0)
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
            else
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return nRet;
        }

        /// <summary>
        /// Same contract as SoundFontInit: a unique id, or zero on failure.
        /// </summary>
        public int SoundFontInitFromZip(
            string strZipPathname,
            string szPassword,
            string szEntryName,
            bool bReserved)
        {
            // m_nFirstPlayerID itself is passed, with no player offset, because this call has no
            // player index parameter.
            Int32 nRet = m_djStudio.DJ.MidiSoundFontInitFromZip(m_djStudio.m_nFirstPlayerID, strZipPathname, szPassword, 
                szEntryName, bReserved);
            if (nRet == 0)
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
            else
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return nRet;
        }

        /// <summary>
        /// The id comes from one of the SoundFontInit calls.
        /// </summary>
        public enumErrorCodes SoundFontFree(
            int nUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.MidiSoundFontFree(nUniqueId);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// This binds a loaded SoundFont, identified by its unique id, to the mapped player.
        /// </summary>
        public enumErrorCodes SoundFontApply(
            Int16 nPlayerIndex,
            Int32 nUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiSoundFontApply((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nUniqueId);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// All three values are outputs describing the current default SoundFont.
        /// </summary>
        public enumErrorCodes SoundFontDefaultConfigGet(
            ref Int32 nUniqueId,
            ref Int32 nPreset,
            ref Int32 nBank)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiSoundFontDefaultConfigGet(
                ref nUniqueId, ref nPreset, ref nBank);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Zero means success and the description is returned. Otherwise an empty string is
        /// returned and the code is stored in m_errorLast.
        /// </summary>
        public string SoundFontPresetDescGet(
            Int32 nUniqueId,
            Int32 nPreset,
            Int32 nBank)
        {
            char[] buffer = new char[1024];
            // 1024 must match the buffer length.
            Int16 nRet = m_djStudio.DJ.MidiSoundFontPresetDescGet(nUniqueId, nPreset, nBank, buffer, 1024);
            if (nRet == 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string str = new string(buffer).TrimEnd('\0');
                str = str.Trim();
                return str;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRet;
                return "";
            }
        }

        /// <summary>
        /// Follows the same success and failure convention as SoundFontPresetDescGet.
        /// </summary>
        public string SoundFontInfoStringGet(
            Int32 nUniqueId,
            enumMidiSoundFontStringInfo nInfo)
        {
            char[] buffer = new char[1024];
            Int16 nRet = m_djStudio.DJ.MidiSoundFontInfoStringGet(nUniqueId, (Int16)nInfo, buffer, 1024);
            if (nRet == 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string str = new string(buffer).TrimEnd('\0');
                str = str.Trim();
                return str;
            }
            else 
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRet;
                return "";
            }
        }

        /// <summary>
        /// The enum is narrowed to Int16 for the native call.
        /// </summary>
        public enumErrorCodes SoundFontInfoNumGet(
            Int32 nUniqueId,
            enumMidiSoundFontNumInfo nInfo,
            ref Int32 nValue)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiSoundFontInfoNumGet(
                nUniqueId,
                (Int16)nInfo,
                ref nValue);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The volume applies to the SoundFont by its unique id, not per player.
        /// </summary>
        public enumErrorCodes SoundFontVolumeSet(
            Int32 nUniqueId,
            float fValue)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiSoundFontVolumeSet(nUniqueId, fValue);
            return m_djStudio.m_errorLast;
        }

        public enumErrorCodes SoundFontVolumeGet(
            Int32 nUniqueId,
            ref float fValue)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiSoundFontVolumeGet(nUniqueId, ref fValue);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// This only adds to the player's SoundFont list. SoundFontListApply must be called to put
        /// the list into effect.
        /// </summary>
        public enumErrorCodes SoundFontListItemAdd(
            Int16 nPlayerIndex,
            Int32 nUniqueId,
            Int16 nPreset,
            Int16 nBank)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiSoundFontListItemAdd((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nUniqueId, nPreset, nBank);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The count bounds nIndex for SoundFontListItemUniqueIdGet.
        /// </summary>
        public enumErrorCodes SoundFontListItemCountGet(
            Int16 nPlayerIndex,
            ref Int16 nCount)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiSoundFontListItemCountGet(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                ref nCount);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The item is removed by unique id, not by list position.
        /// </summary>
        public enumErrorCodes SoundFontListItemRemove(
            Int16 nPlayerIndex,
            Int32 nUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiSoundFontListItemRemove(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nUniqueId);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// nIndex is a position in the list, from 0 up to the count minus one.
        /// </summary>
        public enumErrorCodes SoundFontListItemUniqueIdGet(
            Int16 nPlayerIndex,
            Int16 nIndex,
            ref Int32 nUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiSoundFontListItemUniqueIdGet(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nIndex,
                ref nUniqueId);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// This applies the list built with SoundFontListItemAdd to the mapped player.
        /// </summary>
        public enumErrorCodes SoundFontListApply(
            Int16 nPlayerIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiSoundFontListApply(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Like SoundFontListApply, but as the default.
        /// </summary>
        public enumErrorCodes SoundFontListApplyAsDefault(
            Int16 nPlayerIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiSoundFontListApplyAsDefault(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Hidden from IntelliSense but still public.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes EventApply(
            Int16 nPlayerIndex,
            enumMidiEvents nMidiEvent,
            Int32 nMidiParam1,
            Int32 nMidiParam2,
            Int16 nMidiChannel,
            bool bSendEventNotif)
        {
            // The enum is narrowed to short for the native call.
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiEventApply((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (short)nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel, bSendEventNotif);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Returns the new event's unique id, or zero on failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Int32 MidiEventsListItemAdd(
            Int16 nPlayerIndex,
            enumMidiEvents nMidiEvent,
            Int32 nMidiParam1,
            Int32 nMidiParam2,
            Int16 nMidiChannel)
        {
            // Zero signals failure, so the reason must come from GetLastError.
            Int32 nRet = m_djStudio.DJ.MidiEventsListItemAdd(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (short)nMidiEvent, nMidiParam1, nMidiParam2, 
                nMidiChannel);
            if (nRet == 0)
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
            else
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return nRet;
        }

        /// <summary>
        /// The count bounds nIndex for EventsListItemUniqueIdGet.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes EventsListItemCountGet(
            Int16 nPlayerIndex,
            ref Int32 nCount)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiEventsListItemCountGet((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref nCount);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// This maps a list position to the unique id used by the Modify, Get and Remove calls.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes EventsListItemUniqueIdGet(
            Int16 nPlayerIndex,
            Int16 nIndex,
            ref Int32 nUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiEventsListItemUniqueIdGet(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nIndex,
                ref nUniqueId);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// The event is identified by the unique id from MidiEventsListItemAdd.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes EventsListItemModify(
            Int16 nPlayerIndex,
            Int32 nUniqueId,
            enumMidiEvents nMidiEvent,
            Int32 nMidiParam1,
            Int32 nMidiParam2,
            Int16 nMidiChannel)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiEventsListItemModify((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nUniqueId, (short)nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel);
            return m_djStudio.m_errorLast;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes EventsListItemGet(
            Int16 nPlayerIndex,
            Int32 nUniqueId,
            ref enumMidiEvents nMidiEvent,
            ref Int32 nMidiParam1,
            ref Int32 nMidiParam2,
            ref Int16 nMidiChannel)
        {
            // The native call returns the event type as Int16, so a temporary is used and then
            // cast to the enum.
            Int16 retEvent = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiEventsListItemGet(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nUniqueId,
                ref retEvent,
                ref nMidiParam1,
                ref nMidiParam2,
                ref nMidiChannel);
            // The cast runs even on failure, where it yields the enum value 0.
            nMidiEvent = (enumMidiEvents)retEvent;
            return m_djStudio.m_errorLast;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes EventsListItemRemove(
            Int16 nPlayerIndex,
            Int32 nUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiEventsListItemRemove(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nUniqueId);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// This sends every event in the player's list. bSendEventNotif controls whether
        /// notifications are raised.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes EventsListApply(
            Int16 nPlayerIndex,
            bool bSendEventNotif)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiEventsListApply((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), bSendEventNotif);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// nBufferLength is forwarded as given and is not checked against pBuffer.Length.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes EventsRawApply(
            Int16 nPlayerIndex,
            char[] pBuffer,
            Int32 nBufferLength,
            bool bSendEventNotif)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiEventsRawApply((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), pBuffer, nBufferLength, bSendEventNotif);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Despite the name, this maps to MidiEnableNotification for the chosen marker type.
        /// </summary>
        public enumErrorCodes MarkersEnableNotifications(
            Int16 nPlayerIndex,
            enumMidiMarkerNotifications nMarkerType,
            bool bEnable)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiEnableNotification(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                (short)nMarkerType,
                bEnable);
            return m_djStudio.m_errorLast;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes EventsEnableNotifications(
            Int16 nPlayerIndex,
            enumMidiEvents nMidiEvent,
            bool bEnable)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiEventsEnableNotification(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                (short)nMidiEvent,
                bEnable);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Stores the specified position in AudioDj Studio's internal notification list
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Describes which player you wish to query
        /// </param>
        /// <param name="nTriggerID">
        /// User-specific defined ID for the trigger
        /// </param>
        /// <param name="fPosition">
        /// This is the position, in the specified unit, that you want to be notified when it occurs
        /// </param>
        /// <param name="nPositionUnit">
        /// Describes whether the fPosition is mseconds (enumMidiPositionUnits.MIDI_POSITION_UNITS_MILLISECONDS) or 
        /// samples (enumMidiPositionUnits.MIDI_POSITION_UNITS_SAMPLES)
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        /// <remarks>
        /// When AudioDj Studio internally notifies of this position passing, it sends a NotifyTrigger notification to your delegate. 
        /// </remarks>
        public enumErrorCodes TriggerAdd(
            Int16 nPlayerIndex,
            Int16 nTriggerID,
            double fPosition,
            enumMidiPositionUnits nPositionUnit)
        {
            // The position unit is narrowed to short. The trigger id is chosen by the caller.
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiTriggerAdd(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nTriggerID,
                fPosition,
                (short)nPositionUnit);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// This moves an existing trigger, identified by the id given to TriggerAdd.
        /// </summary>
        public enumErrorCodes TriggerSetPos(
            Int16 nPlayerIndex,
            Int16 nTriggerID,
            double fPosition,
            enumMidiPositionUnits nPositionUnit)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiTriggerSetPos(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nTriggerID,
                fPosition,
                (short)nPositionUnit);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Immediately stops playback on the specified player index and begins playback from a new position, specified in milliseconds or samples
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Describes which player you wish to affect
        /// </param>
        /// <param name="fPosition">
        /// Position to initiate playback once seek is complete
        /// </param>
        /// <param name="nPositionUnit">
        /// Describes whether the fPosition is mseconds (enumMidiPositionUnits.MIDI_POSITION_UNITS_MILLISECONDS) or 
        /// samples (enumMidiPositionUnits.MIDI_POSITION_UNITS_SAMPLES)
        /// </param>
        /// <param name="bPerformDecay">
        /// TRUE if existing MIDI wave rendering is to slowly fade away on the seek operation, or FALSE
        /// to immediately stop the MIDI renderer once the seek operation has begun.
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        /// <remarks>
        /// Seek may stall if the seek position is at the end of a track or file.
        /// If after a Seek you notice that MIDI playback has stopped: call MidiRestart.
        /// </remarks>
        public enumErrorCodes SeekToPosition(
            Int16 nPlayerIndex,
            double fPosition,
            enumMidiPositionUnits nPositionUnit,
            bool bPerformDecay)
        {
            // bPerformDecay applies to this seek only.
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiSeekToPosition(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                fPosition,
                (short)nPositionUnit,
                bPerformDecay);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Returns the current position of a MIDI stream in either samples or milliseconds.  
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Describes which player you wish to modify
        /// </param>
        /// <param name="fPosition">
        /// Reference to the result requested
        /// </param>
        /// <param name="nPositionUnit">
        /// Describes whether the fPosition is mseconds (enumMidiPositionUnits.MIDI_POSITION_UNITS_MILLISECONDS) or 
        /// samples (enumMidiPositionUnits.MIDI_POSITION_UNITS_SAMPLES)
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        /// <remarks>
        /// This is an advanced method of MIDI playback querying.  Normally you'll use AudioDj Studio's position querying
        /// services.  This method is used to request the position of a MIDI stream in either MIDI pulses, milliseconds, or 
        /// samples.
        /// </remarks>
        public enumErrorCodes SoundPositionGet(
            Int16 nPlayerIndex,
            ref double fPosition,
            enumMidiPositionUnits nPositionUnit)
        {
            // The unit argument decides how fPosition is interpreted on return.
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiSoundPositionGet(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                ref fPosition,
                (short)nPositionUnit);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Returns the total duration of the player's MIDI link
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Describes which player you wish to inspect
        /// </param>
        /// <param name="fDuration">
        /// This is a return value which will be set to the response requested in either milliseconds or samples
        /// </param>
        /// <param name="nPositionUnit">
        /// Describes whether the fPosition is mseconds (enumMidiPositionUnits.MIDI_POSITION_UNITS_MILLISECONDS) or 
        /// samples (enumMidiPositionUnits.MIDI_POSITION_UNITS_SAMPLES)
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        /// <remarks>
        /// This is an advanced method of MIDI playback querying.  Normally you'll use AudioDj Studio's position querying
        /// services.  This method is used to request the position of a MIDI stream in either milliseconds or samples.
        /// </remarks>
        public enumErrorCodes SoundDurationGet(
            Int16 nPlayerIndex,
            ref double fDuration,
            enumMidiPositionUnits nPositionUnit)
        {
            // The duration comes back in the unit requested.
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiSoundDurationGet(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                ref fDuration,
                (short)nPositionUnit);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Preloads all text tags, Marker and Cue point information in a *.MID file.
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player number
        /// </param>
        /// <param name="nMarkerType">
        /// Describes the type of marker or cue point you are trying to gather a count for
        /// </param>
        /// <param name="nCount">
        /// Returns the count of items found
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        /// <remarks>
        /// Call MarkersEnumItemGet afterwards to retrieve each of the items counted.
        /// </remarks>
        public enumErrorCodes MarkersEnum(
            Int16 nPlayerIndex,
            enumMidiMarkerNotifications nMarkerType,
            ref Int32 nCount)
        {
            // This maps to MidiNotificationsEnum. The count bounds nMarkerIndex for
            // MarkersEnumItemGet.
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiNotificationsEnum(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                (short)nMarkerType,
                ref nCount);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Returns a text item as previously enumerated by MidiNotificationsEnum to the user
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player from which to query
        /// </param>
        /// <param name="nMarkerType">
        /// Describes the type of marker for which this query is being made
        /// </param>
        /// <param name="nMarkerIndex">
        /// Marker item between zero and the number of items previously returned by MidiMarkersEnum
        /// </param>
        /// <param name="fPosition">
        /// Position found in the referenced unit in this query
        /// </param>
        /// <param name="nPositionUnit">
        /// The position unit this query returns, whether seconds, milliseconds, or samples
        /// </param>
        /// <param name="nTrack">
        /// Track number that exists for this marker.
        /// </param>
        /// <returns>
        /// The string
        /// </returns>
        public string MarkersEnumItemGet(
            Int16 nPlayerIndex,
            enumMidiMarkerNotifications nMarkerType,
            Int32 nMarkerIndex,
            ref double fPosition,
            enumMidiPositionUnits nPositionUnit,
            ref Int32 nTrack)
        {
            // Buffer and length must agree. On failure an empty string is returned and the code is
            // stored in m_errorLast.
            char[] buffer = new char[1024];
            Int16 nRet = m_djStudio.DJ.MidiNotificationsEnumItemGet(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                (Int16)nMarkerType,
                nMarkerIndex,
                ref fPosition,
                (Int16)nPositionUnit,
                ref nTrack,
                buffer,
                1024);
            if (nRet == 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                string str = new string(buffer).TrimEnd('\0');
                str = str.Trim();
                return str;
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nRet;
                return "";
            }
        }

        /// <summary>
        /// This counts events of one type across a whole track.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes EventsEnum(
            Int16 nPlayerIndex,
            Int16 nTrack,
            enumMidiEvents nMidiEvent,
            ref Int32 nCount)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiEventsEnum(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nTrack,
                (short)nMidiEvent,
                ref nCount);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// This overload limits the count to the range from fStartPosition to fEndPosition,
        /// measured in nPositionUnit.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes EventsEnum(
            Int16 nPlayerIndex,
            Int16 nTrack,
            enumMidiEvents nMidiEvent,
            double fStartPosition,
            double fEndPosition,
            enumMidiPositionUnits nPositionUnit,
            ref Int32 nCount)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiEventsInRangeEnum(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nTrack,
                (short)nMidiEvent,
                fStartPosition,
                fEndPosition,
                (short)nPositionUnit,
                ref nCount);
            return m_djStudio.m_errorLast;            
        }

        /// <summary>
        /// nEventIndex refers to the items from the most recent EventsEnum call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public enumErrorCodes EventsEnumItemGet(
            Int16 nPlayerIndex,
            Int32 nEventIndex,
            ref Int32 nMidiChannel,
            ref enumMidiEvents nMidiEvent,
            ref Int32 nMidiParam1,
            ref Int32 nMidiParam2,
            ref double fPosition,
            enumMidiPositionUnits nPositionUnit)

        {
            // The native side returns both parameters packed into one Int32, and they are unpacked
            // below according to the event type.
            Int32 nMidiEventTemp = 0;
            Int32 nMidiParamsTemp = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiEventsEnumItemGet(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nEventIndex,
                ref nMidiChannel,
                ref nMidiEventTemp,
                ref nMidiParamsTemp,
                ref fPosition,
                (Int16)nPositionUnit);
            // The cast happens even if the native call failed, when the temporary is still 0.
            nMidiEvent = (enumMidiEvents)nMidiEventTemp;
            // Only these event types carry two packed byte parameters. For any other type,
            // nMidiParam1 and nMidiParam2 are left exactly as the caller passed them.
            if (nMidiEvent == enumMidiEvents.MIDI_EVENTS_NOTEON_OR_NOTEOFF ||
                nMidiEvent == enumMidiEvents.MIDI_EVENTS_KEY_PRESSURE ||
                nMidiEvent == enumMidiEvents.MIDI_EVENTS_CONTROLLER ||
                nMidiEvent == enumMidiEvents.MIDI_EVENTS_DRUM_CUTOFF ||
                nMidiEvent == enumMidiEvents.MIDI_EVENTS_DRUM_RESONANCE ||
                nMidiEvent == enumMidiEvents.MIDI_EVENTS_DRUM_COARSE_TUNE ||
                nMidiEvent == enumMidiEvents.MIDI_EVENTS_DRUM_FINE_TUNE ||
                nMidiEvent == enumMidiEvents.MIDI_EVENTS_DRUM_LEVEL ||
                nMidiEvent == enumMidiEvents.MIDI_EVENTS_DRUM_PAN ||
                nMidiEvent == enumMidiEvents.MIDI_EVENTS_DRUM_REVERB ||
                nMidiEvent == enumMidiEvents.MIDI_EVENTS_DRUM_CHORUS)
            {
                // The low byte is the first parameter and the next byte is the second. For
                // example, 0x643C gives nMidiParam1 = 0x3C (60) and nMidiParam2 = 0x64 (100).
                nMidiParam1 = (Int16)(nMidiParamsTemp & 0x00FF);
                nMidiParam2 = (Int16)((nMidiParamsTemp & 0xFF00) >> 8);
            }
            else if (nMidiEvent == enumMidiEvents.MIDI_EVENTS_SCALE_TUNING)
            {
                // Scale tuning packs two 16-bit halves. For example, 0x00020001 gives nMidiParam1
                // = 1 and nMidiParam2 = 2. The Int16 cast makes a half above 0x7FFF come back
                // negative.
                nMidiParam1 = (Int16)(nMidiParamsTemp & 0x0000FFFF);
                nMidiParam2 = (Int16)((nMidiParamsTemp & 0xFFFF0000) >> 16);
            }
            
            return m_djStudio.m_errorLast;
        }

        //END - MIDI FUNCTIONS NOT YET DOCUMENTED OR ADDED
        //****************************************************

        /// <summary>
        /// Loads the samples of a SoundFont preset into memory
        /// </summary>
        /// <param name="nUniqueId">
        /// Unique ID of the SoundFont
        /// </param>
        /// <param name="nPreset">
        /// Preset to load
        /// </param>
        /// <param name="nBank">
        /// Bank to load
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        public enumErrorCodes SoundFontLoad(
            Int32 nUniqueId,
            Int32 nPreset,
            Int32 nBank)
        {
            // This loads the samples of one preset and bank of a SoundFont by its unique id.
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiSoundFontLoad(nUniqueId, nPreset, nBank);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Unloads the samples of a SoundFont preset from memory
        /// </summary>
        /// <param name="nUniqueId">
        /// Unique ID of the SoundFont
        /// </param>
        /// <param name="nPreset">
        /// Preset to unload
        /// </param>
        /// <param name="nBank">
        /// Bank to unload
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        public enumErrorCodes SoundFontUnload(
            Int32 nUniqueId,
            Int32 nPreset,
            Int32 nBank)
        {
            // This is the counterpart of SoundFontLoad and takes the same id, preset and bank.
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiSoundFontUnload(nUniqueId, nPreset, nBank);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Preloads the samples needed by the MIDI stream of a player
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player index
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        public enumErrorCodes StreamPreloadSamples(
            Int16 nPlayerIndex)
        {
            // This preloads the samples needed by the player's current stream.
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiStreamPreloadSamples((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            return m_djStudio.m_errorLast;
        }

        #region MIDI Stream Event Notification Methods Not Documented

        /// <summary>
        /// This is an internal MIDI playback method, for use with live MIDI input
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player on which to act
        /// </param>
        /// <param name="nMidiEvent">
        /// MIDI event
        /// </param>
        /// <param name="nMidiParam1">
        /// First parameter for this MIDI event
        /// </param>
        /// <param name="nMidiParam2">
        /// Second parameter for this MIDI event, -1 if none is to be specified.
        /// </param>
        /// <param name="nMidiChannel">
        /// The MIDI channel to associate this event with
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        /// <remarks>
        /// See MidiPlay for more details.
        /// </remarks>
        public enumErrorCodes StreamEventApply(
            Int16 nPlayerIndex,
            enumMidiStreamEvents nMidiEvent,
            Int32 nMidiParam1,
            Int32 nMidiParam2,
            Int16 nMidiChannel,
            bool bSendEventNotif)
        {
            // These stream methods mirror the Event methods but take enumMidiStreamEvents values.
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiStreamEventApply((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (short)nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel, bSendEventNotif);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Adds another MIDI event for processing
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player index
        /// </param>
        /// <param name="nMidiEvent">
        /// Midi event
        /// </param>
        /// <param name="nMidiParam1">
        /// First MIDI parameter
        /// </param>
        /// <param name="nMidiParam2">
        /// Second MIDI parameter, or -1 for none
        /// </param>
        /// <param name="nMidiChannel">
        /// MIDI channel
        /// </param>
        /// <returns>
        /// Unique ID for created event, or 0 if error
        /// </returns>
        /// <remarks>
        /// MIDI events are applied until you destroy this DSP connection
        /// </remarks>
        public Int32 StreamEventsListItemAdd(
            Int16 nPlayerIndex,
            enumMidiStreamEvents nMidiEvent,
            Int32 nMidiParam1,
            Int32 nMidiParam2,
            Int16 nMidiChannel)
        {
            // Returns the new event's unique id, or zero on failure with the reason read from
            // GetLastError.
            Int32 nRet = m_djStudio.DJ.MidiStreamEventsListItemAdd(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), (short)nMidiEvent, nMidiParam1, nMidiParam2, 
                nMidiChannel);
            if (nRet == 0)
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
            else
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            return nRet;
        }

        /// <summary>
        /// Returns how many MIDI events exist
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player index
        /// </param>
        /// <param name="nCount">
        /// Count of MIDI event list on return
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        public enumErrorCodes StreamEventsListItemCountGet(
            Int16 nPlayerIndex,
            ref Int32 nCount)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiStreamEventsListItemCountGet((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref nCount);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Returns a MIDI event unique identifier previously generated by StreamEventsListItemAdd
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player index
        /// </param>
        /// <param name="nIndex">
        /// MIDI event index
        /// </param>
        /// <param name="nUniqueId">
        /// Returns unique ID of MIDI event, matching value returned by StreamEventsListItemAdd
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        public enumErrorCodes StreamEventsListItemUniqueIdGet(
            Int16 nPlayerIndex,
            Int16 nIndex,
            ref Int32 nUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiStreamEventsListItemUniqueIdGet(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nIndex,
                ref nUniqueId);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Modifies a MIDI event
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player index
        /// </param>
        /// <param name="nUniqueId">
        /// Unique ID
        /// </param>
        /// <param name="nMidiEvent">
        /// MIDI event
        /// </param>
        /// <param name="nMidiParam1">
        /// First MIDI parameter
        /// </param>
        /// <param name="nMidiParam2">
        /// Second MIDI parameter, or -1 for none
        /// </param>
        /// <param name="nMidiChannel">
        /// MIDI channel
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        public enumErrorCodes StreamEventsListItemModify(
            Int16 nPlayerIndex,
            Int32 nUniqueId,
            enumMidiStreamEvents nMidiEvent,
            Int32 nMidiParam1,
            Int32 nMidiParam2,
            Int16 nMidiChannel)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiStreamEventsListItemModify((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nUniqueId, (short)nMidiEvent, nMidiParam1, nMidiParam2, nMidiChannel);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Returns a MIDI event from the list
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player index
        /// </param>
        /// <param name="nUniqueId">
        /// Unique ID
        /// </param>
        /// <param name="nMidiEvent">
        /// Returns MIDI event
        /// </param>
        /// <param name="nMidiParam1">
        /// Returns first MIDI parameter
        /// </param>
        /// <param name="nMidiParam2">
        /// Returns second MIDI parameter
        /// </param>
        /// <param name="nMidiChannel">
        /// Returns MIDI channel
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        public enumErrorCodes StreamEventsListItemGet(
            Int16 nPlayerIndex,
            Int32 nUniqueId,
            ref enumMidiStreamEvents nMidiEvent,
            ref Int32 nMidiParam1,
            ref Int32 nMidiParam2,
            ref Int16 nMidiChannel)
        {
            Int32 nMidiEventTemp = 0;
            // The event type comes back as an Int32 and is cast below. The cast happens even on
            // failure, when it yields 0.
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiStreamEventsListItemGet(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nUniqueId,
                ref nMidiEventTemp,
                ref nMidiParam1,
                ref nMidiParam2,
                ref nMidiChannel);
            nMidiEvent = (enumMidiStreamEvents)nMidiEventTemp;
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Removes a MIDI event from the list
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player index
        /// </param>
        /// <param name="nUniqueId">
        /// Unique ID
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        public enumErrorCodes StreamEventsListItemRemove(
            Int16 nPlayerIndex,
            Int32 nUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiStreamEventsListItemRemove(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nUniqueId);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Applies the list of MIDI events
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player index
        /// </param>
        /// <param name="bSendEventNotif">
        /// True if you want a notification to be sent on execution of these events, false otherwise.
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        public enumErrorCodes StreamEventsListApply(
            Int16 nPlayerIndex,
            bool bSendEventNotif)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiStreamEventsListApply((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), bSendEventNotif);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Outputs a bunch of MIDI events
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player index
        /// </param>
        /// <param name="pBuffer">
        /// Raw MIDI events, format b1,b2,b3,b1,b2,b3, etc
        /// </param>
        /// <param name="nBufferLength">
        /// Number of bytes actually in this buffer
        /// </param>
        /// <param name="bSendEventNotif">
        /// True if you want a notification to be sent on execution of these events, false otherwise.
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        public enumErrorCodes StreamEventsRawApply(
            Int16 nPlayerIndex,
            char[] pBuffer,
            Int32 nBufferLength,
            bool bSendEventNotif)
        {
            // The buffer holds three-byte event records, so nBufferLength should be a multiple of
            // 3. It is not checked here.
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiStreamEventsRawApply((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), pBuffer, nBufferLength, bSendEventNotif);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Enables notification for this output MIDI event
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Player index whose MIDI output device is affected
        /// </param>
        /// <param name="nMidiEvent">
        /// MIDI event
        /// </param>
        /// <param name="bEnable">
        /// True if the event notification should be enabled, false otherwise
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        public enumErrorCodes StreamEventsEnableNotifications(
            Int16 nPlayerIndex,
            enumMidiStreamEvents nMidiEvent,
            bool bEnable)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiStreamEventsEnableNotification(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                (short)nMidiEvent,
                bEnable);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Counts occurances of a particular event in a specific track
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Describes which player you wish to query
        /// </param>
        /// <param name="nTrack">
        /// The track number to inspect between 0 through total
        /// </param>
        /// <param name="nMidiEvent">
        /// Describes the MIDI event being counted
        /// </param>
        /// <param name="nCount">
        /// Count found on return
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>    
        public enumErrorCodes StreamEventsEnum(
            Int16 nPlayerIndex,
            Int16 nTrack,
            enumMidiStreamEvents nMidiEvent,
            ref Int32 nCount)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiStreamEventsEnum(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nTrack,
                (short)nMidiEvent,
                ref nCount);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Counts occurances of a particular event in a specific track within a positional range
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Describes which player you wish to query
        /// </param>
        /// <param name="nTrack">
        /// The track number to inspect between 0 through total
        /// </param>
        /// <param name="nMidiEvent">
        /// Describes the MIDI event being counted
        /// </param>
        /// <param name="fStartPosition">
        /// Start position of where to begin counting
        /// </param>
        /// <param name="fEndPosition">
        /// End position of where counting stops
        /// </param>
        /// <param name="nPositionUnit">
        /// The unit of time that the start and end positions are measured in
        /// </param>
        /// <param name="nCount">
        /// Count found on return
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>   
        public enumErrorCodes StreamEventsEnum(
            Int16 nPlayerIndex,
            Int16 nTrack,
            enumMidiStreamEvents nMidiEvent,
            double fStartPosition,
            double fEndPosition,
            enumMidiPositionUnits nPositionUnit,
            ref Int32 nCount)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiStreamEventsInRangeEnum(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nTrack,
                (short)nMidiEvent,
                fStartPosition,
                fEndPosition,
                (short)nPositionUnit,
                ref nCount);
            return m_djStudio.m_errorLast;            
        }


        /// <summary>
        /// Returns an item from a list previously counted
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Describes which player you wish to query
        /// </param>
        /// <param name="nEventIndex">
        /// Describes which particular item from 0 to total
        /// </param>
        /// <param name="nMidiChannel">
        /// Returns the MIDI channel for a MIDI event
        /// </param>
        /// <param name="nMidiEvent">
        /// MIDI event type for this event found
        /// </param>
        /// <param name="nMidiParam1">
        /// Describes data a for this event
        /// </param>
        /// <param name="nMidiParam2">
        /// Describes data b for this event, if one exists, or -1
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        public enumErrorCodes StreamEventsEnumItemGet(
            Int16 nPlayerIndex,
            Int32 nEventIndex,
            ref Int32 nMidiChannel,
            ref enumMidiStreamEvents nMidiEvent,
            ref Int32 nMidiParam1,
            ref Int32 nMidiParam2,
            ref double fPosition,
            enumMidiPositionUnits nPositionUnit)
        {
            Int32 nMidiEventTemp = 0;
            // Unlike EventsEnumItemGet, the parameters come back already separated, so no
            // unpacking is needed.
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiStreamEventsEnumItemGet(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                nEventIndex,
                ref nMidiChannel,
                ref nMidiEventTemp,
                ref nMidiParam1,
                ref nMidiParam2,
                ref fPosition,
                (Int16)nPositionUnit);
            nMidiEvent = (enumMidiStreamEvents)nMidiEventTemp;
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Returns the current state for a specific MIDI event 
        /// </summary>
        /// <param name="nPlayerIndex">
        /// Describes which player you wish to query
        /// </param>
        /// <param name="nMidiEvent">
        /// MIDI event type for this event found
        /// </param>
        /// <param name="nOptionalKeyNoteValue">
        /// For notes On or Off, Key pressure, drum settings, this is the note.  For all others, pass -1.
        /// </param>
        /// <param name="nMidiChannel">
        /// MIDI channel to return result
        /// </param>
        /// <param name="nCurrValue">
        /// Returns the setting specified
        /// </param>
        /// <returns>
        /// An enumErrorCodes value
        /// </returns>
        /// <remarks>
        /// Note! Note! Note!: If you specify -1 for the MIDI channel, expect AudioDj Studio to use I/O bandwidth on a live MIDI input device.  If you specify
        /// the MIDI channel when you know it already, this will increase performance.
        /// </remarks>
        public enumErrorCodes StreamEventValueGet(
            Int16 nPlayerIndex,
            enumMidiStreamEvents nMidiEvent,
            Int16 nOptionalKeyNoteValue,
            Int16 nMidiChannel,
            ref Int32 nCurrValue)
        {
            // A channel of -1 makes the native side query the live input device, which is slower.
            m_djStudio.m_errorLast = (enumErrorCodes)
                m_djStudio.DJ.MidiStreamEventValueGet(
                (Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
                (short)nMidiEvent,
                nOptionalKeyNoteValue,
                nMidiChannel,
                ref nCurrValue);
            return m_djStudio.m_errorLast; 
        }

        #endregion
    }
}
