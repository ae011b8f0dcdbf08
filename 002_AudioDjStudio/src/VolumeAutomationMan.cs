/*
 * Manages per-player volume automation through the engine held by the owning AudioDjStudio
 * control. It loads and saves automation data from files or memory streams, and adds, queries and
 * changes named volume points. Init stores the owner and creates the CurveDesigner helper with the
 * same owner, so it must run before any other member. Position unit and scale type are kept here
 * and passed to each point call that takes a position or level. Engine calls store their result in
 * the shared m_errorLast; the count, name and boolean queries return their value and leave the
 * code there.
 */
using System;
using System.Windows.Forms;

namespace AudioDjStudio
{
	/// <summary>
	/// VolumeAutomationMan
	/// </summary>
	public class VolumeAutomationMan
	{
		internal AudioDjStudio m_djStudio;
		/// <summary>
		/// Created in Init with the same owner; null until Init runs.
		/// </summary>
		public CurveDesignerMan CurveDesigner;

		/// <summary>
		/// Both are read at each call rather than kept with a point, so changing them between
		/// PointAdd and PointGetParams changes how the same numbers are sent and returned.
		/// </summary>
		internal enumVolumeAutomationPosUnits m_nPosUnit;
		internal enumVolumeScales m_nScaleType;

		public VolumeAutomationMan()
		{
		}


		internal void Init(AudioDjStudio sender)
		{
			m_djStudio = sender;

			CurveDesigner = new CurveDesignerMan();
			CurveDesigner.Init(sender);
		}


		#region general methods and properties
		public enumVolumeAutomationPosUnits PositionUnit // get, set
		{
			get
			{
				return m_nPosUnit;
			}
			set
			{
				m_nPosUnit = value;
			}
		}


		public enumVolumeScales ScaleType // get, set
		{
			get
			{
				return m_nScaleType;
			}
			set
			{
				m_nScaleType = value;
			}
		}


		public enumErrorCodes Reset(short nPlayerIndex)
		{
			// Maps the index through GetInternalPlayerIndex, while the other player methods here
			// add m_nFirstPlayerID directly; for example, with m_nFirstPlayerID 2, player 1
			// becomes engine player 3.
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VolumeAutomationReset(m_djStudio.GetInternalPlayerIndex(nPlayerIndex));
			return m_djStudio.m_errorLast;
		}


		#region load / save methods
		public enumErrorCodes Load(short nPlayerIndex, string strPathname)
		{
			strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);

			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VolumeAutomationLoad((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), strPathname);

			return m_djStudio.m_errorLast;
		}


		public enumErrorCodes LoadFromMemoryStream(short nPlayerIndex, System.IO.MemoryStream ms)
		{
			// GetBuffer returns the whole underlying array, which can be longer than the data, so
			// Length bounds what the engine reads; the stream's Position is not used.
			byte[] btabBuffer = ms.GetBuffer();
			int nLength = (int)ms.Length;

			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VolumeAutomationLoadFromBuffer((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), btabBuffer, nLength);

			return m_djStudio.m_errorLast;
		}


		public enumErrorCodes Save(short nPlayerIndex, string strPathname)
		{
			strPathname = m_djStudio.CheckUnicodePathname(strPathname, true);

			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VolumeAutomationSave((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), strPathname);

			return m_djStudio.m_errorLast;
		}


