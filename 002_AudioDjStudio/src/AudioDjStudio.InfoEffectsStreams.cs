using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;
using AdjMmsEngWrapper;

namespace AudioDjStudio
{
	public partial class AudioDjStudio : System.Windows.Forms.UserControl
	{
		#region Reading Audio-Files

		/// <summary>
		/// Read Sound Info from currently loaded file, store info in public variables
		/// </summary>
		/// <param name="nPlayerIndex">Player index (0..MAX_SOUNDS)</param>
		/// <returns>Any values of AudioOCX3.ERR_CODES enumeration</returns>
		[EditorBrowsable( EditorBrowsableState.Never)]
		public enumErrorCodes ReadSoundInfo(short nPlayerIndex)
		{
			// The engine returns a UInt32 whose high bit marks failure; reinterpreting it as int
			// makes every error code negative, so any non-negative result counts as success.
			UInt32 result = DJ.AnalyzeFile( (short) (m_nFirstPlayerID + nPlayerIndex));
			if ((int) result >= 0)
				m_errorLast = enumErrorCodes.ERR_NOERROR;
			else
				m_errorLast = (enumErrorCodes) result;
			return m_errorLast;
		}

		/// <summary>
		/// Read Sound Info from currently loaded file, store info in public variables
		/// </summary>
		/// <param name="nPlayerIndex">Player index (0..MAX_SOUNDS)</param>
		/// <returns>Any values of AudioDjStudio.ErrorCodes enumeration</returns>
		[EditorBrowsable( EditorBrowsableState.Never)]
		public enumErrorCodes ReadSoundInfo2(short nPlayerIndex)
		{
			// Identical to ReadSoundInfo: the same analysis call and the same rule that a negative
			// value, read as int, is an error code and anything else is success.
			UInt32 result = DJ.AnalyzeFile( (short) (m_nFirstPlayerID + nPlayerIndex));
			if ((int) result >= 0)
				m_errorLast = enumErrorCodes.ERR_NOERROR;
			else
				m_errorLast = (enumErrorCodes)result;
			return m_errorLast;
		}


