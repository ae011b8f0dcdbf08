using System;

namespace AudioDjStudio
{
    /// <summary> 
    /// This class manage the Enhanced spectrum analyzer feedback 
    /// </summary>
    public class SpectrumEnh
    {
        /// <summary>
        /// Set only by Init, which must run before any other member is called.
        /// </summary>
        private AudioDjStudio m_djStudio;

        public SpectrumEnh()
        {
        
        }

        /// <summary> 
        /// Initialize enganging
        /// </summary>
        /// <param name="sender">Sender object</param> 
        internal void Init(AudioDjStudio sender)
        {
            // This binds the instance to its owner. Every call below forwards to that owner and
            // its engine.
            m_djStudio = sender;
        }

        /// <summary>
		/// Activate enhanced spectrum analyzer feedback attaching to a user interface object
		/// </summary>
		/// <param name="nPlayerIndex">Player index</param>
		/// <param name="hWndTarget">Handle to a user interface object</param>		
		/// <returns>Error code, if less than zero error in all other cases</returns>
        public enumErrorCodes Create(short nPlayerIndex, nint hWndTarget)
        {
            // FBK_SPECTR_ENH selects the enhanced analyzer, kept separate from the FBK_SPECTRUM
            // display of the Spectrum class.
            return m_djStudio.CreateFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_SPECTR_ENH, hWndTarget);
        }

        /// <summary>
        /// Activate enhanced spectrum analyzer feedback creating a window
        /// </summary>
        /// <param name="nPlayerIndex">Player index</param>
        /// <param name="hWndParent">Handle to user interface object parent</param>		
        /// <param name="nLeft">Left position coordinate in pixels</param> 
        /// <param name="nTop">Top position coordinate in pixels</param>
        /// <param name="nWidth">Width in pixels</param>		
        /// <param name="nHeight">Height in pixels</param> 
        /// <returns>Error code, if less than zero error in all other cases</returns>
        public enumErrorCodes CreateNew(short nPlayerIndex, nint hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
        {
            return m_djStudio.CreateFeedbackEx(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_SPECTR_ENH, hWndParent, nLeft, nTop, nWidth, nHeight);
        }                

        /// <summary>
        /// Shows/hides enhanced spectrum analyzer feedback window
        /// </summary>
        /// <param name="nPlayerIndex">Player index</param>
        /// <param name="bShow">True to show feedback window else false to hide</param> 
		/// <returns>Error code, if less than zero error in all other cases</returns> 
        public enumErrorCodes Show(short nPlayerIndex, bool bShow)
        {
            return m_djStudio.ShowFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_SPECTR_ENH, bShow);
        }

        /// <summary>
		/// Change handle to object passed to open enhanced spectrum analyzer feedback
		/// </summary>
		/// <param name="nPlayerIndex">Player index</param>
		/// <param name="hWndTarget">Handle to a user interface object</param>		
		/// <returns>Error code, if less than zero error in all other cases</returns>
        public enumErrorCodes SetHwnd(short nPlayerIndex, nint hWndTarget)
        {
            return m_djStudio.SetFeedbackHwnd(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_SPECTR_ENH, hWndTarget);
        }

