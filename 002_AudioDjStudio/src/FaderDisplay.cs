/**
* User interface components.
* @ingroup FEEDBACK
*/

//================================================================================================
// AudioDjStudioFeedbacks.cs
//================================================================================================

namespace AudioDjStudio
{
  using System;
  using System.ComponentModel;
  using System.Drawing;

  /// <summary>
  /// The feedback allowing the user to graphically influence the FaderObject.
  /// </summary>
  public class FaderDisplay
  {
    /// <summary>
    /// Owning studio control, assigned only by Init. Every property and method below dereferences
    /// it, so Init must run before any of them is used.
    /// </summary>
    private     AudioDjStudio m_djStudio;
    [NonSerialized]
    internal Int16            m_nFaderID;

    /// <summary>
    /// A single config buffer shared by all the properties. Getters refill it from the engine
    /// before reading one field. Setters refill it, change one field, and write the whole struct
    /// back, so the other fields keep the engine's current values instead of stale cached ones.
    /// </summary>
    AdjMmsEngWrapper.FADER_DISPLAY_DESC m_config = new AdjMmsEngWrapper.FADER_DISPLAY_DESC();

    /// <summary>
    /// Create new FaderDisplay instance.
    /// </summary>
    public FaderDisplay()
    {
      // A new display starts with fader id -1. The field is internal, so the owning code can
      // assign the real id; until then every config call passes -1 to the studio.
      m_nFaderID = -1;
    }

    /// <summary>
    /// Must be called once, before any property or method, so that m_djStudio is not null.
    /// </summary>
    internal void Init(AudioDjStudio sender)
    {
      m_djStudio		  = sender;
    }

    #region settings

    [Category("Behaviour")]
    [Description("Fader current background color")]
    public Color ColorBackground
    {
      get
      {
        Int32 rgb, r, g, b;
        Color color;

        // Refreshes the buffer so the getter returns the engine's current value rather than
        // whatever the last call left in m_config.
        m_djStudio.GetConfigFeedback(m_nFaderID, ref m_config);
        rgb = m_config.colorBackground;
        // If GetRGB reports failure, the getter returns Color.Empty. Otherwise the colour is built
        // fully opaque with alpha 255, whatever alpha the caller set originally.
        if (m_djStudio.GetRGB(rgb, out r, out g, out b)==false) color = Color.Empty; else color = Color.FromArgb(255, r, g, b);
        return color;
      }
      set
      {
        // Reading before writing is required because SetConfigFeedback sends the whole struct.
        // Skipping the read would resend values cached from an earlier call.
        m_djStudio.GetConfigFeedback(m_nFaderID, ref m_config);
        // ColorToInt converts the Color into the integer format the engine stores.
        m_config.colorBackground = m_djStudio.ColorToInt(value);
        m_djStudio.SetConfigFeedback(m_nFaderID, ref m_config);
      }
    }
    [Category("Behaviour")]
    [Description("Color used to render the line of the fading-out song")]
    public Color ColorSongFadingOut
    {
      get
      {
        Int32 rgb, r, g, b;
        Color color;

        m_djStudio.GetConfigFeedback(m_nFaderID, ref m_config);
        rgb = m_config.colorSongFadingOut;
        if (m_djStudio.GetRGB(rgb, out r, out g, out b)==false) color = Color.Empty; else color = Color.FromArgb(255, r, g, b);
        return color;
      }
      set
      {
        m_djStudio.GetConfigFeedback(m_nFaderID, ref m_config);
        m_config.colorSongFadingOut = m_djStudio.ColorToInt(value);
        m_djStudio.SetConfigFeedback(m_nFaderID, ref m_config);
      }
    }
    [Category("Behaviour")]
    [Description("Color used to render the line of the fading-in song")]
    public Color ColorSongFadingIn
    {
      get
      {
        Int32 rgb, r, g, b;
        Color color;

        m_djStudio.GetConfigFeedback(m_nFaderID, ref m_config);
        rgb = m_config.colorSongFadingIn;
        if (m_djStudio.GetRGB(rgb, out r, out g, out b)==false) color = Color.Empty; else color = Color.FromArgb(255, r, g, b);
        return color;
      }
      set
      {
        m_djStudio.GetConfigFeedback(m_nFaderID, ref m_config);
        m_config.colorSongFadingIn = m_djStudio.ColorToInt(value);
        m_djStudio.SetConfigFeedback(m_nFaderID, ref m_config);
      }
    }
    [Category("Behaviour")]
    [Description("Color used to render the mix point line")]
    public Color ColorLineMixPoint
    {
      get
      {
        Int32 rgb, r, g, b;
        Color color;

        m_djStudio.GetConfigFeedback(m_nFaderID, ref m_config);
        rgb = m_config.colorLineMixPoint;
        if (m_djStudio.GetRGB(rgb, out r, out g, out b)==false) color = Color.Empty; else color = Color.FromArgb(255, r, g, b);
        return color;
      }
      set
      {
        m_djStudio.GetConfigFeedback(m_nFaderID, ref m_config);
        m_config.colorLineMixPoint = m_djStudio.ColorToInt(value);
        m_djStudio.SetConfigFeedback(m_nFaderID, ref m_config);
      }
    }
    [Category("Behaviour")]
    [Description("Color used to render the line representing the end of the song fading-out")]
    public Color ColorLineSongEnd
    {
      get
      {
        Int32 rgb, r, g, b;
        Color color;

        m_djStudio.GetConfigFeedback(m_nFaderID, ref m_config);
        rgb = m_config.colorLineSongEnd;
        if (m_djStudio.GetRGB(rgb, out r, out g, out b)==false) color = Color.Empty; else color = Color.FromArgb(255, r, g, b);
        return color;
      }
      set
      {
        m_djStudio.GetConfigFeedback(m_nFaderID, ref m_config);
        m_config.colorLineSongEnd = m_djStudio.ColorToInt(value);
        m_djStudio.SetConfigFeedback(m_nFaderID, ref m_config);
      }
    }
    /// <summary>
    /// Line widths are copied straight into the struct as Int16 with no range check. Whatever
    /// limits apply are left to the engine.
    /// </summary>
    [Category("Behaviour")]
    [Description("width of the lines representing songs")]
    public Int16 WidthSongLines
    {
      get
      {
        // Unlike the colour getters, this returns the raw field with no validity check.
        m_djStudio.GetConfigFeedback(m_nFaderID, ref m_config);
        return m_config.nWidthSongLines;
      }
      set
      {
        m_djStudio.GetConfigFeedback(m_nFaderID, ref m_config);
        m_config.nWidthSongLines = value;
        m_djStudio.SetConfigFeedback(m_nFaderID, ref m_config);
      }
    }
    [Category("Behaviour")]
    [Description("width of the reference lines")]
    public Int16 WidthReferenceLines
    {
      get
      {
        m_djStudio.GetConfigFeedback(m_nFaderID, ref m_config);
        return m_config.nWidthReferenceLines;
      }
      set
      {
        m_djStudio.GetConfigFeedback(m_nFaderID, ref m_config);
        m_config.nWidthReferenceLines = value;
        m_djStudio.SetConfigFeedback(m_nFaderID, ref m_config);
      }
    }

