/*
 * Exposes per-player audio effects on the native engine reached through the owning AudioDjStudio's
 * DJ object: tempo, rate and pitch, MPX, sound direction, pre-amplifiers, equalizer, filters,
 * normalization, DMO-style DirectX effects, channel remapping, bass boost and effects driven by
 * BASS_BFX parameter structs. Each public method turns the caller's zero-based player index into
 * an engine player ID, forwards the arguments and casts the native integer result to
 * enumErrorCodes. It stores that result in the owner's m_errorLast and returns the same value.
 * Getters write their ref outputs only on success, unless the native call fills the ref itself.
 * Init must run before any other call, because every method dereferences m_djStudio.
 * Parameter-block setters either range-check every field with CheckParam before the native call,
 * or marshal a struct to unmanaged memory for that one call.
 */
using System;
using System.Runtime.InteropServices;

namespace AudioDjStudio
{
    /// <summary>
    /// Holds no effect settings of its own. Its only field is the back-reference to the owner, so
    /// lasting state lives in the native engine and the last error lives in
    /// AudioDjStudio.m_errorLast, shared with the owner.
    /// </summary>
    public class EffectsMan
    {

        /// <summary>
        /// Owner assigned by Init. It stays null until then, so any public method called first
        /// throws NullReferenceException on its first m_djStudio access.
        /// </summary>
        private AudioDjStudio m_djStudio;

        //********************************************************************



        public EffectsMan()
        {

        }

        /// <summary>
        /// Binds this instance to its owner. A later call rebinds it, and the most recent sender is
        /// used by every method afterwards. The parameterless constructor alone leaves the object
        /// unusable.
        /// </summary>
        internal void Init(AudioDjStudio sender)
        {
            m_djStudio = sender;
        }

        //********************************************************************
        internal static void CheckParam(string ParamName, float value, float minValue, float maxValue)
        {
            // Bounds are inclusive: with min 0 and max 20, both 0 and 20 pass while 20.5 and -0.1
            // throw. The message is built from the name and the numbers, but every caller in this
            // class catches ArgumentException, drops the message and records
            // ERR_VALUE_OUT_OF_RANGE. Being internal static, it needs no Init and no instance.
            if ((value < minValue) || (value > maxValue))
                throw new ArgumentException("The value of " + ParamName + " (" + value.ToString() + ") must be in the range " + minValue.ToString() + " - " + maxValue.ToString());
        }