        /// <summary>
        /// Set bitmap in background from file
        /// </summary>
        /// <param name="nPlayerIndex">Player index</param>
        /// <param name="strPathname">Pathname of a JPEG/GIF/BMP/PNG file or ICO file</param>        
        /// <returns>Error code, if less than zero error in all other cases</returns> 
        public enumErrorCodes SetBackPictureFromFile(short nPlayerIndex, string strPathname)
        {
            // The path is passed through CheckUnicodePathname before the engine sees it.
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);
            // This uses the m_nFirstPlayerID offset rather than GetInternalPlayerIndex, like the
            // matching method in Spectrum.
            return m_djStudio.SetFeedbackBackPictureFromFile((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), enumFeedbacks.FBK_SPECTR_ENH, strPathname);
        }

        /// <summary>
        /// Set bitmap in background from handle to GDI+ Bitmap class
        /// </summary>
        /// <param name="nPlayerIndex">Player index</param>
        /// <param name="hBitmap">Handle to bitmap</param>                
        /// <returns>Error code, if less than zero error in all other cases</returns> 
        public enumErrorCodes SetBackPictureFromHandle(short nPlayerIndex, nint hBitmap)
        {
            return m_djStudio.SetFeedbackBackPictureFromHandle(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_SPECTR_ENH, hBitmap);
        }

        /// <summary>
        /// Retrieves general settings struct
        /// </summary>
        /// <param name="nPlayerIndex">Player index</param>
        /// <param name="settings">Container for settings</param>       
        /// <returns>Error code, if less than zero error in all other cases</returns>
        public enumErrorCodes SettingsGeneralGet(short nPlayerIndex, ref SPECTR_ENH_GENERAL_SETTINGS settings)
        {
            AdjRenvatecEngWrapper.SPECTR_ENH_GENERAL_SETTINGS_DLL settingsN = new AdjRenvatecEngWrapper.SPECTR_ENH_GENERAL_SETTINGS_DLL();
            // The engine fills a separate struct for the native layout, which is then copied field
            // by field into the public struct.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SpectrumEnhGetGeneralSettings(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref settingsN);

            // On failure the method returns at once and leaves the caller's settings unchanged, so
            // partly filled output never occurs.
            if (enumErrorCodes.ERR_NOERROR != m_djStudio.m_errorLast)
                return m_djStudio.m_errorLast;

            // Only the value 1 reads as true here. Any other nonzero short from the engine becomes
            // false, which differs from the != 0 test in Spectrum.
            settings.bAppearance3d = (settingsN.bAppearance3d == 1) ? true : false;
            settings.nResolution = settingsN.nResolution;
            // These casts do not check the value. A number outside the enum is passed through as
            // an undefined enum value.
            settings.nGraphType = (enumSpectrumEnhTypes)settingsN.nGraphType;
            settings.nFFTWindowType = (enumSpectrumEnhWindowTypes)settingsN.nFFTWindowType;
            settings.bFreqGridVisible = (settingsN.bFreqGridVisible == 1) ? true : false;
            settings.bDbGridVisible = (settingsN.bDbGridVisible == 1) ? true : false;
            settings.bSubGridVisible = (settingsN.bSubGridVisible == 1) ? true : false;
            settings.bBackBitmapVisible = (settingsN.bBackBitmapVisible == 1) ? true : false;
            settings.bBackBitmapStretch = (settingsN.bBackBitmapStretch == 1) ? true : false;

            // The colours are written straight into the caller's struct through ref arguments.
            m_djStudio.IntToColor(settingsN.colorBackground, ref settings.colorBackground);
            m_djStudio.IntToColor(settingsN.colorFreqGrid, ref settings.colorFreqGrid);
            m_djStudio.IntToColor(settingsN.colorDbGrid, ref settings.colorDbGrid);
            m_djStudio.IntToColor(settingsN.colorSubGrid, ref settings.colorSubGrid);

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Sets general settings struct
        /// </summary>
        /// <param name="nPlayerIndex">Player index</param>
        /// <param name="settings">Settings struct</param>         
        /// <returns>Error code, if less than zero error in all other cases</returns>
        public enumErrorCodes SettingsGeneralSet(short nPlayerIndex, SPECTR_ENH_GENERAL_SETTINGS settings)
        {
            // DLL require a certain structure
            AdjRenvatecEngWrapper.SPECTR_ENH_GENERAL_SETTINGS_DLL settingsN = new AdjRenvatecEngWrapper.SPECTR_ENH_GENERAL_SETTINGS_DLL();

            // A new struct is filled in full from the caller's settings, so every general setting
            // is overwritten, not only the changed ones. Call SettingsGeneralGet first to keep the
            // current values.
            settingsN.bAppearance3d = (settings.bAppearance3d == true) ? (short)1 : (short)0;
            settingsN.nResolution = settings.nResolution;
            settingsN.nGraphType = (int)settings.nGraphType;
            settingsN.nFFTWindowType = (int)settings.nFFTWindowType;
            settingsN.bFreqGridVisible = (settings.bFreqGridVisible == true) ? (short)1 : (short)0;
            settingsN.bDbGridVisible = (settings.bDbGridVisible == true) ? (short)1 : (short)0;
            settingsN.bSubGridVisible = (settings.bSubGridVisible == true) ? (short)1 : (short)0;
            settingsN.bBackBitmapVisible = (settings.bBackBitmapVisible == true) ? (short)1 : (short)0;
            settingsN.bBackBitmapStretch = (settings.bBackBitmapStretch == true) ? (short)1 : (short)0;

            settingsN.colorBackground = m_djStudio.ColorToInt(settings.colorBackground);
            settingsN.colorFreqGrid = m_djStudio.ColorToInt(settings.colorFreqGrid);
            settingsN.colorDbGrid = m_djStudio.ColorToInt(settings.colorDbGrid);
            settingsN.colorSubGrid = m_djStudio.ColorToInt(settings.colorSubGrid);      
                                                                      
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SpectrumEnhSetGeneralSettings(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref settingsN);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Retrieves rulers settings struct
        /// </summary>
        /// <param name="nPlayerIndex">Player index</param>
        /// <param name="settings">Container for settings</param>       
        /// <param name="fontText">Font to customize ruler text</param>
        /// <returns>Error code, if less than zero error in all other cases</returns>
        public enumErrorCodes SettingsRulersGet(short nPlayerIndex, ref SPECTR_ENH_RULERS_SETTINGS settings, ref System.Drawing.Font fontText)
        {                        
            // This is the capacity of the face-name buffer. It is passed by ref, so the engine may
            // change it, but the string below is built from the whole array regardless.
            int nCharactersNumber = 256;
            char[] vChars = new char[nCharactersNumber];

            AdjRenvatecEngWrapper.SPECTR_ENH_RULERS_SETTINGS_DLL settingsN = new AdjRenvatecEngWrapper.SPECTR_ENH_RULERS_SETTINGS_DLL();            
            AdjRenvatecEngWrapper.ADJ_LOGFONT_DLL font = new AdjRenvatecEngWrapper.ADJ_LOGFONT_DLL();
            // Settings, font metrics and face name are fetched together in one call.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SpectrumEnhGetRulersSettings(m_djStudio.GetInternalPlayerIndex(nPlayerIndex),
                                                                                                ref settingsN, ref font, vChars, ref nCharactersNumber);

            if (enumErrorCodes.ERR_NOERROR != m_djStudio.m_errorLast)
                return m_djStudio.m_errorLast;

            // As in the general settings, only 1 reads as true.
            settings.bLinearScale = (settingsN.bLinearScale == 1) ? true : false;
            settings.bScaleTopVisible = (settingsN.bScaleTopVisible == 1) ? true : false;
            settings.bScaleBottomVisible = (settingsN.bScaleBottomVisible == 1) ? true : false;
            settings.bScaleLeftVisible = (settingsN.bScaleLeftVisible == 1) ? true : false;
            settings.bScaleRightVisible = (settingsN.bScaleRightVisible == 1) ? true : false;

            m_djStudio.IntToColor(settingsN.colorBackground, ref settings.colorBackground);
            m_djStudio.IntToColor(settingsN.colorTicks, ref settings.colorTicks);
            m_djStudio.IntToColor(settingsN.colorText, ref settings.colorText);

            // The native font fields are copied one by one into a LOGFONT so that System.Drawing
            // can build a managed Font from them.
            LOGFONT fontLog = new LOGFONT();
            fontLog.lfHeight = font.lfHeight;
            fontLog.lfWidth = font.lfWidth;
            fontLog.lfEscapement = font.lfEscapement;
            fontLog.lfOrientation = font.lfOrientation;
            fontLog.lfWeight = font.lfWeight;
            fontLog.lfItalic = font.lfItalic;
            fontLog.lfUnderline = font.lfUnderline;
            fontLog.lfStrikeOut = font.lfStrikeOut;
            fontLog.lfCharSet = font.lfCharSet;
            fontLog.lfOutPrecision = font.lfOutPrecision;
            fontLog.lfClipPrecision = font.lfClipPrecision;
            fontLog.lfQuality = font.lfQuality;
            fontLog.lfPitchAndFamily = font.lfPitchAndFamily;
            // new string(vChars) keeps the full length of the buffer, including any trailing null
            // characters. Trim removes only whitespace, so whatever follows the name stays in the
            // string.
            fontLog.lfFaceName = new string(vChars);
            fontLog.lfFaceName = fontLog.lfFaceName.Trim();

            // A new Font is built and returned through the ref argument. It replaces, but does not
            // dispose, the object the caller passed in.
            try
            {
                fontText = System.Drawing.Font.FromLogFont(fontLog);
            }
            catch (InvalidCastException)
            {
                // Mono's FromLogFont takes only its own LOGFONT type. There the font is made from
                // the face name, the height in pixels and the style.
                System.Drawing.FontStyle style = (fontLog.lfWeight >= 700) ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular;
                if (fontLog.lfItalic != 0)
                    style |= System.Drawing.FontStyle.Italic;
                if (fontLog.lfUnderline != 0)
                    style |= System.Drawing.FontStyle.Underline;
                if (fontLog.lfStrikeOut != 0)
                    style |= System.Drawing.FontStyle.Strikeout;
                fontText = new System.Drawing.Font(fontLog.lfFaceName, Math.Max(1, Math.Abs(fontLog.lfHeight)), style, System.Drawing.GraphicsUnit.Pixel, fontLog.lfCharSet);
            }
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Sets rulers settings struct
        /// </summary>
        /// <param name="nPlayerIndex">Player index</param>
        /// <param name="settings">Settings struct</param>               
        /// <param name="fontText">Font to customize ruler text</param>        
        /// <returns>Error code, if less than zero error in all other cases</returns>
        public enumErrorCodes SettingsRulersSet(short nPlayerIndex, SPECTR_ENH_RULERS_SETTINGS settings, System.Drawing.Font fontText)                
        {
            // DLL require a certain structure
            AdjRenvatecEngWrapper.SPECTR_ENH_RULERS_SETTINGS_DLL settingsN = new AdjRenvatecEngWrapper.SPECTR_ENH_RULERS_SETTINGS_DLL();

            // All ruler fields are rebuilt from the caller's struct, so any field left at its
            // default overwrites the current setting.
            settingsN.bLinearScale = (settings.bLinearScale == true) ? (short)1 : (short)0;
            settingsN.bScaleTopVisible = (settings.bScaleTopVisible == true) ? (short)1 : (short)0;
            settingsN.bScaleBottomVisible = (settings.bScaleBottomVisible == true) ? (short)1 : (short)0;
            settingsN.bScaleLeftVisible = (settings.bScaleLeftVisible == true) ? (short)1 : (short)0;
            settingsN.bScaleRightVisible = (settings.bScaleRightVisible == true) ? (short)1 : (short)0;
            
            settingsN.colorBackground = m_djStudio.ColorToInt(settings.colorBackground);
            settingsN.colorTicks = m_djStudio.ColorToInt(settings.colorTicks);
            settingsN.colorText = m_djStudio.ColorToInt(settings.colorText);

            // ToHfont creates a GDI font handle, and this method does not release it. The handle
            // is also narrowed to int, which loses the upper bits of a 64-bit handle.
            int hFont = (int)fontText.ToHfont();
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SpectrumEnhSetRulersSettings(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref settingsN, hFont);
            enumErrorCodes errorResult = m_djStudio.m_errorLast;
            return errorResult;
        }

        /// <summary>
        /// Retrieves wave settings struct
        /// </summary>
        /// <param name="nPlayerIndex">Player index</param>
        /// <param name="settings">Container for settings</param>       
        /// <returns>Error code, if less than zero error in all other cases</returns>
        public enumErrorCodes SettingsWaveGet(short nPlayerIndex, ref SPECTR_ENH_WAVE_SETTINGS settings)
        {
            AdjRenvatecEngWrapper.SPECTR_ENH_WAVE_SETTINGS_DLL settingsN = new AdjRenvatecEngWrapper.SPECTR_ENH_WAVE_SETTINGS_DLL();            
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SpectrumEnhGetWaveSettings(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref settingsN);

            if (enumErrorCodes.ERR_NOERROR != m_djStudio.m_errorLast)
                return m_djStudio.m_errorLast;

            // The transparency value is copied unchanged, and this class does no range check.
            settings.nAreaTransparency = settingsN.nAreaTransparency;
            // Only 1 reads as true.
            settings.bClearSpectralViewOnEnd = (settingsN.bClearSpectralViewOnEnd == 1) ? true : false;

            m_djStudio.IntToColor(settingsN.colorLineTopLeftChan, ref settings.colorLineTopLeftChan);
            m_djStudio.IntToColor(settingsN.colorLineTopRightChan, ref settings.colorLineTopRightChan);
            m_djStudio.IntToColor(settingsN.colorLineCoveredLeftChan, ref settings.colorLineCoveredLeftChan);
            m_djStudio.IntToColor(settingsN.colorLineCoveredRightChan, ref settings.colorLineCoveredRightChan);
            m_djStudio.IntToColor(settingsN.colorAreaLeftChan, ref settings.colorAreaLeftChan);
            m_djStudio.IntToColor(settingsN.colorAreaRightChan, ref settings.colorAreaRightChan);
            m_djStudio.IntToColor(settingsN.colorAreaCoveredLeftChan, ref settings.colorAreaCoveredLeftChan);
            m_djStudio.IntToColor(settingsN.colorAreaCoveredRightChan, ref settings.colorAreaCoveredRightChan);
            m_djStudio.IntToColor(settingsN.colorVertLineSpectralView, ref settings.colorVertLineSpectralView);

            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Sets wave settings struct
        /// </summary>
        /// <param name="nPlayerIndex">Player index</param>
        /// <param name="settings">Settings struct</param>         
        /// <returns>Error code, if less than zero error in all other cases</returns>
        public enumErrorCodes SettingsWaveSet(short nPlayerIndex, SPECTR_ENH_WAVE_SETTINGS settings)
        {
            // DLL require a certain structure
            AdjRenvatecEngWrapper.SPECTR_ENH_WAVE_SETTINGS_DLL settingsN = new AdjRenvatecEngWrapper.SPECTR_ENH_WAVE_SETTINGS_DLL();

            // Every wave setting is sent in one call, so read the current values first to keep
            // those not being changed.
            settingsN.nAreaTransparency = settings.nAreaTransparency;
            settingsN.bClearSpectralViewOnEnd = (settings.bClearSpectralViewOnEnd == true) ? (short)1 : (short)0;

            settingsN.colorLineTopLeftChan = m_djStudio.ColorToInt(settings.colorLineTopLeftChan);
            settingsN.colorLineTopRightChan = m_djStudio.ColorToInt(settings.colorLineTopRightChan);
            settingsN.colorLineCoveredLeftChan = m_djStudio.ColorToInt(settings.colorLineCoveredLeftChan);
            settingsN.colorLineCoveredRightChan = m_djStudio.ColorToInt(settings.colorLineCoveredRightChan);
            settingsN.colorAreaLeftChan = m_djStudio.ColorToInt(settings.colorAreaLeftChan);
            settingsN.colorAreaRightChan = m_djStudio.ColorToInt(settings.colorAreaRightChan);
            settingsN.colorAreaCoveredLeftChan = m_djStudio.ColorToInt(settings.colorAreaCoveredLeftChan);
            settingsN.colorAreaCoveredRightChan = m_djStudio.ColorToInt(settings.colorAreaCoveredRightChan);
            settingsN.colorVertLineSpectralView = m_djStudio.ColorToInt(settings.colorVertLineSpectralView);

            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SpectrumEnhSetWaveSettings(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref settingsN);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Move spectrum analyzer feedback window
        /// </summary>
        /// <param name="nPlayerIndex">Player index</param>
        /// <param name="nLeft">Left position coordinate in pixels</param> 
        /// <param name="nTop">Top position coordinate in pixels</param>
        /// <param name="nWidth">Width in pixels</param>		
        /// <param name="nHeight">Height in pixels</param> 
        /// <returns>Error code, if less than zero error in all other cases</returns>
        public enumErrorCodes Move(short nPlayerIndex, int nLeft, int nTop, int nWidth, int nHeight)
        {
            // Move sets position and size together. Unlike Spectrum, this class has no separate
            // Resize.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SpectrumEnhMove(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), nLeft, nTop, nWidth, nHeight);
            return m_djStudio.m_errorLast;
        }
    }
}
