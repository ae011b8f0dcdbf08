/**
 * Cross-fading.
 * @ingroup MIXER
 */
namespace AudioDjStudio
{
  using System;
  using System.Runtime.InteropServices;
  using System.ComponentModel;
  using System.Windows.Forms;

  /// <summary>
  /// An object representing the fader itself.
  /// </summary>
  [Serializable]
  [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
  public class FaderObject
  {
    /// <summary>
    /// Cached copies of the fader settings; the engine's own FADER_DESC is the source the property
    /// setters write into, and these fields are only what the getters return.
    /// </summary>
    internal bool               m_bFadeInEnabled;
    internal bool               m_bFadeOutEnabled;
    internal int                m_nFadeStartFromEnd;
    internal int                m_nFadeOutLength;
    internal int                m_nFadeInLength;
    internal int                m_nFadeInSeekPos;
    internal int                m_nFadeInDelayFromMixStart;
    internal int                m_nFadeOutDelayFromMixStart;
    internal enumFadeOutModes   m_nFadeOutMode;    
    /// <summary>
    /// Runtime links are NonSerialized so a deserialized instance has no engine, config or display
    /// until Init is called again.
    /// </summary>
    [NonSerialized]
    internal AudioDjStudio      m_djStudio;
    [NonSerialized]
    internal AdjMmsEngWrapper.FADER_DESC m_config = new AdjMmsEngWrapper.FADER_DESC();
    [NonSerialized]
    internal Int16              m_nFaderID;
    [NonSerialized]
    public FaderDisplay         Display;

    /// <summary>
    /// Create new FaderObject instance. 
    /// </summary>
    public FaderObject()
    {
      // -1 marks a fader not yet bound to an engine fader slot; every engine call passes this ID
      // as it stands.
      m_nFaderID                  = -1;      
      m_bFadeInEnabled            = true;
      m_bFadeOutEnabled           = true;
      // Defaults are in milliseconds and match the DefaultValue attributes on the properties, so
      // the designer treats them as unchanged.
      m_nFadeStartFromEnd         = 15000;   // 15 seconds
      m_nFadeOutLength            = 5000;    // 5 seconds
      m_nFadeInLength             = 3000;    // 3 seconds
      m_nFadeInSeekPos            = 5000;    // 5 seconds.
      m_nFadeInDelayFromMixStart  = 0;       
      // This default of 1000 must stay equal to the DefaultValue((Int32)1000) on
      // FadeOutDelayFromMixStart.
      m_nFadeOutDelayFromMixStart = 1000;    // 1 second after end of mix.
      m_nFadeOutMode              = enumFadeOutModes.FADEOUT_LINEAR;      
    }

    /// <summary>
    /// Must run before any property setter or method, since all of them go through m_djStudio; it
    /// also creates and links the Display.
    /// </summary>
    internal void Init(AudioDjStudio sender)
    {
      m_djStudio = sender;

      Display = new FaderDisplay();
      Display.Init(sender);
    }

    /// <summary>
    /// Pushes m_config as it is, without reading the engine's copy first, so any setting changed on
    /// the engine side since the last read is overwritten.
    /// </summary>
    internal void SendConfigToEngine()
    {
      m_djStudio.SetFaderConfig(m_nFaderID, ref m_config);
    }

    #region properties

    //
    // Properties exposed in .NET.
    //

    #region Behaviour

    /// <summary>
    /// Gets or sets the flag that enables Fade-In at mix point.
    /// Default: true
    /// </summary>
    [Category("Behaviour")]
    [Description("Fade-in enabled flag")]
    [DefaultValue(true)]
    public bool FadeInEnabled
    {
      get { return m_bFadeInEnabled; }
      set
      {
        // Read-modify-write: the engine's current config is fetched first so the single field
        // changed here does not overwrite the other engine-side settings with stale values.
        m_djStudio.GetFaderConfig(m_nFaderID, ref m_config);
        m_bFadeInEnabled = value;
        // The engine structure stores flags as a byte, 1 for true and 0 for false.
        m_config.bFadeInEnabled = (Byte) (m_bFadeInEnabled ? 1 : 0);
        m_djStudio.SetFaderConfig(m_nFaderID, ref m_config);
      }
    }

    /// <summary>
    /// Gets or sets the flag that enables Fade-Out at mix point.
    /// Default: true
    /// </summary>
    [Category("Behaviour")]
    [Description("Fade-out enabled flag")]
    [DefaultValue(true)]
    public bool FadeOutEnabled
    {
      get { return m_bFadeOutEnabled; }
      set
      {
        m_djStudio.GetFaderConfig(m_nFaderID, ref m_config);
        m_bFadeOutEnabled = value;
        m_config.bFadeOutEnabled = (Byte) (m_bFadeOutEnabled ? 1 : 0);
        m_djStudio.SetFaderConfig(m_nFaderID, ref m_config);
      }
    }

    /// <summary>
    /// Gets or sets the Fade-Out start position in milliseconds. This value is
    /// the distance from the song end that will trigger the mixing if FadeOut is enabled.
    /// Ex: if base song must end at 432 seconds and FadeOutStart is 10, the mix will start at 422.
    /// </summary>
    [Category("Behaviour")]
    [Description("Trigger for automatic fading start")]
    [DefaultValue(15000)]
    public int FadeStartFromEnd
    {
      get { return m_nFadeStartFromEnd; }
      set
      {
        // Millisecond distance from the end of the song; with a 432000 ms song and 15000 here the
        // mix is triggered at 417000 ms.
        m_djStudio.GetFaderConfig(m_nFaderID, ref m_config);
        m_nFadeStartFromEnd = value;
        m_config.nFadeStartFromEnd = m_nFadeStartFromEnd;
        m_djStudio.SetFaderConfig(m_nFaderID, ref m_config);
      }
    }

    /// <summary>
    /// Gets or sets the length of the Fade-Out in milliseconds.
    /// </summary>
    [Category("Behaviour")]
    [Description("Fade-out length")]
    [DefaultValue(5000)]
    public int FadeOutLength
    {
      get { return m_nFadeOutLength; }
      set
      {
        m_djStudio.GetFaderConfig(m_nFaderID, ref m_config);
        m_nFadeOutLength = value;
        m_config.nFadeOutLength = m_nFadeOutLength;
        m_djStudio.SetFaderConfig(m_nFaderID, ref m_config);
      }
    }

    /// <summary>
    /// Gets or sets the length of the Fade-In in milliseconds.
    /// </summary>
    [Category("Behaviour")]
    [Description("Fade-in length")]
    [DefaultValue(3000)]
    public int FadeInLength
    {
      get { return m_nFadeInLength; }
      set
      {
        m_djStudio.GetFaderConfig(m_nFaderID, ref m_config);
        m_nFadeInLength = value;
        m_config.nFadeInLength = m_nFadeInLength;
        m_djStudio.SetFaderConfig(m_nFaderID, ref m_config);
      }
    }

    /// <summary>
    /// Gets or sets the position to seek to (in milliseconds) when starting the Fade-In.
    /// </summary>
    [Category("Behaviour")]
    [Description("Fade-in seek position from song beginning")]
    [DefaultValue(5000)]
    public int FadeInSeekPos
    {
      get { return m_nFadeInSeekPos; }
      set
      {
        m_djStudio.GetFaderConfig(m_nFaderID, ref m_config);
        m_nFadeInSeekPos = value;
        m_config.nFadeInSeekPos = m_nFadeInSeekPos;
        m_djStudio.SetFaderConfig(m_nFaderID, ref m_config);
      }
    }

    /// <summary>
    /// Gets or sets the delay that will be applied at the Fade-in start.
    /// </summary>
    [Category("Behaviour")]
    [Description("Delay applied to Fade-in")]
    [DefaultValue(0)]
    public int FadeInDelayFromMixStart
    {
      get { return m_nFadeInDelayFromMixStart; }
      set
      {
        m_djStudio.GetFaderConfig(m_nFaderID, ref m_config);
        m_nFadeInDelayFromMixStart = value;
        m_config.nFadeInDelayFromMixStart = m_nFadeInDelayFromMixStart;
        m_djStudio.SetFaderConfig(m_nFaderID, ref m_config);
      }
    }

    /// <summary>
    /// Gets or sets the delay applied to Fade-Out start.
    /// </summary>
    [Category("Behaviour")]
    [Description("Delay applied to Fade-out")]
    [DefaultValue((Int32)1000)]
    public int FadeOutDelayFromMixStart
    {
      get { return m_nFadeOutDelayFromMixStart; }
      set
      {
        m_djStudio.GetFaderConfig(m_nFaderID, ref m_config);
        m_nFadeOutDelayFromMixStart = value;
        m_config.nFadeOutDelayFromMixStart = m_nFadeOutDelayFromMixStart;
        m_djStudio.SetFaderConfig(m_nFaderID, ref m_config);
      }
    }

    /// <summary>
    /// Gets or sets the Fade-Out mixing type as an enumFadeOutModes.
    /// </summary>
    [Category("Behaviour")]
    [Description("Fade-out mode")]
    [DefaultValue(enumFadeOutModes.FADEOUT_LINEAR)]
    public enumFadeOutModes FadeOutMode
    {
      get { return m_nFadeOutMode; }
      set
      {
        m_djStudio.GetFaderConfig(m_nFaderID, ref m_config);
        m_nFadeOutMode = value;
        // The engine field is Int16, so the enum value is narrowed on the way in.
        m_config.nFadeOutMode = (Int16) m_nFadeOutMode;
        m_djStudio.SetFaderConfig(m_nFaderID, ref m_config);
      }
    }

    /// <summary>
    /// Gets the amount of time of the actual mix in milliseconds. It is the
    /// total of the Fade-In and Fade-out lengths.
    /// </summary>
    [Category("Behaviour")]
    [Description("Total mixing time")]
    [Browsable(false)]
    public int TotalMixingTime
    {
      // Read live from the engine each time rather than computed from the cached lengths, so it
      // reflects the engine's state after FaderInit.
      get { return m_djStudio.DJ.GetTotalMixingTime(m_nFaderID); }
    }

    /// <summary>
    /// Gets or sets the flag that check compatibility between duration
    /// of songs to fade and total mixing time.
    /// </summary>
    [Category("Behaviour")]
    [Description("Checks compatibility between duration of songs to fade and total mixing time")]
    [Browsable(false)]
    public bool CheckItemsDurationOnStart
    {
      get
      {
        // Stays false if the engine call leaves the ref argument untouched.
        bool    bCheckItems = false;
        m_djStudio.DJ.FaderCheckItemsDurationOnStartGet(m_nFaderID, ref bCheckItems);
        return bCheckItems;
      }
      set
      {
        m_djStudio.DJ.FaderCheckItemsDurationOnStartSet(m_nFaderID, value);
      }
    }
    #endregion

    #endregion


    #region Methods

    //
    // Methods exposed in .NET.
    //

    /// <summary>
    /// Sets the type of the fade object and its player indexes. If player A is busy
    /// FadeInit will recalculate player index automaticaly. 
    /// Player index in range:  -1 -> past, 0 -> current, 1->next.
    /// Use FadeInit and set player indexes to 0 (current) and 1 (next) to perform
    /// normal crossfading beetween two songs.
    /// </summary>
    /// <param name="nFadeType">Fader type.</param>
    /// <param name="nIndexPlayerA">Index-1 of the player used to initialize, ex: 0</param>
    /// <param name="nIndexPlayerB">Index-1 of the player used to initialize, ex: 1</param>
    public enumErrorCodes Init(enumFadeTypes nFadeType, Int16 nIndexPlayerA, Int16 nIndexPlayerB)
    {
      // Every method records its result in m_errorLast on the owning component so callers can read
      // the last error afterwards as well as from the return value.
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FaderInit(m_nFaderID, (Int16)nFadeType, nIndexPlayerA, nIndexPlayerB);
      return (enumErrorCodes)(m_djStudio.m_errorLast);
    }
    /// <summary>
    /// Explicit stop of the fade, if it is enabled - will automatically stop after its end.
    /// </summary>
    public enumErrorCodes Stop()
    {
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FaderStop(m_nFaderID);
      return m_djStudio.m_errorLast;
    }
    /// <summary>
    /// Exits all pending transitions - and exits from the current fade. With this method users can reconfigure all fade
    /// parameters: change players indexes, fade types, fade lengths, etc
    /// </summary>
    public void Exit()
    {
      // The result of FaderExit is discarded, so m_errorLast keeps the value from the previous
      // call.
      m_djStudio.DJ.FaderExit(m_nFaderID);
    }
    /// <summary>
    /// Does the actual Fade-In / Mix-Out.
    /// </summary>
    public enumErrorCodes StartManualFading()
    {
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.StartManualFading(m_nFaderID);
      return m_djStudio.m_errorLast;
    }
    /// <summary>
    /// Sets the Fader to mix two similar songs each time - song A to song B - 
    /// n times (inifinitely, if -1 is specified): A - B / A - B / A - B ...
    /// </summary>
    /// <param name="nPlayer"> Specifies wich song to use ex: PLAYLIST_USE_PLAYER0 (will use the A song in infinite loop)</param>
    /// <remarks>FaderInit has to be already called.</remarks>
    public enumErrorCodes PlayListUseSingle(Int16 nPlayer)
    {
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.FaderPlayListUseSingle(m_nFaderID, nPlayer);
      return m_djStudio.m_errorLast;
    }
  
    /// <summary>
    /// Gets the target volume level for Fade-In in specified scale: linear or Db.
    /// Default is enumVolumeScales.VOLSCALE_DB. Call it after FaderInit.
    /// </summary>
    public float FadeInTargetVolumeGet(enumVolumeScales nScaleType)
    {
      // In the linear scale one return value carries both results: zero or above is a volume level,
      // below zero is an error code. In the dB scale the valid range is negative, so it is a level.
      float fLevel = m_djStudio.DJ.GetFaderTargetVolume(m_nFaderID, (Int16)nScaleType);
      // A 0 dB level comes back as 0 and counts as success here.
      if (fLevel >= 0 || nScaleType == enumVolumeScales.SCALE_LOG)
      {
        m_djStudio.m_errorLast = enumErrorCodes.ERR_NOERROR;
        return fLevel;
      }
      else
      {
        // A negative level is truncated to int and read as an enumErrorCodes value, and the same
        // code is returned as a float, so callers must test for a negative result.
        m_djStudio.m_errorLast = (enumErrorCodes)((int)fLevel);
        return (float)m_djStudio.m_errorLast;
      }
    }
    /// <summary>
    /// Sets the target volume for the Fade-In into the range defined by the
    /// volume scale in specified scale: linear or Db. Range is [-100.00, 0.00] dB / [0, 100] linear.
    /// Default  value is enumVolumeScales.VOLSCALE_DB. Call it after FaderInit.
    /// </summary>
    public enumErrorCodes FadeInTargetVolumeSet(float fTargetVolume, enumVolumeScales nScaleType)
    {
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SetFaderTargetVolume(m_nFaderID, fTargetVolume, (Int16)nScaleType);
      return m_djStudio.m_errorLast;
    }
    /// <summary>
    /// Sets the volume curve to use for Fade-in like FadeInVolumeCurveSetEx
    /// but the curve is selected by the user with the Volume Curve Designer
    /// tool.
    /// </summary>
    /// <param name="nCurveType">The scale type used for rendering. Must be always <c>VC_EN_1</c> (English) as the tool now always use this scale type.</param>
    /// <param name="nDesignerUniqueId">When using the Volume Curve Designer, the tool generates a unique ID and display it on the left of the curve.</param>
    public enumErrorCodes FadeInVolumeCurveSet(enumVolumeCurves nCurveType, System.Int32 nDesignerUniqueId)
    {
      // The second argument false selects the fade-in curve; the fade-out variants pass true.
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SetFaderVolumeCurveDes(m_nFaderID, false, (Int16)nCurveType, nDesignerUniqueId);
      return m_djStudio.m_errorLast;
    }
    /// <summary>
    /// Sets the specified or custom volume curve to use for Fade-in.
    /// </summary>
    /// <param name="nCurveType">The curve type. Use <c>VC_CUSTOM</c> and you must set the coordinates with <c>nLeftX</c>, <c>nLeftY</c>, <c>nRightX</c>, and <c>nRightY</c>.</param>
    /// <param name="nLeftX">Optional custom volume curve coordinates when using a custom curve type.</param>
    /// <param name="nLeftY">Optional custom volume curve coordinates when using a custom curve type.</param>
    /// <param name="nRightX">Optional custom volume curve coordinates when using a custom curve type.</param>
    /// <param name="nRightY">Optional custom volume curve coordinates when using a custom curve type.</param>
    public enumErrorCodes FadeInVolumeCurveSetEx(enumVolumeCurves nCurveType, Int32 nLeftX, Int32 nLeftY, Int32 nRightX, Int32 nRightY)
    {
      // The coordinates are narrowed to Int16 without range checks, so values outside
      // -32768..32767 wrap around before reaching the engine.
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SetFaderVolumeCurve(m_nFaderID, false, (Int16)nCurveType, (Int16)nLeftX, (Int16)nLeftY, (Int16)nRightX, (Int16)nRightY);
      return m_djStudio.m_errorLast;
    }
    /// <summary>
    /// Sets the volume curve to use for Fade-Out like FadeOutVolumeCurveSetEx
    /// but the curve is selected by the user with the Volume Curve Designer
    /// tool.
    /// </summary>
    /// <param name="nCurveType">The scale type used for rendering. Must be always <c>VC_EN_1</c> (English) as the tool now always use this scale type.</param>
    /// <param name="nDesignerUniqueId">When using the Volume Curve Designer, the tool generates a unique ID and display it on the left of the curve.</param>
    public enumErrorCodes FadeOutVolumeCurveSet(enumVolumeCurves nCurveType, System.Int32 nDesignerUniqueId)
    {
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SetFaderVolumeCurveDes(m_nFaderID, true, (Int16)nCurveType, nDesignerUniqueId);
      return m_djStudio.m_errorLast;
    }
    /// <summary>
    /// Sets the specified or custom volume curve to use for Fade-Out.
    /// </summary>
    /// <param name="nCurveType">The curve type. Use <c>VC_CUSTOM</c> and you must set the coordinates with <c>nLeftX</c>, <c>nLeftY</c>, <c>nRightX</c>, and <c>nRightY</c>.</param>
    /// <param name="nLeftX">Optional custom volume curve coordinates when using a custom curve type.</param>
    /// <param name="nLeftY">Optional custom volume curve coordinates when using a custom curve type.</param>
    /// <param name="nRightX">Optional custom volume curve coordinates when using a custom curve type.</param>
    /// <param name="nRightY">Optional custom volume curve coordinates when using a custom curve type.</param>
    public enumErrorCodes FadeOutVolumeCurveSetEx(enumVolumeCurves nCurveType, Int32 nLeftX, Int32 nLeftY, Int32 nRightX, Int32 nRightY)
    {
      m_djStudio.m_errorLast = (enumErrorCodes)m_djStudio.DJ.SetFaderVolumeCurve(m_nFaderID, true, (Int16)nCurveType, (Int16)nLeftX, (Int16)nLeftY, (Int16)nRightX, (Int16)nRightY);
      return m_djStudio.m_errorLast;
    }

    #endregion                     
  } // FaderObject : from the DJ Studio
}
