namespace AudioDjStudio
{
    /// <summary> 
    /// This class manage the spectrum feedback 
    /// </summary>
    public class Spectrum
    {
        /// <summary>
        /// Set only by Init; every member below dereferences it, so Init must run before any other
        /// call.
        /// </summary>
        private AudioDjStudio m_djStudio;

        public Spectrum()
        {
            // do nothing
        }

        /// <summary> 
        /// Initialize enganging
        /// </summary>
        /// <param name="sender">Sender object</param> 
        internal void Init(AudioDjStudio sender)
        {
            // Init is internal, so only code in this assembly can bind the instance to its owner.
            m_djStudio = sender;
        }
    
        /// <summary>
        /// Gets/sets the background color for band representation
        /// </summary>
        /// <param name="nPlayerIndex">Player index</param>
        /// <returns>The color or Empty</returns>
        public System.Drawing.Color get_ColorBackground(short nPlayerIndex)
        {
            // The getters and setters share this pattern: read the whole parameter block for the
            // player, change one field and write the whole block back. The setters need that read
            // first so the fields they leave alone keep their current values.
            AdjRenvatecEngWrapper.SPECTR_PARAMS_DESC paramsDesc = new AdjRenvatecEngWrapper.SPECTR_PARAMS_DESC();
            // Callers pass a public player index, which GetInternalPlayerIndex maps to the
            // engine's own numbering before each engine call.
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramsDesc);

            System.Drawing.Color color;
            int nRed, nGreen, nBlue;
            // When GetRGB returns false, the getter returns Color.Empty instead of a colour.
            // Callers should test for Empty before using the result.
            if (false == m_djStudio.GetRGB(paramsDesc.colorBackground, out nRed, out nGreen, out nBlue))
                color = System.Drawing.Color.Empty;
            else
                color = System.Drawing.Color.FromArgb(255, nRed, nGreen, nBlue);