    #endregion
  
    #region methods

    /// <summary>
    /// Creates the display object for the fader using an existing winform control handle.
    /// </summary>
    /// <param name="hWndTarget">Handle of the window to attach feedback to.</param>
    public enumErrorCodes Create(IntPtr hWndTarget)
    {
      // Uses player index 0 directly, whereas CreateNew maps its index through
      // GetInternalPlayerIndex. Every method here stores its result in m_errorLast and also
      // returns it, so callers can use either.
      m_djStudio.m_errorLast = m_djStudio.CreateFeedback(0, enumFeedbacks.FBK_FADERDISPLAY, hWndTarget);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Creates the display object for the fader.
    /// </summary>
    /// <param name="nPlayerIndex">Player index starting at 0.</param>
    /// <param name="hWndParent">Handle of parent window.</param>
    /// <param name="nLeft">Position relative to the client area of the parent window.</param>
    /// <param name="nTop">Position relative to the client area of the parent window.</param>
    /// <param name="nWidth">Width.</param>
    /// <param name="nHeight">Height.</param>
    public enumErrorCodes CreateNew(Int16 nPlayerIndex, IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
    {
      // The caller's zero-based player index is converted with GetInternalPlayerIndex before it
      // reaches the engine. The position and size are passed unchanged.
      m_djStudio.m_errorLast = m_djStudio.CreateFeedbackEx(m_djStudio.GetInternalPlayerIndex(nPlayerIndex), enumFeedbacks.FBK_FADERDISPLAY, hWndParent, nLeft, nTop, nWidth, nHeight);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Shows/hides feedback created by Create method.
    /// </summary>
    /// <param name="bShow">true=show, false=hide.</param>
    public enumErrorCodes Show(Boolean bShow)
    {
      // Targets player index 0 and the fader-display feedback type, matching the object made by
      // Create.
      m_djStudio.m_errorLast = m_djStudio.ShowFeedback(0, enumFeedbacks.FBK_FADERDISPLAY, bShow);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Sets the window to attach the feedback to.
    /// </summary>
    public enumErrorCodes SetHwnd(IntPtr hWndTarget)
    {
      // Re-targets the feedback made by Create to another window handle, again under player index
      // 0.
      m_djStudio.m_errorLast = m_djStudio.SetFeedbackHwnd(0, enumFeedbacks.FBK_FADERDISPLAY, hWndTarget);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Sets Fader back picture from an image file.
    /// </summary>
    /// <param name="strPathname">Absolute file path name.</param>
    public enumErrorCodes SetBackPictureFromFile(string strPathname)
    {
      // The caller's path is replaced by the result of CheckUnicodePathname, and only that result
      // is given to the engine.
      strPathname = m_djStudio.CheckUnicodePathname(strPathname, false);
      m_djStudio.m_errorLast = m_djStudio.SetFeedbackBackPictureFromFile(0, enumFeedbacks.FBK_FADERDISPLAY, strPathname);
      return m_djStudio.m_errorLast;
    }

    /// <summary>
    /// Sets Fader back picture from an in-memory image using an existing GDI Bitmap handle.
    /// </summary>
    public enumErrorCodes SetBackPictureFromHandle(IntPtr hBitmap)
    {
      // The bitmap handle is passed through unchanged. This wrapper does not copy or release it.
      m_djStudio.m_errorLast = m_djStudio.SetFeedbackBackPictureFromHandle(0, enumFeedbacks.FBK_FADERDISPLAY, hBitmap);
      return m_djStudio.m_errorLast;
    }

    #endregion
  }
}
