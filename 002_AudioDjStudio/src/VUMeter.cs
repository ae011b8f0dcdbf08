/*
 * Configures and places each player's VU meter feedback in AudioDjStudio. Every setter is
 * read-modify-write: it reads the player's whole VU_PARAMS_DESC through GetConfigFeedback, changes
 * one field and writes the struct back with SetConfigFeedback, so the other settings are kept.
 * Getters read the same struct and convert its raw fields, turning colour integers into opaque
 * Color values and short flags into bool. The window methods pass FBK_VUMETER to the owner's
 * generic feedback routines. Init must be called first, because every call goes through
 * m_djStudio.
 */
using System;
using System.Drawing;

namespace AudioDjStudio
{
    /// <summary>
    /// Wrapper class for VUMeter Interface.
    /// </summary>
    public class VUMeter
    {
        /// <summary>
        /// Owner set by Init. It is null before that, so earlier calls throw
        /// NullReferenceException.
        /// </summary>
        private AudioDjStudio m_djStudio = null;

        ///////////////////////////////////////////////////////////////////////////////
        //
        public VUMeter()
        {
        }

        /// <summary>
        /// A later call replaces the owner.
        /// </summary>
        internal void Init(AudioDjStudio sender)
        {
            m_djStudio = sender;
        }

        ///////////////////////////////////////////////////////////////////////////////
        //
        public Color get_ColorBackground(short nPlayerIndex)
        {
            // A new struct is filled by GetConfigFeedback for the mapped player before any field
            // is read.
            AdjRenvatecEngWrapper.VU_PARAMS_DESC feedback = new AdjRenvatecEngWrapper.VU_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref feedback);
            int r, g, b;
            // If GetRGB cannot split the stored value, Color.Empty is returned instead of a
            // colour.
            if (false == m_djStudio.GetRGB(feedback.colorBackground, out r, out g, out b))
                return Color.Empty;

            // Alpha is fixed at 255, so every colour returned this way is fully opaque.
            return Color.FromArgb(255, r, g, b);
        }