            return color;
        }
        public void set_ColorBackground(short nPlayerIndex, System.Drawing.Color color)
        {
            // The block is read before the field is changed. Without that read, the write below
            // would reset every other spectrum setting of the player to the struct's default
            // values.
            AdjRenvatecEngWrapper.SPECTR_PARAMS_DESC paramsDesc = new AdjRenvatecEngWrapper.SPECTR_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramsDesc);
            // The colour goes through ColorToInt, the same conversion that GetRGB reverses in the
            // getter.
            paramsDesc.colorBackground = m_djStudio.ColorToInt(color);
            // The player index is mapped again here instead of reusing the value mapped above, so
            // both calls depend on the same mapping.
            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramsDesc);
        }               

        /// <summary>
        /// Gets/sets the color used to draw peaks
        /// </summary>
        public System.Drawing.Color get_ColorPeaks(short nPlayerIndex)
        {
            AdjRenvatecEngWrapper.SPECTR_PARAMS_DESC paramsDesc = new AdjRenvatecEngWrapper.SPECTR_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramsDesc);

            System.Drawing.Color color;
            int nRed, nGreen, nBlue;
            if (false == m_djStudio.GetRGB(paramsDesc.colorPeaks, out nRed, out nGreen, out nBlue))
                color = System.Drawing.Color.Empty;
            else
                color = System.Drawing.Color.FromArgb(255, nRed, nGreen, nBlue);

            return color;
        }
        public void set_ColorPeaks(short nPlayerIndex, System.Drawing.Color color)
        {
            AdjRenvatecEngWrapper.SPECTR_PARAMS_DESC paramsDesc = new AdjRenvatecEngWrapper.SPECTR_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramsDesc);
            paramsDesc.colorPeaks = m_djStudio.ColorToInt(color);
            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramsDesc);
        }                     

        /// <summary>
        /// Gets/sets the color used to draw bands
        /// </summary>
        public System.Drawing.Color get_ColorBands(short nPlayerIndex)
        {
            AdjRenvatecEngWrapper.SPECTR_PARAMS_DESC paramsDesc = new AdjRenvatecEngWrapper.SPECTR_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramsDesc);

            System.Drawing.Color color;
            int nRed, nGreen, nBlue;
            if (false == m_djStudio.GetRGB(paramsDesc.colorBands, out nRed, out nGreen, out nBlue))
                color = System.Drawing.Color.Empty;
            else
                color = System.Drawing.Color.FromArgb(255, nRed, nGreen, nBlue);

            return color;
        }
        public void set_ColorBands(short nPlayerIndex, System.Drawing.Color color)
        {
            AdjRenvatecEngWrapper.SPECTR_PARAMS_DESC paramsDesc = new AdjRenvatecEngWrapper.SPECTR_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramsDesc);
            paramsDesc.colorBands = m_djStudio.ColorToInt(color);
            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramsDesc);
        }                     

        /// <summary>
        /// Gets/sets band width in pixels
        /// </summary>
        public short get_BandsWidth(short nPlayerIndex)
        {
            AdjRenvatecEngWrapper.SPECTR_PARAMS_DESC paramsDesc = new AdjRenvatecEngWrapper.SPECTR_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramsDesc);

            // The width is passed through unchanged in both directions, and this class does no
            // range check.
            return paramsDesc.nBandsWidth;
        }
        public void set_BandsWidth(short nPlayerIndex, short nBandsWidth)
        {
            AdjRenvatecEngWrapper.SPECTR_PARAMS_DESC paramsDesc = new AdjRenvatecEngWrapper.SPECTR_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramsDesc);
            paramsDesc.nBandsWidth = nBandsWidth;
            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramsDesc);
        }                    

        /// <summary>
        /// Gets/sets if bands has peak indicator
        /// </summary>
        public bool get_HasPeaks(short nPlayerIndex)
        {
            AdjRenvatecEngWrapper.SPECTR_PARAMS_DESC paramsDesc = new AdjRenvatecEngWrapper.SPECTR_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramsDesc);

            // Any nonzero value in the block reads as true, not only 1.
            if (paramsDesc.bHasPeaks != 0) return true; else return false;
        }
        public void set_HasPeaks(short nPlayerIndex, bool bHasPeaks)
        {
            AdjRenvatecEngWrapper.SPECTR_PARAMS_DESC paramsDesc = new AdjRenvatecEngWrapper.SPECTR_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramsDesc);
            // The engine stores the flag as a short, so true is written as 1 and false as 0.
            paramsDesc.bHasPeaks = (true == bHasPeaks) ? (short)1 : (short)0;
            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramsDesc);
        }                  

        /// <summary>
        /// Gets/sets zoom percentage
        /// </summary>
        public short get_ZoomPerc(short nPlayerIndex)
        {
            AdjRenvatecEngWrapper.SPECTR_PARAMS_DESC paramsDesc = new AdjRenvatecEngWrapper.SPECTR_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramsDesc);

            // The percentage is stored as a short with no clamping in this class. Any limits are
            // applied only by the engine.
            return paramsDesc.nZoomPerc;
        }
        public void set_ZoomPerc(short nPlayerIndex, short nZoomPerc)
        {
            AdjRenvatecEngWrapper.SPECTR_PARAMS_DESC paramsDesc = new AdjRenvatecEngWrapper.SPECTR_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramsDesc);
            paramsDesc.nZoomPerc = nZoomPerc;
            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref paramsDesc);
        }                     

        /// <summary>
        /// Gets/Sets graph shape
        /// </summary>
        /// <value>If true the graph will have a logarithmic shape, 
        /// otherwise it will have a linear shape</value>
        public bool get_UseLogarithmic(short nPlayerIndex)        
        {
            // This default is what the method returns if the engine call leaves the ref argument
            // unchanged.
            bool bUseUseLogarithmic = false; // default value (spectrum uses linear mode)
            // Unlike the properties above, the scale mode is read and written through dedicated
            // engine calls, not through the shared parameter block.
            m_djStudio.DJ.SpectrumUseLogarithmicGet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref bUseUseLogarithmic);
            return bUseUseLogarithmic;
        }
        public void set_UseLogarithmic(short nPlayerIndex, bool bUseUseLogarithmic)
        {
            m_djStudio.DJ.SpectrumUseLogarithmicSet(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), bUseUseLogarithmic);
        }

        /// <summary>
		/// Activate spectrum feedback attaching to a user interface object
		/// </summary>
		/// <param name="nPlayerIndex">Player index</param>
		/// <param name="hWndTarget">Handle to user interface object parent</param>		
		/// <returns>Error code, if less than zero error in all other cases</returns>
        public enumErrorCodes Create(short nPlayerIndex, System.IntPtr hWndTarget)
        {
            // This attaches the display to an existing window, while CreateNew asks the engine to
            // create a child window at the given position and size.
            return m_djStudio.CreateFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_SPECTRUM, hWndTarget);
        }

        /// <summary>
        /// Activate spectrum feedback creating a window
        /// </summary>
        /// <param name="nPlayerIndex">Player index</param>
        /// <param name="hWndParent">Handle to user interface object parent</param>		
        /// <param name="nLeft">Left position coordinate in pixels</param> 
        /// <param name="nTop">Top position coordinate in pixels</param>
        /// <param name="nWidth">Width in pixels</param>		
        /// <param name="nHeight">Height in pixels</param> 
        /// <returns>Error code, if less than zero error in all other cases</returns>
		public enumErrorCodes CreateNew(short nPlayerIndex, System.IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
        {
            return m_djStudio.CreateFeedbackEx(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_SPECTRUM, hWndParent, nLeft, nTop, nWidth, nHeight);
        }

        /// <summary>
        /// Resize spectrum feedback window
        /// </summary>
        /// <param name="nPlayerIndex">Player index</param>
        /// <param name="nWidth">Width in pixels</param>		
        /// <param name="nHeight">Height in pixels</param> 
        /// <returns>Error code, if less than zero error in all other cases</returns>
        public enumErrorCodes Resize(short nPlayerIndex, int nWidth, int nHeight)
        {
            // Here the engine index is computed as m_nFirstPlayerID plus the public index, instead
            // of through GetInternalPlayerIndex. The two mappings have to give the same result.
            // The sum is cast to short, so it wraps if it goes past short.MaxValue.
            return m_djStudio.ResizeFeedback((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), enumFeedbacks.FBK_SPECTRUM, nWidth, nHeight);
        }

        /// <summary>
        /// Shows/hides spectrum feedback window
        /// </summary>
        /// <param name="nPlayerIndex">Player index</param>
		/// <param name="bShow">True to show feedback window else false to hide</param> 
		/// <returns>Error code, if less than zero error in all other cases</returns> 
        public enumErrorCodes Show(short nPlayerIndex, bool bShow)
        {
            return m_djStudio.ShowFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_SPECTRUM, bShow);
        }

      	/// <summary>
		/// Change handle to object passed to open spectrum feedback
		/// </summary>
		/// <param name="nPlayerIndex">Player index</param>
		/// <param name="hWndTarget">Handle to user interface object</param>		
		/// <returns>Error code, if less than zero error in all other cases</returns>
        public enumErrorCodes SetHwnd(short nPlayerIndex, System.IntPtr hWndTarget)
        {
            return m_djStudio.SetFeedbackHwnd(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_SPECTRUM, hWndTarget);
        }

        /// <summary>
        /// Gets spectrum values from player values
        /// </summary>
        /// <param name="nPlayerIndex">Player index</param>
		/// <param name="tableValues">Array of short that rappresent bands</param> 
		/// <param name="nTableLength">Table length</param> 
        /// <returns>Error code, if less than zero error in all other cases</returns>
        public enumErrorCodes GetTable(short nPlayerIndex, short[] tableValues, int nTableLength)
        {
            // The caller allocates the array. nTableLength tells the engine how many entries it
            // may fill, and this method does not check it against tableValues.Length.
            return m_djStudio.GetSpectrumTable(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), tableValues, nTableLength);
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
            // This uses the same m_nFirstPlayerID offset as Resize, not GetInternalPlayerIndex.
            return m_djStudio.SetFeedbackBackPictureFromFile((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), enumFeedbacks.FBK_SPECTRUM, strPathname);
        }

        /// <summary>
        /// Set bitmap in background from handle to GDI+ Bitmap class
        /// </summary>
        /// <param name="nPlayerIndex">Player index</param>
        /// <param name="hBitmap">Handle to bitmap</param>                
        /// <returns>Error code, if less than zero error in all other cases</returns> 
        public enumErrorCodes SetBackPictureFromHandle(short nPlayerIndex, System.IntPtr hBitmap)
        {
            return m_djStudio.SetFeedbackBackPictureFromHandle(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_SPECTRUM, hBitmap);
        }

        /// <summary>
        /// Replace typical FFT spectral values with spectral values by grouped frequency bands.
        /// A band "bin" is a range of frequencies.  This means that you will get back
        /// fewer spectral values but with greater frequency band definition.
        /// </summary>
        /// <param name="nPlayerIndex">Player index</param>
        /// <param name="nBands">Number of bands you wish to group spectrum by.</param>
        /// <returns>Error code, if less than zero error in all other cases</returns>
        public enumErrorCodes SetNumberOfBands(short nPlayerIndex, short nBands)
        {
            // The result is stored in m_errorLast as well as returned, so the owner can read the
            // latest error code.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SetSpectrumNumberOfBands((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nBands);
            return m_djStudio.m_errorLast;
        }
    }
}
