/*
 * Wraps the engine's waveform scroller windows for .NET callers. Init must run first to store the
 * owning AudioDjStudio, because the other methods reach the engine through its DJ object. Create
 * returns a native window handle, and the caller passes that handle to the other methods to move,
 * show, refresh, configure or destroy the window. Each engine wrapper writes its result to the
 * owner's shared m_errorLast field, so that field always reflects the most recent call. The
 * settings methods convert between the public structures (bool, Color, enums) and the engine's
 * structures (short flags, int colours, int codes).
 */
using System;
using System.Drawing;

namespace AudioDjStudio
{
    public class WaveformScroller
    {
    	/// <summary>
    	/// Null until Init runs, and any engine call made before then throws. The class keeps no
    	/// other state, so every result and error lives in this owner.
    	/// </summary>
    	private AudioDjStudio	m_djStudio = null;
    	    	
        public WaveformScroller()
        {
        }
        
        
        /// <summary>
        /// Must be called before any other method. Calling it again simply rebinds this wrapper to
        /// another owner.
        /// </summary>
        internal void Init(AudioDjStudio sender)
        {
        	m_djStudio = sender;
        }
        
        
        /// <summary>
        /// Places the new window at nLeft/nTop with the given size inside hWndParent, using the
        /// owner's Parent.BackColor as the background behind it. The engine's player number is
        /// nPlayerIndex plus m_nFirstPlayerID, cast to Int16: with m_nFirstPlayerID 1 and
        /// nPlayerIndex 2, the engine receives 3. Returns IntPtr.Zero on failure and leaves the
        /// engine's GetLastError code in m_errorLast.
        /// </summary>
        public System.IntPtr Create(Int16 nPlayerIndex, System.IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
        {
        	m_djStudio.m_errorLast	 = enumErrorCodes.ERR_NOERROR;
	  	  	  
	  	  int parentBackColor    = m_djStudio.ColorToInt(m_djStudio.Parent.BackColor);
	  	  IntPtr ptrNewWaveformScrollerWnd = (IntPtr)m_djStudio.DJ.WaveformScrollerCreateDotNet((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), hWndParent, nLeft, nTop, nWidth, nHeight, parentBackColor);
	  	  // A zero handle is the engine's failure signal, and only in that case is the detailed
	  	  // code fetched.
	  	  if (ptrNewWaveformScrollerWnd.Equals(IntPtr.Zero))
	  	  {
	  	  	m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();  	  	  		
	  	  }
	  	  else
	  	  {
	  	  	m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;  	  	  		
	  	  }
	  	  
	  	  return ptrNewWaveformScrollerWnd;
        }

        /// <summary>
        /// Same steps as the other overload, except that the background colour comes from
        /// colorParentBackColor rather than from the owner's parent.
        /// </summary>
        public System.IntPtr Create(Int16 nPlayerIndex, System.IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight, Color colorParentBackColor)
        {
        	m_djStudio.m_errorLast	 = enumErrorCodes.ERR_NOERROR;
	  	  	  
	  	  int parentBackColor    = m_djStudio.ColorToInt(colorParentBackColor);
	  	  IntPtr ptrNewWaveformScrollerWnd = (IntPtr)m_djStudio.DJ.WaveformScrollerCreateDotNet((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), hWndParent, nLeft, nTop, nWidth, nHeight, parentBackColor);
	  	  if (ptrNewWaveformScrollerWnd.Equals(IntPtr.Zero))
	  	  {
	  	  	m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();  	  	  		
	  	  }
	  	  else
	  	  {
	  	  	m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;  	  	  		
	  	  }
	  	  
	  	  return ptrNewWaveformScrollerWnd;
        }
	  
	  
	   
	   
	 
		/// <summary>
		/// Move and the three wrappers after it pass the handle straight to the engine and cast its
		/// int result to enumErrorCodes. None of them check the handle on the managed side.
		/// </summary>
		public enumErrorCodes	Move(System.IntPtr hWndWaveformScroller, Int32 nLeft, Int32 nTop, Int32 nWidth, Int32 nHeight) 
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WaveformScrollerMove(hWndWaveformScroller, nLeft, nTop, nWidth, nHeight); return m_djStudio.m_errorLast; 
		}
		
		

		public enumErrorCodes	Show(System.IntPtr hWndWaveformScroller, bool bShow) 
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WaveformScrollerShow(hWndWaveformScroller, bShow); return m_djStudio.m_errorLast; 
		} 
	  	
	  	
	  	
	  	
	  	
