using System;
using System.Drawing;
using System.Runtime.InteropServices;
using AdjMmsEngWrapper;

namespace AudioDjStudio
{
    /// <summary>
    /// VideoMixer subobject of AudioDjStudio
    /// </summary>
    public class VideoMixer
    {
        /// <summary>
        /// The owning studio object. It holds the engine wrapper, the last error code shared by all
        /// methods, and the first player ID offset.
        /// </summary>
        private AudioDjStudio m_djStudio;


        public VideoMixer()
        {

        }


        /// <summary>
        /// Initalize VideoMixer Object. ONLY USED INTERNALLY!!
        /// </summary>
        internal void Init(AudioDjStudio sender)
        {
            // Every method dereferences m_djStudio, so Init must run before any other call on this
            // object.
            m_djStudio = sender;
        }

        /// <param name="hWndParent">Handle of Parent Window</param>
        /// <param name="nLeft">X position in PARENT WINDOW!!!. In DLL-Pixel</param>
        /// <param name="nTop">Y position in PARENT WINDOW!!!. In DLL-Pixel</param>
        /// <param name="nWidth">Video content Width. In DLL-Pixel</param>
        /// <param name="nHeight">Video content Height. In DLL-Pixel</param>
        /// <param name="colorBackground">Background color</param>
        /// <returns>unique ID of video mixer</returns>
        public int Create(IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight, Color colorBackground)
        {
            // The module handle of this assembly is passed to the engine as the instance handle
            // for the window it creates.
            System.Reflection.Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
            System.Reflection.Module module = asm.GetModules()[0];
            IntPtr Instance = System.Runtime.InteropServices.Marshal.GetHINSTANCE(module);
			
            // The engine returns the new mixer ID, or 0 on failure. Window handles are narrowed to
            // int for the engine call.
            int nResult = m_djStudio.DJ.VideoMixerCreate(Instance, (int)m_djStudio.Handle, (int)hWndParent, nLeft, nTop, nWidth, nHeight, m_djStudio.ColorToInt(colorBackground));
            // Only the failure path updates m_errorLast. On success the previous error value is
            // left as it was.
            if (nResult == 0)
            {
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
            }
            return nResult;
        }

        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="nLeft">X position in PARENT WINDOW. In DLL-Pixel</param>
        /// <param name="nTop">Y position in PARENT WINDOW. In DLL-Pixel</param>
        /// <param name="nWidth">Video content Width. In DLL-Pixel</param>
        /// <param name="nHeight">Video content Height. In DLL-Pixel</param>
        public enumErrorCodes Move(int nMixerUniqueId, int nLeft, int nTop, int nWidth, int nHeight)
        {
            // Like most setters here, the engine's return code is both stored as the last error
            // and returned.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerMove(nMixerUniqueId, nLeft, nTop, nWidth, nHeight);
            return m_djStudio.m_errorLast;
        }

        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="bShow">True: Show Mixer, False Hide Mixer</param>
        public enumErrorCodes Show(int nMixerUniqueId, bool bShow)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerShow(nMixerUniqueId, bShow);
            return m_djStudio.m_errorLast;
        }

        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="colorBackground">Background color</param>
        public enumErrorCodes BackgroundColorSet(int nMixerUniqueId, Color colorBackground)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerSetBackColor(nMixerUniqueId, m_djStudio.ColorToInt(colorBackground));
            return m_djStudio.m_errorLast;
        }

        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        public enumErrorCodes Reset(int nMixerUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerReset(nMixerUniqueId);
            return m_djStudio.m_errorLast;
        }

        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        public enumErrorCodes Destroy(int nMixerUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerDestroy(nMixerUniqueId);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Enable OSD: Only images and click catching
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="bEnable">True: Enable OSD, False: Disable OSD</param>
        /// <param name="bZoomContentsOnResize">True: Zoom contents of OSD on resize. False: Don't zoom</param>
        public enumErrorCodes OSDEnable(int nMixerUniqueId, bool bEnable, bool bZoomContentsOnResize)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicOverlayEnable(nMixerUniqueId, bEnable, bZoomContentsOnResize);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Get normalized rect of a player
        /// Example:
        /// Full screen of player 1:
        /// fLeft:0, fTop:0, fRight:1, fBottom:1
        /// PIP-Mode (lower right corner)
        /// fLeft:0.5f, fTop:0.5f, fRight:1, fBottom:1
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="nPlayerIndex">0:Player 1, 1:Player 2, etc...</param>
        /// <param name="fLeft">float[0.0...1.0]</param>
        /// <param name="fTop">float[0.0...1.0]</param>
        /// <param name="fRight">float[0.0...1.0]</param>
        /// <param name="fBottom">float[0.0...1.0]</param>
        public enumErrorCodes PlayerNormalizedRectGet(int nMixerUniqueId, short nPlayerIndex, ref float fLeft, ref float fTop, ref float fRight, ref float fBottom)
        {
            // The caller's zero-based index is shifted by m_nFirstPlayerID before it reaches the
            // engine, so player 0 maps to engine ID m_nFirstPlayerID (for example 1 + 0 = 1). The
            // sum is cast to short and wraps if it goes past 32767. The same mapping is used by
            // every Player* method in this class.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerPlayerNormalizedRectGet(nMixerUniqueId, (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref fLeft, ref fTop, ref fRight, ref fBottom);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Set normalized rect of player
        /// Example:
        /// Full screen of player 1:
        /// fLeft:0, fTop:0, fRight:1, fBottom:1
        /// PIP-Mode (lower right corner)
        /// fLeft:0.5f, fTop:0.5f, fRight:1, fBottom:1
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="nPlayerIndex">0:Player 1, 1:Player 2, etc...</param>
        /// <param name="fLeft">float[0.0...1.0]</param>
        /// <param name="fTop">float[0.0...1.0]</param>
        /// <param name="fRight">float[0.0...1.0]</param>
        /// <param name="fBottom">float[0.0...1.0]</param>
        public enumErrorCodes PlayerNormalizedRectSet(int nMixerUniqueId, short nPlayerIndex, float fLeft, float fTop, float fRight, float fBottom)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerPlayerNormalizedRectSet(nMixerUniqueId, (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), fLeft, fTop, fRight, fBottom);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Gets the alpha blending of selected player
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="nPlayerIndex">0:Player 1, 1:Player 2, etc...</param>
        public enumErrorCodes PlayerAlphaGet(int nMixerUniqueId, short nPlayerIndex, ref int nAlpha)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerPlayerAlphaGet(nMixerUniqueId, (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref nAlpha);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Selects the alpha blending of selected player
        /// 0=invisible, 255=fully visible.
        /// Useful for example: Fade out, while next player is already playing full visible.
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="nPlayerIndex">0:Player 1, 1:Player 2, etc...</param>
        /// <param name="nAlpha">[0...255]</param>
        public enumErrorCodes PlayerAlphaSet(int nMixerUniqueId, short nPlayerIndex, int nAlpha)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerPlayerAlphaSet(nMixerUniqueId, (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nAlpha);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Returns the current Z-Order of player
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="nPlayerIndex">0:Player 1, 1:Player 2, etc...</param>
        /// <param name="nZOrder">[-10...10]
        /// -10 = very low: behind other players, but in front of background
        ///   0 = normal: in a layer with other selected players
        ///  10 = very high: in front of normal selected players</param>
        public enumErrorCodes PlayerZOrderGet(int nMixerUniqueId, short nPlayerIndex, ref int nZOrder)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerPlayerZOrderGet(nMixerUniqueId, (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), ref nZOrder);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Selects the Z-Order of player
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="nPlayerIndex">0:Player 1, 1:Player 2, etc...</param>
        /// <param name="nZOrder">[-10...10]
        /// -10 = very low: behind other players, but in front of background
        ///   0 = normal: in a layer with other selected players
        ///  10 = very high: in front of normal selected players</param> 
        public enumErrorCodes PlayerZOrderSet(int nMixerUniqueId, short nPlayerIndex, int nZOrder)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerPlayerZOrderSet(nMixerUniqueId, (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex), nZOrder);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Move/Resize player, so that neither black borders are visible nor parts of the video are cut
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="nPlayerIndex">0:Player 1, 1:Player 2, etc...</param>
        public enumErrorCodes PlayerNormalizedRectSetIdeal(int nMixerUniqueId, short nPlayerIndex)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerPlayerNormalizedRectSetIdeal(nMixerUniqueId, (short)(m_djStudio.m_nFirstPlayerID + nPlayerIndex));
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Returns true if OSD is enabled. False otherwise.
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        public bool OSDIsEnabled(int nMixerUniqueId)
        {
            // This call does not update m_errorLast, so a failure cannot be told apart from a
            // disabled OSD.
            return m_djStudio.DJ.VideoMixerGraphicOverlayIsEnabled(nMixerUniqueId);
        }

        /// <summary>
        /// Select background bitmap
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="hBitmap">Bitmap Handle</param>
        /// <param name="bKeepAspectRatio">Keep the aspect ratio of the bitmap, or resize it to the size of the client area</param>
        public enumErrorCodes OSDBackgroundBitmapSet(int nMixerUniqueId, IntPtr hBitmap, bool bKeepAspectRatio)
        {
            // The bitmap handle is narrowed to int for the engine.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicOverlaySetBackBitmap(nMixerUniqueId, (int)hBitmap, bKeepAspectRatio);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Select background picture via file pathname
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="strPathname">Pathname, jpg/jpeg/gif/bmp/png files are supported by internal image decoders</param>
        /// <param name="bKeepAspectRatio">Keep the aspect ratio of the picture, or resize it to the size of the client area</param>
        public enumErrorCodes OSDBackgroundPictureFileSet(int nMixerUniqueId, string strPathname, bool bKeepAspectRatio)
        {
            // Pathnames go through CheckUnicodePathname before they reach the engine. The false
            // flag matches the other reading calls.
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicOverlaySetBackPictureFile(nMixerUniqueId, strPathname, bKeepAspectRatio);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Set color which will not be painted of background
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="colorKey">Color to hide</param>
        public enumErrorCodes OSDKeyColorSet(int nMixerUniqueId, Color colorKey)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicOverlaySetKeyColor(nMixerUniqueId, m_djStudio.ColorToInt(colorKey));
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Return color which will not be painted of background
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        public Color OSDKeyColorGet(int nMixerUniqueId)
        {
            int nColor = m_djStudio.DJ.VideoMixerGraphicOverlayGetKeyColor(nMixerUniqueId);
            // The engine returns a non-negative packed RGB value on success and a negative error
            // code on failure. The negative value is itself stored as the error.
            if (nColor >= 0)
            {
                m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
                int r, g, b;
                m_djStudio.GetRGB(nColor, out r, out g, out b);
                // The packed value carries no alpha, so the result is always fully opaque. On
                // failure Color.Empty is returned, so callers should check m_errorLast rather than
                // compare colors.
                return Color.FromArgb(255, r, g, b);
            }
            else
            {
                m_djStudio.m_errorLast = (enumErrorCodes)nColor;
                return Color.Empty;
            }
        }

        /// <summary>
        /// Get normalized OSD rect
        /// Example:
        /// Full screen of OSD:
        /// fLeft:0, fTop:0, fRight:1, fBottom:1
        /// PIP-Mode (lower right corner)
        /// fLeft:0.5f, fTop:0.5f, fRight:1, fBottom:1
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="fLeft">float[0.0...1.0]</param>
        /// <param name="fTop">float[0.0...1.0]</param>
        /// <param name="fRight">float[0.0...1.0]</param>
        /// <param name="fBottom">float[0.0...1.0]</param>
        public enumErrorCodes OSDNormalizedRectGet(int nMixerUniqueId, ref float fLeft, ref float fTop, ref float fRight, ref float fBottom)
        {
            // This reuses the player rect call with player ID -1, which addresses the OSD layer
            // instead of a player. So -1 must never be passed on as an offset player ID.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerPlayerNormalizedRectGet(nMixerUniqueId, -1, ref fLeft, ref fTop, ref fRight, ref fBottom);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Set normalized OSD rect
        /// Example:
        /// Full screen of OSD:
        /// fLeft:0, fTop:0, fRight:1, fBottom:1
        /// PIP-Mode (lower right corner)
        /// fLeft:0.5f, fTop:0.5f, fRight:1, fBottom:1
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="fLeft">float[0.0...1.0]</param>
        /// <param name="fTop">float[0.0...1.0]</param>
        /// <param name="fRight">float[0.0...1.0]</param>
        /// <param name="fBottom">float[0.0...1.0]</param>
        public enumErrorCodes OSDNormalizedRectSet(int nMixerUniqueId, float fLeft, float fTop, float fRight, float fBottom)
        {
            // Same -1 convention as OSDNormalizedRectGet: ID -1 selects the OSD layer. No
            // m_nFirstPlayerID offset is applied here.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerPlayerNormalizedRectSet(nMixerUniqueId, -1, fLeft, fTop, fRight, fBottom);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Add a picture (the same files which could be loaded with OSDBackgroundPictureFileSet) to the OSD, which will be
        /// displayed on creation. The picture can be transparent and at any position you wish.
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="strPathname">jpg/bmp/gif/png etc. filename. See also "OSDBackgroundPictureFileSet"</param>
        /// <param name="fLeftPos">float[0.0...1.0], where should the left border of the graphic item be located</param>
        /// <param name="fTopPos">float[0.0...1.0], where should the top border of the graphic item be located</param>
        /// <param name="nAlpha">int[0...255], 0 = invisible, 255 = visible</param>
        /// <param name="nZOrder">int[-1...1], -1 = very low: behind normal items, 0 = normal, 1 = very high: in front of the other items</param>
        /// <param name="bShow">Show item immediately</param>
        /// <returns>ID of selected item which should be used afterwards or 0 if not successful</returns>
        public int OSDItemPictureFileAdd(int nMixerUniqueId, string strPathname, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow)
        {
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);
            int nResult = m_djStudio.DJ.VideoMixerGraphicItemAddPicture(nMixerUniqueId, strPathname, fLeftPos, fTopPos, nAlpha, nZOrder, bShow);
            // A return of 0 means failure. m_errorLast is only written then, so after a successful
            // add it still holds whatever the last call left there.
            if (nResult == 0) m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
            return nResult;
        }

        /// <summary>
        /// Change image of an existing OSDItem
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="nItemUniqueId">ID, which was returned by "OSDItemPictureFileAdd"</param>
        /// <param name="strPathname">jpg/bmp/gif/png etc. filename. See also "OSDBackgroundPictureFileSet"</param>
        public enumErrorCodes OSDItemPictureFileChange(int nMixerUniqueId, int nItemUniqueId, string strPathname)
        {
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemChangePicture(nMixerUniqueId, nItemUniqueId, strPathname);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Add bitmap to the OSD, which will be displayed on creation. Bitmap can be transparent and at any position you wish.
        /// Win32 GDI Bitmap handle: Combined with handle of image created with "new Bitmap(...)"
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="hBitmap">IntPtr of Win32 GDI HBitmap handle. Combined with handle of image of "new Bitmap(...)"</param>
        /// <param name="fLeftPos">float[0.0...1.0], where should the left border of the graphic item be located</param>
        /// <param name="fTopPos">float[0.0...1.0], where should the top border of the graphic item be located</param>
        /// <param name="nAlpha">int[0...255], 0 = invisible, 255 = visible</param>
        /// <param name="nZOrder">int[-1...1], -1 = very low: behind normal items, 0 = normal, 1 = very high: in front of the other items</param>
        /// <param name="bShow">Show item immediately</param>
        /// <returns>ID of selected item which should be used afterwards or 0 if not successful</returns>
        public int OSDItemBitmapAdd(int nMixerUniqueId, IntPtr hBitmap, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow)
        {
            // The bitmap handle is narrowed to int for the engine.
            int nResult = m_djStudio.DJ.VideoMixerGraphicItemAddBitmap(nMixerUniqueId, (int)hBitmap, fLeftPos, fTopPos, nAlpha, nZOrder, bShow);
            // Same pattern as the other Add methods: 0 means failure and m_errorLast is refreshed
            // only on that path.
            if (nResult == 0)
            {
                m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
            }
            return nResult;
        }

        /// <summary>
        /// Change image of an existing OSDItem
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="nItemUniqueId">ID, which was returned by "OSDItemBitmapAdd"</param>
        /// <param name="hBitmap">IntPtr of Win32 GDI HBitmap handle. Combined with handle of image of "new Bitmap(...)"</param>
        public enumErrorCodes OSDItemBitmapChange(int nMixerUniqueId, int nItemUniqueId, IntPtr hBitmap)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemChangeBitmap(nMixerUniqueId, nItemUniqueId, (int)hBitmap);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Add text to the OSD, which will be displayed on creation. The text can be transparent (Alpha) and at any position you wish.
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="strText">Text to display</param>
        /// <param name="fLeftPos">float[0.0...1.0], where should the left border of the graphic item be located</param>
        /// <param name="fTopPos">float[0.0...1.0], where should the top border of the graphic item be located</param>
        /// <param name="nAlpha">int[0...255], 0 = invisible, 255 = visible</param>
        /// <param name="nZOrder">int[-1...1], -1 = very low: behind normal items, 0 = normal, 1 = very high: in front of the other items</param>
        /// <param name="bShow">Show item immediately</param>
        /// <param name="LogFont">Win32 System.Drawing (GDI+) structure. Also used to create System.Drawing Fonts.</param>
        /// <param name="strFacename">Resourcename of font. e.g. "Arial"</param>
        /// <param name="color">Text color</param>
        /// <param name="nAlignment">Left, Center or Right alignment</param>
        /// <returns>ID of selected item which should be used afterwards or 0 if not successful</returns>
        public int OSDItemTextAdd(int nMixerUniqueId, string strText, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow, ADJ_LOGFONT LogFont, string strFacename, Color color, enumTextAlignment nAlignment)
        {
            int nColor = m_djStudio.ColorToInt(color);
            // The public font structure is copied field by field into the engine's own layout. The
            // face name is not part of the copy; it is passed separately as strFacename. A field
            // added to ADJ_LOGFONT must also be copied here and in the other three text methods.
            ADJ_LOGFONT_DLL logfont = new ADJ_LOGFONT_DLL();
            logfont.lfHeight = LogFont.lfHeight;
            logfont.lfWidth = LogFont.lfWidth;
            logfont.lfEscapement = LogFont.lfEscapement;
            logfont.lfOrientation = LogFont.lfOrientation;
            logfont.lfWeight = LogFont.lfWeight;
            logfont.lfItalic = LogFont.lfItalic;
            logfont.lfUnderline = LogFont.lfUnderline;
            logfont.lfStrikeOut = LogFont.lfStrikeOut;
            logfont.lfCharSet = LogFont.lfCharSet;
            logfont.lfOutPrecision = LogFont.lfOutPrecision;
            logfont.lfClipPrecision = LogFont.lfClipPrecision;
            logfont.lfQuality = LogFont.lfQuality;
            logfont.lfPitchAndFamily = LogFont.lfPitchAndFamily;
            // The alignment enum is narrowed to short for the engine.
            int nResult = m_djStudio.DJ.VideoMixerGraphicItemAddText(nMixerUniqueId, strText, nColor, fLeftPos, fTopPos, nAlpha, nZOrder, bShow, ref logfont, strFacename, (short)nAlignment);
            // 0 means failure; m_errorLast is refreshed only then.
            if (nResult == 0) m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
            return nResult;
        }

        /// <summary>
        /// Change text of an existing OSDItem
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="nItemUniqueId">ID, which was returned by "OSDItemTextAdd"</param>
        /// <param name="strText">Text to display</param>
        /// <param name="LogFont">Win32 System.Drawing (GDI+) structure. Also used to create System.Drawing Fonts.</param>
        /// <param name="strFacename">Resourcename of font. e.g. "Arial"</param>
        /// <param name="color">Text color</param>
        /// <param name="nAlignment">Left, Center or Right alignment</param>
        public enumErrorCodes OSDItemTextChange(int nMixerUniqueId, int nItemUniqueId, string strText, ADJ_LOGFONT LogFont, string strFacename, Color color, enumTextAlignment nAlignment)
        {
            int nColor = m_djStudio.ColorToInt(color);
            // Same field-by-field font copy as OSDItemTextAdd. Keep all four copies in step.
            ADJ_LOGFONT_DLL logfont = new ADJ_LOGFONT_DLL();
            logfont.lfHeight = LogFont.lfHeight;
            logfont.lfWidth = LogFont.lfWidth;
            logfont.lfEscapement = LogFont.lfEscapement;
            logfont.lfOrientation = LogFont.lfOrientation;
            logfont.lfWeight = LogFont.lfWeight;
            logfont.lfItalic = LogFont.lfItalic;
            logfont.lfUnderline = LogFont.lfUnderline;
            logfont.lfStrikeOut = LogFont.lfStrikeOut;
            logfont.lfCharSet = LogFont.lfCharSet;
            logfont.lfOutPrecision = LogFont.lfOutPrecision;
            logfont.lfClipPrecision = LogFont.lfClipPrecision;
            logfont.lfQuality = LogFont.lfQuality;
            logfont.lfPitchAndFamily = LogFont.lfPitchAndFamily;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemChangeText(nMixerUniqueId, nItemUniqueId, strText, nColor, ref logfont, strFacename, (short)nAlignment);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Add a rectangle (filled with one color) to the OSD, which will be displayed on creation. The rectangle can be transparent (Alpha) and at any position you wish.
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="fLeftPos">float[0.0...1.0], where should the left border of the graphic item be located</param>
        /// <param name="fTopPos">float[0.0...1.0], where should the top border of the graphic item be located</param>
        /// <param name="fWidth">float[0.0...1.0], width of selected rect</param>
        /// <param name="fHeight">float[0.0...1.0], height of selected rect</param>
        /// <param name="nAlpha">int[0...255], 0 = invisible, 255 = visible</param>
        /// <param name="nZOrder">int[-1...1], -1 = very low: behind normal items, 0 = normal, 1 = very high: in front of the other items</param>
        /// <param name="bShow">Show item immediately</param>
        /// <param name="color">Rectangle color</param>
        /// <returns>ID of selected item which should be used afterwards or 0 if not successful</returns>
        public int OSDItemRectangleAdd(int nMixerUniqueId, float fLeftPos, float fTopPos, float fWidth, float fHeight, short nAlpha, int nZOrder, bool bShow, Color color)
        {
            int nColor = m_djStudio.ColorToInt(color);
            int nResult = m_djStudio.DJ.VideoMixerGraphicItemAddRect(nMixerUniqueId, fLeftPos, fTopPos, fWidth, fHeight, nAlpha, nZOrder, bShow, nColor);
            // 0 means failure; m_errorLast is refreshed only then.
            if (nResult == 0) m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
            return nResult;
        }

        /// <summary>
        /// Change rectangle of an existing OSDItem
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="nItemUniqueId">ID, which was returned by "OSDItemRectangleAdd"</param>
        /// <param name="fLeftPos">float[0.0...1.0], where should the left border of the graphic item be located</param>
        /// <param name="fTopPos">float[0.0...1.0], where should the top border of the graphic item be located</param>
        /// <param name="fWidth">float[0.0...1.0], width of selected rect</param>
        /// <param name="fHeight">float[0.0...1.0], height of selected rect</param>
        /// <param name="color">Rectangle color</param>
        public enumErrorCodes OSDItemRectangleChange(int nMixerUniqueId, int nItemUniqueId, float fLeftPos, float fTopPos, float fWidth, float fHeight, Color color)
        {
            int nColor = m_djStudio.ColorToInt(color);
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemChangeRect(nMixerUniqueId, nItemUniqueId, fLeftPos, fTopPos, fWidth, fHeight, nColor);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Remove previously added item to the OSD
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="nItemUniqueId">ID, which was returned by "OSDItem...Add"</param>
        public enumErrorCodes OSDItemRemove(int nMixerUniqueId, int nItemUniqueId)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemRemove(nMixerUniqueId, nItemUniqueId);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Move previously added item to the OSD
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="nItemUniqueId">ID, which was returned by "OSDItem...Add"</param>
        /// <param name="fLeftPos">float[0.0...1.0], where should the left border of the graphic item be located</param>
        /// <param name="fTopPos">float[0.0...1.0], where should the top border of the graphic item be located</param>
        public enumErrorCodes OSDItemMove(int nMixerUniqueId, int nItemUniqueId, float fLeftPos, float fTopPos)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemMove(nMixerUniqueId, nItemUniqueId, fLeftPos, fTopPos);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Change rect alignment of an existing OSDItem
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="nItemUniqueId">ID, which was returned by "OSDItem...Add"</param>
        /// <param name="nAlignment">Alignment enum value</param>
        public enumErrorCodes OSDItemChangeAlignment(int nMixerUniqueId, int nItemUniqueId, enumRectAlignment nAlignment)
        {
            // The alignment enum is narrowed to short for the engine.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemAlignRect(nMixerUniqueId, nItemUniqueId, (short)nAlignment);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Scroll/Move previously added item to the OSD
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="nItemUniqueId">ID, which was returned by "OSDItem...Add"</param>
        /// <param name="xOffset">X pixel distance</param>
        /// <param name="yOffset">Y pixel distance</param>
        public enumErrorCodes OSDItemScrollByPixels(int nMixerUniqueId, int nItemUniqueId, int xOffset, int yOffset)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemScrollByPixels(nMixerUniqueId, nItemUniqueId, xOffset, yOffset);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Show/Hide selected OSD item
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="nItemUniqueId">ID, which was returned by "OSDItem...Add"</param>
        /// <param name="bShow">True: Show, False: Hide</param>
        public enumErrorCodes OSDItemShow(int nMixerUniqueId, int nItemUniqueId, bool bShow)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemShow(nMixerUniqueId, nItemUniqueId, bShow);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Gets the Z-Order of selected item
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="nItemUniqueId">ID, which was returned by "OSDItem...Add"</param>
        /// <param name="nZOrder">[-1...1]. -1 = very low: behind normal items, 0 = normal, 1 = very high: in front of the other items</param>
        public enumErrorCodes OSDItemZOrderGet(int nMixerUniqueId, int nItemUniqueId, ref int nZOrder)
        {
            // The engine reports alpha and Z-order together; the alpha is read only to complete
            // the call and is then discarded.
            short nAlpha = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemGetSettings(nMixerUniqueId, nItemUniqueId, ref nAlpha, ref nZOrder);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Sets the Z-Order of selected item
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="nItemUniqueId">ID, which was returned by "OSDItem...Add"</param>
        /// <param name="nZOrder">[-1...1]. -1 = very low: behind normal items, 0 = normal, 1 = very high: in front of the other items</param>
        public enumErrorCodes OSDItemZOrderSet(int nMixerUniqueId, int nItemUniqueId, int nZOrder)
        {
            short nAlpha = 0;
            int nTempZOrder = 0;
            // The engine sets alpha and Z-order together, so the current alpha is read first and
            // written back unchanged. The result of this read is not checked. If it fails, nAlpha
            // stays 0 and the item becomes invisible.
            m_djStudio.DJ.VideoMixerGraphicItemGetSettings(nMixerUniqueId, nItemUniqueId, ref nAlpha, ref nTempZOrder);
            // Only the set call's result is stored in m_errorLast, so a failed read above is not
            // reported.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemSetSettings(nMixerUniqueId, nItemUniqueId, nAlpha, nZOrder);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Gets the alpha blending of selected item
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="nItemUniqueId">ID, which was returned by "OSDItem...Add"</param>
        /// <param name="nAlpha">Alpha blending value. [0...255]</param>
        public enumErrorCodes OSDItemAlphaGet(int nMixerUniqueId, int nItemUniqueId, ref short nAlpha)
        {
            // The Z-order is read only to complete the call and is then discarded.
            int nZOrder = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemGetSettings(nMixerUniqueId, nItemUniqueId, ref nAlpha, ref nZOrder);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Selects the alpha blending of selected item
        /// 0=invisible, 255=fully visible.
        /// Useful for example: Fade out, while next item is already playing full visible.
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="nItemUniqueId">ID, which was returned by "OSDItem...Add"</param>
        /// <param name="nAlpha">Alpha blending value. [0...255]</param>
        public enumErrorCodes OSDItemAlphaSet(int nMixerUniqueId, int nItemUniqueId, short nAlpha)
        {
            short nTempAlpha = 0;
            int nZOrder = 0;
            // Same read-modify-write as OSDItemZOrderSet, here keeping the current Z-order. If the
            // read fails, nZOrder stays 0 (normal layer), whatever it was before.
            m_djStudio.DJ.VideoMixerGraphicItemGetSettings(nMixerUniqueId, nItemUniqueId, ref nTempAlpha, ref nZOrder);
            // Only this set result reaches m_errorLast; a failed read above is not reported.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemSetSettings(nMixerUniqueId, nItemUniqueId, nAlpha, nZOrder);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Specify if OSD item is on the visible area of the main video mixer OSD
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="nItemUniqueId">ID, which was returned by "OSDItem...Add"</param>
        /// <param name="bIsVisible">Visible: True, False otherwhise</param>
        public enumErrorCodes OSDItemIsOnVisibleArea(int nMixerUniqueId, int nItemUniqueId, ref bool bIsVisible)
        {
            int nIsVisible = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemIsOnVisibleArea(nMixerUniqueId, nItemUniqueId, ref nIsVisible);
            // Any non-zero engine value counts as visible. bIsVisible is written even when the
            // call fails, and in that case it reads false.
            if (nIsVisible == 0) bIsVisible = false;
            else bIsVisible = true;
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Gets normalized OSD item rect
        /// Example:
        /// Full screen of OSD item:
        /// fLeft:0, fTop:0, fRight:1, fBottom:1
        /// PIP-Mode (lower right corner)
        /// fLeft:0.5f, fTop:0.5f, fRight:1, fBottom:1
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="nItemUniqueId">ID, which was returned by "OSDItem...Add"</param>
        /// <param name="fLeft">float[0.0...1.0]</param>
        /// <param name="fTop">float[0.0...1.0]</param>
        /// <param name="fRight">float[0.0...1.0]</param>
        /// <param name="fBottom">float[0.0...1.0]</param>
        public enumErrorCodes OSDItemNormalizedRectGet(int nMixerUniqueId, int nItemUniqueId, ref float fLeft, ref float fTop, ref float fRight, ref float fBottom)
        {
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemGetNormRect(nMixerUniqueId, nItemUniqueId, ref fLeft, ref fTop, ref fRight, ref fBottom);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Gets original parent HWND, which was passed to VideoMixerCreate API
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="hWnd">Handle of parent window</param>
        public enumErrorCodes GetHWND(int nMixerUniqueId, ref IntPtr hWnd)
        {
            int nHWND = 0;
            // The engine returns the handle as an int, which is widened back to IntPtr. hWnd is
            // assigned even when the call fails.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGetHWND(nMixerUniqueId, ref nHWND);
            hWnd = (IntPtr)nHWND;
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Add a picture (e.g. the same files which could be loaded with OSDBackgroundPictureFileSet) to the OSD, which will be
        /// displayed on creation. The picture can be transparent and at any position you wish.
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="pBuffer">byte[]-buffer with the whole picture file in memory</param>
        /// <param name="nBufferLength">Length of image file in bytes</param>
        /// <param name="fLeftPos">float[0.0...1.0], where should the left border of the graphic item be located</param>
        /// <param name="fTopPos">float[0.0...1.0], where should the top border of the graphic item be located</param>
        /// <param name="nAlpha">int[0...255], 0 = invisible, 255 = visible</param>
        /// <param name="nZOrder">int[-1...1], -1 = very low: behind normal items, 0 = normal, 1 = very high: in front of the other items</param>
        /// <param name="bShow">Show item immediately</param>
        /// <returns>ID of selected item which should be used afterwards or 0 if not successful</returns>
        public int OSDItemPictureMemoryAdd(int nMixerUniqueId, byte[] pBuffer, int nBufferLength, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow)
        {
            // nBufferLength is passed as given and is not checked against pBuffer.Length.
            int nResult = m_djStudio.DJ.VideoMixerGraphicItemAddPictureMemory(nMixerUniqueId, pBuffer, nBufferLength, fLeftPos, fTopPos, nAlpha, nZOrder, bShow);
            // 0 means failure; m_errorLast is refreshed only then.
            if (nResult == 0) m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
            return nResult;
        }
        /// <summary>
        /// Change image of an existing OSDItem
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="nItemUniqueId">ID, which was returned by "OSDItemPictureMemoryAdd"</param>
        /// <param name="pBuffer">byte[]-buffer with the whole picture file in memory</param>
        /// <param name="nBufferLength">Length of image file in bytes</param>
        public enumErrorCodes OSDItemPictureMemoryChange(int nMixerUniqueId, int nItemUniqueId, byte[] pBuffer, int nBufferLength)
        {
            // nBufferLength is passed as given and is not checked against pBuffer.Length.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemChangePictureMemory(nMixerUniqueId, nItemUniqueId, pBuffer, nBufferLength);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Retrive bitmap of an added OSD item
        /// Win32 GDI Bitmap handle: Combinable with new Bitmap(...)
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="nItemUniqueId">ID, which was returned by "OSDItem...Add"</param>
        /// <param name="hBitmap">Win32 HBitmap of item. Combinable with new Bitmap(HBitmap)</param>
        /// <param name="nOriginalWidth">Image width prior resizing</param>
        /// <param name="nOriginalHeight">Image height prior resizing</param>
        /// <param name="nResizeWidth">Resize image to having width of nResizeWidth (can be different in proportion). Specify 0 to use original size.</param>
        /// <param name="nResizeHeight">Resize image to having height of nResizeHeight (can be different in proportion). Specify 0 to use original size.</param>
        public enumErrorCodes OSDItemBitmapGet(int nMixerUniqueId, int nItemUniqueId, ref IntPtr hBitmap, ref int nOriginalWidth, ref int nOriginalHeight, int nResizeWidth, int nResizeHeight)
        {
            int nHBitmap = 0;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemBitmapGet(nMixerUniqueId, nItemUniqueId, ref nHBitmap, ref nOriginalWidth, ref nOriginalHeight, nResizeWidth, nResizeHeight);
            // The int handle from the engine is widened to IntPtr. hBitmap is assigned even when
            // the call fails.
            hBitmap = (IntPtr)nHBitmap;
            return m_djStudio.m_errorLast;
        }
        /// <summary>
        /// Add text with border to the OSD, which will be displayed on creation. The text can be transparent (Alpha) and at any position you wish.
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="strText">Text to display</param>
        /// <param name="fLeftPos">float[0.0...1.0], where should the left border of the graphic item be located</param>
        /// <param name="fTopPos">float[0.0...1.0], where should the top border of the graphic item be located</param>
        /// <param name="nAlpha">int[0...255], 0 = invisible, 255 = visible</param>
        /// <param name="nZOrder">int[-1...1], -1 = very low: behind normal items, 0 = normal, 1 = very high: in front of the other items</param>
        /// <param name="bShow">Show item immediately</param>
        /// <param name="LogFont">Win32 System.Drawing (GDI+) structure. Also used to create System.Drawing Fonts.</param>
        /// <param name="strFacename">Resourcename of font. e.g. "Arial"</param>
        /// <param name="colorText">Text color</param>
        /// <param name="colorOutline">Text border color</param>
        /// <param name="nAlignment">Left, Center or Right alignment</param>
        /// <param name="nOutlineWidth">Outline/border pixel value: nOutlineWidth/2 (into text) + nOutlineWidth/2 (out of text)</param>
        /// <returns>ID of selected item which should be used afterwards or 0 if not successful</returns>
        public int OSDItemOutlineTextAdd(int nMixerUniqueId, string strText, float fLeftPos, float fTopPos, short nAlpha, int nZOrder, bool bShow, ADJ_LOGFONT LogFont, string strFacename, Color colorText, Color colorOutline, enumTextAlignment nAlignment, short nOutlineWidth)
        {
            int nColorText = m_djStudio.ColorToInt(colorText);
            int nColorOutline = m_djStudio.ColorToInt(colorOutline);
            // Same field-by-field font copy as OSDItemTextAdd. Keep all four copies in step.
            ADJ_LOGFONT_DLL logfont = new ADJ_LOGFONT_DLL();
            logfont.lfHeight = LogFont.lfHeight;
            logfont.lfWidth = LogFont.lfWidth;
            logfont.lfEscapement = LogFont.lfEscapement;
            logfont.lfOrientation = LogFont.lfOrientation;
            logfont.lfWeight = LogFont.lfWeight;
            logfont.lfItalic = LogFont.lfItalic;
            logfont.lfUnderline = LogFont.lfUnderline;
            logfont.lfStrikeOut = LogFont.lfStrikeOut;
            logfont.lfCharSet = LogFont.lfCharSet;
            logfont.lfOutPrecision = LogFont.lfOutPrecision;
            logfont.lfClipPrecision = LogFont.lfClipPrecision;
            logfont.lfQuality = LogFont.lfQuality;
            logfont.lfPitchAndFamily = LogFont.lfPitchAndFamily;
            int nResult = m_djStudio.DJ.VideoMixerGraphicItemOutlineTextAdd(nMixerUniqueId, strText, nColorText, nColorOutline, fLeftPos, fTopPos, nAlpha, nZOrder, bShow, ref logfont, strFacename, (short)nAlignment, nOutlineWidth);
            // 0 means failure; m_errorLast is refreshed only then.
            if (nResult == 0) m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.GetLastError();
            return nResult;
        }

        /// <summary>
        /// Change text with border of an existing OSDItem
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="nItemUniqueId">ID, which was returned by "OSDItemOutlineTextAdd"</param>
        /// <param name="strText">Text to display</param>
        /// <param name="LogFont">Win32 System.Drawing (GDI+) structure. Also used to create System.Drawing Fonts.</param>
        /// <param name="strFacename">Resourcename of font. e.g. "Arial"</param>
        /// <param name="colorText">Text color</param>
        /// <param name="colorOutline">Text border color</param>
        /// <param name="nAlignment">Left, Center or Right alignment</param>
        /// <param name="nOutlineWidth">Outline/border pixel value: nOutlineWidth/2 (into text) + nOutlineWidth/2 (out of text)</param>
        public enumErrorCodes OSDItemOutlineTextChange(int nMixerUniqueId, int nItemUniqueId, string strText, ADJ_LOGFONT LogFont, string strFacename, Color colorText, Color colorOutline, enumTextAlignment nAlignment, short nOutlineWidth)
        {
            int nColorText = m_djStudio.ColorToInt(colorText);
            int nColorOutline = m_djStudio.ColorToInt(colorOutline);
            // Same field-by-field font copy as OSDItemTextAdd. Keep all four copies in step.
            ADJ_LOGFONT_DLL logfont = new ADJ_LOGFONT_DLL();
            logfont.lfHeight = LogFont.lfHeight;
            logfont.lfWidth = LogFont.lfWidth;
            logfont.lfEscapement = LogFont.lfEscapement;
            logfont.lfOrientation = LogFont.lfOrientation;
            logfont.lfWeight = LogFont.lfWeight;
            logfont.lfItalic = LogFont.lfItalic;
            logfont.lfUnderline = LogFont.lfUnderline;
            logfont.lfStrikeOut = LogFont.lfStrikeOut;
            logfont.lfCharSet = LogFont.lfCharSet;
            logfont.lfOutPrecision = LogFont.lfOutPrecision;
            logfont.lfClipPrecision = LogFont.lfClipPrecision;
            logfont.lfQuality = LogFont.lfQuality;
            logfont.lfPitchAndFamily = LogFont.lfPitchAndFamily;
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemChangeOutlineText(nMixerUniqueId, nItemUniqueId, strText, nColorText, nColorOutline, ref logfont, strFacename, (short)nAlignment, nOutlineWidth);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Set the item's automove - feature direction and speed
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="nItemUniqueId">ID, which was returned by "OSDItem...Add"</param>
        /// <param name="nDirection">Direction to move the item</param>
        /// <param name="nSpeedInPixPerSec">Pixels per seconds to move. E.g. 100</param>
        public enumErrorCodes OSDItemMovementSet(int nMixerUniqueId, int nItemUniqueId, enumOSDAutoMoveDirection nDirection,short nSpeedInPixPerSec)
        {
            // The direction enum is narrowed to short for the engine.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerGraphicItemMovementSet(nMixerUniqueId, nItemUniqueId, (short)nDirection, nSpeedInPixPerSec);
            return m_djStudio.m_errorLast;
        }

        /// <summary>
        /// Save a picture of VideoMixer's OSD to file
        /// VideoMixerCreate needs to be called prior this function.
        /// </summary>
        /// <param name="nMixerUniqueId">Video Mixer unique ID</param>
        /// <param name="strPathname">Filepath + filename of picture. File extension is also required.</param>
        /// <param name="nFormat">GRAPHIC_FORMAT_BMP, GRAPHIC_FORMAT_PNG, GRAPHIC_FORMAT_JPEG, GRAPHIC_FORMAT_GIF, GRAPHIC_FORMAT_TIFF, GRAPHIC_FORMAT_EXIF, GRAPHIC_FORMAT_WMF, GRAPHIC_FORMAT_EMF, GRAPHIC_FORMAT_ICON</param>
        /// <param name="nFormatParameter">GRAPHIC_FORMAT_JPEG (quality: 1...100), GRAPHIC_FORMAT_TIFF (file compression: 1=none, 2=LZW, 3=CCITT3 (valid for 1 bpp images), 4=CCITT4 (valid for 1 bpp images), 5=RLE (valid for 1 bpp images)) other formats: this argument is not required and will be ignored</param>
        public enumErrorCodes ScreenshotSaveToFile(int nMixerUniqueId, string strPathname, enumGraphicFormats nFormat, int nFormatParameter)
        {
            // Here CheckUnicodePathname is called with true, unlike the calls that load pictures.
            // Keep that flag when editing this method.
            strPathname = m_djStudio.CheckUnicodePathname(strPathname, true);
            // The format enum is narrowed to short. nFormatParameter is passed unchanged whichever
            // format is chosen.
            m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.VideoMixerScreenshotTake(nMixerUniqueId, strPathname, (short)nFormat, nFormatParameter);
            return m_djStudio.m_errorLast;
        }
    }
}
