/*
 * Wraps the sound-generator calls for one AudioDjStudio owner. Each method maps the caller's
 * player index through GetInternalPlayerIndex and narrows channel numbers and enum values to
 * short. It then forwards everything to the matching DJ method, casts the int result to
 * enumErrorCodes and stores it in the owner's m_errorLast. Create methods take a sample rate and
 * either a channel count or a mono flag, while the channel-add methods take a channel and return a
 * unique id through ref. The element getters and setters take that id back to address one element.
 * Text getters either query a length and then fetch into a sized array, or read the owner's shared
 * szBuffer.
 */
using System;

namespace AudioDjStudio
{
	public class SoundGeneratorMan
	{
		/// <summary>
		/// Owning instance that supplies DJ, the player-index mapping, m_errorLast and szBuffer. It
		/// is null until Init runs, so calling any other method first throws
		/// NullReferenceException.
		/// </summary>
		private AudioDjStudio m_djStudio;

		public SoundGeneratorMan()
		{
		}

		/// <summary>
		/// Must be called before any other method; calling it again rebinds every later call to the
		/// new sender.
		/// </summary>
		internal void Init(AudioDjStudio sender)
		{
			m_djStudio = sender;
		}

		/// <summary>
		/// Every error-returning method here follows this pattern: map the player index, cast the
		/// DJ result to enumErrorCodes, store it in m_errorLast so the owner keeps the last error,
		/// and return it. nChannels is narrowed to short, so it must lie within short range.
		/// </summary>
		public enumErrorCodes StreamCreateMultiChannelEmpty(short nPlayerIndex, int nSampleRate, int nChannels)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamCreate(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nSampleRate, (short)nChannels));

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// nWaveType goes over as its underlying value narrowed to short. The DJ call writes
		/// nUniqueId, which is the id the StreamElement methods expect. Unlike the sliding-tone
		/// variant, no fade times are passed.
		/// </summary>
		public enumErrorCodes StreamChannelAddTone(short nPlayerIndex, int nChannel, enumSoundGenWaveTypes nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamChannelAddTone(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (short)nChannel, (short)nWaveType, fFrequency, fAmplitude, nDurationMs, nOffsetMs, ref nUniqueId));

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// fReserved is forwarded unchanged and nothing in this class reads it.
		/// </summary>
		public enumErrorCodes StreamChannelAddNoise(short nPlayerIndex, int nChannel, enumSoundGenNoiseTypes nNoiseType, float fReserved, float fAmplitude, int nDurationMs, int nOffsetMs, ref int nUniqueId)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamChannelAddNoise(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (short)nChannel, (short)nNoiseType, fReserved, fAmplitude, nDurationMs, nOffsetMs, ref nUniqueId));

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Addresses a whole channel by number, whereas StreamElementRemove below addresses a
		/// single element by the id an add call returned.
		/// </summary>
		public enumErrorCodes StreamChannelEmpty(short nPlayerIndex, int nChannel)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamChannelEmpty(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (short)nChannel));

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes StreamElementRemove(short nPlayerIndex, int nUniqueId)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamRemoveElement(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId));

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// These element methods address an element by nUniqueId alone, with no channel argument.
		/// Because their values are ref, a Get call leaves the caller's value as passed if the DJ
		/// call does not write it.
		/// </summary>
		public enumErrorCodes StreamElementAmplitudeSet(short nPlayerIndex, int nUniqueId, float fAmplitude)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamChannelAmplitudeSet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, fAmplitude));

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes StreamElementAmplitudeGet(short nPlayerIndex, int nUniqueId, ref float fAmplitude)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamChannelAmplitudeGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref fAmplitude));

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes StreamElementToneFrequencySet(short nPlayerIndex, int nUniqueId, float fFrequency)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamChannelFrequencySet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, fFrequency));

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes StreamElementToneFrequencyGet(short nPlayerIndex, int nUniqueId, ref float fFrequency)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamChannelFrequencyGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref fFrequency));

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// strDtmf is forwarded as given, with no checks here. Tone length, gap, start offset and
		/// both fades are all in milliseconds.
		/// </summary>
		public enumErrorCodes StreamChannelAddDtmfString(short nPlayerIndex, int nChannel, string strDtmf, int nToneDurationMs, int nSilenceMs, int nOffsetMs, int nFadeInMs, int nFadeOutMs, float fAmplitude, ref int nUniqueId)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamChannelAddDtmfString(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (short)nChannel, strDtmf, nToneDurationMs, nSilenceMs, nOffsetMs, nFadeInMs, nFadeOutMs, fAmplitude, ref nUniqueId));

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// One-step form: bMono replaces the channel count and no channel or unique id is involved,
		/// so this call hands no id to the element methods.
		/// </summary>
		public enumErrorCodes StreamCreateTone(short nPlayerIndex, int nSampleRate, bool bMono, enumSoundGenWaveTypes nWaveType, float fFrequency, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamCreateTone(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nSampleRate, bMono, (short)nWaveType, fFrequency, fAmplitude, nDurationMs, nFadeInMs, nFadeOutMs));

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes StreamCreateNoise(short nPlayerIndex, int nSampleRate, bool bMono, enumSoundGenNoiseTypes nNoiseType, float fReserved, float fAmplitude, int nDurationMs, int nFadeInMs, int nFadeOutMs)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamCreateNoise(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nSampleRate, bMono, (short)nNoiseType, fReserved, fAmplitude, nDurationMs, nFadeInMs, nFadeOutMs));

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes StreamCreateDtmfString(short nPlayerIndex, int nSampleRate, bool bMono, string strDtmf, int nToneDurationMs, int nSilenceMs, int nFadeInMs, int nFadeOutMs, float fAmplitude)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamCreateDtmfString(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nSampleRate, bMono, strDtmf, nToneDurationMs, nSilenceMs, nFadeInMs, nFadeOutMs, fAmplitude));

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// The (float) casts apply to values already typed float and change nothing.
		/// bLogInterpolation is forwarded as a bool, while channel and wave type are narrowed to
		/// short.
		/// </summary>
		public enumErrorCodes StreamChannelAddSlidingTone(short nPlayerIndex, int nChannel, enumSoundGenSlidingWaveTypes nWaveType, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation, int nDurationMs, int nOffsetMs, int nFadeInMs, int nFadeOutMs, ref int nUniqueId)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamChannelAddSlidingTone(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (short)nChannel, (short)nWaveType, (float)fFrequencyStart, (float)fFrequencyEnd, (float)fAmplitudeStart, (float)fAmplitudeEnd, bLogInterpolation, nDurationMs, nOffsetMs, nFadeInMs, nFadeOutMs, ref nUniqueId));

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes StreamCreateSlidingTone(short nPlayerIndex, int nSampleRate, bool bMono, enumSoundGenSlidingWaveTypes nWaveType, float fFrequencyStart, float fFrequencyEnd, float fAmplitudeStart, float fAmplitudeEnd, bool bLogInterpolation, int nDurationMs, int nFadeInMs, int nFadeOutMs)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamCreateSlidingTone(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nSampleRate, bMono, (short)nWaveType, (float)fFrequencyStart, (float)fFrequencyEnd, (float)fAmplitudeStart, (float)fAmplitudeEnd, bLogInterpolation, nDurationMs, nFadeInMs, nFadeOutMs));

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// nVoice and nOffsetMs stay int, while only the channel is narrowed to short.
		/// </summary>
		public enumErrorCodes StreamChannelAddSpeechFromString(short nPlayerIndex, int nChannel, string strTextToSpeech, int nVoice, float fAmplitude, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamChannelAddSpeechFromString(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (short)nChannel, strTextToSpeech, nVoice, fAmplitude, nOffsetMs, bRemoveFinalSilence, ref nUniqueId));

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes StreamCreateSpeechFromString(short nPlayerIndex, int nSampleRate, bool bMono, string strTextToSpeech, int nVoice, float fAmplitude, bool bRemoveFinalSilence)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamCreateSpeechFromString(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nSampleRate, bMono, strTextToSpeech, nVoice, fAmplitude, bRemoveFinalSilence));

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Takes the same arguments as StreamChannelAddSpeechFromString, with a path where the text
		/// would be.
		/// </summary>
		public enumErrorCodes StreamChannelAddSpeechFromFile(short nPlayerIndex, int nChannel, string strPathname, int nVoice, float fAmplitude, int nOffsetMs, bool bRemoveFinalSilence, ref int nUniqueId)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamChannelAddSpeechFromFileW(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (short)nChannel, strPathname, nVoice, fAmplitude, nOffsetMs, bRemoveFinalSilence, ref nUniqueId));

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes StreamCreateSpeechFromFile(short nPlayerIndex, int nSampleRate, bool bMono, string strPathname, int nVoice, float fAmplitude, bool bRemoveFinalSilence)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamCreateSpeechFromFileW(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nSampleRate, bMono, strPathname, nVoice, fAmplitude, bRemoveFinalSilence));

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Returns the flag, not an error code, so callers must read m_errorLast to detect failure.
		/// bVal starts true, so if the DJ call leaves it unwritten the channel reads as empty.
		/// </summary>
		public bool StreamChannelIsEmpty(short nPlayerIndex, int nChannel)
		{
			bool		bVal = true;

			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamChannelIsEmpty(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (short)nChannel, ref bVal));

			return bVal;
		}

		public enumErrorCodes StreamChannelElementsCountGet(short nPlayerIndex, int nChannel, ref int nElements)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamChannelElementsCountGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (short)nChannel, ref nElements));

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Turns a position nElement within a channel into the unique id that the element methods
		/// take. Paired with StreamChannelElementsCountGet, it lets a caller enumerate a channel's
		/// elements.
		/// </summary>
		public enumErrorCodes StreamChannelElementUniqueIdGet(short nPlayerIndex, int nChannel, int nElement, ref int nUniqueId)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamChannelElementUniqueIdGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), (short)nChannel, nElement, ref nUniqueId));

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// nVal starts at 0 and is cast to the enum whatever the error code, so after a failed call
		/// that wrote nothing, nType becomes the enum's 0 value.
		/// </summary>
		public enumErrorCodes StreamElementTypeGet(short nPlayerIndex, int nUniqueId, ref enumSoundGeneratorTypes nType)
		{
			int nVal = 0;

			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamElementTypeGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nVal));

			nType = (enumSoundGeneratorTypes)nVal;

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Same start-at-0, cast-after-call rule as StreamElementTypeGet.
		/// </summary>
		public enumErrorCodes StreamElementToneTypeGet(short nPlayerIndex, int nUniqueId, ref enumSoundGenWaveTypes nType)
		{
			int nVal = 0;

			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamElementToneTypeGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nVal));

			nType = (enumSoundGenWaveTypes)nVal;

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// All four limits come back by ref in one call and keep the caller's values if the call
		/// does not write them.
		/// </summary>
		public enumErrorCodes StreamElementSlidingToneLimitsGet(short nPlayerIndex, int nUniqueId, ref float fFrequencyStart, ref float fFrequencyEnd, ref float fAmplitudeStart, ref float fAmplitudeEnd)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamElementSlidingToneLimitsGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref fFrequencyStart, ref fFrequencyEnd, ref fAmplitudeStart, ref fAmplitudeEnd));

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Same cast-after-call rule as StreamElementTypeGet, using the sliding wave enum.
		/// </summary>
		public enumErrorCodes StreamElementSlidingToneTypeGet(short nPlayerIndex, int nUniqueId, ref enumSoundGenSlidingWaveTypes nType)
		{
			int nVal = 0;

			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamElementSlidingToneTypeGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nVal));

			nType = (enumSoundGenSlidingWaveTypes)nVal;

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Same cast-after-call rule as StreamElementTypeGet, using the noise enum.
		/// </summary>
		public enumErrorCodes StreamElementNoiseTypeGet(short nPlayerIndex, int nUniqueId, ref enumSoundGenNoiseTypes nType)
		{
			int nVal = 0;

			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamElementNoiseTypeGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nVal));

			nType = (enumSoundGenNoiseTypes)nVal;

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// Reads in two steps: a length query, then a fetch into a char array of exactly that
		/// length.
		/// </summary>
		public string StreamElementDtmfStringGet(short nPlayerIndex, int nUniqueId, ref int nToneDurationMs, ref int nSilenceMs, 
			ref int nFadeInMs, ref int nFadeOutMs)
		{
			int				nLength = 0;
			enumErrorCodes	retVal = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamElementDtmfStringGetLength(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nLength));
			char [] charArray;

			// On a failed query, or a reported length of 0, the method returns "" and records the
			// query's code. In the zero case that code is ERR_NOERROR, and the ref timing values
			// are left as passed.
			if ((retVal != enumErrorCodes.ERR_NOERROR) || (nLength == 0))
			{
				m_djStudio.m_errorLast = retVal;
				return "";
			}
			
			// Sized from the reported length, which is also passed to the fetch as the capacity.
			charArray = new char[nLength];

			retVal = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamElementDtmfStringGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, charArray, nLength, ref nToneDurationMs, ref nSilenceMs, 
				ref nFadeInMs, ref nFadeOutMs));

			if (retVal == enumErrorCodes.ERR_NOERROR)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				// The string spans all nLength chars, and Trim then strips only leading and
				// trailing whitespace.
				string strReturnString = new string(charArray);
				strReturnString = strReturnString.Trim(); 
				return(strReturnString);;
			}
			else	m_djStudio.m_errorLast = retVal;
			
			return("");
		}

		/// <summary>
		/// Uses the same length-then-fetch sequence as StreamElementDtmfStringGet, and also reports
		/// whether the text came from a file.
		/// </summary>
		public string StreamElementSpeechTextGet(short nPlayerIndex, int nUniqueId, ref bool bIsFile)
		{
			int				nLength = 0;
			enumErrorCodes	retVal = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamElementSpeechTextGetLength(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nLength));
			int				nIsFile;
			char [] charArray;

			if ((retVal != enumErrorCodes.ERR_NOERROR) || (nLength == 0))
			{
				m_djStudio.m_errorLast = retVal;
				return "";
			}
			
			nIsFile = 0;
			// nIsFile is reset to 0 first, so a fetch that writes nothing reports bIsFile as
			// false.
			charArray = new char[nLength];

			// nLength goes by ref here, so the call may change it, but the string below is still
			// built from the whole array.
			retVal = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamElementSpeechTextGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nIsFile, charArray, ref nLength));

			// bIsFile is set before the error check, so a failed fetch still updates it; a failed
			// length query returns earlier and never touches it.
			if (nIsFile == 0)	bIsFile = false;
			else				bIsFile = true;

			if (retVal == enumErrorCodes.ERR_NOERROR)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				string strReturnString = new string(charArray);
				strReturnString = strReturnString.Trim(); 
				return(strReturnString);;
			}
			else	m_djStudio.m_errorLast = retVal;
			
			return("");
		}

		public enumErrorCodes StreamElementSpeechVoiceGet(short nPlayerIndex, int nUniqueId, ref int nVoice)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamElementSpeechVoiceGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nVoice));

			return m_djStudio.m_errorLast;
		}

		/// <summary>
		/// This method and SpeechVoiceAttributeGet take no player index, unlike the rest of this
		/// class.
		/// </summary>
		public enumErrorCodes SpeechVoicesNumGet(ref int nVoices)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SapiVoicesGetNum(ref nVoices));

			return m_djStudio.m_errorLast;
		}

		public string SpeechVoiceAttributeGet(int nVoice, enumSapiVoiceAttributes nAttribute)
		{
			// Despite its m_ prefix this is a local, reset to 20480 on each call; the value the
			// call writes back is not read afterwards.
			int m_nTextLength = 20480;
			// szBuffer belongs to the owner and is shared by every getter that uses it, so this
			// text is copied into a new string before another such call can overwrite it.
			enumErrorCodes ret = (enumErrorCodes)(m_djStudio.DJ.SapiVoiceGetAttribute(nVoice, (short)nAttribute, m_djStudio.szBuffer, ref m_nTextLength));
			if (ret == enumErrorCodes.ERR_NOERROR)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				// The string is read from the shared buffer up to the first '\0'.
				// Trim removes only whitespace, not '\0'.
				string strReturnString = new string(m_djStudio.szBuffer);
				int nEnd = strReturnString.IndexOf('\0');
				if (nEnd >= 0)	strReturnString = strReturnString.Substring(0, nEnd);
				strReturnString = strReturnString.Trim(); 
				return(strReturnString);
			}
			else
			{
				m_djStudio.m_errorLast = ret;
				return("");
			}
		}

		/// <summary>
		/// Like the other element getters, both this and StreamElementOffsetGet report a
		/// millisecond value by ref and leave it as passed if the call does not write it.
		/// </summary>
		public enumErrorCodes StreamElementDurationGet(short nPlayerIndex, int nUniqueId, ref int nDurationMs)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamElementDurationGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nDurationMs));

			return m_djStudio.m_errorLast;
		}

		public enumErrorCodes StreamElementOffsetGet(short nPlayerIndex, int nUniqueId, ref int nOffsetMs)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)(m_djStudio.DJ.SoundGeneratorStreamElementOffsetGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nUniqueId, ref nOffsetMs));

			return m_djStudio.m_errorLast;
		}
	}
}