		public enumErrorCodes SaveToMemoryStream(short nPlayerIndex, System.IO.MemoryStream ms)
		{
			int nLength = 0;

			// First asks the engine for the size of the serialized data and returns its error on
			// failure, leaving the stream unchanged.
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VolumeAutomationSaveToBufferGetLength((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref nLength);
			if (m_djStudio.m_errorLast != enumErrorCodes.ERR_NOERROR) return m_djStudio.m_errorLast;

			// SetLength grows the stream so its buffer holds at least nLength bytes, which
			// requires a resizable stream; the engine then writes into that array directly,
			// ignoring Position.
			ms.SetLength(nLength);
			byte[] btabBuffer = ms.GetBuffer();
			nLength = (int)ms.Length;

			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VolumeAutomationSaveToBuffer((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), btabBuffer, nLength);

			return m_djStudio.m_errorLast;
		}
		#endregion load / save methods
		#endregion  general methods and properties


		#region point methods and properties
		public int PointGetCount(short nPlayerIndex)
		{
			// A nonnegative result is the count; a negative one is an error code, stored in
			// m_errorLast and also returned as the count, so treat any negative value as failure.
			int nPoints = m_djStudio.DJ.VolumeAutomationGetPoints((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));

			if (nPoints >= 0) m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
			else m_djStudio.m_errorLast = (enumErrorCodes)nPoints;

			return nPoints;
		}


		public enumErrorCodes PointAdd(short nPlayerIndex, string strVolumePointName, float fPosition, float fVolumeLevel, enumVolumeCurves nCurveType, int nDesignerUniqueId)
		{
			// The position and level are sent in the current PositionUnit and ScaleType, each
			// narrowed to short along with the curve type.
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VolumeAutomationAddPointEx(
				(short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
				strVolumePointName,
				(short)m_nPosUnit,
				fPosition,
				fVolumeLevel,
				(short)m_nScaleType,
				(short)nCurveType,
				nDesignerUniqueId);
			return m_djStudio.m_errorLast;
		}


		public enumErrorCodes PointRemove(short nPlayerIndex, string strVolumePointName)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VolumeAutomationRemovePointEx((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), strVolumePointName);
			return m_djStudio.m_errorLast;
		}


		public enumErrorCodes PointGetParams(short nPlayerIndex, string strVolumePointName, ref float fPosition, ref float fVolumeLevel, ref enumVolumeCurves nCurveType)
		{
			short nCurveTypeInt = 0;

			// Position and level are filled in the current units and scale; the curve type arrives
			// as a short and is cast after the call.
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VolumeAutomationGetPointParamsEx(
				(short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
				strVolumePointName,
				(short)m_nPosUnit,
				ref fPosition,
				ref fVolumeLevel,
				(short)m_nScaleType,
				ref nCurveTypeInt );

			nCurveType = (enumVolumeCurves)nCurveTypeInt;

			return m_djStudio.m_errorLast;
		}


		public enumErrorCodes PointSetParams(short nPlayerIndex, string strVolumePointName, float fPosition, float fVolumeLevel, enumVolumeCurves nCurveType, int nDesignerUniqueId)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VolumeAutomationSetPointParamsEx(
				(short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex),
				strVolumePointName,
				(short)m_nPosUnit,
				fPosition,
				fVolumeLevel,
				(short)m_nScaleType,
				(short)nCurveType,
				nDesignerUniqueId);
			return m_djStudio.m_errorLast;
		}


		/// <summary>
		/// Fills the shared szBuffer, with a limit of 20480 passed to the engine; on success the
		/// text up to the first NUL becomes a string and is trimmed. On failure the error goes to
		/// m_errorLast and an empty string is returned.
		/// </summary>
		public string PointGetName(short nPlayerIndex, int nIndex)
		{
			short nRtn = m_djStudio.DJ.VolumePointsGetNameByPosNoSubPoints((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nIndex, m_djStudio.szBuffer, 20480u);
			if(nRtn == 0)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				string szTmp = new String(m_djStudio.szBuffer);
				// new String takes the whole shared array, so splitting at the first NUL drops
				// anything after the terminator, including text left by earlier, longer results.
				szTmp = szTmp.Split(new char[] { '\0' }, 2)[0].Trim();
				return szTmp;
			}
			else
			{
				m_djStudio.m_errorLast = (enumErrorCodes)nRtn;
				return "";
			}
		}


		public enumErrorCodes PointEnable(short nPlayerIndex, string strVolumePointName, bool bEnable)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VolumeAutomationPointEnable((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), strVolumePointName, bEnable);
			return m_djStudio.m_errorLast;
		}


		public bool PointIsEnabled(short nPlayerIndex, string strVolumePointName)
		{
			short nRtn = m_djStudio.DJ.VolumeAutomationPointIsEnabled((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), strVolumePointName);
			// A negative result is an error code that also yields false, so false alone does not
			// mean disabled; check m_errorLast.
			if(nRtn >= 0)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				if (nRtn > 0) return true;
				else return false;
			}
			else
			{
				m_djStudio.m_errorLast = (enumErrorCodes)nRtn;
				return false;
			}
		}


		public enumErrorCodes PointGetNext(short nPlayerIndex, ref int nIndexVolumePoint)
		{
			// The engine writes the next point's index into nIndexVolumePoint by reference.
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VolumeAutomationGetNextPoint((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref nIndexVolumePoint);
			return m_djStudio.m_errorLast;
		}


		public bool IsSliding(short nPlayerIndex)
		{
			short nRtn = m_djStudio.DJ.VolumeAutomationIsSliding((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
			// Same mapping as PointIsEnabled: positive is true, zero is false, and negative is an
			// error code that also returns false.
			if(nRtn >= 0)
			{
				m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
				if (nRtn > 0) return true;
				else return false;
			}
			else
			{
				m_djStudio.m_errorLast = (enumErrorCodes)nRtn;
				return false;
			}
		}
		#endregion point methods and properties
	}
}
