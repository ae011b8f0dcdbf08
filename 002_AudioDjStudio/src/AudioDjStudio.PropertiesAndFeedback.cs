/*
 * Thin members of the AudioDjStudio control that forward calls to its DJ engine object, most of
 * them storing the engine's result code in m_errorLast and returning it, so LastError reports the
 * latest of those calls. Player numbers given by callers are shifted by m_nFirstPlayerID in the
 * methods that map them, while the feedback and configuration methods hand their index or fader ID
 * to the engine as given. Colors travel to and from the engine as packed ints with -1 meaning
 * none, and pathnames with non-ASCII characters are swapped for Windows short paths before the
 * engine sees them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace AudioDjStudio
{
	public partial class AudioDjStudio : System.Windows.Forms.UserControl
	{
		// This is called to initialize all players on the given outputs with the default buffer.
		public short InitSoundSystem(short nTotalPlayers, short nOutput0,
									short nOutput1, short nOutput2,
									short nOutput3)
		{
			return InitSoundSystemEx(nTotalPlayers, nOutput0, nOutput1, nOutput2, nOutput3, -1);
		}

		/// <summary>
		/// Same route as the shorter overload, except that the caller's buffer length reaches
		/// InitSoundSystemEx in place of -1.
		/// </summary>
		public short InitSoundSystem(short nTotalPlayers, short nOutput0,
									short nOutput1, short nOutput2,
									short nOutput3, short nBufferLength)
		{
			return InitSoundSystemEx(nTotalPlayers, nOutput0, nOutput1, nOutput2, nOutput3, nBufferLength);
		}

		public enumErrorCodes StreamVolumeSet(short nPlayerIndex, float fValue, enumVolumeScales nScaleType)
		{
			// SetPlayerVolume returns nothing here, so the result is whatever it left in
			// m_errorLast, which is why that field is read right after.
			SetPlayerVolume(nPlayerIndex, fValue, nScaleType);
			return this.m_errorLast;
		}

		// The pathname of the sound loaded in the player; empty when none is loaded.
		public string GetLoadedSoundFile(short nPlayerIndex)
		{
			// szBuffer is a field shared across calls, not a local; its whole Length is offered to
			// the engine, and the player number goes through GetInternalPlayerIndex.
			this.m_errorLast = (enumErrorCodes)DJ.GetLoadedSoundFileDotNet(GetInternalPlayerIndex(nPlayerIndex), szBuffer, szBuffer.Length);
			if (this.m_errorLast != enumErrorCodes.ERR_NOERROR)
				return "";
			// The string is built from the full buffer and only trailing NUL characters are cut
			// away.
			return new string(szBuffer).TrimEnd('\0');
		}

		public enumErrorCodes LoadSoundFromEditingSession(short nPlayerIndex, IntPtr hWndEditorCtrl)
		{
			// The checked cast throws OverflowException when m_nFirstPlayerID plus nPlayerIndex
			// leaves the short range, e.g. 32000 + 1000 = 33000; ToInt32 on the handle also throws
			// OverflowException if the handle does not fit in 32 bits.
			this.m_errorLast = (enumErrorCodes)this.DJ.LoadSoundFromEditingSession(checked((short)((int)this.m_nFirstPlayerID + (int)nPlayerIndex)), hWndEditorCtrl.ToInt32());
			return this.m_errorLast;
		}

		// The position of the player's sound in milliseconds.
		public enumErrorCodes SoundPositionGet(short nPlayerIndex, ref double fPosition, bool bKeepCountOfRateChange)
		{
			// Same offset as GetInternalPlayerIndex, written out; outside a checked context a sum
			// above 32767 wraps to a negative short instead of throwing.
			this.m_errorLast = (enumErrorCodes)this.DJ.SoundPositionGet((short)(this.m_nFirstPlayerID + nPlayerIndex), ref fPosition, bKeepCountOfRateChange);
			return this.m_errorLast;
		}

		#region PUBLIC PROPERTIES
		[Browsable(false)]
		public enumErrorCodes LastError
		{
			get { return this.m_errorLast; }
			// Writable, so a caller can reset the stored code, e.g. to ERR_NOERROR, before a run
			// of calls.
			set { this.m_errorLast = value; }
		}

		[Browsable(false)]
		public string FaderSettings
		{
			get { return this.m_strFaderSettings; }
			set { this.m_strFaderSettings = value; }
		}

		[Category("Behaviour"), Description("Default directory of the sound files")]
		public string SoundsDirectory
		{
			get { return this.m_strSoundDir; }
			set { this.m_strSoundDir = value; }
		}

		[Category("Behaviour"), Description("Length of the output buffer")]
		public short BufferLength
		{
			get { return this.m_nBufferLength; }
			// This setter and the BufferUpdateTime one only store the field; nothing in them
			// passes the value to the engine.
			set { this.m_nBufferLength = value; }
		}

		[Category("Behaviour"), Description("Update time of the output buffer")]
		public short BufferUpdateTime
		{
			get { return this.m_nBufferUpdateTime; }
			set { this.m_nBufferUpdateTime = value; }
		}

		[Category("Behaviour"), Description("Units of the sound positions")]
		public enumScaleUnits ScaleUnits
		{
			get { return this.m_nPosUnits; }
			set
			{
				this.m_nPosUnits = value;
				// Before initialization only the field changes; afterwards each of the
				// m_nPlayersCreated players is told the new units, player i going to engine index
				// m_nFirstPlayerID + i.
				if (m_bInitialized)
					for (short i = 0; i < m_nPlayersCreated; ++i)
						DJ.SetScaleUnits(GetInternalPlayerIndex(i), (short)value);
			}
		}

		[Browsable(false)]
		public FaderObject Fader
		{
			get { return this.m_Fader; }
		}
		#endregion

		internal short GetInternalPlayerIndex(short nPlayerIndex)
		{
			// Example: with m_nFirstPlayerID 4, player 2 becomes engine index 6. The cast is
			// unchecked, so an overflowing sum wraps rather than throws.
			return (short)(this.m_nFirstPlayerID + nPlayerIndex);
		}

		// Throws ArgumentException when the value lies outside [fMin, fMax].
		internal void CheckParam(string strName, float fValue, float fMin, float fMax)
		{
			// Both bounds are inclusive: with 0 and 100, 100 passes and 100.5 throws; a NaN value
			// passes, since both comparisons are false.
			if (fValue < fMin || fValue > fMax)
				throw new ArgumentException(strName + " out of range", strName);
		}

		internal int ColorToInt(Color color)
		{
			// Color.Empty maps to -1, the value IntToColor and GetRGB read as no color; the alpha
			// channel is not kept.
			if (color.IsEmpty)
				return -1;

			int R1, G1, B1, color32;

			R1 = 0;
			G1 = 0;
			B1 = 0;

			// Red goes in bits 0-7, green in 8-15, blue in 16-23: R 0x12, G 0x34, B 0x56 give
			// 0x563412.
			R1 |= color.R;
			G1 |= (color.G << 8);
			B1 |= (color.B << 16);

			color32 = R1|G1|B1;

			return color32;
		}

		internal void IntToColor(int color32, ref Color color)
		{
			// Reverses ColorToInt with alpha forced to 255, so 0x563412 gives R 0x12, G 0x34, B
			// 0x56, and a color that was transparent comes back opaque.
			if (color32 == -1)
				color = Color.Empty;
			else
				color = Color.FromArgb(255, (color32 >> 0) & 0xff, (color32 >> 8) & 0xff, (color32 >> 16) & 0xff);
		}

		internal bool GetRGB(int colorRGB, out int red, out int green, out int blue)
		{
			red     = 0;
			green   = 0;
			blue    = 0;

			// On -1 the three outputs stay 0 and false is returned; any other value, even one with
			// its top byte set, is split into its low three bytes.
			if (colorRGB == -1)
				return false;

			red   = colorRGB & 0xff;
			green = (colorRGB & 0xff00)   >> 8;
			blue  = (colorRGB & 0xff0000) >> 16;

			return true;
		}

		//La cha.ne de caract.re renvoy.e sera utilis.e en interne par
		//le composant pour ouvrir le fichier
		//
		internal string CheckUnicodePathname(string strPathname, bool bForSave)
		{
			//Conversion UNICODE vers ANSI
			//
			string ANSIResult = System.Text.Encoding.ASCII.GetString(Encoding.ASCII.GetBytes(strPathname));

			// Encoding.ASCII turns each non-ASCII character into '?', so the round trip matches
			// only for pure ASCII paths, which come back unchanged.
			if (ANSIResult == strPathname)
				return strPathname;

			StringBuilder ShortPathName;

			if (bForSave)
			{
				// Windows resolves short names only for files that exist, so a save target is
				// first created as an empty file.
				if (!System.IO.File.Exists(strPathname))
				{
					System.IO.FileStream file = System.IO.File.Create(strPathname);
					file.Close();
				}
			}

			// The builder's capacity of 255 is also the size handed to GetShortPathName.
			ShortPathName = new StringBuilder(255);

			GetShortPathName(strPathname, ShortPathName, ShortPathName.Capacity);

			return ShortPathName.ToString();
		}

		//
		// feedback management
		//
		internal enumErrorCodes CreateFeedback(short nPlayerIndex, enumFeedbacks nType, IntPtr hWndTarget)
		{
			// hWndTarget is passed straight through and the feedback type goes as its short value.
			m_errorLast = (enumErrorCodes)DJ.CreateFeedback(nPlayerIndex, (short)nType, hWndTarget);
			return m_errorLast;
		}

		internal enumErrorCodes CreateFeedbackEx(short nPlayerIndex, enumFeedbacks nType, IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
		{
			m_errorLast = (enumErrorCodes)DJ.CreateFeedbackEx(nPlayerIndex, (short)nType, hWndParent, nLeft, nTop, nWidth, nHeight);
			return m_errorLast;
		}

		internal enumErrorCodes ResizeFeedback(short nPlayerIndex, enumFeedbacks nType, int nWidth, int nHeight)
		{
			// Width and height are cast to uint, so a negative size such as -1 arrives as
			// 4294967295.
			m_errorLast = (enumErrorCodes)DJ.ResizeFeedback(nPlayerIndex, (short)nType, (uint)nWidth, (uint)nHeight);
			return m_errorLast;
		}

		internal enumErrorCodes ShowFeedback(short nPlayerIndex, enumFeedbacks nType, bool bShow)
		{
			m_errorLast = (enumErrorCodes)DJ.ShowFeedback(nPlayerIndex, (short)nType, bShow);
			return m_errorLast;
		}

		internal enumErrorCodes SetFeedbackHwnd(short nPlayerIndex, enumFeedbacks nType, IntPtr hWndTarget)
		{
			m_errorLast = (enumErrorCodes)DJ.SetFeedbackHwnd(nPlayerIndex, (short)nType, hWndTarget);
			return m_errorLast;
		}

		internal enumErrorCodes SetFeedbackBackPictureFromFile(short nPlayerIndex, enumFeedbacks nType, string strPathname)
		{
			// bForSave is false, so a missing picture file is not created; only paths with
			// non-ASCII characters are rewritten.
			strPathname = CheckUnicodePathname(strPathname, false);
			m_errorLast = (enumErrorCodes)DJ.SetFeedbackBackPictureFromFile(nPlayerIndex, (short)nType, strPathname);
			return m_errorLast;
		}

		internal enumErrorCodes SetFeedbackBackPictureFromHandle(short nPlayerIndex, enumFeedbacks nType, IntPtr hBitmap)
		{
			m_errorLast = (enumErrorCodes)DJ.SetFeedbackBackPictureFromHandle(nPlayerIndex, (short)nType, hBitmap);
			return m_errorLast;
		}

		internal enumErrorCodes GetSpectrumTable(short nPlayerIndex, short[] tableValues, int nTableLength)
		{
			// The length travels apart from the array and is cast to uint, so it is not taken from
			// tableValues.Length.
			m_errorLast = (enumErrorCodes)DJ.GetSpectrumTable(nPlayerIndex, tableValues, (uint)nTableLength);
			return m_errorLast;
		}

		//
		// feedback and fader configurations
		//
		internal void GetConfigFeedback(short nPlayerIndex, ref AdjRenvatecEngWrapper.VU_PARAMS_DESC config)
		{
			// The Get configuration methods return nothing and leave m_errorLast as it was; only
			// the Set ones record a result.
			DJ.GetConfigVuMeter(nPlayerIndex, ref config);
		}

		internal void GetConfigFeedback(short nPlayerIndex, ref AdjRenvatecEngWrapper.SPECTR_PARAMS_DESC config)
		{
			DJ.GetConfigSpectrum(nPlayerIndex, ref config);
		}

		/// <summary>
		/// This overload and its Set twin take a fader ID rather than a player index and use the
		/// AdjMmsEngWrapper structures.
		/// </summary>
		internal void GetConfigFeedback(short nFaderID, ref AdjMmsEngWrapper.FADER_DISPLAY_DESC config)
		{
			DJ.GetConfigFaderDisplay(nFaderID, ref config);
		}

		internal enumErrorCodes SetConfigFeedback(short nPlayerIndex, ref AdjRenvatecEngWrapper.VU_PARAMS_DESC config)
		{
			m_errorLast = (enumErrorCodes)DJ.SetConfigVuMeter(nPlayerIndex, ref config);
			return m_errorLast;
		}

		internal enumErrorCodes SetConfigFeedback(short nPlayerIndex, ref AdjRenvatecEngWrapper.SPECTR_PARAMS_DESC config)
		{
			m_errorLast = (enumErrorCodes)DJ.SetConfigSpectrum(nPlayerIndex, ref config);
			return m_errorLast;
		}

		internal enumErrorCodes SetConfigFeedback(short nFaderID, ref AdjMmsEngWrapper.FADER_DISPLAY_DESC config)
		{
			m_errorLast = (enumErrorCodes)DJ.SetConfigFaderDisplay(nFaderID, ref config);
			return m_errorLast;
		}

		internal void GetFaderConfig(short nFaderID, ref AdjMmsEngWrapper.FADER_DESC config)
		{
			DJ.GetFaderConfig(nFaderID, ref config);
		}

		internal enumErrorCodes SetFaderConfig(short nFaderID, ref AdjMmsEngWrapper.FADER_DESC config)
		{
			m_errorLast = (enumErrorCodes)DJ.SetFaderConfig(nFaderID, ref config);
			return m_errorLast;
		}
	}
}