		/// <summary>
		/// Read Sound Info from currently opened file in DLL, pass it back structurized to
		/// client. This version differs from ReadAudioFileInfo in error OCX that it doesn't
		/// create streams for the opened file.
		/// </summary>
		/// <param name="nPlayerIndex">Player index (0..MAX_SOUNDS)</param>
		/// <param name="info">Structure to retrieve file info into</param>
		/// <returns>Any values of AudioOCX3.ERR_CODES enumeration</returns>
		[EditorBrowsable( EditorBrowsableState.Never)]
		public enumErrorCodes ReadSoundInfo(short nPlayerIndex, ref SoundInfo info)
		{
			// The analysis must run first so that the per-field queries below read data for the
			// file now loaded; on failure the info structure is left untouched and the error is
			// returned.
			ReadSoundInfo(nPlayerIndex);
			// Success is stored as ERR_NOERROR, so any other value here means the analysis failed.
			if (m_errorLast != 0) 
				return m_errorLast;

			// Each query adds m_nFirstPlayerID to the caller's index; callers pass a zero-based
			// index relative to this control, not the engine's own player number.
			info.nFileType = (enumFileTypes) DJ.GetFileType((short)(m_nFirstPlayerID + nPlayerIndex));
			info.nChannels = DJ.GetFileNumericInfo( (short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoNumericFields.klmpaudioinfo_numeric_NumberOfChannels);
			info.nFrequency = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoNumericFields.klmpaudioinfo_numeric_FrequencyHz);
			info.nWAVBitsPerSample = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoNumericFields.klmpaudioinfo_numeric_WaveBitsPerSample);
			info.nWAVBlockAlign = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoNumericFields.klmpaudioinfo_numeric_WaveBlockAlign);
			info.nWAVBytesPerSec = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoNumericFields.klmpaudioinfo_numeric_WaveBytesPerSec);
			info.nWAVFormatTag = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoNumericFields.klmpaudioinfo_numeric_WaveFormatTag);
			info.nMP3Frames = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoNumericFields.klmpaudioinfo_numeric_MP3_TotalFrames);
			info.nMP3StreamTypeBitRate = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoNumericFields.klmpaudioinfo_numeric_BitRateKbps);
			info.nMP3StreamTypeLayer = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoNumericFields.klmpaudioinfo_numeric_Layer);
			info.nMP3StreamTypeLevel = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoNumericFields.klmpaudioinfo_numeric_Level);
			info.nMP3StreamTypeMode = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoNumericFields.klmpaudioinfo_numeric_Mode);
			info.nMP3TagVersion =  (enumTagId3Versions) DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoNumericFields.klmpaudioinfo_numeric_MP3_TagVersion);
			// All string fields are read through the shared szBuffer with a fixed length of 20480,
			// so that length must match the buffer's real size. The buffer is reused for every
			// field, so each string is copied out before the next call overwrites it.
			DJ.GetFileStringInfoDotNet( (short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoStringFields.klmpaudioinfo_string_WaveBext, szBuffer, 20480u);
			// The string ends at the first NUL, and Trim then removes only leading and
			// trailing whitespace from that copy.
			info.strWAVTagString = new string(szBuffer).Split(new char[] { '\0' }, 2)[0];
			info.strWAVTagString = info.strWAVTagString.Trim();
			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoStringFields.klmpaudioinfo_string_MP3_v1_Album, szBuffer, 20480u);
			info.strMP3Tag1Album = new string(szBuffer).Split(new char[] { '\0' }, 2)[0];
			info.strMP3Tag1Album = info.strMP3Tag1Album.Trim();
			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoStringFields.klmpaudioinfo_string_MP3_v1_Artist, szBuffer, 20480u);
			info.strMP3Tag1Artist = new string(szBuffer).Split(new char[] { '\0' }, 2)[0];
			info.strMP3Tag1Artist = info.strMP3Tag1Artist.Trim();
			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoStringFields.klmpaudioinfo_string_MP3_v1_Comments, szBuffer, 20480u);
			info.strMP3Tag1Comment = new string(szBuffer).Split(new char[] { '\0' }, 2)[0];
			info.strMP3Tag1Comment = info.strMP3Tag1Comment.Trim();
			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoStringFields.klmpaudioinfo_string_MP3_v1_GenreCode, szBuffer, 20480u);
			info.strMP3Tag1GenreCode = new string(szBuffer).Split(new char[] { '\0' }, 2)[0];
			info.strMP3Tag1GenreCode = info.strMP3Tag1GenreCode.Trim();
			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoStringFields.klmpaudioinfo_string_MP3_v1_GenreString, szBuffer, 20480u);
			info.strMP3Tag1GenreString = new string(szBuffer).Split(new char[] { '\0' }, 2)[0];		
			info.strMP3Tag1GenreString = info.strMP3Tag1GenreString.Trim();			
			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoStringFields.klmpaudioinfo_string_MP3_v1_Title, szBuffer, 20480u);
			info.strMP3Tag1Title = new string(szBuffer).Split(new char[] { '\0' }, 2)[0];		
			info.strMP3Tag1Title = info.strMP3Tag1Title.Trim();			
			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoStringFields.klmpaudioinfo_string_MP3_v1_Track, szBuffer, 20480u);
			info.strMP3Tag1Track = new string(szBuffer).Split(new char[] { '\0' }, 2)[0];		
			info.strMP3Tag1Track = info.strMP3Tag1Track.Trim();			
			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoStringFields.klmpaudioinfo_string_MP3_v1_Year, szBuffer, 20480u);
			info.strMP3Tag1Year = new string(szBuffer).Split(new char[] { '\0' }, 2)[0];			
			info.strMP3Tag1Year = info.strMP3Tag1Year.Trim();			

			// Individual field queries are not checked; once the analysis succeeds the method
			// reports success whatever the field reads returned.
			return enumErrorCodes.ERR_NOERROR;
		}

		/// <summary>
		/// Read Sound Info from currently opened file in DLL, pass it back structurized to
		/// client.
		/// </summary>
		/// <param name="nPlayerIndex">Player index (0..MAX_SOUNDS)</param>
		/// <param name="info">Structure to retrieve file info into</param>
		/// <returns>Any values of AudioOCX3.ERR_CODES enumeration</returns>
		[EditorBrowsable( EditorBrowsableState.Never)]
		public enumErrorCodes ReadSoundInfo2(short nPlayerIndex, ref SoundInfo2 info)
		{
			// This overload also uses the first ReadSoundInfo for the analysis and then fills the
			// same fields as that overload, plus the WMA codec string.
			ReadSoundInfo(nPlayerIndex);
			if (m_errorLast != 0) 
				return m_errorLast;

			info.nFileType = (enumFileTypes) DJ.GetFileType((short)(m_nFirstPlayerID + nPlayerIndex));
			info.nChannels = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoNumericFields.klmpaudioinfo_numeric_NumberOfChannels);
			info.nFrequency = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoNumericFields.klmpaudioinfo_numeric_FrequencyHz);
			info.nWAVBitsPerSample = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoNumericFields.klmpaudioinfo_numeric_WaveBitsPerSample);
			info.nWAVBlockAlign = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoNumericFields.klmpaudioinfo_numeric_WaveBlockAlign);
			info.nWAVBytesPerSec = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoNumericFields.klmpaudioinfo_numeric_WaveBytesPerSec);
			info.nWAVFormatTag = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoNumericFields.klmpaudioinfo_numeric_WaveFormatTag);
			info.nMP3Frames = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoNumericFields.klmpaudioinfo_numeric_MP3_TotalFrames);
			info.nMP3StreamTypeBitRate = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoNumericFields.klmpaudioinfo_numeric_BitRateKbps);
			info.nMP3StreamTypeLayer = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoNumericFields.klmpaudioinfo_numeric_Layer);
			info.nMP3StreamTypeLevel = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoNumericFields.klmpaudioinfo_numeric_Level);
			info.nMP3StreamTypeMode = DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoNumericFields.klmpaudioinfo_numeric_Mode);
			info.nMP3TagVersion =  (enumTagId3Versions) DJ.GetFileNumericInfo((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoNumericFields.klmpaudioinfo_numeric_MP3_TagVersion);
			DJ.GetFileStringInfoDotNet( (short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoStringFields.klmpaudioinfo_string_WaveBext, szBuffer, 20480u);
			info.strWAVTagString = new string(szBuffer).Split(new char[] { '\0' }, 2)[0];
			info.strWAVTagString = info.strWAVTagString.Trim();
			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoStringFields.klmpaudioinfo_string_MP3_v1_Album, szBuffer, 20480u);
			info.strMP3Tag1Album = new string(szBuffer).Split(new char[] { '\0' }, 2)[0];
			info.strMP3Tag1Album = info.strMP3Tag1Album.Trim();
			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoStringFields.klmpaudioinfo_string_MP3_v1_Artist, szBuffer, 20480u);
			info.strMP3Tag1Artist = new string(szBuffer).Split(new char[] { '\0' }, 2)[0];
			info.strMP3Tag1Artist = info.strMP3Tag1Artist.Trim();
			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoStringFields.klmpaudioinfo_string_MP3_v1_Comments, szBuffer, 20480u);
			info.strMP3Tag1Comment = new string(szBuffer).Split(new char[] { '\0' }, 2)[0];
			info.strMP3Tag1Comment = info.strMP3Tag1Comment.Trim();
			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoStringFields.klmpaudioinfo_string_MP3_v1_GenreCode, szBuffer, 20480u);
			info.strMP3Tag1GenreCode = new string(szBuffer).Split(new char[] { '\0' }, 2)[0];
			info.strMP3Tag1GenreCode = info.strMP3Tag1GenreCode.Trim();
			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoStringFields.klmpaudioinfo_string_MP3_v1_GenreString, szBuffer, 20480u);
			info.strMP3Tag1GenreString = new string(szBuffer).Split(new char[] { '\0' }, 2)[0];		
			info.strMP3Tag1GenreString = info.strMP3Tag1GenreString.Trim();			
			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoStringFields.klmpaudioinfo_string_MP3_v1_Title, szBuffer, 20480u);
			info.strMP3Tag1Title = new string(szBuffer).Split(new char[] { '\0' }, 2)[0];		
			info.strMP3Tag1Title = info.strMP3Tag1Title.Trim();			
			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoStringFields.klmpaudioinfo_string_MP3_v1_Track, szBuffer, 20480u);
			info.strMP3Tag1Track = new string(szBuffer).Split(new char[] { '\0' }, 2)[0];		
			info.strMP3Tag1Track = info.strMP3Tag1Track.Trim();			
			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoStringFields.klmpaudioinfo_string_MP3_v1_Year, szBuffer, 20480u);
			info.strMP3Tag1Year = new string(szBuffer).Split(new char[] { '\0' }, 2)[0];			
			info.strMP3Tag1Year = info.strMP3Tag1Year.Trim();			
			// This is the only field SoundInfo2 has beyond SoundInfo; it is read through the same
			// shared buffer as the others.
			DJ.GetFileStringInfoDotNet((short)(m_nFirstPlayerID + nPlayerIndex), (short)FileInfoStringFields.klmpaudioinfo_string_WMA_CodecString, szBuffer, 20480u);
			info.strWMACodecString = new string(szBuffer).Split(new char[] { '\0' }, 2)[0];
			info.strWMACodecString = info.strWMACodecString.Trim();			
			
			return enumErrorCodes.ERR_NOERROR;
		}

		#endregion
		#region DSP / Distortion effects / DirectX effects
		/// <summary>
		/// Set DirectX effect params (interactive 3D - I3DL1 version) on player
		/// </summary>
		/// <param name="nPlayerIndex">Player index (0..MAX_SOUNDS)</param>
		/// <param name="fx">fx structure containing parameters for I3DL1 effet</param>
		/// <returns>Any values of AudioOCX3.ERR_CODES enumeration</returns>
		[EditorBrowsable( EditorBrowsableState.Never)]
		public enumErrorCodes SetDirectXEffectParamsL2Reverb(short nPlayerIndex, EffectsInteractive3DLevel2Reverb fx)
		{
			// Every field is checked before anything reaches the engine, so a single out-of-range
			// value rejects the whole set and no partial parameters are applied.
			try 
			{
				CheckParam("EffectsInteractive3DLevel2Reverb.DecayHfRatio", fx.DecayHfRatio, 0.1f, 2.0f);
				CheckParam("EffectsInteractive3DLevel2Reverb.DecayTime", fx.DecayTime, 0.1f, 20.0f);
				CheckParam("EffectsInteractive3DLevel2Reverb.Density", fx.Density, 0.0f, 100.0f);
				CheckParam("EffectsInteractive3DLevel2Reverb.Diffusion", fx.Diffusion, 0.0f, 100.0f);
				CheckParam("EffectsInteractive3DLevel2Reverb.HfReference", fx.HfReference, 20.0f, 20000.0f);
				// Level values such as Room, Reflections and Reverb take negative ranges down to
				// -10000, while Reflections may go up to 1000 and Reverb up to 2000.
				CheckParam("EffectsInteractive3DLevel2Reverb.Reflections", fx.Reflections, -10000.0f, 1000.0f);
				CheckParam("EffectsInteractive3DLevel2Reverb.ReflectionsDelay", fx.ReflectionsDelay, 0.0f, 0.3f);
				CheckParam("EffectsInteractive3DLevel2Reverb.Reverb", fx.Reverb, -10000.0f, 2000.0f);
				CheckParam("EffectsInteractive3DLevel2Reverb.ReverbDelay", fx.ReverbDelay, 0.0f, 0.1f);
				CheckParam("EffectsInteractive3DLevel2Reverb.Room", fx.Room, -10000.0f, 0.0f);
				CheckParam("EffectsInteractive3DLevel2Reverb.RoomHf", fx.RoomHf, -10000.0f, 0.0f);
				CheckParam("EffectsInteractive3DLevel2Reverb.RoomRolloffFactor", fx.RoomRolloffFactor, 0.0f, 10.0f);
			}
			catch (ArgumentException) 
			{
				// The range failure is reported as an error code rather than thrown, so callers of
				// this control only ever see return codes.
				m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return m_errorLast;
			}

			// The public structure is copied field by field into the wrapper structure; the field
			// names differ only in the case of "Hf", so a new field must be mapped here by hand.
			AdjMmsEngWrapper.EffectsInteractive3DLevel2Reverb_DLL info = new AdjMmsEngWrapper.EffectsInteractive3DLevel2Reverb_DLL();
			info.Room = fx.Room;
			info.RoomHF = fx.RoomHf;
			info.RoomRolloffFactor = fx.RoomRolloffFactor;
			info.DecayTime = fx.DecayTime;
			info.DecayHfRatio = fx.DecayHfRatio;
			info.Reflections = fx.Reflections;
			info.ReflectionsDelay = fx.ReflectionsDelay;
			info.Reverb = fx.Reverb;
			info.ReverbDelay = fx.ReverbDelay;
			info.Diffusion = fx.Diffusion;
			info.Density = fx.Density;
			info.HFReference = fx.HfReference;
			// Unlike the equalizer methods, the DirectX effect calls map the index through
			// GetInternalPlayerIndex rather than adding m_nFirstPlayerID inline.
			m_errorLast = (enumErrorCodes) DJ.SetDMOI3DL2Parameters(GetInternalPlayerIndex(nPlayerIndex), ref info);
			if (m_errorLast != enumErrorCodes.ERR_NOERROR) 
				return m_errorLast;

			return m_errorLast;
		}


		/// <summary>
		/// Get DirectX effect params (waves reverb) from player
		/// </summary>
		/// <param name="nPlayerIndex">Player index (0..MAX_SOUNDS)</param>
		/// <param name="fx">fx structure containing parameters for Waves Reverb effet</param>
		/// <returns>Any values of AudioDjStudio.ErrorCodes enumeration</returns>
		[EditorBrowsable( EditorBrowsableState.Never)]
		public enumErrorCodes GetDirectXEffectParams(short nPlayerIndex, ref EffectsWavesReverb fx)
		{
			AdjMmsEngWrapper.EffectsWavesReverb_DLL info = new AdjMmsEngWrapper.EffectsWavesReverb_DLL();
			// fx is only written after a successful read; on error the caller's structure keeps
			// its earlier values.
			m_errorLast = (enumErrorCodes)DJ.GetDMOWavesReverbParameters(GetInternalPlayerIndex(nPlayerIndex), ref info);
			if (m_errorLast != enumErrorCodes.ERR_NOERROR) 
				return m_errorLast;

			fx.InGain = info.InGain;
			fx.ReverbMix =info.ReverbMix;
			fx.ReverbTime = info.ReverbTime;
			fx.HighFrequencyRtRatio = info.HighFreqRTRatio;

			return m_errorLast;
		}

		/// <summary>
		/// Get DirectX effect params (waves reverb) from player
		/// </summary>
		/// <param name="nPlayerIndex">Player index (0..MAX_SOUNDS)</param>
		/// <param name="fx">fx structure containing parameters for Waves Reverb effet</param>
		/// <returns>Any values of AudioDjStudio.ErrorCodes enumeration</returns>
		[EditorBrowsable( EditorBrowsableState.Never)]
		public enumErrorCodes GetDirectXEffectParamsWavesReverb(short nPlayerIndex, ref EffectsWavesReverb fx)
		{
			// Same as GetDirectXEffectParams: the same engine call and the same field mapping.
			AdjMmsEngWrapper.EffectsWavesReverb_DLL info = new AdjMmsEngWrapper.EffectsWavesReverb_DLL();
			m_errorLast = (enumErrorCodes)DJ.GetDMOWavesReverbParameters(GetInternalPlayerIndex(nPlayerIndex), ref info);
			if (m_errorLast != enumErrorCodes.ERR_NOERROR) 
				return m_errorLast;

			fx.InGain = info.InGain;
			fx.ReverbMix =info.ReverbMix;
			fx.ReverbTime = info.ReverbTime;
			fx.HighFrequencyRtRatio = info.HighFreqRTRatio;

			return m_errorLast;
		}

		/// <summary>
		/// Set DirectX effect params (waves reverb) on player
		/// </summary>
		/// <param name="nPlayerIndex">Player index (0..MAX_SOUNDS)</param>
		/// <param name="fx">fx structure containing parameters for I3DL1 effet</param>
		/// <returns>Any values of AudioOCX3.ERR_CODES enumeration</returns>
		[EditorBrowsable( EditorBrowsableState.Never)]
		public enumErrorCodes SetDirectXEffectParams(short nPlayerIndex, EffectsWavesReverb fx)
		{
			try 
			{
				// The ratio is capped at 0.999, so exactly 1.0 is rejected. Both gains must be
				// zero or negative, down to -96, and ReverbTime must lie between 0 and 3000.
				CheckParam("EffectsWavesReverb.HighFrequencyRtRatio", fx.HighFrequencyRtRatio, 0.0f, 0.999f);
				CheckParam("EffectsWavesReverb.InGain", fx.InGain, -96.0f, 0.0f);
				CheckParam("EffectsWavesReverb.ReverbMix", fx.ReverbMix, -96.0f, 0.0f);
				CheckParam("EffectsWavesReverb.ReverbTime", fx.ReverbTime, 0.0f, 3000.0f);
			}
			catch (ArgumentException) 
			{
				m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return m_errorLast;
			}

			// The fields are copied only after all four checks pass, so an out-of-range value
			// never reaches the engine.
			AdjMmsEngWrapper.EffectsWavesReverb_DLL info = new AdjMmsEngWrapper.EffectsWavesReverb_DLL();
			info.InGain = fx.InGain;
			info.ReverbMix = fx.ReverbMix;
			info.ReverbTime = fx.ReverbTime;
			info.HighFreqRTRatio = fx.HighFrequencyRtRatio;
			m_errorLast = (enumErrorCodes)DJ.SetDMOWavesReverbParameters(GetInternalPlayerIndex(nPlayerIndex), ref info);
			if (m_errorLast != enumErrorCodes.ERR_NOERROR) 
				return m_errorLast;

			return m_errorLast;
		}

		/// <summary>
		/// Set DirectX effect params (waves reverb) on player
		/// </summary>
		/// <param name="nPlayerIndex">Player index (0..MAX_SOUNDS)</param>
		/// <param name="fx">fx structure containing parameters for I3DL1 effet</param>
		/// <returns>Any values of AudioOCX3.ERR_CODES enumeration</returns>
		[EditorBrowsable( EditorBrowsableState.Never)]
		public enumErrorCodes SetDirectXEffectParamsWavesReverb(short nPlayerIndex, EffectsWavesReverb fx)
		{
			try 
			{
				// Same checks and mapping as SetDirectXEffectParams; the two methods must be kept
				// in step.
				CheckParam("EffectsWavesReverb.HighFrequencyRtRatio", fx.HighFrequencyRtRatio, 0.0f, 0.999f);
				CheckParam("EffectsWavesReverb.InGain", fx.InGain, -96.0f, 0.0f);
				CheckParam("EffectsWavesReverb.ReverbMix", fx.ReverbMix, -96.0f, 0.0f);
				CheckParam("EffectsWavesReverb.ReverbTime", fx.ReverbTime, 0.0f, 3000.0f);
			}
			catch (ArgumentException) 
			{
				m_errorLast = enumErrorCodes.ERR_VALUE_OUT_OF_RANGE;
				return m_errorLast;
			}

			AdjMmsEngWrapper.EffectsWavesReverb_DLL info = new AdjMmsEngWrapper.EffectsWavesReverb_DLL();
			info.InGain = fx.InGain;
			info.ReverbMix = fx.ReverbMix;
			info.ReverbTime = fx.ReverbTime;
			info.HighFreqRTRatio = fx.HighFrequencyRtRatio;
			m_errorLast = (enumErrorCodes)DJ.SetDMOWavesReverbParameters(GetInternalPlayerIndex(nPlayerIndex), ref info);
			if (m_errorLast != enumErrorCodes.ERR_NOERROR) 
				return m_errorLast;

			return m_errorLast;
		}

		/// <summary>
		/// Set specified equalizer band on player
		/// </summary>
		/// <param name="nPlayerIndex">Player index (0..MAX_SOUNDS)</param>
		/// <param name="nBandIndex">Band index 0..3</param>
		/// <param name="dwFrequency">center frequency of band, 20..24.000 kHz</param>
		/// <param name="nBandwidthHz">band width in Hz, 100..24.000 Hz</param>
		/// <param name="bSet">set or remove eq band (1 - set, 0 - remove)</param>
		/// <returns>Any values of AudioOCX3.ERR_CODES enumeration</returns>
		[EditorBrowsable( EditorBrowsableState.Never)]
		public enumErrorCodes SetEqualizerBand( short nPlayerIndex, short nBandIndex, UInt32 dwFrequency, short nBandwidthHz, bool bSet) 
		{
			// No range check happens here; the band index, frequency and bandwidth go to the
			// engine unchanged, and any rejection comes back as its error code.
			m_errorLast = (enumErrorCodes) DJ.SetEqualizerBand( (short)(m_nFirstPlayerID + nPlayerIndex), nBandIndex, dwFrequency, nBandwidthHz, bSet);

			return m_errorLast; 	
		}

		/// <summary>
		/// Set specified equalizer band on player
		/// </summary>
		/// <param name="nPlayerIndex">Player index (0..MAX_SOUNDS)</param>
		/// <param name="nBandIndex">Band index 0..3</param>
		/// <param name="nGainDecibel">Gain in decibel, -15.0f .. +15.0f</param>
		/// <returns>Any values of AudioOCX3.ERR_CODES enumeration</returns>
		[EditorBrowsable( EditorBrowsableState.Never)]
		public enumErrorCodes SetEqualizerBandGain(short nPlayerIndex, short nBandIndex, short nGainDecibel) 
		{
			// The gain is a whole number of decibels because it is passed as a short; fractional
			// values cannot be expressed.
			m_errorLast = (enumErrorCodes) DJ.SetEqualizerBandGain( (short)(m_nFirstPlayerID + nPlayerIndex), nBandIndex, nGainDecibel);

			return m_errorLast; 	
		}

		/// <summary>
		/// Get EAX effect 
		/// </summary>
		/// <param name="nOutputIndex">Index of used output endpoint 0..MAX_SOUNDS</param>
		/// <param name="nEffect">Effect reference (EAX enabled?)</param>
		/// <param name="fReverbVolume">Reverb volume -10000..2000 mBels</param>
		/// <param name="fReverbDecayTime">Reverb decay time 0.1..20 sec</param>
		/// <param name="fReverbDecayHFRatio">Reverb decay HF ratio 0.1..2.0</param>
		/// <returns>Any values of AudioOCX3.ERR_CODES enumeration</returns>
		[EditorBrowsable( EditorBrowsableState.Never)]
		public enumErrorCodes GetEAXEffect (short nOutputIndex, ref enumEaxEffects nEffect, ref float fReverbVolume, ref float fReverbDecayTime, ref float fReverbDecayHFRatio)
		{
			// Only the output index is set before the call; the engine fills in the remaining
			// fields of EaxParams.
			AdjMmsEngWrapper.EAX_PARAMS_DESC EaxParams = new AdjMmsEngWrapper.EAX_PARAMS_DESC();
			EaxParams.nOutputIndex = nOutputIndex;
			// EaxParams is passed without ref, so the values read back below rely on the wrapper
			// type carrying the engine's writes back to this object.
			m_errorLast = (enumErrorCodes) DJ.GetEAXEffectParameters(EaxParams);
			if (m_errorLast != enumErrorCodes.ERR_NOERROR) 
				return m_errorLast;
			// The out values are assigned only on success; on error the caller's variables are
			// left unchanged.
			nEffect = (enumEaxEffects) EaxParams.nEffect;
			fReverbVolume = EaxParams.fReverbVolume;
			fReverbDecayTime = EaxParams.fReverbDecayTime;
			fReverbDecayHFRatio = EaxParams.fReverbDecayHFRatio;
			return m_errorLast;
		}

		/// <summary>
		/// Get EAX effect 
		/// </summary>
		/// <param name="nOutputIndex">Index of used output endpoint 0..MAX_SOUNDS</param>
		/// <param name="nEffect">Effect reference (EAX enabled?)</param>
		/// <param name="fReverbVolume">Reverb volume -10000..2000 mBels</param>
		/// <param name="fReverbDecayTime">Reverb decay time 0.1..20 sec</param>
		/// <param name="fReverbDecayHFRatio">Reverb decay HF ratio 0.1..2.0</param>
		/// <returns>Any values of AudioOCX3.ERR_CODES enumeration</returns>
		public enumErrorCodes GetEAXEffectParams (short nOutputIndex, ref enumEaxEffects nEffect, ref float fReverbVolume, ref float fReverbDecayTime, ref float fReverbDecayHFRatio)
		{
			// Same as GetEAXEffect, which differs from this one only in being hidden from the
			// editor.
			AdjMmsEngWrapper.EAX_PARAMS_DESC EaxParams = new AdjMmsEngWrapper.EAX_PARAMS_DESC();
			EaxParams.nOutputIndex = nOutputIndex;
			m_errorLast = (enumErrorCodes) DJ.GetEAXEffectParameters(EaxParams);
			if (m_errorLast != enumErrorCodes.ERR_NOERROR) 
				return m_errorLast;
			nEffect = (enumEaxEffects) EaxParams.nEffect;
			fReverbVolume = EaxParams.fReverbVolume;
			fReverbDecayTime = EaxParams.fReverbDecayTime;
			fReverbDecayHFRatio = EaxParams.fReverbDecayHFRatio;
			return m_errorLast;
		}

		/// <summary>
		/// Set EAX effect 
		/// </summary>
		/// <param name="nOutputIndex">Index of used output endpoint 0..MAX_SOUNDS</param>
		/// <param name="nEffect">Effect reference (EAX enabled?)</param>
		/// <param name="fReverbVolume">Reverb volume -10000..2000 mBels</param>
		/// <param name="fReverbDecayTime">Reverb decay time 0.1..20 sec</param>
		/// <param name="fReverbDecayHFRatio">Reverb decay HF ratio 0.1..2.0</param>
		/// <returns>Any values of AudioOCX3.ERR_CODES enumeration</returns>
		[EditorBrowsable( EditorBrowsableState.Never)]
		public enumErrorCodes SetEAXEffect (short nOutputIndex, enumEaxEffects nEffect, float fReverbVolume, float fReverbDecayTime, float fReverbDecayHFRatio)
		{
			// This works per output endpoint, not per player, so the index is passed as given with
			// no player offset applied.
			AdjMmsEngWrapper.EAX_PARAMS_DESC EaxParams = new AdjMmsEngWrapper.EAX_PARAMS_DESC();
			EaxParams.nOutputIndex = nOutputIndex;
			EaxParams.nEffect = (int) nEffect;
			EaxParams.fReverbVolume = fReverbVolume;
			EaxParams.fReverbDecayTime = fReverbDecayTime;
			EaxParams.fReverbDecayHFRatio = fReverbDecayHFRatio;
			// No range check is made on the reverb values here, unlike the DirectX effect setters;
			// out-of-range values are left for the engine to reject.
			m_errorLast = (enumErrorCodes) DJ.SetEAXEffectParameters(EaxParams);
			return m_errorLast;
		}

		/// <summary>
		/// Set EAX effect 
		/// </summary>
		/// <param name="nOutputIndex">Index of used output endpoint 0..MAX_SOUNDS</param>
		/// <param name="nEffect">Effect reference (EAX enabled?)</param>
		/// <param name="fReverbVolume">Reverb volume -10000..2000 mBels</param>
		/// <param name="fReverbDecayTime">Reverb decay time 0.1..20 sec</param>
		/// <param name="fReverbDecayHFRatio">Reverb decay HF ratio 0.1..2.0</param>
		/// <returns>Any values of AudioOCX3.ERR_CODES enumeration</returns>
		public enumErrorCodes SetEAXEffectParams (short nOutputIndex, enumEaxEffects nEffect, float fReverbVolume, float fReverbDecayTime, float fReverbDecayHFRatio)
		{
			AdjMmsEngWrapper.EAX_PARAMS_DESC EaxParams = new AdjMmsEngWrapper.EAX_PARAMS_DESC();
			EaxParams.nOutputIndex = nOutputIndex;
			EaxParams.nEffect = (int) nEffect;
			EaxParams.fReverbVolume = fReverbVolume;
			EaxParams.fReverbDecayTime = fReverbDecayTime;
			EaxParams.fReverbDecayHFRatio = fReverbDecayHFRatio;
			m_errorLast = (enumErrorCodes) DJ.SetEAXEffectParameters(EaxParams);
			return m_errorLast;
		}



		/// <summary>
		/// Sets the EAX effect for a player
		/// </summary>
		/// <param name="nPlayerIndex">Player index 0..MAX_SOUNDS</param>
		/// <param name="nEffect">EAX effect</param>
		/// <returns>Any values of ErrorCodes enumeration</returns>
		public enumErrorCodes SetEAXEffect(short nPlayerIndex, enumEaxEffects nEffect) 
		{
			// This overload works per player and maps the index internally, while
			// SetEAXEffectPresets works per output device.
			m_errorLast = (enumErrorCodes) DJ.SetEAXEffect( GetInternalPlayerIndex(nPlayerIndex), (short) nEffect);
			return m_errorLast;
		}

		/// <summary>
		/// Sets the EAX effect for an output device
		/// </summary>
		/// <param name="nOutputIndex">Output index</param>
		/// <param name="nEffect">EAX effect</param>
		/// <returns>Any values of ErrorCodes enumeration</returns>
		public enumErrorCodes SetEAXEffectPresets( short nOutputIndex, enumEaxEffects nEffect) 
		{
			// The output index is passed as given, with no player offset.
			m_errorLast = (enumErrorCodes) DJ.SetEAXEffectPresets( nOutputIndex, (short) nEffect);
			return m_errorLast;
		}

		/// <summary>
		/// Gets the EAX wet/dry ratio
		/// </summary>
		/// <param name="nPlayerIndex">Player index</param>
		/// <param name="fWetDryMixRatio">Wet/dry ratio: -100 = completely wet, 100 = completely dry</param>
		public enumErrorCodes GetEAXEffectWetDryMix(short nPlayerIndex, ref float fWetDryMixRatio)
		{
			// The ratio runs from -100 (completely wet) to 100 (completely dry); it is written
			// straight into the caller's variable by the engine call.
			m_errorLast = (enumErrorCodes)  DJ.GetEAXEffectWetDryMix(GetInternalPlayerIndex(nPlayerIndex), ref fWetDryMixRatio);
			return m_errorLast;
		}

		/// <summary>
		/// Sets the EAX wet dry ratio for a player
		/// </summary>
		/// <param name="nPlayerIndex">Player index</param>
		/// <param name="fWetDryMixRatio">Wet/dry ratio: -100 = completely wet, 100 = completely dry</param>
		public enumErrorCodes SetEAXEffectWetDryMix(short nPlayerIndex, float fWetDryMixRatio)
		{
			m_errorLast = (enumErrorCodes)  DJ.SetEAXEffectWetDryMix(GetInternalPlayerIndex(nPlayerIndex), fWetDryMixRatio);
			return m_errorLast;
		}
		#endregion
		#region IsHostAvail functions
		/// <summary>
		/// Determines if audio hardware supports EAX
		/// </summary>
		/// <param name="nPlayerIndex">Player index (0..MAX_SOUNDS)</param>
		/// <returns>TRUE if audio hardware supports EAX</returns>
		public bool IsEAXAvailable(short nPlayerIndex)
		{
			// The error state is cleared because the engine returns only a bool here, so ErrorLast
			// can never report a failure from these checks.
			m_errorLast = enumErrorCodes.ERR_NOERROR;
			return DJ.IsEaxAvailable(GetInternalPlayerIndex(nPlayerIndex));
		}

		/// <summary>
		/// Determines if audio hardware supports EAX on given output endpoint
		/// </summary>
		/// <param name="nOutputIndex">Output player index</param>
		/// <returns>TRUE if audio hardware supports EAX</returns>
		public bool IsEAXAvailableOnOutputDevice(short nOutputIndex)
		{
			m_errorLast = enumErrorCodes.ERR_NOERROR;
			return DJ.IsEaxAvailableOnOutput(nOutputIndex);
		}

		/// <summary>
		/// Determines is DirectX 8 feature is available, thus
		/// all DX 8 DSPs are available
		/// </summary>
		/// <returns>TRUE if DirectX 8 features are available</returns>
		public bool IsDirectX8Available()
		{
			m_errorLast = enumErrorCodes.ERR_NOERROR;
			// The engine is always asked about index 0, so the result does not depend on any
			// particular player.
			return DJ.IsDX8Available(0);
		}

		/// <summary>
		/// Determines whether Windows Media Audio features are
		/// supported
		/// </summary>
		/// <returns>TRUE if Windows Media Audio features are supported</returns>
		public bool IsWmaAvailable()
		{
			// Unlike the other availability checks, this one leaves m_errorLast unchanged.
			return DJ.IsWmaAvailable();
		}
		#endregion
		#region Streaming and Tags reading functions
		/// <summary>
		/// Load MP3 stream from Internet for playback
		/// </summary>
		/// <param name="nPlayerIndex">Player index (0..MAX_SOUNDS)</param>
		/// <param name="strURL">URL of Internet MP3 stream </param>
		/// <returns>Any values of AudioOCX3.ERR_CODES enumeration</returns>
		public enumErrorCodes LoadInternetStream(short nPlayerIndex, string strURL)
		{
			// Any URL validation or connection failure is reported only through the returned error
			// code.
			m_errorLast = (enumErrorCodes) DJ.LoadInternetStream( (short)(m_nFirstPlayerID + nPlayerIndex), strURL);
			return m_errorLast;
		}

		/// <summary>
		/// Load stream from Internet for playback
		/// </summary>
		/// <param name="nPlayerIndex">Player index (0..MAX_SOUNDS)</param>
		/// <param name="strURL">URL of Internet MP3 stream </param>
		/// <param name="nFormat">File format</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes LoadInternetStreamWithFormat(short nPlayerIndex, string strURL, enumFileTypes nFormat)
		{
			m_errorLast = (enumErrorCodes)DJ.LoadInternetStreamWithFormat((short)(m_nFirstPlayerID + nPlayerIndex), strURL, (short)nFormat);
			return m_errorLast;
		}

		/// <summary>
		/// Load stream from Internet for playback
		/// </summary>
		/// <param name="nPlayerIndex">Player index (0..MAX_SOUNDS)</param>
		/// <param name="strURL">URL of Internet MP3 stream </param>
		/// <param name="nFormat">File format</param>
		/// <param name="nOffsetInSizePerc">Offset in size in percent</param>
		public enumErrorCodes LoadInternetStreamEx(short nPlayerIndex, string strURL, enumFileTypes nFormat, int nOffsetInSizePerc)
		{
			// Unlike the two loaders above, this one calls LoadSoundFromUrl and passes an offset
			// given as a percentage of the stream size.
			m_errorLast = (enumErrorCodes)DJ.LoadSoundFromUrl((short)(m_nFirstPlayerID + nPlayerIndex), strURL, (short)nFormat, nOffsetInSizePerc);
			return m_errorLast;
		}

		/// <summary>
		/// Get tag string info from opened MP3 steram.
		/// MP3 tag XML string must be parsed on client. 
		/// Refer to ICY XML-UNICODE format by Lernout and Hauspie Speech products
		/// </summary>
		/// <param name="nPlayerIndex">Player index (0..MAX_SOUNDS)</param>
		/// <param name="nTagType">Tag Type (TagTypeFilenames, TagTypeMp3StreamXml, TagTypeMp3StreamRaw DEFAULT)</param>
		/// <param name="nStringIndex">String index (0 in most cases)</param>
		/// <returns>tag string or empty string in case of error</returns>
		public string GetTagString( short nPlayerIndex, enumTagTypes nTagType, short nStringIndex)
		{
			// Here zero means success, unlike the negative-means-error rule used by the other
			// calls, so the two rules must not be mixed up.
			UInt32 ret = DJ.GetTagStringDotNet( (short)(m_nFirstPlayerID + nPlayerIndex), (short)nTagType, nStringIndex, szBuffer, 20480u);
			if (ret == 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				// The trimmed buffer copy is returned; on any error the result is an empty string
				// and ErrorLast holds the code.
				string s = new String(szBuffer).Split(new char[] { '\0' }, 2)[0];
				s = s.Trim();
				return s;
			}
			else
			{
				m_errorLast = (enumErrorCodes) ret;
				return "";
			}
		}

		/// <summary>
		/// Checks whether a file is streaming file (e.g. comes over
		/// a network)
		/// </summary>
		/// <param name="nPlayerIndex">Player index (0..MAX_SOUNDS)</param>
		/// <returns>TRUE if stream, FALSE if not stream, refer to ErrorLast</returns>
		public bool IsFromInternet(short nPlayerIndex)
		{
			UInt32 result = DJ.IsFromInternet( (short)(m_nFirstPlayerID + nPlayerIndex));
			// Any non-negative result counts as true, so the value beyond its sign is ignored;
			// false means the query failed, with the code in ErrorLast.
			if (((System.Int32)result)>=0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return true;
			}
			else
			{
				m_errorLast = (enumErrorCodes) result;
				return false;
			}
		}

		/// <summary>
		/// Checks whether a file is Shoutcast streaming file 
		/// </summary>
		/// <param name="nPlayerIndex">Player index (0..MAX_SOUNDS)</param>
		/// <returns>TRUE if stream, FALSE if not stream, refer to ErrorLast</returns>
		public bool IsShoutcast(short nPlayerIndex)
		{
			// Same sign rule as IsFromInternet: non-negative means true, and a negative value
			// becomes the error code.
			UInt32 result = DJ.IsShoutcast( (short)(m_nFirstPlayerID + nPlayerIndex));
			if (((System.Int32)result)>=0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return true;
			}
			else
			{
				m_errorLast = (enumErrorCodes) result;
				return false;
			}
		}		

		/// <summary>
		/// Checks whether specific tag type is available
		/// </summary>
		/// <param name="nPlayerIndex">Player index (0..MAX_SOUNDS)</param>
		/// <param name="nTagType">Tag Type (TagTypeFilenames, TagTypeMp3StreamXml, TagTypeMp3StreamRaw DEFAULT)</param>
		/// <returns>tag index( 0 or 1 ) or -1 in case of failure</returns>
		public Int16 IsTagAvailable(short nPlayerIndex, enumTagTypes nTagType)
		{
			// The engine result is narrowed to Int16; a negative value is taken as the error code
			// itself.
			Int16 result = (Int16) DJ.IsTagAvailable((short)(m_nFirstPlayerID + nPlayerIndex), (short)nTagType);
			if (result >= 0)
			{
				m_errorLast = enumErrorCodes.ERR_NOERROR;
				return result;
			}
			else
			{
				m_errorLast = (enumErrorCodes) result;
				// On failure the method returns -1, and ErrorLast holds the error code.
				return (short) -1;
			}
		}
#endregion
	}
}