	  public enumErrorCodes	Destroy(System.IntPtr hWndWaveformScroller) 
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WaveformScrollerDestroy(hWndWaveformScroller); return m_djStudio.m_errorLast; 
		} 
		
		

		public enumErrorCodes	Refresh(System.IntPtr hWndWaveformScroller) 
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WaveformScrollerRefresh(hWndWaveformScroller); return m_djStudio.m_errorLast; 
		} 
		
		
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public enumErrorCodes	GetGraphicalSettings(System.IntPtr hWndWaveformScroller, ref WAVEFORM_SCROLLER_SETTINGS settings) 
		{
			// A fresh engine structure is filled by the call. The conversion below runs even when
			// the call fails, so on error settings is overwritten from this unfilled structure,
			// and only the returned code tells the two cases apart.
			AdjMmsEngWrapper.WAVEFORM_SCROLLER_SETTINGS_DLL waveFormScrollerSettings_Dll = new AdjMmsEngWrapper.WAVEFORM_SCROLLER_SETTINGS_DLL();
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WaveformScrollerGetSettings(hWndWaveformScroller, ref waveFormScrollerSettings_Dll);
			
			// Engine flags are shorts. Only exactly 1 becomes true, so any other value, including
			// a nonzero one such as 2, reads as false.
			if (waveFormScrollerSettings_Dll.bAppearance3d == 1) settings.bAppearance3d = true; else settings.bAppearance3d = false;
			
			int nRed, nGreen, nBlue;
			// GetRGB splits the engine's int colour into red, green and blue. Alpha is forced to
			// 255, so a colour set with transparency comes back opaque.
			int nColor = (int)waveFormScrollerSettings_Dll.colorBackground;
			m_djStudio.GetRGB(nColor, out nRed, out nGreen, out nBlue); 
			settings.colorBackground = Color.FromArgb(255, nRed, nGreen, nBlue);

			nColor = (int)waveFormScrollerSettings_Dll.colorWaveform;
			m_djStudio.GetRGB(nColor, out nRed, out nGreen, out nBlue); 
			settings.colorWaveform = Color.FromArgb(255, nRed, nGreen, nBlue);

			nColor = (int)waveFormScrollerSettings_Dll.colorPositionLine;
			m_djStudio.GetRGB(nColor, out nRed, out nGreen, out nBlue); 
			settings.colorPositionLine = Color.FromArgb(255, nRed, nGreen, nBlue);

			nColor = (int)waveFormScrollerSettings_Dll.colorBorder;
			m_djStudio.GetRGB(nColor, out nRed, out nGreen, out nBlue); 
			settings.colorBorder = Color.FromArgb(255, nRed, nGreen, nBlue);

			settings.nPositionLineWidth = waveFormScrollerSettings_Dll.nPositionLineWidth;
			
			// Enum casts do no validation, so an engine code with no matching member passes
			// through as an unnamed enum value.
			settings.nPositionLineType = (enumWaveformLineModes)waveFormScrollerSettings_Dll.nPositionLineType;
			
			if (waveFormScrollerSettings_Dll.bUseHalfColorsForPeaks == 1) settings.bUseHalfColorsForPeaks = true; else settings.bUseHalfColorsForPeaks = false;
			
			settings.nStereoVisualizationMode = (enumWaveformStereoModes)waveFormScrollerSettings_Dll.nStereoVisualizationMode;
			
			if (waveFormScrollerSettings_Dll.bPositionLineShow == 1) settings.bPositionLineShow = true; else settings.bPositionLineShow = false;
			
			// The engine's masked-graphic-items flag appears publicly as bVerticalLinesShow, and
			// SetGraphicalSettings maps it back the same way.
			if (waveFormScrollerSettings_Dll.bShowMaskedGraphicItems == 1) settings.bVerticalLinesShow = true; else settings.bVerticalLinesShow = false;

			settings.nUpdateSpeed = (enumWaveScrollerAutoUpdate)waveFormScrollerSettings_Dll.nUpdateSpeed;
			
			return m_djStudio.m_errorLast; 
		} 



		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public enumErrorCodes	SetGraphicalSettings(System.IntPtr hWndWaveformScroller, ref WAVEFORM_SCROLLER_SETTINGS settings) 
		{
			AdjMmsEngWrapper.WAVEFORM_SCROLLER_SETTINGS_DLL waveFormScrollerSettings_Dll = new AdjMmsEngWrapper.WAVEFORM_SCROLLER_SETTINGS_DLL();
			
			// Builds the engine structure field by field from the public one: bools become 1 or 0,
			// colours go through ColorToInt, and enums become their int codes. A field added to
			// either structure needs a line here and in GetGraphicalSettings, or it stays at its
			// default.
			waveFormScrollerSettings_Dll.bAppearance3d = settings.bAppearance3d ? (short)1 : (short)0;
			waveFormScrollerSettings_Dll.colorBackground = m_djStudio.ColorToInt(settings.colorBackground);
			waveFormScrollerSettings_Dll.colorWaveform = m_djStudio.ColorToInt(settings.colorWaveform);
			waveFormScrollerSettings_Dll.colorPositionLine = m_djStudio.ColorToInt(settings.colorPositionLine);
			waveFormScrollerSettings_Dll.colorBorder = m_djStudio.ColorToInt(settings.colorBorder);
			waveFormScrollerSettings_Dll.nPositionLineWidth =settings.nPositionLineWidth;
			waveFormScrollerSettings_Dll.nPositionLineType =(int) settings.nPositionLineType;
			waveFormScrollerSettings_Dll.bUseHalfColorsForPeaks = settings.bUseHalfColorsForPeaks  ? (short)1 : (short)0;
			waveFormScrollerSettings_Dll.nStereoVisualizationMode = (int)settings.nStereoVisualizationMode;
			waveFormScrollerSettings_Dll.bPositionLineShow = settings.bPositionLineShow ? (short)1 : (short)0;
			waveFormScrollerSettings_Dll.bShowMaskedGraphicItems = settings.bVerticalLinesShow ? (short)1 : (short)0;
			waveFormScrollerSettings_Dll.nUpdateSpeed = (int)settings.nUpdateSpeed;

			// settings is passed by ref but only read here. The whole converted structure goes to
			// the engine in a single call.
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WaveformScrollerSetSettings(hWndWaveformScroller, ref waveFormScrollerSettings_Dll); 
			
			return m_djStudio.m_errorLast;
		}
	  	
	  	
	  	
	  	
	  	
	  /// <summary>
	  /// nMode is narrowed to Int16 for the engine, and strPathname is passed on as given.
	  /// </summary>
	  public enumErrorCodes	SetBackPictureFromFile(System.IntPtr hWndWaveformScroller, string strPathname, enumBitmapModes nMode) 
	  {
	  	m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WaveformScrollerSetBackPictureFromFile(hWndWaveformScroller, strPathname, (Int16)nMode); 
	  	return m_djStudio.m_errorLast;
	  }
	  
	  
	  

	  public enumErrorCodes	SetBackPictureFromHandle(System.IntPtr hWndWaveformScroller, System.IntPtr hBitmap, enumBitmapModes nMode) 
	  {
	  	m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WaveformScrollerSetBackPictureFromHandle(hWndWaveformScroller, (int)hBitmap, (short)nMode);
	  	return m_djStudio.m_errorLast;
	  }
	  
	  
		/// <summary>
		/// nLengthInMs goes to the engine's display-duration setting, so 10000 means ten seconds.
		/// </summary>
		public enumErrorCodes	SetViewLength(System.IntPtr hWndWaveformScroller, Int32 nLengthInMs) 
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WaveformScrollerSetDisplayDuration(hWndWaveformScroller, nLengthInMs); 
			return m_djStudio.m_errorLast;
		} 


		
		/// <summary>
		/// The engine writes nLengthInMs directly, so check the returned code before using it.
		/// </summary>
		public enumErrorCodes	GetViewLength(System.IntPtr hWndWaveformScroller, ref int nLengthInMs) 
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WaveformScrollerGetDisplayDuration(hWndWaveformScroller, ref nLengthInMs); 
			return m_djStudio.m_errorLast;
		} 


	  public enumErrorCodes	SetCursor(System.IntPtr hWndWaveformScroller, System.IntPtr hCursor) 
	  {
	  	m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WaveformScrollerSetDisplayDuration(hWndWaveformScroller, (int)hCursor);
	  	return m_djStudio.m_errorLast;
	  }
	  
	  
	  
		/// <summary>
		/// Reads the extended settings structure. As in GetGraphicalSettings, every field is
		/// converted even when the engine call fails, so the returned code decides whether settings
		/// holds real values. Colours return with alpha 255, and flags are true only when the
		/// engine stored exactly 1.
		/// </summary>
		public enumErrorCodes	SettingsGet(System.IntPtr hWndWaveformScroller, ref WSCROLLER_SETTINGS settings) 
		{
			AdjMmsEngWrapper.WSCROLLER_SETTINGS_DLL waveformScrollerSettings_Dll = new AdjMmsEngWrapper.WSCROLLER_SETTINGS_DLL();
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WaveformScrollerSettingsGet(hWndWaveformScroller, ref waveformScrollerSettings_Dll);

			settings.nStereoVisualizationMode = (enumWaveformStereoModes)waveformScrollerSettings_Dll.nStereoVisualizationMode;
			
			int nRed, nGreen, nBlue;
			int nColor = (int)waveformScrollerSettings_Dll.colorWaveLinePeak;
			m_djStudio.GetRGB(nColor, out nRed, out nGreen, out nBlue); 
			settings.colorWaveLinePeak = Color.FromArgb(255, nRed, nGreen, nBlue);

			nColor = (int)waveformScrollerSettings_Dll.colorWaveLineCenter;
			m_djStudio.GetRGB(nColor, out nRed, out nGreen, out nBlue); 
			settings.colorWaveLineCenter = Color.FromArgb(255, nRed, nGreen, nBlue);

			settings.nWaveLineIntensityFactor = waveformScrollerSettings_Dll.nWaveLineIntensityFactor;
			
			nColor = (int)waveformScrollerSettings_Dll.colorWaveBackground;
			m_djStudio.GetRGB(nColor, out nRed, out nGreen, out nBlue); 
			settings.colorWaveBackground = Color.FromArgb(255, nRed, nGreen, nBlue);

			settings.bUseHalfColorsForPeaks= (waveformScrollerSettings_Dll.bUseHalfColorsForPeaks == 1 ? true : false);

			settings.bAppearance3d = (waveformScrollerSettings_Dll.bAppearance3d == 1 ? true : false);
			
			nColor = (int)waveformScrollerSettings_Dll.colorPositionLine;
			m_djStudio.GetRGB(nColor, out nRed, out nGreen, out nBlue); 
			settings.colorPositionLine = Color.FromArgb(255, nRed, nGreen, nBlue);
			
			nColor = (int)waveformScrollerSettings_Dll.colorBorder;
			m_djStudio.GetRGB(nColor, out nRed, out nGreen, out nBlue); 
			settings.colorBorder = Color.FromArgb(255, nRed, nGreen, nBlue);
			
			settings.bPositionLineShow= (waveformScrollerSettings_Dll.bPositionLineShow ==  1 ? true : false);
			
			settings.nPositionLineDashStyle = (enumWaveformLineDashStyles)waveformScrollerSettings_Dll.nPositionLineDashStyle;
			
			settings.nPositionLineWidth = waveformScrollerSettings_Dll.nPositionLineWidth;
			
			settings.nPositionLineHighCap=(enumLineCaps)waveformScrollerSettings_Dll.nPositionLineHighCap;
			
			settings.nPositionLineLowCap=(enumLineCaps)waveformScrollerSettings_Dll.nPositionLineLowCap;
			
			settings.nPositionLineDashCap=(enumLineDashCaps)waveformScrollerSettings_Dll.nPositionLineDashCap;
			
			settings.nPositionLineTranspFactor = waveformScrollerSettings_Dll.nPositionLineTranspFactor;
			
			// The int is cast with no check, so it keeps every bit the engine set.
			settings.nGraphicItemsMask = (enumGraphicItemMaskValues)waveformScrollerSettings_Dll.nGraphicItemsMask;
			
			settings.nUpdateSpeed = (enumWaveScrollerAutoUpdate)waveformScrollerSettings_Dll.nUpdateSpeed;
			
			// The float zoom factor is copied unchanged here and in SettingsSet.
			settings.fVerticalZoomFactor = waveformScrollerSettings_Dll.fVerticalZoomFactor;
			
			return m_djStudio.m_errorLast;
		} 
		
		
		
		/// <summary>
		/// Mirrors SettingsGet: each public field is converted to its engine form before a single
		/// WaveformScrollerSettingsSet call. Keep both methods in step when fields change.
		/// </summary>
		public enumErrorCodes	SettingsSet(System.IntPtr hWndWaveformScroller, ref WSCROLLER_SETTINGS settings) 
		{
			AdjMmsEngWrapper.WSCROLLER_SETTINGS_DLL waveformScrollerSettings_Dll = new AdjMmsEngWrapper.WSCROLLER_SETTINGS_DLL();
			
			waveformScrollerSettings_Dll.nStereoVisualizationMode = (int)settings.nStereoVisualizationMode;
			waveformScrollerSettings_Dll.colorWaveLinePeak = m_djStudio.ColorToInt(settings.colorWaveLinePeak);
			waveformScrollerSettings_Dll.colorWaveLineCenter = m_djStudio.ColorToInt(settings.colorWaveLineCenter);
			waveformScrollerSettings_Dll.nWaveLineIntensityFactor = settings.nWaveLineIntensityFactor;
			waveformScrollerSettings_Dll.colorWaveBackground = m_djStudio.ColorToInt(settings.colorWaveBackground);
			waveformScrollerSettings_Dll.bUseHalfColorsForPeaks = settings.bUseHalfColorsForPeaks ? (short)1 : (short)0;
			waveformScrollerSettings_Dll.bAppearance3d = settings.bAppearance3d ? (short)1 : (short)0;
			waveformScrollerSettings_Dll.colorPositionLine = m_djStudio.ColorToInt(settings.colorPositionLine);
			waveformScrollerSettings_Dll.colorBorder = m_djStudio.ColorToInt(settings.colorBorder);
			waveformScrollerSettings_Dll.bPositionLineShow = settings.bPositionLineShow ? (short)1 : (short)0;
			waveformScrollerSettings_Dll.nPositionLineDashStyle = (int)settings.nPositionLineDashStyle;
			waveformScrollerSettings_Dll.nPositionLineWidth = settings.nPositionLineWidth;
			waveformScrollerSettings_Dll.nPositionLineHighCap = (int)settings.nPositionLineHighCap;
			waveformScrollerSettings_Dll.nPositionLineLowCap = (int)settings.nPositionLineLowCap;
			waveformScrollerSettings_Dll.nPositionLineDashCap = (int)settings.nPositionLineDashCap;
			waveformScrollerSettings_Dll.nPositionLineTranspFactor = settings.nPositionLineTranspFactor;
			waveformScrollerSettings_Dll.nGraphicItemsMask = (int)settings.nGraphicItemsMask;
			waveformScrollerSettings_Dll.nUpdateSpeed = (int)settings.nUpdateSpeed;
			waveformScrollerSettings_Dll.fVerticalZoomFactor = settings.fVerticalZoomFactor;

			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WaveformScrollerSettingsSet(hWndWaveformScroller, ref waveformScrollerSettings_Dll); 
			
			return m_djStudio.m_errorLast;
		}

		

		/// <summary>
		/// nScrollSensitivity is narrowed to short. In C#'s default unchecked context, a value such
		/// as 40000 wraps to -25536 instead of failing.
		/// </summary>
		public enumErrorCodes PlaybackOnScrollEnable(System.IntPtr hWndWaveformScroller, bool bEnable, int nScrollSensitivity)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WaveformScrollerPlaybackOnScrollEnable(hWndWaveformScroller, bEnable, (short)nScrollSensitivity ); 
			return m_djStudio.m_errorLast;
		}
		


		/// <summary>
		/// The engine reports sensitivity as an Int16, which is read into a local and then widened
		/// into the int parameter. bEnable is written directly by the engine.
		/// </summary>
		public enumErrorCodes PlaybackOnScrollInfoGet(System.IntPtr hWndWaveformScroller, ref bool bEnable, ref int nScrollSensitivity)
		{
			Int16 nScrollSensitivity_Short = 0;
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WaveformScrollerPlaybackOnScrollInfoGet(hWndWaveformScroller, ref bEnable, ref nScrollSensitivity_Short ); 
			nScrollSensitivity = nScrollSensitivity_Short;
			return m_djStudio.m_errorLast; 
		}
		
		
		
		/// <summary>
		/// nPlayerIndex receives exactly the value the engine writes, with no offset applied on the
		/// managed side.
		/// </summary>
		public enumErrorCodes	PlayerGet(System.IntPtr hWndWaveformScroller, ref Int16 nPlayerIndex)
		{
			m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.WaveformScrollerPlayerGet(hWndWaveformScroller, ref nPlayerIndex); 
			return m_djStudio.m_errorLast;
		}
		
		
    }
}
