/*
 * Wraps the native engine held in DJ with player-indexed calls for file analysis, output devices
 * and mixers, CD drives and CDDB lookups, silence detection, speaker routing, WAV export, and
 * recorder or PCM sources. Most player calls add the caller's zero-based index to m_nFirstPlayerID
 * to reach the engine's player number, while some go through GetInternalPlayerIndex instead.
 * Nearly every method stores the engine result in m_errorLast, so a caller can read the last error
 * after a call that returns a value or an empty string. Text results come back through the shared
 * szBuffer, which each call overwrites, so each string is cut at its first NUL and copied out
 * before the next engine call.
 */
using AdjMmsEngWrapper;
using Microsoft.Win32.SafeHandles;
using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace AudioDjStudio
{
	public partial class AudioDjStudio : UserControl
	{
		/// <summary>
		/// Runs AnalyzeFile on the player first, and queries the engine item by item to fill info
		/// only if m_errorLast is left at ERR_NOERROR. On failure, info keeps whatever the caller
		/// passed in and the error code is returned. Each numeric or string query uses its own
		/// integer id, matched here to the field it fills.
		/// </summary>
		public enumErrorCodes SoundInfoGet(short nPlayerIndex, ref SoundInfo2 info)
		{
			// The engine signals failure with a value that is negative when read as int, so any
			// zero or positive result counts as success.
			uint num = this.DJ.AnalyzeFile((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex));
			if ((int)num >= 0)
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)num;
			}
			enumErrorCodes errorLast = this.m_errorLast;
			// Any nonzero error, not just a negative one, skips the field queries below.
			bool flag = (uint)errorLast > 0u;
			// Inside this block the short casts of m_nFirstPlayerID plus nPlayerIndex throw
			// OverflowException when the sum leaves the short range, for example 32760 plus 10,
			// instead of wrapping to a negative player number.
			checked
			{
				enumErrorCodes result;
				if (flag)
				{
					result = this.m_errorLast;
				}
				else
				{
					// Numeric items use ids 0 to 7 and 16 to 20, and the string items below use 8
					// to 15, 17 and 21.
					info.nFileType = (enumFileTypes)this.DJ.GetFileType((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex));
					info.nChannels = this.DJ.GetFileNumericInfo((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex), 0);
					info.nFrequency = this.DJ.GetFileNumericInfo((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex), 1);
					info.nWAVBitsPerSample = this.DJ.GetFileNumericInfo((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex), 20);
					info.nWAVBlockAlign = this.DJ.GetFileNumericInfo((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex), 19);
					info.nWAVBytesPerSec = this.DJ.GetFileNumericInfo((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex), 18);
					info.nWAVFormatTag = this.DJ.GetFileNumericInfo((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex), 16);
					info.nMP3Frames = this.DJ.GetFileNumericInfo((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex), 6);
					info.nMP3StreamTypeBitRate = this.DJ.GetFileNumericInfo((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex), 4);
					info.nMP3StreamTypeLayer = this.DJ.GetFileNumericInfo((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex), 3);
					info.nMP3StreamTypeLevel = this.DJ.GetFileNumericInfo((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex), 2);
					info.nMP3StreamTypeMode = this.DJ.GetFileNumericInfo((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex), 5);
					info.nMP3TagVersion = (enumTagId3Versions)this.DJ.GetFileNumericInfo((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex), 7);
					// szBuffer is reused for every string item, so each value is turned into its
					// own string before the next call overwrites the buffer. 20480 is the capacity
					// passed with it.
					this.DJ.GetFileStringInfoDotNet((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex), 17, this.szBuffer, 20480u);
					// Each string ends at the first NUL, so the padding after it is dropped.
					// Trim() then strips only surrounding whitespace.
					info.strWAVTagString = new string(this.szBuffer).Split(new char[] { '\0' }, 2)[0];
					info.strWAVTagString = info.strWAVTagString.Trim();
					this.DJ.GetFileStringInfoDotNet((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex), 10, this.szBuffer, 20480u);
					info.strMP3Tag1Album = new string(this.szBuffer).Split(new char[] { '\0' }, 2)[0];
					info.strMP3Tag1Album = info.strMP3Tag1Album.Trim();
					this.DJ.GetFileStringInfoDotNet((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex), 9, this.szBuffer, 20480u);
					info.strMP3Tag1Artist = new string(this.szBuffer).Split(new char[] { '\0' }, 2)[0];
					info.strMP3Tag1Artist = info.strMP3Tag1Artist.Trim();
					this.DJ.GetFileStringInfoDotNet((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex), 12, this.szBuffer, 20480u);
					info.strMP3Tag1Comment = new string(this.szBuffer).Split(new char[] { '\0' }, 2)[0];
					info.strMP3Tag1Comment = info.strMP3Tag1Comment.Trim();
					this.DJ.GetFileStringInfoDotNet((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex), 14, this.szBuffer, 20480u);
					info.strMP3Tag1GenreCode = new string(this.szBuffer).Split(new char[] { '\0' }, 2)[0];
					info.strMP3Tag1GenreCode = info.strMP3Tag1GenreCode.Trim();
					this.DJ.GetFileStringInfoDotNet((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex), 15, this.szBuffer, 20480u);
					info.strMP3Tag1GenreString = new string(this.szBuffer).Split(new char[] { '\0' }, 2)[0];
					info.strMP3Tag1GenreString = info.strMP3Tag1GenreString.Trim();
					this.DJ.GetFileStringInfoDotNet((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex), 8, this.szBuffer, 20480u);
					info.strMP3Tag1Title = new string(this.szBuffer).Split(new char[] { '\0' }, 2)[0];
					info.strMP3Tag1Title = info.strMP3Tag1Title.Trim();
					this.DJ.GetFileStringInfoDotNet((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex), 13, this.szBuffer, 20480u);
					info.strMP3Tag1Track = new string(this.szBuffer).Split(new char[] { '\0' }, 2)[0];
					info.strMP3Tag1Track = info.strMP3Tag1Track.Trim();
					this.DJ.GetFileStringInfoDotNet((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex), 11, this.szBuffer, 20480u);
					info.strMP3Tag1Year = new string(this.szBuffer).Split(new char[] { '\0' }, 2)[0];
					info.strMP3Tag1Year = info.strMP3Tag1Year.Trim();
					this.DJ.GetFileStringInfoDotNet((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex), 21, this.szBuffer, 20480u);
					info.strWMACodecString = new string(this.szBuffer).Split(new char[] { '\0' }, 2)[0];
					info.strWMACodecString = info.strWMACodecString.Trim();
					// The item queries' return values are not inspected, so the outcome here rests
					// on AnalyzeFile alone.
					result = enumErrorCodes.ERR_NOERROR;
				}
				return result;
			}
		}

		/// <summary>
		/// Returns the engine's count as it is, without touching m_errorLast. The checked cast
		/// throws instead of truncating if the value does not fit an int.
		/// </summary>
		public int GetOutputDevicesCount()
		{
			return checked((int)this.DJ.GetOutputsCount());
		}

		/// <summary>
		/// Zero from the engine means success, and the description is the buffer text up to the
		/// first NUL, trimmed of surrounding whitespace. Any other code goes to m_errorLast and the
		/// result is an empty string, so callers must check the last error to tell a failure from
		/// an empty description.
		/// </summary>
		public string GetOutputDeviceDesc(short nOutputIndex)
		{
			uint num = this.DJ.GetOutputDescDotNet(nOutputIndex, this.szBuffer, 20480u);
			string result;
			if (num == 0u)
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				// For example, a buffer holding "Speakers  " followed by a NUL and leftover text
				// from an earlier call yields "Speakers".
				string text = new string(this.szBuffer).Split(new char[] { '\0' }, 2)[0];
				text = text.Trim();
				result = text;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)num;
				string text = "";
				result = text;
			}
			return result;
		}

		/// <summary>
		/// Follows the same pattern as GetOutputDeviceDesc: zero is success, and anything else
		/// leaves an empty string with the code in m_errorLast.
		/// </summary>
		public string GetOutputDeviceUniqueID(short nOutputIndex)
		{
			uint num = this.DJ.GetOutputUniqueIDDotNet(nOutputIndex, this.szBuffer, 20480u);
			string result;
			if (num == 0u)
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				string text = new string(this.szBuffer).Split(new char[] { '\0' }, 2)[0];
				text = text.Trim();
				result = text;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)num;
				string text = "";
				result = text;
			}
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public short GetPlayerOutputDevice(short nPlayerIndex)
		{
			// Maps the index through GetInternalPlayerIndex instead of adding m_nFirstPlayerID. A
			// non-negative value is the output index, and a negative one is an error code that is
			// stored and returned as the same number: -5 becomes m_errorLast and the method
			// returns -5. The checked cast back to short cannot overflow because the code came
			// from a short.
			short num = this.DJ.GetOutputDevice(this.GetInternalPlayerIndex(nPlayerIndex));
			short result;
			if (num >= 0)
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				result = num;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)num;
				checked
				{
					result = (short)this.m_errorLast;
				}
			}
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetPlayerOutputDevice(short nPlayerIndex, short nOutputIndex)
		{
			// The engine code is returned unchanged, so ERR_NOERROR means the change was accepted.
			this.m_errorLast = (enumErrorCodes)this.DJ.ChangeOutputDevice(this.GetInternalPlayerIndex(nPlayerIndex), nOutputIndex);
			return this.m_errorLast;
		}

		/// <summary>
		/// Makes the same engine call as MixerGetCount, so keep the two in step.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public int GetMixersCount()
		{
			return checked((int)this.DJ.GetMixersCount());
		}

		/// <summary>
		/// Same engine call and handling as MixerGetDesc.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string GetMixerDesc(short nMixerIndex)
		{
			uint num = this.DJ.GetMixerDescDotNet(nMixerIndex, this.szBuffer, 20480u);
			string result;
			if (num == 0u)
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				string text = new string(this.szBuffer).Split(new char[] { '\0' }, 2)[0];
				text = text.Trim();
				result = text;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)num;
				string text = "";
				result = text;
			}
			return result;
		}

		public int MixerGetCount()
		{
			return checked((int)this.DJ.GetMixersCount());
		}

		public string MixerGetDesc(short nMixerIndex)
		{
			uint num = this.DJ.GetMixerDescDotNet(nMixerIndex, this.szBuffer, 20480u);
			string result;
			if (num == 0u)
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				string text = new string(this.szBuffer).Split(new char[] { '\0' }, 2)[0];
				text = text.Trim();
				result = text;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)num;
				string text = "";
				result = text;
			}
			return result;
		}

		/// <summary>
		/// A non-negative value is the latency itself. A negative one is an error code, stored in
		/// m_errorLast and returned as it came.
		/// </summary>
		public short GetOutputDeviceLatency(short nOutputIndex)
		{
			short outputDeviceLatency = this.DJ.GetOutputDeviceLatency(nOutputIndex);
			short result;
			if (outputDeviceLatency >= 0)
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				result = outputDeviceLatency;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)outputDeviceLatency;
				checked
				{
					result = (short)this.m_errorLast;
				}
			}
			return result;
		}

		/// <summary>
		/// Uses the same signed convention as GetOutputDeviceLatency.
		/// </summary>
		public short GetOutputDeviceMinBufferLength(short nOutputIndex)
		{
			short outputDeviceMinBufferLength = this.DJ.GetOutputDeviceMinBufferLength(nOutputIndex);
			short result;
			if (outputDeviceMinBufferLength >= 0)
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				result = outputDeviceMinBufferLength;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)outputDeviceMinBufferLength;
				checked
				{
					result = (short)this.m_errorLast;
				}
			}
			return result;
		}

		/// <summary>
		/// Passed straight through, and m_errorLast is not changed.
		/// </summary>
		public void EnableCdMonitor(bool bEnable)
		{
			this.DJ.EnableCdMonitor(bEnable);
		}

		/// <summary>
		/// The count is returned raw and m_errorLast keeps its previous value, so it does not
		/// reflect this call.
		/// </summary>
		public short GetCdDriveCount()
		{
			return this.DJ.GetCdDrivesCount();
		}

		public string GetCdDriveDesc(short nDriveIndex)
		{
			uint num = this.DJ.GetCdDriveDescDotNet(nDriveIndex, this.szBuffer, 20480u);
			string result;
			if (num == 0u)
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				string text = new string(this.szBuffer).Split(new char[] { '\0' }, 2)[0];
				text = text.Trim();
				result = text;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)num;
				string text = "";
				result = text;
			}
			return result;
		}

		/// <summary>
		/// The letter goes through the same buffer and trimming path as the drive description.
		/// </summary>
		public string GetCdDriveLetter(short nDriveIndex)
		{
			uint num = this.DJ.GetCdDriveLetterDotNet(nDriveIndex, this.szBuffer, 20480u);
			string result;
			if (num == 0u)
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				string text = new string(this.szBuffer).Split(new char[] { '\0' }, 2)[0];
				text = text.Trim();
				result = text;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)num;
				string text = "";
				result = text;
			}
			return result;
		}

		/// <summary>
		/// Zero or more is the track count, and a negative result is an error code, as in the
		/// latency getters.
		/// </summary>
		public short GetCdNumTracks(short nDriveIndex)
		{
			short cdNumTracks = this.DJ.GetCdNumTracks(nDriveIndex);
			short result;
			if (cdNumTracks >= 0)
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				result = cdNumTracks;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)cdNumTracks;
				checked
				{
					result = (short)this.m_errorLast;
				}
			}
			return result;
		}

		public string GetCdIdentification(short nDriveIndex, enumCdIdCodes nIdentType)
		{
			// nIdentType is narrowed to short with a checked cast, so an enum value outside the
			// short range throws before the engine is called.
			uint num = this.DJ.GetCdIdentificationDotNet(nDriveIndex, checked((short)nIdentType), this.szBuffer, 20480u);
			string result;
			if (num == 0u)
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				string text = new string(this.szBuffer).Split(new char[] { '\0' }, 2)[0];
				text = text.Trim();
				result = text;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)num;
				string text = "";
				result = text;
			}
			return result;
		}

		/// <summary>
		/// The engine reports milliseconds, and integer division truncates, so 65999 ms becomes 65
		/// seconds. Error codes skip the division and are returned whole, so they stay negative and
		/// apart from any duration.
		/// </summary>
		public int GetCdTrackDuration(short nDriveIndex, short nTrackIndex)
		{
			int cdTrackDuration = this.DJ.GetCdTrackDuration(nDriveIndex, nTrackIndex);
			int result;
			if (cdTrackDuration >= 0)
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				result = cdTrackDuration / 1000;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)cdTrackDuration;
				checked
				{
					result = (int)this.m_errorLast;
				}
			}
			return result;
		}

		/// <summary>
		/// Same as GetCdTrackDuration but without the division, so it returns the engine's
		/// milliseconds.
		/// </summary>
		public int GetCdTrackDurationMs(short nDriveIndex, short nTrackIndex)
		{
			int cdTrackDuration = this.DJ.GetCdTrackDuration(nDriveIndex, nTrackIndex);
			int result;
			if (cdTrackDuration >= 0)
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				result = cdTrackDuration;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)cdTrackDuration;
				checked
				{
					result = (int)this.m_errorLast;
				}
			}
			return result;
		}

		/// <summary>
		/// Zero is success. Otherwise the path is empty and the code is in m_errorLast.
		/// </summary>
		public string GetCdTrackPathname(short nDriveIndex, short nTrackIndex)
		{
			uint num = this.DJ.GetCdTrackPathnameDotNet(nDriveIndex, nTrackIndex, this.szBuffer, 20480u);
			string result;
			if (num == 0u)
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				string text = new string(this.szBuffer).Split(new char[] { '\0' }, 2)[0];
				text = text.Trim();
				result = text;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)num;
				string text = "";
				result = text;
			}
			return result;
		}

		/// <summary>
		/// The engine value is cast straight to enumCdStatus with no error check, and m_errorLast
		/// is left alone.
		/// </summary>
		public enumCdStatus GetCdStatus(short nDriveIndex)
		{
			return (enumCdStatus)this.DJ.GetCdStatus(nDriveIndex);
		}

		public enumErrorCodes LoadTrackFromCd(short nPlayerIndex, short nDriveIndex, short nTrackIndex)
		{
			// Always uses the mixing variant of the CD loader, whatever m_bEnableMixingFeatures
			// holds.
			this.m_errorLast = (enumErrorCodes)this.DJ.LoadTrackFromCdForMixing(checked((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex)), nDriveIndex, nTrackIndex);
			return this.m_errorLast;
		}

		public enumErrorCodes PerformActionOnCd(short nDriveIndex, enumCdActions nAction)
		{
			this.m_errorLast = (enumErrorCodes)this.DJ.PerformActionOnCd(nDriveIndex, checked((short)nAction));
			return this.m_errorLast;
		}

		/// <summary>
		/// Returns the tag size or a negative error code. A caller can use the size to allocate
		/// pBuffer for GetMp3Tag2Data.
		/// </summary>
		public int GetMp3Tag2Size(short nPlayerIndex)
		{
			int mp3Tag2Size = this.DJ.GetMp3Tag2Size(checked((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex)));
			int result;
			if (mp3Tag2Size >= 0)
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				result = mp3Tag2Size;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)mp3Tag2Size;
				checked
				{
					result = (int)this.m_errorLast;
				}
			}
			return result;
		}

		public enumErrorCodes GetMp3Tag2Data(short nPlayerIndex, byte[] pBuffer, int nBufferLength)
		{
			// The engine fills pBuffer within nBufferLength, and its return code is the result.
			this.m_errorLast = (enumErrorCodes)this.DJ.GetMp3Tag2DataDotNet(checked((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex)), pBuffer, nBufferLength);
			return this.m_errorLast;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetSmoothingTimeLength(short nPlayerIndex, int nTimeLength)
		{
			// Both overloads map the player index the same way. This one passes a single length,
			// while the other passes separate play and stop lengths to SetSmoothingTimeLength2.
			this.m_errorLast = (enumErrorCodes)this.DJ.SetSmoothingTimeLength(checked((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex)), nTimeLength);
			return this.m_errorLast;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetSmoothingTimeLength(short nPlayerIndex, int nTimeLengthOnPlay, int nTimeLengthOnStop)
		{
			this.m_errorLast = (enumErrorCodes)this.DJ.SetSmoothingTimeLength2(checked((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex)), nTimeLengthOnPlay, nTimeLengthOnStop);
			return this.m_errorLast;
		}

		/// <summary>
		/// The pathname is first passed through CheckUnicodePathname with false. Then
		/// m_bEnableMixingFeatures picks the mixing or the plain engine loader, and both receive
		/// the same player number, path and key.
		/// </summary>
		public enumErrorCodes LoadEncryptedSound(short nPlayerIndex, string strPathname, string strDecriptionKey)
		{
			strPathname = this.CheckUnicodePathname(strPathname, false);
			bool bEnableMixingFeatures = this.m_bEnableMixingFeatures;
			checked
			{
				if (bEnableMixingFeatures)
				{
					this.m_errorLast = (enumErrorCodes)this.DJ.LoadEncryptedSoundForMixing((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex), strPathname, strDecriptionKey);
				}
				else
				{
					this.m_errorLast = (enumErrorCodes)this.DJ.LoadEncryptedSound((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex), strPathname, strDecriptionKey);
				}
				return this.m_errorLast;
			}
		}

		/// <summary>
		/// Same steps as LoadEncryptedSound, calling the Sync loader variants.
		/// </summary>
		public enumErrorCodes LoadEncryptedSoundSync(short nPlayerIndex, string strPathname, string strDecriptionKey)
		{
			strPathname = this.CheckUnicodePathname(strPathname, false);
			bool bEnableMixingFeatures = this.m_bEnableMixingFeatures;
			checked
			{
				if (bEnableMixingFeatures)
				{
					this.m_errorLast = (enumErrorCodes)this.DJ.LoadEncryptedSoundSyncForMixing((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex), strPathname, strDecriptionKey);
				}
				else
				{
					this.m_errorLast = (enumErrorCodes)this.DJ.LoadEncryptedSoundSync((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex), strPathname, strDecriptionKey);
				}
				return this.m_errorLast;
			}
		}

		/// <summary>
		/// Same steps for unencrypted files: path check, then the mixing or plain Sync loader
		/// chosen by m_bEnableMixingFeatures.
		/// </summary>
		public enumErrorCodes LoadSoundSync(short nPlayerIndex, string strPathname)
		{
			strPathname = this.CheckUnicodePathname(strPathname, false);
			bool bEnableMixingFeatures = this.m_bEnableMixingFeatures;
			checked
			{
				if (bEnableMixingFeatures)
				{
					this.m_errorLast = (enumErrorCodes)this.DJ.LoadSoundSyncForMixing((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex), strPathname);
				}
				else
				{
					this.m_errorLast = (enumErrorCodes)this.DJ.LoadSoundSync((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex), strPathname);
				}
				return this.m_errorLast;
			}
		}

		public enumErrorCodes GetForwardRewindGranularity(short nPlayerIndex, ref float fGranularity)
		{
			// fGranularity is passed by reference and written by the engine, and the return code
			// goes to m_errorLast.
			this.m_errorLast = (enumErrorCodes)this.DJ.GetForwRewGranularity(checked((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex)), ref fGranularity);
			return this.m_errorLast;
		}

		public enumErrorCodes SetForwardRewindGranularity(short nPlayerIndex, float fGranularity)
		{
			this.m_errorLast = (enumErrorCodes)this.DJ.SetForwRewGranularity(checked((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex)), fGranularity);
			return this.m_errorLast;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetAutomaticSilenceDetection(bool bAutomatic, int nThresholdInitial, int nThresholdFinal)
		{
			// The bool becomes 1 or 0 for the engine. The engine call's result is not read, so
			// this method reports ERR_NOERROR every time.
			short bAutomatic2 = 1;
			checked
			{
				if (!bAutomatic)
				{
					bAutomatic2 = 0;
				}
				this.DJ.SetAutomaticSilenceDetection(bAutomatic2, nThresholdInitial, nThresholdFinal);
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				return this.m_errorLast;
			}
		}

		/// <summary>
		/// Twin of SetAutomaticSilenceDetection with the same call and result, so keep both in
		/// step.
		/// </summary>
		public enumErrorCodes SilenceDetectionOnPlayerLoadAutoSet(bool bAutomatic, int nThresholdInitial, int nThresholdFinal)
		{
			short bAutomatic2 = 1;
			checked
			{
				if (!bAutomatic)
				{
					bAutomatic2 = 0;
				}
				this.DJ.SetAutomaticSilenceDetection(bAutomatic2, nThresholdInitial, nThresholdFinal);
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				return this.m_errorLast;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes RequestSoundSilenceDetection(short nPlayerIndex, int nThresholdInitial, int nThresholdFinal)
		{
			// Same engine call as SilenceDetectionOnPlayerRequest.
			this.m_errorLast = (enumErrorCodes)this.DJ.AnalyseSoundSilence(checked((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex)), nThresholdInitial, nThresholdFinal);
			return this.m_errorLast;
		}

		/// <summary>
		/// Asks the engine to analyse silence on the player's sound using the two thresholds. Only
		/// the request's code is returned here.
		/// </summary>
		public enumErrorCodes SilenceDetectionOnPlayerRequest(short nPlayerIndex, int nThresholdInitial, int nThresholdFinal)
		{
			this.m_errorLast = (enumErrorCodes)this.DJ.AnalyseSoundSilence(checked((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex)), nThresholdInitial, nThresholdFinal);
			return this.m_errorLast;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes DetectSoundSilence(short nPlayerIndex, int nThresholdInitial, int nThresholdFinal, ref int nInitialPosition, ref int nFinalPosition)
		{
			// Same engine call as SilenceDetectionOnPlayer.
			this.m_errorLast = (enumErrorCodes)this.DJ.AnalyseSoundSilenceSync(checked((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex)), nThresholdInitial, nThresholdFinal, ref nInitialPosition, ref nFinalPosition);
			return this.m_errorLast;
		}

		/// <summary>
		/// The Sync analysis writes the detected start and end positions into the two ref arguments
		/// before returning its code.
		/// </summary>
		public enumErrorCodes SilenceDetectionOnPlayer(short nPlayerIndex, int nThresholdInitial, int nThresholdFinal, ref int nInitialPosition, ref int nFinalPosition)
		{
			this.m_errorLast = (enumErrorCodes)this.DJ.AnalyseSoundSilenceSync(checked((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex)), nThresholdInitial, nThresholdFinal, ref nInitialPosition, ref nFinalPosition);
			return this.m_errorLast;
		}

		/// <summary>
		/// Works on a file path instead of a player. The path goes through CheckUnicodePathname,
		/// and the engine writes start, end and total duration into the ref arguments.
		/// </summary>
		public enumErrorCodes SilenceDetectionOnFile(string strPathname, int nThresholdInitial, int nThresholdFinal, ref int nInitialPosition, ref int nFinalPosition, ref int nSoundDuration)
		{
			strPathname = this.CheckUnicodePathname(strPathname, false);
			this.m_errorLast = (enumErrorCodes)this.DJ.AnalyseFileSoundSilenceSync(strPathname, nThresholdInitial, nThresholdFinal, ref nInitialPosition, ref nFinalPosition, ref nSoundDuration);
			return this.m_errorLast;
		}

		/// <summary>
		/// A non-negative value is the speaker count, and a negative one is an error code returned
		/// unchanged.
		/// </summary>
		public short GetOutputSpeakersCount(short nOutputIndex)
		{
			short outputSpeakersCount = this.DJ.GetOutputSpeakersCount(nOutputIndex);
			short result;
			if (outputSpeakersCount >= 0)
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				result = outputSpeakersCount;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)outputSpeakersCount;
				checked
				{
					result = (short)this.m_errorLast;
				}
			}
			return result;
		}

		/// <summary>
		/// Same as GetOutputSpeakersCount but keyed by player, mapped through
		/// GetInternalPlayerIndex.
		/// </summary>
		public short GetPlayerSpeakersCount(short nPlayerIndex)
		{
			short playerSpeakersCount = this.DJ.GetPlayerSpeakersCount(this.GetInternalPlayerIndex(nPlayerIndex));
			short result;
			if (playerSpeakersCount >= 0)
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				result = playerSpeakersCount;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)playerSpeakersCount;
				checked
				{
					result = (short)this.m_errorLast;
				}
			}
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumSpeakers GetPlayerSpeaker(short nPlayerIndex)
		{
			// A negative engine value is stored as the error and then cast to enumSpeakers, so a
			// negative return is an error code and not a speaker.
			short outputSpeaker = this.DJ.GetOutputSpeaker(this.GetInternalPlayerIndex(nPlayerIndex));
			enumSpeakers result;
			if (outputSpeaker >= 0)
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				result = (enumSpeakers)outputSpeaker;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)outputSpeaker;
				result = (enumSpeakers)this.m_errorLast;
			}
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SetPlayerSpeaker(short nPlayerIndex, enumSpeakers nSpeaker)
		{
			// The enum is narrowed to short with a checked cast before the engine call.
			this.m_errorLast = (enumErrorCodes)this.DJ.ChangeOutputSpeaker(this.GetInternalPlayerIndex(nPlayerIndex), checked((short)nSpeaker));
			return this.m_errorLast;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SwapPlayersSpeakers(short nPlayerIndex1, short nPlayerIndex2)
		{
			// Both indexes are offset by m_nFirstPlayerID, not mapped through
			// GetInternalPlayerIndex as SetPlayerSpeaker does.
			this.m_errorLast = (enumErrorCodes)this.DJ.SwapOutputSpeakers(checked((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex1)), checked((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex2)));
			return this.m_errorLast;
		}

		public enumSpeakersConfig GetOutputSpeakersConfig(short nOutputIndex)
		{
			// As with GetPlayerSpeaker, a negative result is an error code cast to
			// enumSpeakersConfig.
			short outputSpeakersConfig = this.DJ.GetOutputSpeakersConfig(nOutputIndex);
			enumSpeakersConfig result;
			if (outputSpeakersConfig >= 0)
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				result = (enumSpeakersConfig)outputSpeakersConfig;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)outputSpeakersConfig;
				result = (enumSpeakersConfig)this.m_errorLast;
			}
			return result;
		}

		public enumErrorCodes SetOutputSpeakersConfig(short nOutputIndex, enumSpeakersConfig nNewConfig)
		{
			this.m_errorLast = (enumErrorCodes)this.DJ.SetOutputSpeakersConfig(nOutputIndex, checked((short)nNewConfig));
			return this.m_errorLast;
		}

		public enumErrorCodes ForceSpeakersAssignment(short nOutputIndex)
		{
			this.m_errorLast = (enumErrorCodes)this.DJ.ForceSpeakersAssignment(nOutputIndex);
			return this.m_errorLast;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes SwapSpeakersRearAndCenter(short nPlayerIndex)
		{
			// Same engine call as StreamOutputSpeakersRearAndCenterSwap.
			this.m_errorLast = (enumErrorCodes)this.DJ.SwapSpeakersRearAndCenter(this.GetInternalPlayerIndex(nPlayerIndex));
			return this.m_errorLast;
		}

		public enumErrorCodes StreamOutputSpeakersRearAndCenterSwap(short nPlayerIndex)
		{
			this.m_errorLast = (enumErrorCodes)this.DJ.SwapSpeakersRearAndCenter(this.GetInternalPlayerIndex(nPlayerIndex));
			return this.m_errorLast;
		}

		/// <summary>
		/// CheckUnicodePathname is called with true here, while the load methods pass false. The
		/// export covers nStartPosInMs to nFinalPosInMs of the player's sound.
		/// </summary>
		public enumErrorCodes RequestSoundExportToWav(short nPlayerIndex, string strPathname, int nStartPosInMs, int nFinalPosInMs)
		{
			strPathname = this.CheckUnicodePathname(strPathname, true);
			this.m_errorLast = (enumErrorCodes)this.DJ.ExportSoundToWav(checked((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex)), strPathname, nStartPosInMs, nFinalPosInMs);
			return this.m_errorLast;
		}

		public enumErrorCodes CopyExportedWavToMemory(short nPlayerIndex, byte[] pBuffer, int nBufferLength)
		{
			// The copy must run first, because the next line releases the exported data being
			// read. The free's result is ignored, so the returned code is the copy's.
			this.m_errorLast = (enumErrorCodes)this.DJ.CopyMemoryExportedWav(checked((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex)), pBuffer, nBufferLength);
			this.DJ.FreeMemoryExportedWav(checked((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex)));
			return this.m_errorLast;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes PlaySoundFromRecorder(short nPlayerIndex, IntPtr hWndRecorderCtrl, bool bMono)
		{
			// The recorder window handle is passed to the engine as a 32-bit int through ToInt32.
			this.m_errorLast = (enumErrorCodes)this.DJ.PlaySoundFromRecorder(checked((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex)), hWndRecorderCtrl.ToInt32(), bMono);
			return this.m_errorLast;
		}

		/// <summary>
		/// Adds the input device and channel to what PlaySoundFromRecorder passes.
		/// </summary>
		public enumErrorCodes PlaySoundFromRecorderEx(short nPlayerIndex, IntPtr hWndRecorderCtrl, bool bMono, short nInputDevice, short nInputChannel)
		{
			this.m_errorLast = (enumErrorCodes)this.DJ.PlaySoundFromRecorderEx(checked((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex)), hWndRecorderCtrl.ToInt32(), bMono, nInputDevice, nInputChannel);
			return this.m_errorLast;
		}

		public enumErrorCodes StopSoundFromRecorder(short nPlayerIndex, IntPtr hWndRecorderCtrl)
		{
			this.m_errorLast = (enumErrorCodes)this.DJ.StopSoundFromRecorder(checked((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex)), hWndRecorderCtrl.ToInt32());
			return this.m_errorLast;
		}

		public enumErrorCodes LoadSoundFromRecordingSession(short nPlayerIndex, IntPtr hWndRecorderCtrl)
		{
			this.m_errorLast = (enumErrorCodes)this.DJ.LoadSoundFromRecordingSession(checked((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex)), hWndRecorderCtrl.ToInt32());
			return this.m_errorLast;
		}

		public string GetCdCoverPictureURL(short nCdDriveIndex, enumCdCoverSizes nCoverSize)
		{
			// nCoverSize is narrowed with a checked cast. On zero the URL text is read from
			// szBuffer. Otherwise an empty string is returned and the code is stored.
			uint num = this.DJ.GetCdCoverPictureURLDotNet(nCdDriveIndex, checked((short)nCoverSize), this.szBuffer, 20480u);
			string result;
			if (num == 0u)
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				string text = new string(this.szBuffer).Split(new char[] { '\0' }, 2)[0];
				text = text.Trim();
				result = text;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)num;
				string text = "";
				result = text;
			}
			return result;
		}

		public string GetCdCoverPictureFile(short nCdDriveIndex, enumCdCoverSizes nCoverSize)
		{
			// Same handling as GetCdCoverPictureURL, through a different engine call.
			uint num = this.DJ.GetCdCoverPictureFileDotNet(nCdDriveIndex, checked((short)nCoverSize), this.szBuffer, 20480u);
			string result;
			if (num == 0u)
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				string text = new string(this.szBuffer).Split(new char[] { '\0' }, 2)[0];
				text = text.Trim();
				result = text;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)num;
				string text = "";
				result = text;
			}
			return result;
		}

		public enumErrorCodes CddbRequestServersList()
		{
			// Passes this control's own window handle, cast to int, with the request. The result
			// is only the request's code.
			this.m_errorLast = (enumErrorCodes)this.DJ.CDDBRequestServersList((int)this.Handle);
			return this.m_errorLast;
		}

		public string CddbGetServerName(short nServerIndex)
		{
			// Reads a server name by index through szBuffer, returning an empty string on failure.
			uint num = this.DJ.CDDBGetServerNameDotNet(nServerIndex, this.szBuffer, 20480u);
			string result;
			if (num == 0u)
			{
				this.m_errorLast = enumErrorCodes.ERR_NOERROR;
				string text = new string(this.szBuffer).Split(new char[] { '\0' }, 2)[0];
				text = text.Trim();
				result = text;
			}
			else
			{
				this.m_errorLast = (enumErrorCodes)num;
				string text = "";
				result = text;
			}
			return result;
		}

		public enumErrorCodes CddbRequestAlbumInfo(short nCdDriveIndex, short nServerIndex)
		{
			// Passes the control's window handle in the same way as CddbRequestServersList.
			this.m_errorLast = (enumErrorCodes)this.DJ.CDDBRequestAlbumInfo(nCdDriveIndex, (int)this.Handle, nServerIndex);
			return this.m_errorLast;
		}

		public string CddbGetAlbumInfo(short nCdDriveIndex, enumCddbAlbumInfo nInfo)
		{
			// Unlike the szBuffer methods, this one uses a fresh 1024-char array and passes its
			// capacity by reference as num.
			uint num = 1024u;
			char[] array = new char[1024];
			uint num2 = this.DJ.CDDBGetCdAlbumInfoUtf8DotNet(nCdDriveIndex, checked((short)nInfo), array, ref num);
			bool flag = num2 == 0u;
			string result;
			checked
			{
				if (flag)
				{
					this.m_errorLast = enumErrorCodes.ERR_NOERROR;
					string text = new string(array);
					string chars = "\0\0";
					// Trims NUL characters from both ends, not whitespace, so a name followed by a
					// thousand NULs yields just the name. The two NULs in chars form the same
					// one-character trim set.
					text = text.Trim(chars.ToCharArray());
					result = text;
				}
				else
				{
					this.m_errorLast = (enumErrorCodes)num2;
					string text = "";
					result = text;
				}
				return result;
			}
		}

		public void CddbSetProxyDetails(string strHost, int nPort, string strUsername, string strPassword)
		{
			// Passed straight through, and m_errorLast is not changed.
			this.DJ.CDDBSetProxyDetails(strHost, nPort, strUsername, strPassword);
		}

		/// <summary>
		/// Uses the same fresh-array and NUL-trim handling as CddbGetAlbumInfo.
		/// </summary>
		public string CddbGetTrackTitle(short nCdDriveIndex, short nTrackIndex)
		{
			uint num = 1024u;
			char[] array = new char[1024];
			uint num2 = this.DJ.CDDBGetCdTrackTitleUtf8DotNet(nCdDriveIndex, nTrackIndex, array, ref num);
			bool flag = num2 == 0u;
			string result;
			checked
			{
				if (flag)
				{
					this.m_errorLast = enumErrorCodes.ERR_NOERROR;
					string text = new string(array);
					string chars = "\0\0";
					text = text.Trim(chars.ToCharArray());
					result = text;
				}
				else
				{
					this.m_errorLast = (enumErrorCodes)num2;
					string text = "";
					result = text;
				}
				return result;
			}
		}

		public enumErrorCodes CreateSoundFromPCMBuffer(short nPlayerIndex, WAVEFORMATEX wavFormat, byte[] pBuffer, int nBufferLength, bool bRoundBuffer)
		{
			// The managed WAVEFORMATEX is copied field by field into a new WAVEFORMATEX_DLL, the
			// type the engine call takes. Values pass unchanged, so for 16-bit stereo at 44100 Hz
			// the caller must already set nBlockAlign to 4 and nAvgBytesPerSec to 176400.
			WAVEFORMATEX_DLL wavFormat2 = new WAVEFORMATEX_DLL();
			wavFormat2.wFormatTag = wavFormat.wFormatTag;
			wavFormat2.nChannels = wavFormat.nChannels;
			wavFormat2.nSamplesPerSec = wavFormat.nSamplesPerSec;
			wavFormat2.nAvgBytesPerSec = wavFormat.nAvgBytesPerSec;
			wavFormat2.nBlockAlign = wavFormat.nBlockAlign;
			wavFormat2.wBitsPerSample = wavFormat.wBitsPerSample;
			wavFormat2.cbSize = wavFormat.cbSize;
			this.m_errorLast = (enumErrorCodes)this.DJ.CreateSoundFromPCMBuffer(checked((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex)), wavFormat2, pBuffer, nBufferLength, bRoundBuffer);
			return this.m_errorLast;
		}

		public enumErrorCodes SetTotalPCMSize(short nPlayerIndex, int nTotalSize)
		{
			// Passes nTotalSize through to the engine for the offset player number.
			this.m_errorLast = (enumErrorCodes)this.DJ.SetTotalPCMSize(checked((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex)), nTotalSize);
			return this.m_errorLast;
		}
	}
}