        public void set_ColorBackground(short nPlayerIndex, Color color)
        {
            AdjRenvatecEngWrapper.VU_PARAMS_DESC feedback = new AdjRenvatecEngWrapper.VU_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref feedback);
            // ColorToInt packs the colour into the engine's integer form.
            feedback.colorBackground = m_djStudio.ColorToInt(color);
            // The whole struct is written back, so its other fields keep the values just read.
            // Without the preceding Get, they would come from a freshly constructed value.
            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref feedback);
        }

        public Color get_ColorPeaks(short nPlayerIndex)
        {
            AdjRenvatecEngWrapper.VU_PARAMS_DESC feedback = new AdjRenvatecEngWrapper.VU_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref feedback);
            int r, g, b;
            // Same conversion as get_ColorBackground, applied to the peak colour.
            if (false == m_djStudio.GetRGB(feedback.colorPeaks, out r, out g, out b))
                return Color.Empty;

            return Color.FromArgb(255, r, g, b);
        }

        public void set_ColorPeaks(short nPlayerIndex, Color color)
        {
            AdjRenvatecEngWrapper.VU_PARAMS_DESC feedback = new AdjRenvatecEngWrapper.VU_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref feedback);
            // Only colorPeaks changes; the rest of the struct is written back as read.
            feedback.colorPeaks = m_djStudio.ColorToInt(color);
            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref feedback);
        }

        public Color get_ColorBands(short nPlayerIndex)
        {
            AdjRenvatecEngWrapper.VU_PARAMS_DESC feedback = new AdjRenvatecEngWrapper.VU_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref feedback);
            int r, g, b;
            // Same conversion as the other colour getters, applied to the band colour.
            if (false == m_djStudio.GetRGB(feedback.colorBands, out r, out g, out b))
                return Color.Empty;

            return Color.FromArgb(255, r, g, b);
        }

        public void set_ColorBands(short nPlayerIndex, Color color)
        {
            AdjRenvatecEngWrapper.VU_PARAMS_DESC feedback = new AdjRenvatecEngWrapper.VU_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref feedback);
            // Only colorBands changes before the struct goes back to the engine.
            feedback.colorBands = m_djStudio.ColorToInt(color);
            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref feedback);
        }

        public enumVuBandsMode get_BandType(short nPlayerIndex)
        {
            AdjRenvatecEngWrapper.VU_PARAMS_DESC feedback = new AdjRenvatecEngWrapper.VU_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref feedback);
            // nBandType is cast straight to enumVuBandsMode, with no range check here.
            return (enumVuBandsMode)feedback.nBandType;
        }

        public void set_BandType(short nPlayerIndex, enumVuBandsMode nBandMode)
        {
            AdjRenvatecEngWrapper.VU_PARAMS_DESC feedback = new AdjRenvatecEngWrapper.VU_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref feedback);
            // The enum is narrowed to short to fit the field.
            feedback.nBandType=(short)nBandMode;
            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref feedback);
        }
        
        public bool get_HasPeaks(short nPlayerIndex)
        {
            AdjRenvatecEngWrapper.VU_PARAMS_DESC feedback = new AdjRenvatecEngWrapper.VU_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref feedback);
            // Any nonzero flag counts as true.
            if (feedback.bHasPeaks != 0)
                return true;
            return false;
        }

        public void set_HasPeaks(short nPlayerIndex, bool bHasPeaks)
        {
            AdjRenvatecEngWrapper.VU_PARAMS_DESC feedback = new AdjRenvatecEngWrapper.VU_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref feedback);
            // Stored as 1 or 0, the form the getter above reads back.
            feedback.bHasPeaks = (bHasPeaks) ? (short)1 : (short)0;
            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref feedback);
        }

        public System.Int16 get_ZoomPerc(short nPlayerIndex)
        {
            AdjRenvatecEngWrapper.VU_PARAMS_DESC feedback = new AdjRenvatecEngWrapper.VU_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref feedback);
            // Returns nZoomPerc as stored, with no conversion.
            return feedback.nZoomPerc;
        }

        public void set_ZoomPerc(short nPlayerIndex, System.Int16 nZoomPerc)
        {
            AdjRenvatecEngWrapper.VU_PARAMS_DESC feedback = new AdjRenvatecEngWrapper.VU_PARAMS_DESC();
            m_djStudio.GetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref feedback);
            // Only the zoom field changes before the write-back.
            feedback.nZoomPerc=nZoomPerc;
            m_djStudio.SetConfigFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), ref feedback);
        }

        //////////////////////////////////////////////////////////////////////////////////////////////
        //
        public enumErrorCodes Create(short nPlayerIndex, IntPtr hWndTarget)
        {
            // Attaches the meter to an existing window, while CreateNew below builds one under
            // hWndParent at the given position and size.
            return m_djStudio.CreateFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_VUMETER, hWndTarget);
        }
        public enumErrorCodes CreateNew(short nPlayerIndex, IntPtr hWndParent, Int32 nLeft, Int32 nTop, Int32 nWidth, Int32 nHeight)
        {
            return m_djStudio.CreateFeedbackEx(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_VUMETER, hWndParent, nLeft, nTop, nWidth, nHeight);
        }
        public enumErrorCodes Resize(short nPlayerIndex, Int32 nWidth, Int32 nHeight)
        {
            // Here the engine index is m_nFirstPlayerID + nPlayerIndex, not
            // GetInternalPlayerIndex.
            return m_djStudio.ResizeFeedback((Int16)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), enumFeedbacks.FBK_VUMETER, nWidth, nHeight);
        }
        public enumErrorCodes Show(short nPlayerIndex, bool bShow)
        {
            // Shows or hides the meter through the owner's shared ShowFeedback routine.
            return m_djStudio.ShowFeedback(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_VUMETER, bShow);
        }
        public enumErrorCodes SetHwnd(short nPlayerIndex, IntPtr hWndTarget)
        {
            return m_djStudio.SetFeedbackHwnd(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_VUMETER, hWndTarget);
        }

        public enumErrorCodes SetBackPictureFromFile(short nPlayerIndex, string strPathname)
        {
            // The picture path goes through CheckUnicodePathname, as the VST load paths do.
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);
            return m_djStudio.SetFeedbackBackPictureFromFile((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), enumFeedbacks.FBK_VUMETER, strPathname);
        }
        public enumErrorCodes SetBackPictureFromHandle(short nPlayerIndex, IntPtr hBitmap)
        {
            // Takes a bitmap handle instead of a file, through the owner's shared routine.
            return m_djStudio.SetFeedbackBackPictureFromHandle(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_VUMETER, hBitmap);
        }

        ////////////////////////////////////////////////////////////////////////////////
        //
        public enumErrorCodes KeepCountOfVolume(short nPlayerIndex, bool bKeepCountOfVolume)
        {
            //	Call directly to DLL
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VuMeterKeepCountOfVolume((short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), bKeepCountOfVolume); 
            // The engine's code is both stored in m_errorLast and returned. The other methods here
            // return whatever the owner's feedback routines give.
            return m_djStudio.m_errorLast;
        }

    
    } // class VUMeter
} // namespace AudioDjStudio
