/*
 * Manages three on-screen-display items on the video player through
 * audioDjStudio1.DisplayVideoPlayer: an outlined text string, a picture and a semi-transparent
 * rectangle. Init creates all three and keeps the unique id each add call returns, and every event
 * handler later changes, hides or fades an item by passing that id back. The picture comes either
 * from one of three embedded resources or from a file, and switching between the two kinds removes
 * the item and adds a new one. After any picture change, DisplayPicture fetches a resized copy
 * from the player and repaints pictureBox1 with it. audioDjStudio1 is not created by
 * InitializeComponent, so it must be assigned before Init or any handler runs.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace VideoPlayerAdvanced
{
	public partial class FormOSD : System.Windows.Forms.Form
	{
    /// <summary>
    /// True while the current picture item was added from a file, false while it came from the
    /// resource bytes; the two loaders use it to decide whether the existing item must be removed
    /// first.
    /// </summary>
    bool   m_bPictureFromFile = false;
    /// <summary>
    /// Ids returned by the add calls in Init and the picture loaders; the picture loaders treat 0
    /// as "no item exists yet".
    /// </summary>
    int    m_nOsdTextUniqueId = 0;
    int    m_nOsdPictureUniqueId = 0;
    int    m_nOsdRectUniqueId = 0;
    /// <summary>
    /// Size requested from OSDItemBitmapGet for the preview copy, always taken from pictureBox1
    /// just before the call.
    /// </summary>
    int    m_nBitmapWidth = 0;
    int    m_nBitmapHeight = 0;
    /// <summary>
    /// Index of the embedded picture, kept in 0..2 by the previous/next buttons, which wrap around.
    /// </summary>
    int    m_nResourceId = 0;
    /// <summary>
    /// Handle of the resized bitmap copy filled in by OSDItemBitmapGet; IntPtr.Zero means there is
    /// nothing to paint.
    /// </summary>
    IntPtr m_hBitmapPicture = IntPtr.Zero;
    AudioDjStudio.enumTextAlignment m_nTextAlignment = AudioDjStudio.enumTextAlignment.TEXTALIGN_LEFT;
    /// <summary>
    /// -1 is a sentinel for "no alignment chosen yet"; any other value is reapplied each time the
    /// picture item is replaced or changed.
    /// </summary>
    AudioDjStudio.enumRectAlignment m_nPictureAlignment = (AudioDjStudio.enumRectAlignment)(-1);
    /// <summary>
    /// Font description sent with every text change; only height, weight, italic, underline and
    /// strike-out are ever filled in here.
    /// </summary>
    AudioDjStudio.ADJ_LOGFONT m_logfontText = new AudioDjStudio.ADJ_LOGFONT();
    Font  m_fontText;
    string m_strFacename;
    Color m_colorText;
    Color m_colorRect;

    // constructor
    public FormOSD()
    {
      InitializeComponent();
    }

    #region Public methods and properties
    //*************************************
    // Initialize Osd content to default values
    public void Init()
    {
      // Clears the OSD key colour to Color.Empty before any item is added.
      audioDjStudio1.DisplayVideoPlayer.OSDKeyColorSet((short)0, Color.Empty);

      // Three items will be displayed on the screen, a string of text, a bitmap and a rectangle
      ///////////////////////////////////////////////////////////////////////////////////////
      // Add String of text to OSD frame
      textBox1.Text = "Simple string of text \r\non 2 lines";

      // These fields hold the text style, and every later text handler resends all of them, so a
      // change to one setting keeps the others as they are.
      m_logfontText.lfHeight  = 24;
      m_logfontText.lfWeight  = 700;
      m_strFacename = "Arial";
      m_colorText = Color.White;
      m_nTextAlignment = AudioDjStudio.enumTextAlignment.TEXTALIGN_LEFT;
      // Text is placed at (0, 20) with draw order 0; the returned id is what every text handler
      // uses afterwards.
      m_nOsdTextUniqueId = audioDjStudio1.DisplayVideoPlayer.OSDItemOutlineTextAdd((short)0, 
                                                        textBox1.Text, 0.0F, 20.0F,
                                                        (short)0, 0, 
                                                        true,                  // show the text
                                                        m_logfontText, m_strFacename, m_colorText, 
                                                        Color.Black,           // background transparent
                                                        m_nTextAlignment, 
                                                        (short)2);             // 20% transparency

      ///////////////////////////////////////////////////////////////////////////////////////
      // Add a picture from resources
      LoadPictureFromResurces();

      ///////////////////////////////////////////////////////////////////////////////////////
      // Add a rectangle
      m_colorRect    = Color.Blue;
      // The rectangle spans (0, 69) with size 100 x 25 and draw order 1;
      // buttonChangeRectColor_Click resends the same geometry, so the two must be kept in step.
      m_nOsdRectUniqueId = audioDjStudio1.DisplayVideoPlayer.OSDItemRectangleAdd((short)0, 
                                            0.0F, 69.0F, 100.0F, 25.0F,   // coordinates and size 
                                            (short)50,              // 50% transparency
                                            1,                      // draw order
                                            true,                   // show rectangle
                                            m_colorRect);
      // Brings the slider in line with the 50 passed above; setting Value from code does not raise
      // Scroll, so no second alpha call is made.
      trackBarRectTransparency.Value = 50;
    }

    #endregion


    #region Private methods and properties
    //**************************************
    private void DrawPicture(System.Drawing.Graphics graphics)
    {
      // Nothing has been fetched yet, for example when Paint runs before Init.
      if (m_hBitmapPicture == IntPtr.Zero)
        return;  // nothing to display

      // A GDI+ copy of the handle is scaled to the box size (120 x 120 in the designer) and both
      // images are disposed after each paint.
      using (Image sourceBmp = Bitmap.FromHbitmap(m_hBitmapPicture))
      using (Bitmap tempBmp = new Bitmap(sourceBmp, pictureBox1.Width, pictureBox1.Height))
      {
        graphics.DrawImage(tempBmp, 0, 0, pictureBox1.Width, pictureBox1.Height);
      }
    }

    /// <summary>
    /// Asks the player for a copy of the current picture item at pictureBox1's size and shows it in
    /// the preview; called at the end of both picture loaders.
    /// </summary>
    private void DisplayPicture()
    {
      m_nBitmapWidth  = pictureBox1.Width;
      m_nBitmapHeight = pictureBox1.Height;
      int nWidth = 0;
      int nHeight = 0;
      audioDjStudio1.DisplayVideoPlayer.OSDItemBitmapGet((short)0, m_nOsdPictureUniqueId, 
                                  // this call creates a copy of the bitmap, sizes it to the passed size
                                  // and returns the handle of this new bitmap to the variable passed
                                  ref m_hBitmapPicture, 
                                  ref nWidth, ref nHeight, 
                                  // pass the size that you wish to obtain
                                  m_nBitmapWidth, m_nBitmapHeight);

      // m_hBitmapPicture now contains the Handle to the bitmap with the requested size
      if (m_hBitmapPicture != IntPtr.Zero)
      {
        // Refresh repaints at once, so pictureBox1_Paint runs DrawPicture with the new handle.
        pictureBox1.Refresh();   // display on the form
      }
    }


    // Load a picture from the resources (from the project Properties, resource.resx)
    private void LoadPictureFromResurces()
    {
      // A file-based item is removed and its id reset to 0, so the code below adds a fresh memory
      // item rather than calling the memory change function on a file item.
      if (m_bPictureFromFile)
      {
        if (m_nOsdPictureUniqueId != 0)
        {
          // delete previous item (if used to display picture from file)
          audioDjStudio1.DisplayVideoPlayer.OSDItemRemove((short)0, m_nOsdPictureUniqueId);
          m_nOsdPictureUniqueId = 0;
        }
      }

      byte[] bmpbuffer;
      // ImageConverter turns each resource Image into a byte array of its encoded image data,
      // which is what the memory add/change calls take.
      ImageConverter convertor = new ImageConverter();

      switch (m_nResourceId)
      {
        case 0:
          bmpbuffer = (byte[])convertor.ConvertTo(VideoPlayerAdvanced.Properties.Resources.image1, typeof(byte[]));
          break;

        case 1:
          bmpbuffer = (byte[])convertor.ConvertTo(VideoPlayerAdvanced.Properties.Resources.image2, typeof(byte[]));
          break;
          
        case 2:
          bmpbuffer = (byte[])convertor.ConvertTo(VideoPlayerAdvanced.Properties.Resources.image3, typeof(byte[]));
          break;
          
        // Returning here also keeps bmpbuffer definitely assigned for the code below, since only
        // the three cases set it.
        default:
          // will not happen
          return;
      }

      // Id 0 means the first call from Init or a removal just above, so a new item is added at
      // (25, 35) with draw order 10; otherwise the image is swapped inside the existing item,
      // keeping its id.
      if (m_nOsdPictureUniqueId == 0)
      {
        m_nOsdPictureUniqueId = audioDjStudio1.DisplayVideoPlayer.OSDItemPictureMemoryAdd((short)0, 
                                                    bmpbuffer, bmpbuffer.Length,
                                                    25.0F, 35.0F,            // (x,y) screen coordinates
                                                    (short)0,                // transparency
                                                    10,                      // draw order
                                                    true);                   // show the bitmap
      }
      else
      {
        // change the bitmap which is being displayed
        audioDjStudio1.DisplayVideoPlayer.OSDItemPictureMemoryChange((short)0, 
                                                     this.m_nOsdPictureUniqueId, bmpbuffer, bmpbuffer.Length);
      }

      // Recorded only after the item exists, so the next file load knows to remove this memory
      // item first.
      m_bPictureFromFile = false;

      // Reapplies an alignment picked earlier with the nine radio buttons, because a newly added
      // item starts at the coordinates given to the add call.
      if (m_nPictureAlignment != (AudioDjStudio.enumRectAlignment)(-1))
      {
        // change current alignment to new bitmap
        audioDjStudio1.DisplayVideoPlayer.OSDItemChangeAlignment((short)0, 
                                                   m_nOsdPictureUniqueId, this.m_nPictureAlignment);
      }

      DisplayPicture();
    }

    // Load a picture from a file (all picture formats that DirectX can read)
    private void LoadPictureFromFile(string strPathname)
    {
      // Mirror of the resource loader: a memory-based item is removed so that a file item is added
      // in its place.
      if (!m_bPictureFromFile)
      {
        if (m_nOsdPictureUniqueId != 0)
        {
          // delete previous item (if used to display picture from resources)
          audioDjStudio1.DisplayVideoPlayer.OSDItemRemove((short)0, m_nOsdPictureUniqueId);
          m_nOsdPictureUniqueId = 0;
        }
      }

      // Same position, transparency, draw order and visibility as the resource case, so switching
      // the source keeps the picture at (25, 35) unless an alignment is set.
      if (m_nOsdPictureUniqueId == 0)
        m_nOsdPictureUniqueId = audioDjStudio1.DisplayVideoPlayer.OSDItemPictureFileAdd((short)0, 
                                                      strPathname,
                                                      25.0F, 35.0F,            // (x,y) screen coordinates
                                                      (short)0,                // transparency
                                                      10,                      // draw order
                                                      true);                   // show the bitmap
      else
        // change the bitmap
        audioDjStudio1.DisplayVideoPlayer.OSDItemPictureFileChange((short)0, 
                                                   this.m_nOsdPictureUniqueId, strPathname);

      m_bPictureFromFile = true;

      if (m_nPictureAlignment != (AudioDjStudio.enumRectAlignment)(-1))
      {
        // change current alignment to new bitmap
        audioDjStudio1.DisplayVideoPlayer.OSDItemChangeAlignment((short)0, 
                                                   m_nOsdPictureUniqueId, this.m_nPictureAlignment);
      }

      // Updates the preview with a resized copy of the newly loaded file.
      DisplayPicture();
    }



    #endregion




    /// <summary>
    /// Left empty; all OSD setup is in the public Init.
    /// </summary>
    private void FormOSD_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Hiding keeps the form and its stored item ids, so the same instance can be shown again with
    /// its settings intact.
    /// </summary>
    private void buttonClose_Click(object sender, EventArgs e)
    {
      this.Hide();
    }

    private void checkBoxEnableOSD_CheckedChanged(object sender, EventArgs e)
    {
      // If enabling fails, the box is unchecked again; that raises CheckedChanged once more and
      // calls OSDEnable with false before the message is shown.
      if (audioDjStudio1.DisplayVideoPlayer.OSDEnable((short)0, checkBoxEnableOSD.Checked) != AudioDjStudio.enumErrorCodes.ERR_NOERROR)
      {
        checkBoxEnableOSD.Checked = false;
        MessageBox.Show("The decoder for the loaded video may be incompatible with this feature");
      }
    }

    // Picture events  ********************************
    private void pictureBox1_Paint(object sender, PaintEventArgs e)
    {
      DrawPicture(e.Graphics);
    }

    private void buttonPrevPicture_Click(object sender, EventArgs e)
    {
      // Wraps backwards through the three resources: 0 becomes -1, which is reset to 2.
      --m_nResourceId;
      if (m_nResourceId < 0)
        m_nResourceId = 2;

      LoadPictureFromResurces();
    }
    private void buttonNextPicture_Click(object sender, EventArgs e)
    {
      // Wraps forwards: 2 becomes 3, which is reset to 0.
      ++m_nResourceId;
      if (m_nResourceId > 2)
        m_nResourceId = 0;

      LoadPictureFromResurces();
    }
    private void buttonLoadPicture_Click(object sender, EventArgs e)
    {
      // Two filter entries: the listed image extensions, or all files.
      openFileDialog1.Filter = "Graphic files (*.bmp;*.jpg;*.dib;*.gif;*.png)|*.bmp;*.jpg;*.dib;*.gif;*.png|All files (*.*)|*.*";
      DialogResult res = openFileDialog1.ShowDialog();
      // On Cancel the current picture item is left untouched.
      if (res == DialogResult.OK)
        LoadPictureFromFile(openFileDialog1.FileName);
    }
    private void trackBarBitmapTransparency_Scroll(object sender, EventArgs e)
    {
      // The slider runs 0..100 and its value is passed as the alpha for whichever picture item id
      // is current.
      audioDjStudio1.DisplayVideoPlayer.OSDItemAlphaSet((short)0, 
                                          m_nOsdPictureUniqueId, (short)trackBarBitmapTransparency.Value);
    }

    /// <summary>
    /// Each of the nine alignment handlers stores its choice first and then applies it, so the
    /// loaders can reapply the stored value after the picture changes.
    /// </summary>
    private void radioButtonLT_Click(object sender, EventArgs e)
    {
      m_nPictureAlignment = AudioDjStudio.enumRectAlignment.RECTALIGN_LEFT_TOP;
      audioDjStudio1.DisplayVideoPlayer.OSDItemChangeAlignment((short)0, 
                                                 m_nOsdPictureUniqueId, this.m_nPictureAlignment);
    }

    private void radioButtonCT_Click(object sender, EventArgs e)
    {
      m_nPictureAlignment = AudioDjStudio.enumRectAlignment.RECTALIGN_CENTER_TOP;
      audioDjStudio1.DisplayVideoPlayer.OSDItemChangeAlignment((short)0, 
                                                 m_nOsdPictureUniqueId, this.m_nPictureAlignment);
    }

    private void radioButtonRT_Click(object sender, EventArgs e)
    {
      m_nPictureAlignment = AudioDjStudio.enumRectAlignment.RECTALIGN_RIGHT_TOP;
      audioDjStudio1.DisplayVideoPlayer.OSDItemChangeAlignment((short)0, 
                                                 m_nOsdPictureUniqueId, this.m_nPictureAlignment);
    }

    private void radioButtonLM_Click(object sender, EventArgs e)
    {
      m_nPictureAlignment = AudioDjStudio.enumRectAlignment.RECTALIGN_LEFT_MIDDLE;
      audioDjStudio1.DisplayVideoPlayer.OSDItemChangeAlignment((short)0, 
                                                 m_nOsdPictureUniqueId, this.m_nPictureAlignment);
    }

    private void radioButtonCM_Click(object sender, EventArgs e)
    {
      m_nPictureAlignment = AudioDjStudio.enumRectAlignment.RECTALIGN_CENTER_MIDDLE;
      audioDjStudio1.DisplayVideoPlayer.OSDItemChangeAlignment((short)0, 
                                                 m_nOsdPictureUniqueId, this.m_nPictureAlignment);
    }

    private void radioButtonRM_Click(object sender, EventArgs e)
    {
      m_nPictureAlignment = AudioDjStudio.enumRectAlignment.RECTALIGN_RIGHT_MIDDLE;
      audioDjStudio1.DisplayVideoPlayer.OSDItemChangeAlignment((short)0, 
                                                 m_nOsdPictureUniqueId, this.m_nPictureAlignment);
    }

    private void radioButtonLB_Click(object sender, EventArgs e)
    {
      m_nPictureAlignment = AudioDjStudio.enumRectAlignment.RECTALIGN_LEFT_BOTTOM;
      audioDjStudio1.DisplayVideoPlayer.OSDItemChangeAlignment((short)0, 
                                                 m_nOsdPictureUniqueId, this.m_nPictureAlignment);
    }

    private void radioButtonCB_Click(object sender, EventArgs e)
    {
      m_nPictureAlignment = AudioDjStudio.enumRectAlignment.RECTALIGN_CENTER_BOTTOM;
      audioDjStudio1.DisplayVideoPlayer.OSDItemChangeAlignment((short)0, 
                                                 m_nOsdPictureUniqueId, this.m_nPictureAlignment);
    }

    private void radioButtonRB_Click(object sender, EventArgs e)
    {
      m_nPictureAlignment = AudioDjStudio.enumRectAlignment.RECTALIGN_RIGHT_BOTTOM;
      audioDjStudio1.DisplayVideoPlayer.OSDItemChangeAlignment((short)0, 
                                                 m_nOsdPictureUniqueId, this.m_nPictureAlignment);
    }

    private void checkBoxHidePicture_CheckedChanged(object sender, EventArgs e)
    {
      // The box means "hide", so its state is inverted into the show flag.
      audioDjStudio1.DisplayVideoPlayer.OSDItemShow((short)0, 
                                      m_nOsdPictureUniqueId, !checkBoxHidePicture.Checked);
    }


    // Text events  ********************************

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public class LOGFONT
    {
      /// <summary>
      /// Fields follow the order of the Win32 LOGFONT with sequential layout, so Font.ToLogFont can
      /// fill an instance of this class.
      /// </summary>
      public int lfHeight = 0;
      public int lfWidth = 0;
      public int lfEscapement = 0;
      public int lfOrientation = 0;
      public int lfWeight = 0;
      public byte lfItalic = 0;
      public byte lfUnderline = 0;
      public byte lfStrikeOut = 0;
      public byte lfCharSet = 0;
      public byte lfOutPrecision = 0;
      public byte lfClipPrecision = 0;
      public byte lfQuality = 0;
      public byte lfPitchAndFamily = 0;
      /// <summary>
      /// The face name is marshalled as a fixed 32-character in-line buffer, matching the LOGFONT
      /// face name field.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
      public string lfFaceName;
    }

    private void buttonUpdateText_Click(object sender, EventArgs e)
    {
      // Resends every text setting together with the current box text; the other text handlers
      // also send textBox1.Text, so unsent edits go out with any of them.
      audioDjStudio1.DisplayVideoPlayer.OSDItemOutlineTextChange((short)0,
                                              m_nOsdTextUniqueId, textBox1.Text, m_logfontText, m_strFacename, 
                                              m_colorText, Color.Black, m_nTextAlignment, (short)2);
    }

    private void buttonChangeFont_Click(object sender, EventArgs e)
    {
      // Passing this makes the dialog modal to the OSD form.
      DialogResult retVal = fontDialog1.ShowDialog(this);

      if (retVal == DialogResult.OK)
      {
        m_fontText    = fontDialog1.Font;
        LOGFONT logfont = new LOGFONT();
        // ToLogFont fills the LOGFONT fields from the chosen font, including the face name read
        // below.
        m_fontText.ToLogFont(logfont);

        // this is our font's face name
        m_strFacename = logfont.lfFaceName;     
        
        // ADJ_LOGFONT is similar to LOGFONT
        m_logfontText.lfHeight      = logfont.lfHeight;            
        // Only the fields listed here reach the player; width, escapement, charset and the rest of
        // the LOGFONT are not copied.
        m_logfontText.lfWeight      = logfont.lfWeight;            
        m_logfontText.lfItalic      = logfont.lfItalic;            
        m_logfontText.lfUnderline   = logfont.lfUnderline;            
        m_logfontText.lfStrikeOut   = logfont.lfStrikeOut;            

        AudioDjStudio.enumErrorCodes eec = audioDjStudio1.DisplayVideoPlayer.OSDItemOutlineTextChange((short)0,
                                                                    m_nOsdTextUniqueId, textBox1.Text, 
                                                                    m_logfontText, m_strFacename, 
                                                                    m_colorText, Color.Black, 
                                                                    m_nTextAlignment, (short)2);
        // Unlike the other text handlers, this one reports a failed change to the user.
        if (eec != AudioDjStudio.enumErrorCodes.ERR_NOERROR)
          MessageBox.Show("Cannot change font due to error " + eec.ToString());
      }
    }

    private void buttonChangeColor_Click(object sender, EventArgs e)
    {
      // Preselects the current text colour so cancelling or accepting unchanged keeps the same
      // colour.
      colorDialog1.Color = m_colorText;
      DialogResult retVal = colorDialog1.ShowDialog(this);

      if (retVal == DialogResult.OK)
      {
        m_colorText      = colorDialog1.Color;
        audioDjStudio1.DisplayVideoPlayer.OSDItemOutlineTextChange((short)0, 
                                                 m_nOsdTextUniqueId, textBox1.Text, m_logfontText, 
                                                 m_strFacename, this.m_colorText, Color.Black, 
                                                 this.m_nTextAlignment, (short)2);
      }
    }

    private void trackBarTextTransparency_Scroll(object sender, System.EventArgs e)
    {
       // Same 0..100 alpha mapping as the picture slider, applied to the text item.
       audioDjStudio1.DisplayVideoPlayer.OSDItemAlphaSet((short)0, 
                                           m_nOsdTextUniqueId, (short)trackBarTextTransparency.Value);
    }

    private void checkBoxHideText_CheckedChanged(object sender, EventArgs e)
    {
      // Inverted for the same reason as the picture checkbox.
      audioDjStudio1.DisplayVideoPlayer.OSDItemShow((short)0, 
                                      m_nOsdTextUniqueId, !checkBoxHideText.Checked);
    }

    private void radioButtonLeft_CheckedChanged(object sender, EventArgs e)
    {
      m_nTextAlignment = AudioDjStudio.enumTextAlignment.TEXTALIGN_LEFT;
      // The null test is needed because InitializeComponent sets radioButtonLeft.Checked to true,
      // which raises this handler before audioDjStudio1 has been assigned.
      if (audioDjStudio1 != null)
        audioDjStudio1.DisplayVideoPlayer.OSDItemOutlineTextChange((short)0, 
                                                 m_nOsdTextUniqueId, textBox1.Text, m_logfontText, 
                                                 m_strFacename, m_colorText, Color.Black, 
                                                 m_nTextAlignment, (short)2);
    }

    private void radioButtonCenter_CheckedChanged(object sender, EventArgs e)
    {
      m_nTextAlignment = AudioDjStudio.enumTextAlignment.TEXTALIGN_CENTER;
      audioDjStudio1.DisplayVideoPlayer.OSDItemOutlineTextChange((short)0, 
                                               m_nOsdTextUniqueId, textBox1.Text, m_logfontText, 
                                               m_strFacename, m_colorText, Color.Black, 
                                               this.m_nTextAlignment, (short)2);
    }

    private void radioButtonRight_CheckedChanged(object sender, EventArgs e)
    {
      m_nTextAlignment = AudioDjStudio.enumTextAlignment.TEXTALIGN_RIGHT;
      audioDjStudio1.DisplayVideoPlayer.OSDItemOutlineTextChange((short)0, 
                                               m_nOsdTextUniqueId, textBox1.Text, m_logfontText, 
                                               m_strFacename, m_colorText, Color.Black, 
                                               m_nTextAlignment, (short)2);
    }


    // Rectangle events  ********************************
    private void trackBarRectTransparency_Scroll(object sender, EventArgs e)
    {
      // The slider starts at 50 after Init, matching the rectangle's initial transparency.
      audioDjStudio1.DisplayVideoPlayer.OSDItemAlphaSet((short)0, 
                                          m_nOsdRectUniqueId, (short)trackBarRectTransparency.Value);
    }

    private void checkBoxHideRectangle_CheckedChanged(object sender, EventArgs e)
    {
      // Checked means hidden, so the show flag passed is its negation.
      audioDjStudio1.DisplayVideoPlayer.OSDItemShow((short)0, 
                                      m_nOsdRectUniqueId, !checkBoxHideRectangle.Checked);
    }

    private void buttonChangeRectColor_Click(object sender, EventArgs e)
    {
      // Preselects the current rectangle colour in the shared colour dialog.
      colorDialog1.Color = m_colorRect;
      DialogResult retVal = colorDialog1.ShowDialog(this);

      if (retVal == DialogResult.OK)
      {
        // The change call needs the full geometry as well as the colour, so Init's coordinates (0,
        // 69, 100, 25) are repeated here.
        m_colorRect    = colorDialog1.Color;
        // maintain the rectangle size and position
        audioDjStudio1.DisplayVideoPlayer.OSDItemRectangleChange((short)0, 
                                           m_nOsdRectUniqueId, 0.0F, 69.0F, 
                                           100.0F, 25.0F, m_colorRect);   // new color
      }


    }






	}
}
