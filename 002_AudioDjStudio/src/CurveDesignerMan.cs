/*
 * Wraps the engine's volume curve designer calls for the owning AudioDjStudio control. Each method
 * forwards a designer id and its arguments to m_djStudio.DJ and records the outcome in the shared
 * m_djStudio.m_errorLast. Init must run first, because every method reads through the owner.
 * Create returns the engine's raw result, where 0 means failure. The settings methods convert
 * between the managed CURVE_DESIGNER_SETTINGS (bools and Color) and the DLL struct (0/1 flags,
 * packed ints, and -1 for an unset color).
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AdjMmsEngWrapper;

namespace AudioDjStudio
{
	/// <summary>
	/// VolumeCurveDesignerMan
	/// </summary>
	public class CurveDesignerMan
	{
		/// <summary>
		/// Owner set by Init; DJ, the color helpers and m_errorLast are all reached through it, so
		/// any call before Init throws NullReferenceException.
		/// </summary>
		private AudioDjStudio m_djStudio;


		public CurveDesignerMan()
		{

		}


		internal void Init(AudioDjStudio sender)
		{
			m_djStudio = sender;
		}


		#region general methods and properties
		public int Create(IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
		{
			// Cleared first because a nonzero result leaves it untouched; only a 0 result replaces
			// it with the engine's GetLastError value.
			m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;

			// Reads the background color of the control's Parent, so the control must already be
			// parented; the second overload takes the color from the caller instead and passes 0
			// where this one passes the control's own Handle.
			int nParentBackColor = m_djStudio.ColorToInt(m_djStudio.Parent.BackColor);

			int nRtn = m_djStudio.DJ.VolumeCurveDesignerCreateDotNet(hWndParent.ToInt32(), m_djStudio.Handle.ToInt32(), nLeft, nTop, nWidth, nHeight, nParentBackColor);
			if(nRtn == 0) m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();

			return nRtn;
		}


		public int Create(IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight, System.Drawing.Color colorParentBackColor)
		{
			m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;

			int nParentBackColor = m_djStudio.ColorToInt(colorParentBackColor);

			int nRtn = m_djStudio.DJ.VolumeCurveDesignerCreateDotNet(hWndParent.ToInt32(), 0, nLeft, nTop, nWidth, nHeight, nParentBackColor);
			if(nRtn == 0) m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();

			return nRtn;
		}


		/// <summary>
		/// Move, Show, Destroy and Refresh share one pattern: the engine's return is cast to
		/// enumErrorCodes, stored in m_errorLast and returned, so callers can check either one.
		/// </summary>
		public enumErrorCodes Move(int nDesignerUniqueId, int nLeft, int nTop, int nWidth, int nHeight)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VolumeCurveDesignerMove(nDesignerUniqueId, nLeft, nTop, nWidth, nHeight);
			return m_djStudio.m_errorLast;
		}


		public enumErrorCodes Show(int nDesignerUniqueId, bool bShow)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VolumeCurveDesignerShow(nDesignerUniqueId, bShow);
			return m_djStudio.m_errorLast;
		}


		public enumErrorCodes Destroy(int nDesignerUniqueId)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VolumeCurveDesignerDestroy(nDesignerUniqueId);
			return m_djStudio.m_errorLast;
		}


		public enumErrorCodes Refresh(int nDesignerUniqueId)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VolumeCurveDesignerRefresh(nDesignerUniqueId);
			return m_djStudio.m_errorLast;
		}


		/// <summary>
		/// Converts the DLL struct field by field into the caller's settings; the conversion runs
		/// whatever code the engine returned, so check the result before trusting settings.
		/// </summary>
		public enumErrorCodes GetGraphicalSettings(int nDesignerUniqueId, ref CURVE_DESIGNER_SETTINGS settings)
		{
			int r, g, b;
			AdjMmsEngWrapper.CURVE_DESIGNER_SETTINGS_DLL settingsDll = new AdjMmsEngWrapper.CURVE_DESIGNER_SETTINGS_DLL();

			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VolumeCurveDesignerGetSettings(nDesignerUniqueId, ref settingsDll);

			// Only a flag equal to exactly 1 maps to true; any other value, not just 0, maps to
			// false.
			if (settingsDll.bAppearance3d == 1) settings.bAppearance3d = true;
			else settings.bAppearance3d = false;

			if (settingsDll.bFadeIn == 1) settings.bFadeIn = true;
			else settings.bFadeIn = false;

			int nColor0 = settingsDll.colorCurveLine;
			m_djStudio.GetRGB(nColor0, out r, out g, out b);
			// GetRGB yields only red, green and blue, so alpha is forced to 255 and transparency
			// is not carried back.
			settings.colorCurveLine = System.Drawing.Color.FromArgb(255, r, g, b);

			// -1 marks an unset color and becomes Color.Empty; SetGraphicalSettings maps
			// Color.Empty back to -1, and colorBorder below follows the same rule.
			if (settingsDll.colorBackground != -1)
			{
				nColor0 = settingsDll.colorBackground;
				m_djStudio.GetRGB(nColor0, out r, out g, out b);
				settings.colorBackground = System.Drawing.Color.FromArgb(255, r, g, b);
			}
			else settings.colorBackground = System.Drawing.Color.Empty;

			nColor0 = settingsDll.colorHandles;
			m_djStudio.GetRGB(nColor0, out r, out g, out b);
			settings.colorHandles = System.Drawing.Color.FromArgb(255, r, g, b);

			nColor0 = settingsDll.colorHandlesBorder;
			m_djStudio.GetRGB(nColor0, out r, out g, out b);
			settings.colorHandlesBorder = System.Drawing.Color.FromArgb(255, r, g, b);

			nColor0 = settingsDll.colorHandleLines;
			m_djStudio.GetRGB(nColor0, out r, out g, out b);
			settings.colorHandleLines = System.Drawing.Color.FromArgb(255, r, g, b);

			if (settingsDll.colorBorder != -1)
			{
				nColor0 = settingsDll.colorBorder;
				m_djStudio.GetRGB(nColor0, out r, out g, out b);
				settings.colorBorder = System.Drawing.Color.FromArgb(255, r, g, b);
			}
			else settings.colorBorder = System.Drawing.Color.Empty;

			settings.nCurveLineWidth = settingsDll.nCurveLineWidth;

			if (settingsDll.bHandleLinesVisible == 1) settings.bHandleLinesVisible = true;
			else settings.bHandleLinesVisible = false;

			return m_djStudio.m_errorLast;
		}


		/// <summary>
		/// Reverse of GetGraphicalSettings: bools become 1 or 0 and colors become ints through
		/// ColorToInt. Every field is written, so to change one setting, read the current settings
		/// first and modify only that field.
		/// </summary>
		public enumErrorCodes SetGraphicalSettings(int nDesignerUniqueId, CURVE_DESIGNER_SETTINGS settings)
		{
			AdjMmsEngWrapper.CURVE_DESIGNER_SETTINGS_DLL settingsDll = new AdjMmsEngWrapper.CURVE_DESIGNER_SETTINGS_DLL();

			if (settings.bAppearance3d) settingsDll.bAppearance3d = 1;
			else settingsDll.bAppearance3d = 0;

			if (settings.bFadeIn) settingsDll.bFadeIn = 1;
			else settingsDll.bFadeIn = 0;

			settingsDll.colorCurveLine = m_djStudio.ColorToInt(settings.colorCurveLine);

			// The test is equality with Color.Empty only; any other color, including
			// Color.Transparent, is converted and sent.
			if(settings.colorBackground != System.Drawing.Color.Empty) settingsDll.colorBackground = m_djStudio.ColorToInt(settings.colorBackground);
			else settingsDll.colorBackground = -1;

			settingsDll.colorHandles = m_djStudio.ColorToInt(settings.colorHandles);
			settingsDll.colorHandlesBorder = m_djStudio.ColorToInt(settings.colorHandlesBorder);
			settingsDll.colorHandleLines = m_djStudio.ColorToInt(settings.colorHandleLines);

			if(settings.colorBorder != System.Drawing.Color.Empty) settingsDll.colorBorder = m_djStudio.ColorToInt(settings.colorBorder);
			else settingsDll.colorBorder = -1;

			settingsDll.nCurveLineWidth = settings.nCurveLineWidth;

			if(settings.bHandleLinesVisible) settingsDll.bHandleLinesVisible = 1;
			else settingsDll.bHandleLinesVisible = 0;

			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VolumeCurveDesignerSetSettings(nDesignerUniqueId, ref settingsDll);
			return m_djStudio.m_errorLast;
		}


		public enumErrorCodes SetBackPictureFromFile(int nDesignerUniqueId, string strPathname, enumBitmapModes nMode)
		{
			// The caller's path is replaced by the result of CheckUnicodePathname with false
			// before the engine sees it; VolumeAutomationMan.Save passes true here instead.
			strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);

			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VolumeCurveDesignerSetBackPictureFromFile(nDesignerUniqueId, strPathname, (short)nMode);
			return m_djStudio.m_errorLast;
		}


		public enumErrorCodes SetBackPictureFromHandle(int nDesignerUniqueId, IntPtr hBitmap, enumBitmapModes nMode)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VolumeCurveDesignerSetBackPictureFromHandle(nDesignerUniqueId, hBitmap.ToInt32(), (short)nMode);
			return m_djStudio.m_errorLast;
		}


		/// <summary>
		/// Hidden from editor member lists; it calls the same engine function as
		/// SetDisplayCurveType, which is the visible name for the same operation.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public enumErrorCodes DisplayCurveType(int nDesignerUniqueId, enumVolumeCurves nCurveType)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VolumeCurveDesignerDisplayCurveType(nDesignerUniqueId, (short)nCurveType);
			return m_djStudio.m_errorLast;
		}


		public enumErrorCodes SetDisplayCurveType(int nDesignerUniqueId, enumVolumeCurves nCurveType)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VolumeCurveDesignerDisplayCurveType(nDesignerUniqueId, (short)nCurveType);
			return m_djStudio.m_errorLast;
		}


		/// <summary>
		/// The curve type comes back as a short and is cast to enumVolumeCurves after the call;
		/// bPointsModified is written directly by the engine.
		/// </summary>
		public enumErrorCodes GetDisplayCurveType(int nDesignerUniqueId, ref enumVolumeCurves nCurveType, ref bool bPointsModified)
		{
			short nCurveTypeTmp = 0;

			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VolumeCurveDesignerDisplayCurveTypeGet(nDesignerUniqueId, ref nCurveTypeTmp, ref bPointsModified);
			nCurveType = (enumVolumeCurves)nCurveTypeTmp;

			return m_djStudio.m_errorLast;
		}


		/// <summary>
		/// The engine fills the four refs with the left and right Bezier points; SetPoints sends
		/// the same four values and ResetPoints asks the engine to restore them.
		/// </summary>
		public enumErrorCodes GetPoints(int nDesignerUniqueId, ref short nLeftX, ref short nLeftY, ref short nRightX, ref short nRightY)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VolumeCurveDesignerGetBezierPoints(nDesignerUniqueId, ref nLeftX, ref nLeftY, ref nRightX, ref nRightY);
			return m_djStudio.m_errorLast;
		}


		public enumErrorCodes SetPoints(int nDesignerUniqueId, short nLeftX, short nLeftY, short nRightX, short nRightY)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VolumeCurveDesignerSetBezierPoints(nDesignerUniqueId, nLeftX, nLeftY, nRightX, nRightY);
			return m_djStudio.m_errorLast;
		}


		public enumErrorCodes ResetPoints(int nDesignerUniqueId)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VolumeCurveDesignerResetBezierPoints(nDesignerUniqueId);
			return m_djStudio.m_errorLast;
		}
		#endregion general methods and properties
	}
}
