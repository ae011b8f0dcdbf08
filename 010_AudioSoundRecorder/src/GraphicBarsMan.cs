/**
 * Graphic Bar components.
 * @ingroup GRAPHIC_BARS
 */
namespace AudioSoundRecorder
{
  using System;
  using System.Runtime.InteropServices;
  using System.Windows.Forms;
  using System.Drawing;

  /// <summary>
  /// This class gives the ability to create and manage feedbacks in the form of graphical
  /// bars so that they can be freely inserted anywhere in a graphical user interface.
  /// </summary>
  public class GraphicBarsMan
  {
    private AudioSoundRecorder m_recorder = null;

    /// <summary>
    /// Constructor.
    /// </summary>
    public GraphicBarsMan()
    {
    }

    internal void Init(AudioSoundRecorder sender)
    {
      m_recorder = sender;
    }

    #region methods

    /// <summary>
    /// Creates a new GraphicBar object.
    /// </summary>
    /// <param name="hWndParent">Optional parent handle - will use current control if zero.</param>
    /// <param name="nLeft">X coordinate of the left-top point of the GraphicBar.</param>
    /// <param name="nTop">Y coordinate of the left-top point of the GraphicBar, the maximum position if ORIENTATION_VERTICAL_ASCENDANT.</param>
    /// <param name="nWidth">Width of the GraphicBar.</param>
    /// <param name="nHeight">Height of the GraphicBar, minimum Height = 5.</param>
    public IntPtr Create(IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
    {
      // Requires the component to be a Control with a non-null Parent; the parent's BackColor
      // becomes the bar's background.
      int colorParentBackColor = m_recorder.ColorToInt(((Control) m_recorder).Parent.BackColor);
      m_recorder.m_errorLast    = enumErrorCodes.ERR_NOERROR;
      // Handles are narrowed to int for the engine call, and the component's own handle is passed
      // as the fallback owner when hWndParent is zero.
      IntPtr hWndGraphicBar   = (IntPtr)m_recorder.DJ.GraphicBarCreateDotNet((int)hWndParent, (int)(((Control) m_recorder).Handle), nLeft, nTop, nWidth, nHeight, colorParentBackColor);
      // A zero handle means failure; the reason is read from the engine's last error, since no
      // error code is returned directly.
      if (hWndGraphicBar == IntPtr.Zero) m_recorder.m_errorLast = (enumErrorCodes)m_recorder.DJ.GetLastError(); 
      else m_recorder.m_errorLast = enumErrorCodes.ERR_NOERROR;
      return hWndGraphicBar;
    }

    /// <summary>
    /// Creates a new GraphicBar object and specify the parent control backcolor.
    /// </summary>
    /// <param name="hWndParent">Optional parent handle - will use current control if zero.</param>
    /// <param name="nLeft">X coordinate of the left-top point of the GraphicBar.</param>
    /// <param name="nTop">Y coordinate of the left-top point of the GraphicBar, the maximum position if ORIENTATION_VERTICAL_ASCENDANT.</param>
    /// <param name="nWidth">Width of the GraphicBar.</param>
    /// <param name="nHeight">Height of the GraphicBar, minimum Height = 5.</param>
    /// <param name="colorParentBackColor">A System.Drawing.Color object that represents the backcolor of the parent control.</param>
    public IntPtr Create(IntPtr hWndParent, int nLeft, int nTop, int nWidth, int nHeight, Color colorParentBackColor)
    {
      // Same as the overload above, but the caller supplies the colour, so the component needs no
      // Parent.
      int intParentBackColor = m_recorder.ColorToInt(colorParentBackColor);
      m_recorder.m_errorLast = enumErrorCodes.ERR_NOERROR;
      IntPtr hWndGraphicBar  = (IntPtr)m_recorder.DJ.GraphicBarCreateDotNet((int)hWndParent, (int)(((Control) m_recorder).Handle), nLeft, nTop, nWidth, nHeight, intParentBackColor);
      if (hWndGraphicBar == IntPtr.Zero) m_recorder.m_errorLast = (enumErrorCodes)m_recorder.DJ.GetLastError(); 
      else m_recorder.m_errorLast = enumErrorCodes.ERR_NOERROR;
      return hWndGraphicBar;
    }

    /// <summary>
    /// Moves the GraphicBar to a new position.
    /// </summary>
    /// <param name="hWndGraphicBar">GraphicBar handle.</param>
    /// <param name="nLeft">New X coordinate for the left-top point of the GraphicBar.</param>
    /// <param name="nTop">New Y coordinate for the left-top point of the GraphicBar.</param>
    /// <param name="nWidth">New Width of the GraphicBar.</param>
    /// <param name="nHeight">New Height of the GraphicBar.</param>
    public enumErrorCodes Move(IntPtr hWndGraphicBar, int nLeft, int nTop, int nWidth, int nHeight)
    {
      m_recorder.m_errorLast = (enumErrorCodes)m_recorder.DJ.GraphicBarMove((int)hWndGraphicBar, nLeft, nTop, nWidth, nHeight);
      return m_recorder.m_errorLast;
    }

    /// <summary>
    /// Shows or hides the GraphicBar.
    /// </summary>
    /// <param name="hWndGraphicBar">GraphicBar handle.</param>
    /// <param name="bShow">true or false.</param>
    public enumErrorCodes Show(IntPtr hWndGraphicBar, Boolean bShow)
    {
      m_recorder.m_errorLast = (enumErrorCodes)m_recorder.DJ.GraphicBarShow((int)hWndGraphicBar, bShow);
      return m_recorder.m_errorLast;
    }

    /// <summary>
    /// Destroys the GraphicBar.
    /// </summary>
    /// <param name="hWndGraphicBar">GraphicBar handle.</param>
    public enumErrorCodes Destroy(IntPtr hWndGraphicBar)
    {
      m_recorder.m_errorLast = (enumErrorCodes)m_recorder.DJ.GraphicBarDestroy((int)hWndGraphicBar);
      return m_recorder.m_errorLast;
    }

    /// <summary>
    /// Refreshes a GraphicBar.
    /// You must call this method after SetFlatBorder or SetGraphicalSettings
    /// else your changes won't be visible.
    /// </summary>
    /// <param name="hWndGraphicBar">GraphicBar handle.</param>
    public enumErrorCodes Refresh(IntPtr hWndGraphicBar)
    {
      m_recorder.m_errorLast = (enumErrorCodes)m_recorder.DJ.GraphicBarRefresh((int)hWndGraphicBar);
      return m_recorder.m_errorLast;
    }

    /// <summary>
    /// Gets the min and max value of the GraphicBar.
    /// </summary>
    /// <param name="hWndGraphicBar">GraphicBar handle.</param>
    /// <param name="nMinValue">Reference to GraphicBar min value.</param>
    /// <param name="nMaxValue">Reference to GraphicBar max value.</param>

    public enumErrorCodes GetRange(IntPtr hWndGraphicBar, ref int nMinValue, ref int nMaxValue)
    {
      // Both ref arguments are passed as out, so the engine overwrites them whatever they held on
      // entry.
      m_recorder.m_errorLast = (enumErrorCodes)m_recorder.DJ.GraphicBarGetRange((int)hWndGraphicBar, out nMinValue, out nMaxValue);
      return m_recorder.m_errorLast;
    }

    /// <summary>
    /// Sets the min and max value of the GraphicBar. This is a fonction on how a GraphicBar may be adapted to every demand, in such a way
    /// for example that it may represent the volume level, the process time, etc.
    /// This method is not used normally, because nMinValue is set by default to 0 and nMaxValue to 100. Hence it displays already normally
    /// 0% and 100% as a bar.
    /// </summary>
    /// <param name="hWndGraphicBar">GraphicBar handle.</param>
    /// <param name="nMinValue">Minimal value.</param>
    /// <param name="nMaxValue">Maximal, value.</param>
    public enumErrorCodes SetRange(IntPtr hWndGraphicBar, int nMinValue, int nMaxValue)
    {
      m_recorder.m_errorLast = (enumErrorCodes)m_recorder.DJ.GraphicBarSetRange((int)hWndGraphicBar, nMinValue, nMaxValue);
      return m_recorder.m_errorLast;
    }

    /// <summary>
    /// Gets the position actual value of the GraphicBar.
    /// </summary>
    /// <param name="hWndGraphicBar">GraphicBar handle.</param>
    /// <param name="nValue">Reference to the position actual value of the GraphicBar.</param>
    public enumErrorCodes GetValue(IntPtr hWndGraphicBar, ref int nValue)
    {
      m_recorder.m_errorLast = (enumErrorCodes)m_recorder.DJ.GraphicBarGetValue((int)hWndGraphicBar, out nValue);
      return m_recorder.m_errorLast;
    }

    /// <summary>
    /// Sets the position actual value of the GraphicBar.
    /// </summary>
    /// <param name="hWndGraphicBar">GraphicBar handle.</param>
    /// <param name="nValue">The new and actual position value of the GraphicBar.</param>
    public enumErrorCodes SetValue(IntPtr hWndGraphicBar, int nValue)
    {
      m_recorder.m_errorLast = (enumErrorCodes)m_recorder.DJ.GraphicBarSetValue((int)hWndGraphicBar, nValue);
      return m_recorder.m_errorLast;
    }

    /// <summary>
    /// Gets the graphical settings of the GraphicBar.
    /// </summary>
    /// <param name="hWndGraphicBar">GraphicBar handle.</param>
    /// <param name="settings">Existing GRAPHIC_BARS_SETTINGS instance to fill.</param>
    public enumErrorCodes GetGraphicalSettings(IntPtr hWndGraphicBar, ref GRAPHIC_BAR_SETTINGS settings)
    {
      int r, g, b;
      AdjMmsEngWrapper.GRAPHIC_BAR_SETTINGS_DLL graphicBarSettingsDLL = new AdjMmsEngWrapper.GRAPHIC_BAR_SETTINGS_DLL();
      // The fields below are copied even when the call fails, so check the returned code before
      // trusting settings.
      m_recorder.m_errorLast    = (enumErrorCodes)m_recorder.DJ.GraphicBarGetSettings((int)hWndGraphicBar, out graphicBarSettingsDLL);
      settings.nOrientation  = (enumGraphicBarOrientations) graphicBarSettingsDLL.nOrientation;
      // Only exactly 1 counts as true; any other value from the engine reads as false.
      if(graphicBarSettingsDLL.bAppearance3d==1) settings.bAppearance3d = true; else settings.bAppearance3d = false;
      if(graphicBarSettingsDLL.bSmoothing==1) settings.bSmoothing = true; else settings.bSmoothing = false;
      if(graphicBarSettingsDLL.bAutomaticDrop==1) settings.bAutomaticDrop = true; else settings.bAutomaticDrop = false;
      int rgb;
      rgb = graphicBarSettingsDLL.colorStart;
      // GetRGB's result is ignored here, unlike in FaderDisplay, so a colour that cannot be split
      // still yields an opaque colour from whatever r, g and b hold.
      m_recorder.GetRGB(rgb, out r, out g, out b);
      settings.colorStart  = Color.FromArgb(255, r, g, b);
      rgb = graphicBarSettingsDLL.colorEnd;
      m_recorder.GetRGB(rgb, out r, out g, out b);
      settings.colorEnd    = Color.FromArgb(255, r, g, b);
      rgb = graphicBarSettingsDLL.colorBackground;
      m_recorder.GetRGB(rgb, out r, out g, out b);
      settings.colorBackground = Color.FromArgb(255, r, g, b);
      settings.nShape      = (enumGraphicBarShapes) graphicBarSettingsDLL.nShape;
      return m_recorder.m_errorLast;
    }

    /// <summary>
    /// Sets the graphical settings of the GraphicBar.
    /// </summary>
    /// <param name="hWndGraphicBar">GraphicBar handle.</param>
    /// <param name="settings">Reference to the structure GRAPHIC_BARS_SETTINGS.</param>
    public enumErrorCodes SetGraphicalSettings(IntPtr hWndGraphicBar, GRAPHIC_BAR_SETTINGS settings)
    {
      // Booleans become Int16 1 or 0 and colours packed ints, the form the engine structure
      // expects.
      AdjMmsEngWrapper.GRAPHIC_BAR_SETTINGS_DLL graphicBarSettingsDLL = new AdjMmsEngWrapper.GRAPHIC_BAR_SETTINGS_DLL();
      graphicBarSettingsDLL.nOrientation   = (int)settings.nOrientation;
      graphicBarSettingsDLL.bAppearance3d  = (Int16)(settings.bAppearance3d?1:0);
      graphicBarSettingsDLL.bSmoothing     = (Int16)(settings.bSmoothing?1:0);
      graphicBarSettingsDLL.bAutomaticDrop = (Int16)(settings.bAutomaticDrop?1:0);
      graphicBarSettingsDLL.colorStart     = m_recorder.ColorToInt(settings.colorStart);
      graphicBarSettingsDLL.colorEnd       = m_recorder.ColorToInt(settings.colorEnd);
      graphicBarSettingsDLL.colorBackground= m_recorder.ColorToInt(settings.colorBackground);
      graphicBarSettingsDLL.nShape         = (int) settings.nShape;
      // The new settings do not show until Refresh is called on the same handle.
      m_recorder.m_errorLast = (enumErrorCodes)m_recorder.DJ.GraphicBarSetSettings((int)hWndGraphicBar, ref graphicBarSettingsDLL);
      return m_recorder.m_errorLast;
    }

    /// <summary>
    /// Sets the flat border around the GraphicBar..
    /// </summary>
    /// <param name="hWndGraphicBar">GraphicBar handle.</param>
    /// <param name="nWidth">Width of the border.</param>
    /// <param name="color">The color of the border.</param>
    public enumErrorCodes SetFlatBorder(IntPtr hWndGraphicBar, int nWidth, Color color)
    {
      int colorBorder = m_recorder.ColorToInt(color);
      // The width is narrowed to Int16; it also needs a following Refresh to become visible.
      m_recorder.m_errorLast = (enumErrorCodes)m_recorder.DJ.GraphicBarSetFlatBorder((int)hWndGraphicBar, (Int16)nWidth, colorBorder);
      return m_recorder.m_errorLast;
    }

    #endregion
  } // GraphicBarsMan class.
}