        //********************************************************************
        public enumErrorCodes PlaybackTempoGet(short nPlayerIndex, ref float fTempoPerc)
        {
            // On success the native getter returns the tempo as a non-negative absolute
            // percentage, and on failure a negative error code, so the sign alone picks the
            // branch. The engine player ID is the zero-based index plus m_nFirstPlayerID, narrowed
            // to short.
            float returnval = m_djStudio.DJ.GetTempoPerc((short) (m_djStudio.m_nFirstPlayerID + nPlayerIndex) );
            if (returnval >= 0)
            {
                // Rebases the value against 100, so a native 110 reaches the caller as 10, 90 as
                // -10 and exactly 100 as 0.
                returnval -= 100;
                fTempoPerc = returnval;
                // fTempoPerc is written only on this branch; on failure it keeps whatever value
                // the caller passed in.
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            }
            else
                m_djStudio.m_errorLast = (enumErrorCodes) returnval;
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes PlaybackTempoSet(short nPlayerIndex, float fTempoPerc)
        {
            // The caller's value is forwarded with no offset, without undoing the -100 shift that
            // PlaybackTempoGet applies. The native result becomes m_errorLast as is, with no sign
            // test.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.SetTempoPerc((short) (m_djStudio.m_nFirstPlayerID + nPlayerIndex), fTempoPerc);
            
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes PlaybackRateGet(short nPlayerIndex, ref float fRatePerc)
        {
            // Same convention as the tempo getter: a non-negative result is an absolute
            // percentage, and a negative one is an error code that is cast to enumErrorCodes.
            float  returnval = m_djStudio.DJ.GetRatePerc((short) (m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            if (returnval >= 0)
            {
                // A native 95 becomes -5 and 104 becomes 4. fRatePerc is left unchanged on
                // failure.
                returnval -= 100;
                fRatePerc = returnval;
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            }
            else
                m_djStudio.m_errorLast = ( enumErrorCodes) returnval;
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes PlaybackRateSet(short nPlayerIndex, float fRatePerc)
        {
            // Forwards the rate exactly as given, with no +100 offset, and stores the raw native
            // result as the error code.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.SetRatePerc((short) ( m_djStudio.m_nFirstPlayerID + nPlayerIndex), fRatePerc); 
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes PlaybackRateRatioGet(short nPlayerIndex, ref float fRatio)
        {
            // Unlike the tempo and rate getters, this hands fRatio to the native call by ref. No
            // rebasing happens, and this wrapper doesn't shield fRatio from whatever the native
            // call writes.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.PlaybackRateRatioGet((short) (m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref fRatio); 

            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes PlaybackPitchGet(short nPlayerIndex, ref float fPitch)
        {
            // A non-negative native result is the pitch and a negative one is an error code.
            // Unlike tempo and rate, the rebasing constant here is 50.
            float returnval = m_djStudio.DJ.GetPitchFloat((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            if (returnval >= 0)
            {
                // A native 50 becomes 0, 53.5 becomes 3.5 and 47 becomes -3.
                returnval -= 50;
                fPitch = returnval;
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            }
            else
                m_djStudio.m_errorLast = (enumErrorCodes)((int) returnval);

            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes PlaybackPitchSet(short nPlayerIndex, float fPitch)
        {
            // The pitch is passed through unchanged, and the native result is recorded without a
            // sign test.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.SetPitchFloat((short) (m_djStudio.m_nFirstPlayerID + nPlayerIndex), fPitch);
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************

        public enumErrorCodes MPXEnable(short nPlayerIndex, bool bEnable)
        {
            // Switches MPX processing on or off for the player addressed by m_nFirstPlayerID plus
            // index; the raw native result becomes m_errorLast.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.MPXEnable((short) (m_djStudio.m_nFirstPlayerID + nPlayerIndex), bEnable);
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************

        public enumErrorCodes MPXIsEnabled(short nPlayerIndex, ref bool bEnabled)
        {
            // The native call fills bEnabled through the ref directly, so this wrapper adds no
            // success check before the caller's flag can change.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.MPXIsEnabled((short) (m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref bEnabled);
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************

        public enumErrorCodes MPXSetVocalAttenuation(short nPlayerIndex, short nAttenuation)
        {
            // nAttenuation is forwarded as the same short, with no range check in this layer.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.MPXSetVocalAttenuation((short) (m_djStudio.m_nFirstPlayerID + nPlayerIndex), nAttenuation);
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************

        public enumErrorCodes MPXInvertChannels(short nPlayerIndex, bool bInvertChannels)
        {
            // The native result is kept as an int here, so that the sign can be tested before it
            // is converted to an error code.
            int returnval = m_djStudio.DJ.MPXInvertChannels((short) (m_djStudio.m_nFirstPlayerID + nPlayerIndex), bInvertChannels);

            // Any non-negative result counts as success. For example, a return of 1 becomes
            // ERR_NOERROR here, whereas the direct-cast methods would report whichever
            // enumErrorCodes member has value 1.
            if (returnval >= 0)
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            else
                m_djStudio.m_errorLast = (enumErrorCodes) returnval;
            return m_djStudio.m_errorLast ;
        }
        //********************************************************************

        public enumErrorCodes SoundDirectionEnable(short nPlayerIndex, bool bEnable)
        {
            // Turns sound-direction handling on or off; the player ID is m_nFirstPlayerID plus
            // index.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.SoundDirectionEnable((short) (m_djStudio.m_nFirstPlayerID + nPlayerIndex), bEnable);
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************

        public enumErrorCodes SoundDirectionIsEnabled(short nPlayerIndex, ref bool bEnabled)
        {
            // bEnabled is filled by the native call through ref, and the result code is stored
            // unchanged.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.SoundDirectionIsEnabled((short) (m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref bEnabled);
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************

        public enumErrorCodes SoundDirectionGet(short nPlayerIndex, ref enumSoundDirections nDirection)
        {
            // The native result is narrowed to short before the sign test. Non-negative values are
            // direction codes and negative ones are error codes.
            short returnval = (short) m_djStudio.DJ.SoundDirectionGet((short) (m_djStudio.m_nFirstPlayerID + nPlayerIndex));

            if (returnval >= 0)
            {
                // nDirection is set only on success. The number is cast without checking that it
                // names a defined enumSoundDirections member.
                nDirection = (enumSoundDirections) returnval;
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            }
            else
                m_djStudio.m_errorLast = (enumErrorCodes) returnval;
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************

        public enumErrorCodes SoundDirectionSet(short nPlayerIndex, enumSoundDirections nDirection)
        {
            // The direction enum is narrowed to short for the native setter.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.SoundDirectionSet((short) (m_djStudio.m_nFirstPlayerID + nPlayerIndex), (short) nDirection);
            
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************

        

        //********************************************************************
        //(PRE-AMPLIFIERS)
        //********************************************************************
        public enumErrorCodes PreAmplifierEnable(short nPlayerIndex, bool bEnable)
        {
            // The pre-amplifier, equalizer, DirectX, remap, bass-boost and BASS_BFX groups map the
            // index through the owner's GetInternalPlayerIndex, rather than adding
            // m_nFirstPlayerID as the playback and MPX methods do.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.EnablePreAmplifier(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), bEnable);
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes PreAmplifierIsEnabled(short nPlayerIndex, ref bool bEnabled)
        {
            // bEnabled is written by the native call through ref, and the native result is stored
            // unchanged.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.PreAmplifierIsEnabled(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref bEnabled);
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes PreAmplifierValueGet(short nPlayerIndex, ref float fValue, enumVolumeScales nScaleType)
        {
            // nScaleType, narrowed to short, chooses the unit in which the native side writes
            // fValue through ref.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.GetPlayerPreAmplifierValue(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref fValue, (short) nScaleType ) ;
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes PreAmplifierValueSet(short nPlayerIndex, float fValue, enumVolumeScales nScaleType)
        {
            // fValue is read in the unit chosen by nScaleType, and both go straight to the native
            // setter.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.SetPlayerPreAmplifierValue(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), fValue, (short) nScaleType);
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes PreAmplifierSpeakerValueGet(short nPlayerIndex, enumSpeakers nSpeaker, ref float fValue, enumVolumeScales nScaleType)
        {
            // Same as PreAmplifierValueGet, but for one speaker: nSpeaker and nScaleType are each
            // narrowed to short.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.GetSpeakerPreAmplifierValue(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (short) nSpeaker, ref fValue, (short) nScaleType); 
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes PreAmplifierSpeakerValueSet(short nPlayerIndex, enumSpeakers nSpeaker, float fValue, enumVolumeScales nScaleType)
        {
            // Sets one speaker's pre-amplifier level. The value is interpreted on the scale given
            // by nScaleType.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.SetSpeakerPreAmplifierValue(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (short) nSpeaker, fValue, (short) nScaleType); 
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        //(EQUALIZERS)
        //********************************************************************
        public enumErrorCodes EqualizerBandAdd(short nPlayerIndex, float fFrequency, float fBandwidth, float fGain)
        {
            // Adds a band described by centre frequency, bandwidth and gain. No range check
            // happens here; any rejection comes back as the native error code.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.PlayerEqualizerBandAdd(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), fFrequency, fBandwidth, fGain); 

            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes EqualizerBandRemove(short nPlayerIndex, float fFrequency)
        {
            // Identifies the band to remove by its frequency, not by a position in a list.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.PlayerEqualizerBandRemove(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), fFrequency); 
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes EqualizerBandGainSet(short nPlayerIndex, float fFrequency, float fGainDecibel)
        {
            // Changes only the gain, in decibels, of the band found at fFrequency.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.PlayerEqualizerBandSetGain(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), fFrequency, fGainDecibel); 
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes EqualizerLoadPresets(short nPlayerIndex, enumEqualizerPresets nPreset)
        {
            // The preset enum is narrowed to short, and the native side loads the matching band
            // set.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.PlayerEqualizerLoadPresets(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (short ) nPreset); 
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes EqualizerBandCountGet(short nPlayerIndex, ref int nCount)
        {
            // The band count comes back narrowed to short. Negative values are error codes.
            short returnval = (short) m_djStudio.DJ.PlayerEqualizerBandGetCount(m_djStudio.GetInternalPlayerIndex(nPlayerIndex)); 

            if (returnval >= 0)
            {
                // Widened to int for the caller; nCount is untouched on failure.
                nCount = (int) returnval;
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            }
            else
                m_djStudio.m_errorLast = (enumErrorCodes) returnval;
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes EqualizerBandParamsGet(short nPlayerIndex, float fFrequency, ref float fBandWidth, ref float fGain)
        {
            // Looks the band up by frequency; the native call fills bandwidth and gain through
            // ref.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.PlayerEqualizerBandGetParams(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), fFrequency, ref fBandWidth, ref fGain); 
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes EqualizerBandParamsSet(short nPlayerIndex, float fFrequency, ref float fBandwidth, ref float fGain)
        {
            // Sets bandwidth and gain of the band found at fFrequency in one native call.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.PlayerEqualizerBandSetParams(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), fFrequency, fBandwidth, fGain); 
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes EqualizerReset(short nPlayerIndex)
        {
            // Clears the player's equalizer through one native call; the result is recorded as the
            // last error.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.PlayerEqualizerReset(m_djStudio.GetInternalPlayerIndex(nPlayerIndex)); 

            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes EqualizerEnable(short nPlayerIndex, bool bEnable)
        {
            // Enables or disables the equalizer as a whole, independent of its band settings.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.PlayerEqualizerEnable(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), bEnable); 

            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes EqualizerIsEnabled(short nPlayerIndex, ref bool bEnabled)
        {
            // bEnabled is filled by the native call through ref.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.PlayerEqualizerIsEnabled(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref bEnabled); 
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes EqualizerBandFrequencyGet(short nPlayerIndex, int nIndex, ref float fFrequency)
        {
            // Looks up a band's frequency by its position nIndex, unlike the other band methods,
            // which are keyed by frequency.
            float returnval = (short) m_djStudio.DJ.PlayerEqualizerBandGetFrequency(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nIndex);

            // Unlike the other getters, the test is strictly positive. A result of 0 goes to the
            // error branch and is stored as the enumErrorCodes member with value 0, and fFrequency
            // keeps the caller's value.
            if (returnval > 0)
            {
                fFrequency = returnval;
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
            }
            else
                m_djStudio.m_errorLast = (enumErrorCodes) ((int) returnval);
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes EqualizerLoadFromFile(short nPlayerIndex, string strPathname)
        {
            // The pathname is passed through the owner's CheckUnicodePathname (with false here,
            // true in EqualizerSaveToFile), and only the returned string reaches the native
            // loader.
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.PlayerEqualizerLoad(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), strPathname); 
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes EqualizerLoadFromMemoryStream(short nPlayerIndex, System.IO.MemoryStream ms)
        {
            // GetBuffer returns the stream's whole underlying array, which can be longer than the
            // data. The length therefore comes from ms.Length: 300 bytes in an array grown to 512
            // give a length of 300. Data is taken from offset 0 whatever ms.Position is. GetBuffer
            // throws UnauthorizedAccessException for a MemoryStream built over an array without a
            // publicly visible buffer.
            byte[] buffer = ms.GetBuffer();
            // Length is a long, so the cast to int is needed for the native signature.
            int nBufferLen = (int) ms.Length;

                // This call addresses the player as m_nFirstPlayerID plus index, like the playback
                // methods, not through GetInternalPlayerIndex as EqualizerLoadFromFile does.
                m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.PlayerEqualizerLoadFromBuffer((short) (m_djStudio.m_nFirstPlayerID + nPlayerIndex), buffer, nBufferLen); 
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes EqualizerSaveToFile(short nPlayerIndex, string strPathname)
        {
            // The pathname is adjusted by CheckUnicodePathname with true before saving, and the
            // native call gets the returned string.
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, true);
            
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.PlayerEqualizerSave(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), strPathname); 
            
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes EqualizerSaveToMemoryStream(short nPlayerIndex, System.IO.MemoryStream ms)
        {
            // Saving to memory takes two native calls: one to learn the size, then one to fill a
            // buffer of that size.
            int nBufferLength = 0;
            
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.PlayerEqualizerSaveToBufferGetLength((short) (m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref nBufferLength);
            
            // Returns before touching the stream if the size query fails, so ms is left exactly as
            // the caller gave it.
            if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR)
                return m_djStudio.m_errorLast;
            
            // SetLength makes the stream exactly the reported size: it cuts anything beyond that
            // size and makes the underlying array at least that long.
            ms.SetLength(nBufferLength);
            // The buffer must be fetched after SetLength, because growing the stream can replace
            // the underlying array. An array fetched earlier could be too short, or not the one ms
            // reads from.
            byte[] buffer = ms.GetBuffer();
            // After SetLength this equals the size reported by the native side.
            nBufferLength = (int) ms.Length;
            
                // The native side writes straight into the stream's own array, so the bytes appear
                // in ms with no further copy. Position is not moved to 0.
                m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.PlayerEqualizerSaveToBuffer((short) (m_djStudio.m_nFirstPlayerID + nPlayerIndex), buffer, nBufferLength);
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        //(FILTERS)
        //********************************************************************
        public enumErrorCodes FilterApply(short nPlayerIndex, enumFilterNames nFilterName, enumFilterTypes nFilterType, float fFrequency1, float fFrequency2, float fGain, float fTransitionTime)
        {
            // fGain is divided by 100 before the call: a caller gain of 50 reaches the native
            // filter as 0.5, 100 as 1 and 250 as 2.5. The filter name and type enums are narrowed
            // to short.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.FilterApply((short) (m_djStudio.m_nFirstPlayerID + nPlayerIndex), (short) nFilterName, (short) nFilterType, fFrequency1, fFrequency2, fGain / 100, fTransitionTime);
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes FilterIsApplied(short nPlayerIndex, ref bool bApplied)
        {
            // bApplied is set by the native call through ref. The player ID is m_nFirstPlayerID
            // plus index.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.FilterIsApplied((short) (m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref bApplied);
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes FilterReset(short nPlayerIndex)
        {
            // Removes the filter applied by FilterApply for this player.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.FilterReset((short) (m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes FilterVocalRemoverApply(short nPlayerIndex, int nVoiceAttenuation, int nSoundGain, int nCutoffFrequency)
        {
            // nVoiceAttenuation and nSoundGain are narrowed to short with default unchecked
            // arithmetic, so 40000 would become -25536. nCutoffFrequency stays an int.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.FilterVocalRemoverApply((short) (m_djStudio.m_nFirstPlayerID + nPlayerIndex), (short) nVoiceAttenuation, (short) nSoundGain, nCutoffFrequency); 
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes FilterVocalRemoverIsApplied(short nPlayerIndex, ref bool bApplied)
        {
            // bApplied comes back through ref, with the result code stored unchanged.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.FilterVocalRemoverIsApplied((short) (m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref bApplied); 
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes FilterVocalRemoverReset(short nPlayerIndex)
        {
            // Removes the vocal remover from this player.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.FilterVocalRemoverReset((short) (m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        //(NORMALIZATION)
        //********************************************************************

        public enumErrorCodes NormalizationEnable(short nPlayerIndex, bool bEnable, float fTargetLevelPerc, float fBelowLevelPerc, float fAboveLevelPerc)
        {
            // The three level percentages are forwarded unchanged, even when bEnable is false.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.EnableNormalizationOnPlayer((short) (m_djStudio.m_nFirstPlayerID + nPlayerIndex), bEnable, fTargetLevelPerc, fBelowLevelPerc, fAboveLevelPerc);
            return m_djStudio.m_errorLast ;
        }
        
        //********************************************************************
        public enumErrorCodes NormalizationIsEnabled(short nPlayerIndex, ref bool bEnabled)
        {
            // bEnabled is written by the native call through ref.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.IsNormalizationEnabledOnPlayer((short) (m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref bEnabled);
            return m_djStudio.m_errorLast ;
        }
        
        //********************************************************************
        public enumErrorCodes DcOffsetRemovalEnable(short nPlayerIndex, bool bEnable)
        {
            // Switches DC offset removal for the player addressed by m_nFirstPlayerID plus index.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.EnableDcOffsetRemovalOnPlayer((short) (m_djStudio.m_nFirstPlayerID + nPlayerIndex), bEnable);
            return m_djStudio.m_errorLast ;
        }
        
        //********************************************************************
        public enumErrorCodes DcOffsetRemovalIsEnabled(short nPlayerIndex, ref bool bEnabled)
        {
            // Reads back the DC offset removal flag through ref.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.DcOffsetRemovalIsEnabledOnPlayer((short) (m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref bEnabled);
            return m_djStudio.m_errorLast ;
        }
        
        //********************************************************************
        //(DirectX Audio Effects)
        //********************************************************************
        public enumErrorCodes DirectXEffectApply(short nPlayerIndex, enumDirectXEffects nEffect, int nPriority)
        {
            // Applying and resetting share one native entry point. Here it gets true and the
            // caller's priority narrowed to short; DirectXEffectReset passes false and 0.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.SetDirectXEffectEx(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (short) nEffect, true , (short) nPriority);

            return m_djStudio.m_errorLast ;
        }
        
        //********************************************************************
        public enumErrorCodes DirectXEffectIsApplied(short nPlayerIndex, enumDirectXEffects nEffect, ref bool bApplied)
        {
            // The short result has three meanings: positive means applied, zero means not applied,
            // and negative is an error code.
            short returnval = m_djStudio.DJ.GetDirectXEffect(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (short) nEffect);

            if (returnval >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                // A result of 2 gives true and 0 gives false. A result of -1 leaves bApplied alone
                // and is stored as the error.
                if (returnval > 0)
                    bApplied = true;
                else
                    bApplied = false;
            }
            else
                m_djStudio.m_errorLast = ( enumErrorCodes) returnval;
            return m_djStudio.m_errorLast ;
        }
        
        //********************************************************************
        public enumErrorCodes DirectXEffectReset(short nPlayerIndex, enumDirectXEffects nEffect)
        {
            // Uses the same native call as DirectXEffectApply, with false and priority 0, to
            // remove the effect.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.SetDirectXEffectEx(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (short) nEffect, false, 0);

            return m_djStudio.m_errorLast ;
        }
        
        //********************************************************************
        public enumErrorCodes DirectXEffectParamsGet(short nPlayerIndex, ref EffectsChorus fx)
        {
            // A fresh wrapper struct is filled by the native call through ref, then copied field
            // by field into fx only on success. A failed call leaves the caller's struct
            // untouched. This overload is chosen by the ref EffectsChorus argument.
            AdjRenvatecEngWrapper.EffectsChorus_DLL oa = new AdjRenvatecEngWrapper.EffectsChorus_DLL();

            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.GetDMOChorusParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa); 

            if (m_djStudio.m_errorLast == enumErrorCodes.ERR_NOERROR)
            {
                fx.WetDryMix = oa.WetDryMix;
                fx.Depth = oa.Depth;
                fx.Feedback = oa.Feedback;
                fx.Frequency = oa.Frequency;
                fx.Waveform = oa.Waveform;
                fx.Delay = oa.Delay;
                fx.Phase = oa.Phase;
            }
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes DirectXEffectParamsGetChorus(short nPlayerIndex, ref EffectsChorus fx)
        {
            // Same steps as the chorus overload of DirectXEffectParamsGet, under a name that
            // doesn't rely on overload resolution.
            AdjRenvatecEngWrapper.EffectsChorus_DLL oa = new AdjRenvatecEngWrapper.EffectsChorus_DLL();

            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetDMOChorusParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa);

            if (m_djStudio.m_errorLast == enumErrorCodes.ERR_NOERROR)
            {
                fx.WetDryMix = oa.WetDryMix;
                fx.Depth = oa.Depth;
                fx.Feedback = oa.Feedback;
                fx.Frequency = oa.Frequency;
                fx.Waveform = oa.Waveform;
                fx.Delay = oa.Delay;
                fx.Phase = oa.Phase;
            }
            return m_djStudio.m_errorLast;
        }

        //********************************************************************
        public enumErrorCodes DirectXEffectParamsSet(short nPlayerIndex, EffectsChorus fx)
        {
            // All seven fields are checked before anything reaches the native layer, so one bad
            // field means no native call and no partial update. For example, Delay 25 fails
            // against 0–20, and Feedback -100 fails against -99–99.
            try
            {
                CheckParam("EffectsChorus.Delay", fx.Delay, 0, 20);
                CheckParam("EffectsChorus.Depth", fx.Depth, 0, 100);
                CheckParam("EffectsChorus.Feedback", fx.Feedback, -99, 99);
                CheckParam("EffectsChorus.Frequency", fx.Frequency, 0, 10);
                CheckParam("EffectsChorus.Phase", fx.Phase, 0, 4);
                CheckParam("EffectsChorus.Waveform", fx.Waveform, 0, 1);
                CheckParam("EffectsChorus.WetDryMix", fx.WetDryMix, 0, 100);
            }
            catch( ArgumentException)
            {
                // The exception text is dropped; only this generic code is recorded and returned.
                m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;                
                return m_djStudio.m_errorLast ;
            }

            // fx arrives by value, so its fields are copied into the wrapper struct that the
            // native setter takes by ref.
            AdjRenvatecEngWrapper.EffectsChorus_DLL oa = new AdjRenvatecEngWrapper.EffectsChorus_DLL();

            oa.WetDryMix = fx.WetDryMix;
            oa.Depth = fx.Depth;
            oa.Feedback = fx.Feedback;
            oa.Frequency = fx.Frequency;
            oa.Waveform = fx.Waveform;
            oa.Delay = fx.Delay;
            oa.Phase = fx.Phase;

            // Reached only after every range check passed; the native result is stored unchanged.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.SetDMOChorusParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa); 

            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes DirectXEffectParamsSetChorus(short nPlayerIndex, EffectsChorus fx)
        {
            // Same ranges and copy as the chorus overload of DirectXEffectParamsSet, under an
            // explicit name.
            try
            {
                CheckParam("EffectsChorus.Delay", fx.Delay, 0, 20);
                CheckParam("EffectsChorus.Depth", fx.Depth, 0, 100);
                CheckParam("EffectsChorus.Feedback", fx.Feedback, -99, 99);
                CheckParam("EffectsChorus.Frequency", fx.Frequency, 0, 10);
                CheckParam("EffectsChorus.Phase", fx.Phase, 0, 4);
                CheckParam("EffectsChorus.Waveform", fx.Waveform, 0, 1);
                CheckParam("EffectsChorus.WetDryMix", fx.WetDryMix, 0, 100);
            }
            catch (ArgumentException)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_djStudio.m_errorLast;
            }

            AdjRenvatecEngWrapper.EffectsChorus_DLL oa = new AdjRenvatecEngWrapper.EffectsChorus_DLL();

            oa.WetDryMix = fx.WetDryMix;
            oa.Depth = fx.Depth;
            oa.Feedback = fx.Feedback;
            oa.Frequency = fx.Frequency;
            oa.Waveform = fx.Waveform;
            oa.Delay = fx.Delay;
            oa.Phase = fx.Phase;

            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SetDMOChorusParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa);

            return m_djStudio.m_errorLast;
        }		
        //********************************************************************
        public enumErrorCodes DirectXEffectParamsGet(short nPlayerIndex, ref EffectsCompressor fx)
        {
            // Reads the compressor parameters into a fresh wrapper struct and copies the six
            // fields into fx only when the native call succeeds.
            AdjRenvatecEngWrapper.EffectsCompressor_DLL oa = new AdjRenvatecEngWrapper.EffectsCompressor_DLL();

            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.GetDMOCompressorParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa); 

            if (m_djStudio.m_errorLast == enumErrorCodes.ERR_NOERROR)
            {
                fx.Gain = oa.Gain;
                fx.Attack = oa.Attack;
                fx.Release = oa.Release;
                fx.Threshold = oa.Threshold;
                fx.Ratio = oa.Ratio;
                fx.Predelay = oa.Predelay;
            }
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes DirectXEffectParamsGetCompressor(short nPlayerIndex, ref EffectsCompressor fx)
        {
            // Same steps as the compressor overload of DirectXEffectParamsGet, under an explicit
            // name.
            AdjRenvatecEngWrapper.EffectsCompressor_DLL oa = new AdjRenvatecEngWrapper.EffectsCompressor_DLL();

            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetDMOCompressorParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa);

            if (m_djStudio.m_errorLast == enumErrorCodes.ERR_NOERROR)
            {
                fx.Gain = oa.Gain;
                fx.Attack = oa.Attack;
                fx.Release = oa.Release;
                fx.Threshold = oa.Threshold;
                fx.Ratio = oa.Ratio;
                fx.Predelay = oa.Predelay;
            }
            return m_djStudio.m_errorLast;
        }

        //********************************************************************
        public enumErrorCodes DirectXEffectParamsSet(short nPlayerIndex, EffectsCompressor fx)
        {
            // Attack's lower bound is 0.01, not 0, so an Attack of 0 is rejected. Threshold must
            // lie from -60 to 0, so 3 fails. Ratio starts at 1, and Release runs from 50 to 3000.
            try
            {
                CheckParam("EffectsCompressor.Attack", fx.Attack, 0.01f, 500);
                CheckParam("EffectsCompressor.Gain", fx.Gain, -60, 60);
                CheckParam("EffectsCompressor.Predelay", fx.Predelay, 0, 4);
                CheckParam("EffectsCompressor.Ratio", fx.Ratio, 1, 100);
                CheckParam("EffectsCompressor.Release", fx.Release, 50, 3000);
                CheckParam("EffectsCompressor.Threshold", fx.Threshold, -60, 0);
            }
            catch( ArgumentException)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;                
                return m_djStudio.m_errorLast ;
            }

            // Built only after validation; each field is copied across to the wrapper struct the
            // native setter expects.
            AdjRenvatecEngWrapper.EffectsCompressor_DLL oa = new AdjRenvatecEngWrapper.EffectsCompressor_DLL();

            oa.Gain = fx.Gain;
            oa.Attack = fx.Attack;
            oa.Release = fx.Release;
            oa.Threshold = fx.Threshold;
            oa.Ratio = fx.Ratio;
            oa.Predelay = fx.Predelay;

            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.SetDMOCompressorParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa); 

            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes DirectXEffectParamsSetCompressor(short nPlayerIndex, EffectsCompressor fx)
        {
            // Same validation and copy as the compressor overload of DirectXEffectParamsSet.
            try
            {
                CheckParam("EffectsCompressor.Attack", fx.Attack, 0.01f, 500);
                CheckParam("EffectsCompressor.Gain", fx.Gain, -60, 60);
                CheckParam("EffectsCompressor.Predelay", fx.Predelay, 0, 4);
                CheckParam("EffectsCompressor.Ratio", fx.Ratio, 1, 100);
                CheckParam("EffectsCompressor.Release", fx.Release, 50, 3000);
                CheckParam("EffectsCompressor.Threshold", fx.Threshold, -60, 0);
            }
            catch (ArgumentException)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_djStudio.m_errorLast;
            }

            AdjRenvatecEngWrapper.EffectsCompressor_DLL oa = new AdjRenvatecEngWrapper.EffectsCompressor_DLL();

            oa.Gain = fx.Gain;
            oa.Attack = fx.Attack;
            oa.Release = fx.Release;
            oa.Threshold = fx.Threshold;
            oa.Ratio = fx.Ratio;
            oa.Predelay = fx.Predelay;

            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SetDMOCompressorParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa);

            return m_djStudio.m_errorLast;
        }
        //********************************************************************
        public enumErrorCodes DirectXEffectParamsGet(short nPlayerIndex, ref EffectsDistortion fx)
        {
            // Distortion parameters are read through ref and copied into fx only on ERR_NOERROR.
            AdjRenvatecEngWrapper.EffectsDistortion_DLL oa = new AdjRenvatecEngWrapper.EffectsDistortion_DLL();

            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.GetDMODistortionParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa); 

            if (m_djStudio.m_errorLast == enumErrorCodes.ERR_NOERROR)
            {
                fx.Gain = oa.Gain;
                fx.Edge = oa.Edge;
                fx.PostEqCenterFrequency = oa.PostEqCenterFrequency;
                fx.PostEqBandwidth = oa.PostEqBandwidth;
                fx.PreLowpassCutoff = oa.PreLowpassCutoff;
            }
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes DirectXEffectParamsGetDistortion(short nPlayerIndex, ref EffectsDistortion fx)
        {
            // Same steps as the distortion overload of DirectXEffectParamsGet.
            AdjRenvatecEngWrapper.EffectsDistortion_DLL oa = new AdjRenvatecEngWrapper.EffectsDistortion_DLL();

            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetDMODistortionParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa);

            if (m_djStudio.m_errorLast == enumErrorCodes.ERR_NOERROR)
            {
                fx.Gain = oa.Gain;
                fx.Edge = oa.Edge;
                fx.PostEqCenterFrequency = oa.PostEqCenterFrequency;
                fx.PostEqBandwidth = oa.PostEqBandwidth;
                fx.PreLowpassCutoff = oa.PreLowpassCutoff;
            }
            return m_djStudio.m_errorLast;
        }


        //********************************************************************
        public enumErrorCodes DirectXEffectParamsSet(short nPlayerIndex, EffectsDistortion fx)
        {
            // Gain's range ends at 0, so any positive gain is rejected. The three frequency-like
            // fields share the range 100–8000, so a PreLowpassCutoff of 50 fails.
            try
            {
                CheckParam("EffectsDistortion.Edge", fx.Edge, 0, 100);
                CheckParam("EffectsDistortion.Gain", fx.Gain, -60, 0);
                CheckParam("EffectsDistortion.PostEqBandwidth", fx.PostEqBandwidth, 100, 8000);
                CheckParam("EffectsDistortion.PostEqCenterFrequency", fx.PostEqCenterFrequency, 100, 8000);
                CheckParam("EffectsDistortion.PreLowpassCutoff", fx.PreLowpassCutoff, 100, 8000);
            }
            catch( ArgumentException)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;                
                return m_djStudio.m_errorLast ;
            }

            // Filled only once every field is in range.
            AdjRenvatecEngWrapper.EffectsDistortion_DLL oa = new AdjRenvatecEngWrapper.EffectsDistortion_DLL();

            oa.Gain = fx.Gain;
            oa.Edge = fx.Edge;
            oa.PostEqCenterFrequency = fx.PostEqCenterFrequency;
            oa.PostEqBandwidth = fx.PostEqBandwidth;
            oa.PreLowpassCutoff = fx.PreLowpassCutoff;

            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.SetDMODistortionParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa); 

            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes DirectXEffectParamsSetDistortion(short nPlayerIndex, EffectsDistortion fx)
        {
            // Same ranges and copy as the distortion overload of DirectXEffectParamsSet.
            try
            {
                CheckParam("EffectsDistortion.Edge", fx.Edge, 0, 100);
                CheckParam("EffectsDistortion.Gain", fx.Gain, -60, 0);
                CheckParam("EffectsDistortion.PostEqBandwidth", fx.PostEqBandwidth, 100, 8000);
                CheckParam("EffectsDistortion.PostEqCenterFrequency", fx.PostEqCenterFrequency, 100, 8000);
                CheckParam("EffectsDistortion.PreLowpassCutoff", fx.PreLowpassCutoff, 100, 8000);
            }
            catch (ArgumentException)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_djStudio.m_errorLast;
            }

            AdjRenvatecEngWrapper.EffectsDistortion_DLL oa = new AdjRenvatecEngWrapper.EffectsDistortion_DLL();

            oa.Gain = fx.Gain;
            oa.Edge = fx.Edge;
            oa.PostEqCenterFrequency = fx.PostEqCenterFrequency;
            oa.PostEqBandwidth = fx.PostEqBandwidth;
            oa.PreLowpassCutoff = fx.PreLowpassCutoff;

            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SetDMODistortionParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa);

            return m_djStudio.m_errorLast;
        }
        //********************************************************************
        public enumErrorCodes DirectXEffectParamsGet(short nPlayerIndex, ref EffectsEcho fx)
        {
            // Echo parameters are read into a fresh wrapper struct, and the five fields are copied
            // into fx only on success.
            AdjRenvatecEngWrapper.EffectsEcho_DLL oa = new AdjRenvatecEngWrapper.EffectsEcho_DLL();

            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.GetDMOEchoParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa); 

            if (m_djStudio.m_errorLast == enumErrorCodes.ERR_NOERROR)
            {
                fx.WetDryMix = oa.WetDryMix;
                fx.Feedback = oa.Feedback;
                fx.LeftDelay = oa.LeftDelay;
                fx.RightDelay = oa.RightDelay;
                fx.PanDelay = oa.PanDelay;
            }
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes DirectXEffectParamsGetEcho(short nPlayerIndex, ref EffectsEcho fx)
        {
            // Same steps as the echo overload of DirectXEffectParamsGet.
            AdjRenvatecEngWrapper.EffectsEcho_DLL oa = new AdjRenvatecEngWrapper.EffectsEcho_DLL();

            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetDMOEchoParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa);

            if (m_djStudio.m_errorLast == enumErrorCodes.ERR_NOERROR)
            {
                fx.WetDryMix = oa.WetDryMix;
                fx.Feedback = oa.Feedback;
                fx.LeftDelay = oa.LeftDelay;
                fx.RightDelay = oa.RightDelay;
                fx.PanDelay = oa.PanDelay;
            }
            return m_djStudio.m_errorLast;
        }

        //********************************************************************
        public enumErrorCodes DirectXEffectParamsSet(short nPlayerIndex, EffectsEcho fx)
        {
            // LeftDelay and RightDelay start at 1, so a zero delay is out of range. PanDelay
            // accepts anything from 0 to 1, including fractions such as 0.5, because the check
            // works on float.
            try
            {
                CheckParam("EffectsEcho.Feedback", fx.Feedback, 0, 100);
                CheckParam("EffectsEcho.LeftDelay", fx.LeftDelay, 1, 2000);
                CheckParam("EffectsEcho.PanDelay", fx.PanDelay, 0, 1);
                CheckParam("EffectsEcho.RightDelay", fx.RightDelay, 1, 2000);
                CheckParam("EffectsEcho.WetDryMix", fx.WetDryMix, 0, 100);
            }
            catch( ArgumentException)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;                
                return m_djStudio.m_errorLast ;
            }
            // Built after validation; each echo field is copied one-to-one.
            AdjRenvatecEngWrapper.EffectsEcho_DLL oa = new AdjRenvatecEngWrapper.EffectsEcho_DLL();

            oa.WetDryMix = fx.WetDryMix;
            oa.Feedback = fx.Feedback;
            oa.LeftDelay = fx.LeftDelay;
            oa.RightDelay = fx.RightDelay;
            oa.PanDelay = fx.PanDelay;

            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.SetDMOEchoParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa); 

            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes DirectXEffectParamsSetEcho(short nPlayerIndex, EffectsEcho fx)
        {
            try
            {
                CheckParam("EffectsEcho.Feedback", fx.Feedback, 0, 100);
                CheckParam("EffectsEcho.LeftDelay", fx.LeftDelay, 1, 2000);
                CheckParam("EffectsEcho.PanDelay", fx.PanDelay, 0, 1);
                CheckParam("EffectsEcho.RightDelay", fx.RightDelay, 1, 2000);
                CheckParam("EffectsEcho.WetDryMix", fx.WetDryMix, 0, 100);
            }
            catch (ArgumentException)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_djStudio.m_errorLast;
            }
            // Same copy as the echo overload of DirectXEffectParamsSet, after the same checks.
            AdjRenvatecEngWrapper.EffectsEcho_DLL oa = new AdjRenvatecEngWrapper.EffectsEcho_DLL();

            oa.WetDryMix = fx.WetDryMix;
            oa.Feedback = fx.Feedback;
            oa.LeftDelay = fx.LeftDelay;
            oa.RightDelay = fx.RightDelay;
            oa.PanDelay = fx.PanDelay;

            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SetDMOEchoParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa);

            return m_djStudio.m_errorLast;
        }
        //********************************************************************
        public enumErrorCodes DirectXEffectParamsGet(short nPlayerIndex, ref EffectsFlanger fx)
        {
            // Flanger parameters are read through ref and copied into fx only when the call
            // succeeds.
            AdjRenvatecEngWrapper.EffectsFlanger_DLL oa = new AdjRenvatecEngWrapper.EffectsFlanger_DLL();

            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.GetDMOFlangerParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa); 

            if (m_djStudio.m_errorLast == enumErrorCodes.ERR_NOERROR)
            {
                fx.WetDryMix = oa.WetDryMix;
                fx.Depth = oa.Depth;
                fx.Feedback = oa.Feedback;
                fx.Frequency = oa.Frequency;
                fx.Waveform = oa.Waveform;
                fx.Delay = oa.Delay;
                fx.Phase = oa.Phase;
            }
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes DirectXEffectParamsGetFlanger(short nPlayerIndex, ref EffectsFlanger fx)
        {
            // Same steps as the flanger overload of DirectXEffectParamsGet.
            AdjRenvatecEngWrapper.EffectsFlanger_DLL oa = new AdjRenvatecEngWrapper.EffectsFlanger_DLL();

            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetDMOFlangerParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa);

            if (m_djStudio.m_errorLast == enumErrorCodes.ERR_NOERROR)
            {
                fx.WetDryMix = oa.WetDryMix;
                fx.Depth = oa.Depth;
                fx.Feedback = oa.Feedback;
                fx.Frequency = oa.Frequency;
                fx.Waveform = oa.Waveform;
                fx.Delay = oa.Delay;
                fx.Phase = oa.Phase;
            }
            return m_djStudio.m_errorLast;
        }

        //********************************************************************
        public enumErrorCodes DirectXEffectParamsSet(short nPlayerIndex, EffectsFlanger fx)
        {
            // Same checks as for chorus, except Delay, which is capped at 4 instead of 20. A Delay
            // of 10 passes for chorus but fails here.
            try
            {
                CheckParam("EffectsFlanger.Delay", fx.Delay, 0, 4);
                CheckParam("EffectsFlanger.Depth", fx.Depth, 0, 100);
                CheckParam("EffectsFlanger.Feedback", fx.Feedback, -99, 99);
                CheckParam("EffectsFlanger.Frequency", fx.Frequency, 0, 10);
                CheckParam("EffectsFlanger.Phase", fx.Phase, 0, 4);
                CheckParam("EffectsFlanger.Waveform", fx.Waveform, 0, 1);
                CheckParam("EffectsFlanger.WetDryMix", fx.WetDryMix, 0, 100);
            }
            catch( ArgumentException)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;                
                return m_djStudio.m_errorLast ;
            }
            // Filled only after all seven checks pass.
            AdjRenvatecEngWrapper.EffectsFlanger_DLL oa = new AdjRenvatecEngWrapper.EffectsFlanger_DLL();

            oa.WetDryMix = fx.WetDryMix;
            oa.Depth = fx.Depth;
            oa.Feedback = fx.Feedback;
            oa.Frequency = fx.Frequency;
            oa.Waveform = fx.Waveform;
            oa.Delay = fx.Delay;
            oa.Phase = fx.Phase;

            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.SetDMOFlangerParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa); 
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes DirectXEffectParamsSetFlanger(short nPlayerIndex, EffectsFlanger fx)
        {
            try
            {
                CheckParam("EffectsFlanger.Delay", fx.Delay, 0, 4);
                CheckParam("EffectsFlanger.Depth", fx.Depth, 0, 100);
                CheckParam("EffectsFlanger.Feedback", fx.Feedback, -99, 99);
                CheckParam("EffectsFlanger.Frequency", fx.Frequency, 0, 10);
                CheckParam("EffectsFlanger.Phase", fx.Phase, 0, 4);
                CheckParam("EffectsFlanger.Waveform", fx.Waveform, 0, 1);
                CheckParam("EffectsFlanger.WetDryMix", fx.WetDryMix, 0, 100);
            }
            catch (ArgumentException)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_djStudio.m_errorLast;
            }
            // Same copy as the flanger overload of DirectXEffectParamsSet.
            AdjRenvatecEngWrapper.EffectsFlanger_DLL oa = new AdjRenvatecEngWrapper.EffectsFlanger_DLL();

            oa.WetDryMix = fx.WetDryMix;
            oa.Depth = fx.Depth;
            oa.Feedback = fx.Feedback;
            oa.Frequency = fx.Frequency;
            oa.Waveform = fx.Waveform;
            oa.Delay = fx.Delay;
            oa.Phase = fx.Phase;

            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SetDMOFlangerParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa);
            return m_djStudio.m_errorLast;
        }
        //********************************************************************
        public enumErrorCodes DirectXEffectParamsGet(short nPlayerIndex, ref EffectsGargle fx)
        {
            // Only RateHz and WaveShape exist for this effect; both are copied into fx on success.
            AdjRenvatecEngWrapper.EffectsGargle_DLL oa = new AdjRenvatecEngWrapper.EffectsGargle_DLL();

            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.GetDMOGargleParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa); 

            if (m_djStudio.m_errorLast == enumErrorCodes.ERR_NOERROR)
            {
                fx.RateHz = oa.RateHz;
                fx.WaveShape = oa.WaveShape;
            }
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes DirectXEffectParamsGetGargle(short nPlayerIndex, ref EffectsGargle fx)
        {
            // Same steps as the gargle overload of DirectXEffectParamsGet.
            AdjRenvatecEngWrapper.EffectsGargle_DLL oa = new AdjRenvatecEngWrapper.EffectsGargle_DLL();

            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetDMOGargleParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa);

            if (m_djStudio.m_errorLast == enumErrorCodes.ERR_NOERROR)
            {
                fx.RateHz = oa.RateHz;
                fx.WaveShape = oa.WaveShape;
            }
            return m_djStudio.m_errorLast;
        }

        //********************************************************************
        public enumErrorCodes DirectXEffectParamsSet(short nPlayerIndex, EffectsGargle fx)
        {
            // RateHz must lie in 1–1000 and WaveShape in 0–1, so a RateHz of 0 is rejected.
            try
            {
                CheckParam("EffectsGargle.RateHz", fx.RateHz, 1, 1000);
                CheckParam("EffectsGargle.RateHz", fx.WaveShape, 0, 1);
            }
            catch( ArgumentException)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;                
                return m_djStudio.m_errorLast ;
            }
            // Both fields are copied across only after validation.
            AdjRenvatecEngWrapper.EffectsGargle_DLL oa = new AdjRenvatecEngWrapper.EffectsGargle_DLL();

            oa.RateHz = fx.RateHz;
            oa.WaveShape = fx.WaveShape;

            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.SetDMOGargleParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa); 

            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes DirectXEffectParamsSetGargle(short nPlayerIndex, EffectsGargle fx)
        {
            try
            {
                CheckParam("EffectsGargle.RateHz", fx.RateHz, 1, 1000);
                CheckParam("EffectsGargle.RateHz", fx.WaveShape, 0, 1);
            }
            catch (ArgumentException)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_djStudio.m_errorLast;
            }
            AdjRenvatecEngWrapper.EffectsGargle_DLL oa = new AdjRenvatecEngWrapper.EffectsGargle_DLL();

            oa.RateHz = fx.RateHz;
            oa.WaveShape = fx.WaveShape;

            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SetDMOGargleParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa);

            return m_djStudio.m_errorLast;
        }		
        //********************************************************************
        public enumErrorCodes DirectXEffectParamsGet(short nPlayerIndex, ref EffectsInteractive3DLevel2Reverb fx)
        {
            // Field names differ in case between the two structs (RoomHf against RoomHF,
            // HfReference against HFReference), so each field is mapped by hand.
            AdjRenvatecEngWrapper.EffectsInteractive3DLevel2Reverb_DLL oa = new AdjRenvatecEngWrapper.EffectsInteractive3DLevel2Reverb_DLL();

            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.GetDMOI3DL2Parameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa); 

            if (m_djStudio.m_errorLast == enumErrorCodes.ERR_NOERROR)
            {
                fx.Room = oa.Room;
                fx.RoomHf = oa.RoomHF;
                fx.RoomRolloffFactor = oa.RoomRolloffFactor;
                fx.DecayTime = oa.DecayTime;
                fx.DecayHfRatio = oa.DecayHfRatio;
                fx.Reflections = oa.Reflections;
                fx.ReflectionsDelay = oa.ReflectionsDelay;
                fx.Reverb = oa.Reverb;
                fx.ReverbDelay = oa.ReverbDelay;
                fx.Diffusion = oa.Diffusion;
                fx.Density = oa.Density;
                fx.HfReference = oa.HFReference;
            }
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes DirectXEffectParamsGetL2Reverb(short nPlayerIndex, ref EffectsInteractive3DLevel2Reverb fx)
        {
            // Same twelve-field copy-out as the reverb overload of DirectXEffectParamsGet.
            AdjRenvatecEngWrapper.EffectsInteractive3DLevel2Reverb_DLL oa = new AdjRenvatecEngWrapper.EffectsInteractive3DLevel2Reverb_DLL();

            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetDMOI3DL2Parameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa);

            if (m_djStudio.m_errorLast == enumErrorCodes.ERR_NOERROR)
            {
                fx.Room = oa.Room;
                fx.RoomHf = oa.RoomHF;
                fx.RoomRolloffFactor = oa.RoomRolloffFactor;
                fx.DecayTime = oa.DecayTime;
                fx.DecayHfRatio = oa.DecayHfRatio;
                fx.Reflections = oa.Reflections;
                fx.ReflectionsDelay = oa.ReflectionsDelay;
                fx.Reverb = oa.Reverb;
                fx.ReverbDelay = oa.ReverbDelay;
                fx.Diffusion = oa.Diffusion;
                fx.Density = oa.Density;
                fx.HfReference = oa.HFReference;
            }
            return m_djStudio.m_errorLast;
        }

        //********************************************************************
        public enumErrorCodes DirectXEffectParamsSet(short nPlayerIndex, EffectsInteractive3DLevel2Reverb fx)
        {
            // The ranges mix units. Room, RoomHf, Reflections and Reverb go down to -10000,
            // ReflectionsDelay is capped at 0.3 and ReverbDelay at 0.1. DecayTime must be from 0.1
            // to 20, so a DecayTime of 0 is rejected.
            try
            {
                CheckParam("EffectsInteractive3DLevel2Reverb.DecayHfRatio", fx.DecayHfRatio, (float) 0.1, 2);
                CheckParam("EffectsInteractive3DLevel2Reverb.DecayTime", fx.DecayTime, (float) 0.1, (float) 20);
                CheckParam("EffectsInteractive3DLevel2Reverb.Density", fx.Density, 0, 100);
                CheckParam("EffectsInteractive3DLevel2Reverb.Diffusion", fx.Diffusion, 0, 100);
                CheckParam("EffectsInteractive3DLevel2Reverb.HfReference", fx.HfReference, 20, 20000);
                CheckParam("EffectsInteractive3DLevel2Reverb.Reflections", fx.Reflections, -10000, 1000);
                CheckParam("EffectsInteractive3DLevel2Reverb.ReflectionsDelay", fx.ReflectionsDelay, 0, (float) 0.3);
                CheckParam("EffectsInteractive3DLevel2Reverb.Reverb", fx.Reverb, -10000, 2000);
                CheckParam("EffectsInteractive3DLevel2Reverb.ReverbDelay", fx.ReverbDelay, 0, (float) 0.1);
                CheckParam("EffectsInteractive3DLevel2Reverb.Room", fx.Room, -10000, 0);
                CheckParam("EffectsInteractive3DLevel2Reverb.RoomHf", fx.RoomHf, -10000, 0);
                CheckParam("EffectsInteractive3DLevel2Reverb.RoomRolloffFactor", fx.RoomRolloffFactor, 0, 10);
            }
            catch( ArgumentException)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_djStudio.m_errorLast ;
            }
            // Filled only after all twelve checks pass; the case differences in names are handled
            // here too.
            AdjRenvatecEngWrapper.EffectsInteractive3DLevel2Reverb_DLL oa = new AdjRenvatecEngWrapper.EffectsInteractive3DLevel2Reverb_DLL();

            oa.Room = fx.Room;
            oa.RoomHF = fx.RoomHf;
            oa.RoomRolloffFactor = fx.RoomRolloffFactor;
            oa.DecayTime = fx.DecayTime;
            oa.DecayHfRatio = fx.DecayHfRatio;
            oa.Reflections = fx.Reflections;
            oa.ReflectionsDelay = fx.ReflectionsDelay;
            oa.Reverb = fx.Reverb;
            oa.ReverbDelay = fx.ReverbDelay;
            oa.Diffusion = fx.Diffusion;
            oa.Density = fx.Density;
            oa.HFReference = fx.HfReference;

            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.SetDMOI3DL2Parameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa); 

            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes DirectXEffectParamsSetL2Reverb(short nPlayerIndex, EffectsInteractive3DLevel2Reverb fx)
        {
            try
            {
                CheckParam("EffectsInteractive3DLevel2Reverb.DecayHfRatio", fx.DecayHfRatio, (float)0.1, 2);
                CheckParam("EffectsInteractive3DLevel2Reverb.DecayTime", fx.DecayTime, (float)0.1, (float)20);
                CheckParam("EffectsInteractive3DLevel2Reverb.Density", fx.Density, 0, 100);
                CheckParam("EffectsInteractive3DLevel2Reverb.Diffusion", fx.Diffusion, 0, 100);
                CheckParam("EffectsInteractive3DLevel2Reverb.HfReference", fx.HfReference, 20, 20000);
                CheckParam("EffectsInteractive3DLevel2Reverb.Reflections", fx.Reflections, -10000, 1000);
                CheckParam("EffectsInteractive3DLevel2Reverb.ReflectionsDelay", fx.ReflectionsDelay, 0, (float)0.3);
                CheckParam("EffectsInteractive3DLevel2Reverb.Reverb", fx.Reverb, -10000, 2000);
                CheckParam("EffectsInteractive3DLevel2Reverb.ReverbDelay", fx.ReverbDelay, 0, (float)0.1);
                CheckParam("EffectsInteractive3DLevel2Reverb.Room", fx.Room, -10000, 0);
                CheckParam("EffectsInteractive3DLevel2Reverb.RoomHf", fx.RoomHf, -10000, 0);
                CheckParam("EffectsInteractive3DLevel2Reverb.RoomRolloffFactor", fx.RoomRolloffFactor, 0, 10);
            }
            catch (ArgumentException)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_djStudio.m_errorLast;
            }
            // Same copy as the reverb overload of DirectXEffectParamsSet.
            AdjRenvatecEngWrapper.EffectsInteractive3DLevel2Reverb_DLL oa = new AdjRenvatecEngWrapper.EffectsInteractive3DLevel2Reverb_DLL();

            oa.Room = fx.Room;
            oa.RoomHF = fx.RoomHf;
            oa.RoomRolloffFactor = fx.RoomRolloffFactor;
            oa.DecayTime = fx.DecayTime;
            oa.DecayHfRatio = fx.DecayHfRatio;
            oa.Reflections = fx.Reflections;
            oa.ReflectionsDelay = fx.ReflectionsDelay;
            oa.Reverb = fx.Reverb;
            oa.ReverbDelay = fx.ReverbDelay;
            oa.Diffusion = fx.Diffusion;
            oa.Density = fx.Density;
            oa.HFReference = fx.HfReference;

            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SetDMOI3DL2Parameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa);

            return m_djStudio.m_errorLast;
        }
        //********************************************************************
        public enumErrorCodes DirectXEffectParamsGet(short nPlayerIndex, ref EffectsWavesReverb fx)
        {
            // HighFreqRTRatio in the wrapper struct maps to HighFrequencyRtRatio in fx; all four
            // fields are copied only on success.
            AdjRenvatecEngWrapper.EffectsWavesReverb_DLL oa = new AdjRenvatecEngWrapper.EffectsWavesReverb_DLL();

            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.GetDMOWavesReverbParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa); 
            if (m_djStudio.m_errorLast == enumErrorCodes.ERR_NOERROR)
            {
                fx.InGain = oa.InGain;
                fx.ReverbMix = oa.ReverbMix;
                fx.ReverbTime = oa.ReverbTime;
                fx.HighFrequencyRtRatio = oa.HighFreqRTRatio;
            }
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes DirectXEffectParamsGetWavesReverb(short nPlayerIndex, ref EffectsWavesReverb fx)
        {
            // Same steps as the waves-reverb overload of DirectXEffectParamsGet.
            AdjRenvatecEngWrapper.EffectsWavesReverb_DLL oa = new AdjRenvatecEngWrapper.EffectsWavesReverb_DLL();

            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetDMOWavesReverbParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa);
            if (m_djStudio.m_errorLast == enumErrorCodes.ERR_NOERROR)
            {
                fx.InGain = oa.InGain;
                fx.ReverbMix = oa.ReverbMix;
                fx.ReverbTime = oa.ReverbTime;
                fx.HighFrequencyRtRatio = oa.HighFreqRTRatio;
            }
            return m_djStudio.m_errorLast;
        }
        //********************************************************************
        public enumErrorCodes DirectXEffectParamsSet(short nPlayerIndex, EffectsWavesReverb fx)
        {
            // HighFrequencyRtRatio must stay in 0–0.999, so 1 is rejected. InGain and ReverbMix
            // lie in -96 to 0, and ReverbTime in 0–3000.
            try
            {
                CheckParam("EffectsWavesReverb.HighFrequencyRtRatio", fx.HighFrequencyRtRatio, (float) 0, (float) 0.999);
                CheckParam("EffectsWavesReverb.InGain", fx.InGain, -96, 0);
                CheckParam("EffectsWavesReverb.ReverbMix", fx.ReverbMix, -96, 0);
                CheckParam("EffectsWavesReverb.ReverbTime", fx.ReverbTime, 0, 3000);
            }
            catch( ArgumentException )
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;                
                return m_djStudio.m_errorLast ;
            }

            // Built only after validation; the ratio field is renamed on the way in.
            AdjRenvatecEngWrapper.EffectsWavesReverb_DLL oa = new AdjRenvatecEngWrapper.EffectsWavesReverb_DLL();

            oa.InGain = fx.InGain;
            oa.ReverbMix = fx.ReverbMix;
            oa.ReverbTime = fx.ReverbTime;
            oa.HighFreqRTRatio = fx.HighFrequencyRtRatio;

            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.SetDMOWavesReverbParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa); 
            return m_djStudio.m_errorLast ;
        }		
        //********************************************************************
        public enumErrorCodes DirectXEffectParamsSetWavesReverb(short nPlayerIndex, EffectsWavesReverb fx)
        {
            try
            {
                CheckParam("EffectsWavesReverb.HighFrequencyRtRatio", fx.HighFrequencyRtRatio, (float)0, (float)0.999);
                CheckParam("EffectsWavesReverb.InGain", fx.InGain, -96, 0);
                CheckParam("EffectsWavesReverb.ReverbMix", fx.ReverbMix, -96, 0);
                CheckParam("EffectsWavesReverb.ReverbTime", fx.ReverbTime, 0, 3000);
            }
            catch (ArgumentException)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
                return m_djStudio.m_errorLast;
            }

            // Same copy as the waves-reverb overload of DirectXEffectParamsSet.
            AdjRenvatecEngWrapper.EffectsWavesReverb_DLL oa = new AdjRenvatecEngWrapper.EffectsWavesReverb_DLL();

            oa.InGain = fx.InGain;
            oa.ReverbMix = fx.ReverbMix;
            oa.ReverbTime = fx.ReverbTime;
            oa.HighFreqRTRatio = fx.HighFrequencyRtRatio;

            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SetDMOWavesReverbParameters(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref oa);
            return m_djStudio.m_errorLast;
        }
        //********************************************************************

        //********************************************************************

        public enumErrorCodes ChannelsRemapApply(short nPlayerIndex, enumRemapChannels[] mapChans, short nChannelsToMap)
        {
            // The enum values are copied into a plain int array because the native call takes
            // int[]. The array's length is nChannelsToMap, not mapChans.Length.
            int[] nMapChans = new int[nChannelsToMap];

            // If mapChans is null or shorter than nChannelsToMap, the indexing throws inside this
            // try: asking for 6 from a 4-element array fails at i == 4. The method then writes the
            // message to the console and returns ERR_INVALID_FORMAT without storing anything in
            // m_errorLast.
            try
            {
                for (int i = 0; i < nChannelsToMap; i++)
                {
                    nMapChans[i] = (int)mapChans[i];
                }
            }
            catch (Exception ex)
            { 
                Console.WriteLine("Exception on map " + ex.Message.ToString() );
                return enumErrorCodes.ERR_INVALID_FORMAT;
            }
            
            // Only the first nChannelsToMap entries are sent; any further elements of mapChans are
            // ignored.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.ChannelsRemapApply(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nMapChans, nChannelsToMap); 
            return m_djStudio.m_errorLast ;
        }		
        //********************************************************************
        public enumErrorCodes ChannelsRemapIsApplied(short nPlayerIndex, ref bool bApplied)
        {
            // bApplied is filled through ref by the native query.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.ChannelsRemapIsApplied(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref bApplied); 
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes ChannelsRemapReset(short nPlayerIndex)
        {
            // Removes any channel remapping from this player.
            m_djStudio.m_errorLast = (enumErrorCodes)  m_djStudio.DJ.ChannelsRemapReset(m_djStudio.GetInternalPlayerIndex(nPlayerIndex)); 
            return m_djStudio.m_errorLast ;
        }
        //********************************************************************
        public enumErrorCodes BassBoostApply(short nPlayerIndex, int nFrequencyInHz, float fBoostLevelIndB, int nPriority)
        {
            // The frequency goes through in Hz as an int and the boost level in dB as a float.
            // nPriority is narrowed to short.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.BassBoostApply(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nFrequencyInHz, fBoostLevelIndB, (short) nPriority); 
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes BassBoostIsApplied(short nPlayerIndex, ref bool bApplied)
        {
            // Reports through ref whether bass boost is active.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.BassBoostIsApplied(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref bApplied); 
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes BassBoostReset(short nPlayerIndex)
        {
            // Removes bass boost from this player.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.BassBoostReset(m_djStudio.GetInternalPlayerIndex(nPlayerIndex)); 
            return m_djStudio.m_errorLast ;
        }
        //********************************************************************
        public enumErrorCodes ChorusApply(short nPlayerIndex, enumChannelMasks nAffectedChannel, float fDryMix, float fWetMix, float fFeedback, float fMinSweep, float fMaxSweep, float fRate, int nPriority)
        {
            // Builds the parameter block in a managed struct and copies it into unmanaged memory.
            // It then passes the pointer, with the chorus type code, to the generic FxEffectApply
            // and frees the block. Each applier below follows the same steps and differs only in
            // struct and type code.
            AdjRenvatecEngWrapper.BASS_BFX_CHORUS_DLL cfx = new AdjRenvatecEngWrapper.BASS_BFX_CHORUS_DLL();
            cfx.fDryMix = fDryMix;
            cfx.fWetMix = fWetMix;
            cfx.fFeedback = fFeedback;
            cfx.fMinSweep = fMinSweep;
            cfx.fMaxSweep = fMaxSweep;
            cfx.fRate = fRate;
            
            // SizeOf gives the size of the struct's unmanaged layout, which can differ from its
            // managed size. The allocation uses it so StructureToPtr has room for every field.
            IntPtr pCfx = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf<AdjRenvatecEngWrapper.BASS_BFX_CHORUS_DLL>(cfx));
            System.Runtime.InteropServices.Marshal.StructureToPtr<AdjRenvatecEngWrapper.BASS_BFX_CHORUS_DLL>(cfx, pCfx, true);

            // nAffectedChannel is a channel mask narrowed to short. The effect kind is the
            // enumFxEffectTypes code cast to int.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.FxEffectApply(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (short) nAffectedChannel, (int) enumFxEffectTypes.BassFxChorus, pCfx, (short) nPriority); 
            
            // The block is freed as soon as the call returns, so the pointer is valid only for the
            // duration of FxEffectApply.
            System.Runtime.InteropServices.Marshal.FreeHGlobal(pCfx);
            pCfx = IntPtr.Zero;
            
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes ChorusIsApplied(short nPlayerIndex, ref bool bApplied)
        {
            // Queries by effect type code alone, so no parameter block is needed to check whether
            // chorus is applied.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.FxEffectIsApplied(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (int) enumFxEffectTypes.BassFxChorus, ref bApplied); 
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes ChorusReset(short nPlayerIndex)
        {
            // Resets by the same BassFxChorus code that ChorusApply used.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.FxEffectReset(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (int) enumFxEffectTypes.BassFxChorus); 
            return m_djStudio.m_errorLast ;
        }
        //********************************************************************
        public enumErrorCodes CompressorApply(short nPlayerIndex, enumChannelMasks nAffectedChannel, float fGain, float fThreshold, float fRatio, float fAttack, float fRelease, int nPriority)
        {
            // Same allocate, call and free sequence as ChorusApply, with the compressor struct and
            // the BassFxComp code.
            AdjRenvatecEngWrapper.BASS_BFX_COMPRESSOR2_DLL cfx = new AdjRenvatecEngWrapper.BASS_BFX_COMPRESSOR2_DLL();
            cfx.fGain = fGain;
            cfx.fThreshold = fThreshold;
            cfx.fRatio = fRatio;
            cfx.fAttack = fAttack;
            cfx.fRelease = fRelease;

            IntPtr pCfx = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf<AdjRenvatecEngWrapper.BASS_BFX_COMPRESSOR2_DLL>(cfx));
            System.Runtime.InteropServices.Marshal.StructureToPtr<AdjRenvatecEngWrapper.BASS_BFX_COMPRESSOR2_DLL>(cfx, pCfx, true);

            // The struct's unmanaged copy is read through pCfx during this call only.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.FxEffectApply(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (short) nAffectedChannel, (int) enumFxEffectTypes.BassFxComp, pCfx, (short) nPriority);

            System.Runtime.InteropServices.Marshal.FreeHGlobal(pCfx);
            pCfx = IntPtr.Zero;

            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes CompressorIsApplied(short nPlayerIndex, ref bool bApplied)
        {
            // Checks through ref whether the BassFxComp effect is on this player.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.FxEffectIsApplied(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (int) enumFxEffectTypes.BassFxComp, ref bApplied); 
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes CompressorReset(short nPlayerIndex)
        {
            // Removes the effect registered under BassFxComp.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.FxEffectReset(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (int) enumFxEffectTypes.BassFxComp); 
            return m_djStudio.m_errorLast ;
        }
        //********************************************************************
        public enumErrorCodes DistortionApply(short nPlayerIndex, enumChannelMasks nAffectedChannel, float fDrive, float fDryMix, float fWetMix, float fFeedback, float fVolume, int nPriority)
        {
            // Distortion parameters go into their own struct before being marshalled.
            AdjRenvatecEngWrapper.BASS_BFX_DISTORTION_DLL cfx = new AdjRenvatecEngWrapper.BASS_BFX_DISTORTION_DLL();
            cfx.fDrive = fDrive;
            cfx.fDryMix = fDryMix;
            cfx.fWetMix = fWetMix;
            cfx.fFeedback = fFeedback;
            cfx.fVolume = fVolume;

            IntPtr pCfx = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf<AdjRenvatecEngWrapper.BASS_BFX_DISTORTION_DLL>(cfx));
            System.Runtime.InteropServices.Marshal.StructureToPtr<AdjRenvatecEngWrapper.BASS_BFX_DISTORTION_DLL>(cfx, pCfx, true);

            // Applies with the BassFxDistortion code; the block is freed right after.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.FxEffectApply(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (short) nAffectedChannel, (int) enumFxEffectTypes.BassFxDistortion, pCfx, (short) nPriority);

            System.Runtime.InteropServices.Marshal.FreeHGlobal(pCfx);
            pCfx = IntPtr.Zero;

            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes DistortionIsApplied(short nPlayerIndex, ref bool bApplied)
        {
            // Reports through ref whether the BassFxDistortion effect is applied.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.FxEffectIsApplied(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (int) enumFxEffectTypes.BassFxDistortion, ref bApplied); 
            return m_djStudio.m_errorLast ;
        }

        /// <summary>
        /// Removes distortion through the generic FxEffectReset, keyed by the same BassFxDistortion
        /// code that DistortionApply used.
        /// </summary>
        public enumErrorCodes DistortionReset(short nPlayerIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.FxEffectReset(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (int) enumFxEffectTypes.BassFxDistortion); 
            return m_djStudio.m_errorLast ;
        }
        //********************************************************************
        public enumErrorCodes EchoApply(short nPlayerIndex, enumChannelMasks nAffectedChannel, float fDryMix, float fWetMix, float fFeedback, float fDelay, bool bStereo, int nPriority)
        {
            // The echo struct carries dry and wet mix, feedback, delay and a stereo flag.
            AdjRenvatecEngWrapper.BASS_BFX_ECHO4_DLL cfx = new AdjRenvatecEngWrapper.BASS_BFX_ECHO4_DLL();

            cfx.fDryMix = fDryMix;
            cfx.fWetMix = fWetMix;
            cfx.fFeedback = fFeedback;
            cfx.fDelay = fDelay;

            // The struct stores stereo as an integer flag, so the bool becomes 1 or 0.
            if (bStereo)
                cfx.bStereo = 1;
            else
                cfx.bStereo = 0;

            IntPtr pCfx = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf<AdjRenvatecEngWrapper.BASS_BFX_ECHO4_DLL>(cfx));
            System.Runtime.InteropServices.Marshal.StructureToPtr<AdjRenvatecEngWrapper.BASS_BFX_ECHO4_DLL>(cfx, pCfx, true);

            // Applies under the BassFxEcho4 code, with the unmanaged block alive only for this
            // call.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.FxEffectApply(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (short) nAffectedChannel, (int) enumFxEffectTypes.BassFxEcho4, pCfx, (short) nPriority);

            System.Runtime.InteropServices.Marshal.FreeHGlobal(pCfx);
            pCfx = IntPtr.Zero;

            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes EchoIsApplied(short nPlayerIndex, ref bool bApplied)
        {
            // Checks the BassFxEcho4 effect through ref.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.FxEffectIsApplied(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (int) enumFxEffectTypes.BassFxEcho4, ref bApplied); 
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes EchoReset(short nPlayerIndex)
        {
            // Removes the BassFxEcho4 effect from this player.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.FxEffectReset(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (int) enumFxEffectTypes.BassFxEcho4); 
            return m_djStudio.m_errorLast ;
        }
        //********************************************************************
        public enumErrorCodes FreeverbApply(short nPlayerIndex, enumChannelMasks nAffectedChannel, float fDryMix, float fWetMix, float fRoomSize, float fDamp, float fWidth, Int64 nReserved, int nPriority)
        {
            // Freeverb parameters are copied from the arguments into the struct.
            AdjRenvatecEngWrapper.BASS_BFX_FREEVERB_DLL cfx = new AdjRenvatecEngWrapper.BASS_BFX_FREEVERB_DLL();
            cfx.fDryMix = fDryMix;
            cfx.fWetMix = fWetMix;
            cfx.fRoomSize = fRoomSize;
            cfx.fDamp = fDamp;
            cfx.fWidth = fWidth;
            // lMode is always 0 here; no argument sets it.
            cfx.lMode = 0;

            IntPtr pCfx = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf<AdjRenvatecEngWrapper.BASS_BFX_FREEVERB_DLL>(cfx));
            System.Runtime.InteropServices.Marshal.StructureToPtr<AdjRenvatecEngWrapper.BASS_BFX_FREEVERB_DLL>(cfx, pCfx, true);

            // Applies under the BassFxFreeverb code, then the block is freed.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.FxEffectApply(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (short) nAffectedChannel, (int) enumFxEffectTypes.BassFxFreeverb, pCfx, (short) nPriority);

            System.Runtime.InteropServices.Marshal.FreeHGlobal(pCfx);
            pCfx = IntPtr.Zero;

            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes FreeverbIsApplied(short nPlayerIndex, ref bool bApplied)
        {
            // Reports through ref whether freeverb is applied.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.FxEffectIsApplied(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (int) enumFxEffectTypes.BassFxFreeverb, ref bApplied); 
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes FreeverbReset(short nPlayerIndex)
        {
            // Removes the BassFxFreeverb effect.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.FxEffectReset(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (int) enumFxEffectTypes.BassFxFreeverb); 
            return m_djStudio.m_errorLast ;
        }
        //********************************************************************
        public enumErrorCodes AutoWahApply(short nPlayerIndex, enumChannelMasks nAffectedChannel, float fDryMix, float fWetMix, float fFeedback, float fRate, float fRange, float fFrequency, int nPriority)
        {
            // fFrequency goes into the struct field named fFreq.
            AdjRenvatecEngWrapper.BASS_BFX_AUTOWAH_DLL cfx = new AdjRenvatecEngWrapper.BASS_BFX_AUTOWAH_DLL();
            cfx.fDryMix = fDryMix;
            cfx.fWetMix = fWetMix;
            cfx.fFeedback = fFeedback;
            cfx.fRate = fRate;
            cfx.fRange = fRange;
            cfx.fFreq = fFrequency;

            IntPtr pCfx = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf<AdjRenvatecEngWrapper.BASS_BFX_AUTOWAH_DLL>(cfx));
            System.Runtime.InteropServices.Marshal.StructureToPtr<AdjRenvatecEngWrapper.BASS_BFX_AUTOWAH_DLL>(cfx, pCfx, true);

            // Applies under BassFxAutoWah, with the same free-after-call rule.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.FxEffectApply(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (short) nAffectedChannel, (int)enumFxEffectTypes.BassFxAutoWah, pCfx, (short) nPriority);

            System.Runtime.InteropServices.Marshal.FreeHGlobal(pCfx);
            pCfx = IntPtr.Zero;

            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes AutoWahIsApplied(short nPlayerIndex, ref bool bApplied)
        {
            // Checks the BassFxAutoWah effect through ref.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.FxEffectIsApplied(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (int) enumFxEffectTypes.BassFxAutoWah, ref bApplied); 
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes AutoWahReset(short nPlayerIndex)
        {
            // Removes the auto-wah effect.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.FxEffectReset(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (int) enumFxEffectTypes.BassFxAutoWah); 
            return m_djStudio.m_errorLast ;
        }
        //********************************************************************
        public enumErrorCodes PhaserApply(short nPlayerIndex, enumChannelMasks nAffectedChannel, float fDryMix, float fWetMix, float fFeedback, float fRate, float fRange, float fFrequency, int nPriority)
        {
            // Takes the same six values as AutoWahApply, with fFrequency again stored in fFreq.
            AdjRenvatecEngWrapper.BASS_BFX_PHASER_DLL cfx = new AdjRenvatecEngWrapper.BASS_BFX_PHASER_DLL();
            cfx.fDryMix = fDryMix;
            cfx.fWetMix = fWetMix;
            cfx.fFeedback = fFeedback;
            cfx.fRate = fRate;
            cfx.fRange = fRange;
            cfx.fFreq = fFrequency;

            IntPtr pCfx = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf<AdjRenvatecEngWrapper.BASS_BFX_PHASER_DLL>(cfx));
            System.Runtime.InteropServices.Marshal.StructureToPtr<AdjRenvatecEngWrapper.BASS_BFX_PHASER_DLL>(cfx, pCfx, true);

            // Applies under BassFxPhaser; pCfx is freed right after.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.FxEffectApply(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (short) nAffectedChannel, (int) enumFxEffectTypes.BassFxPhaser, pCfx, (short) nPriority);

            System.Runtime.InteropServices.Marshal.FreeHGlobal(pCfx);
            pCfx = IntPtr.Zero;

            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes PhaserIsApplied(short nPlayerIndex, ref bool bApplied)
        {
            // Reports through ref whether the phaser is applied.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.FxEffectIsApplied(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (int)enumFxEffectTypes.BassFxPhaser, ref bApplied); 
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes PhaserReset(short nPlayerIndex)
        {
            // Removes the BassFxPhaser effect.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.FxEffectReset(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (int) enumFxEffectTypes.BassFxPhaser); 
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        public enumErrorCodes NormalizationPeakSet(short nPlayerIndex, float fPeak)
        {
            // Sets the normalization peak for the player addressed by m_nFirstPlayerID plus index.
            // It is separate from the target and threshold percentages given to
            // NormalizationEnable.
            m_djStudio.m_errorLast = (enumErrorCodes) m_djStudio.DJ.SetPeakForNormalizationOnPlayer((short) (m_djStudio.m_nFirstPlayerID + nPlayerIndex), fPeak); 
            return m_djStudio.m_errorLast ;
        }

        //********************************************************************
        //********************************************************************
        //********************************************************************
    }
}
