using System;
using System.Windows.Forms;

namespace VideoPlayerAdvanced
{
  /// <summary>
  /// Main window: plays a chosen video on player 0 inside panelVideo, and opens the OSD dialog on
  /// that player.
  /// </summary>
  public partial class FormMain : System.Windows.Forms.Form
  {
    // Created once: its Close button only hides it, so its OSD item ids stay valid for the next Show.
    FormOSD m_formOSD = new FormOSD();

    public FormMain()
    {
      InitializeComponent();
    }

    private void FormMain_Load(object sender, EventArgs e)
    {
      audioDjStudio1.InitSoundSystem(1, 0, 0, 0, 0);
      // The video is drawn inside the panel, at the panel's size.
      audioDjStudio1.DisplayVideoPlayer.VideoWindowAdd(0, 0, panelVideo.Handle, 0, 0, panelVideo.Width, panelVideo.Height);
    }

    private void buttonLoad_Click(object sender, EventArgs e)
    {
      openFileDialog1.Filter = "Some video formats (*.avi;*.mpg;*.mpeg;*.wmv;*.asf;*.mp4;*.flv)|*.avi;*.mpg;*.mpeg;*.wmv;*.asf;*.mp4;*.flv|" +
                               "All files (*.*)|*.*";
      if (openFileDialog1.ShowDialog() != DialogResult.OK)
        return;

      if (audioDjStudio1.DisplayVideoPlayer.LoadSync(0, openFileDialog1.FileName) != AudioDjStudio.enumErrorCodes.ERR_NOERROR)
      {
        MessageBox.Show("Cannot load file " + openFileDialog1.FileName);
        return;
      }
      buttonPlay.Enabled = true;
      buttonOSD.Enabled = true;
    }

    private void buttonPlay_Click(object sender, EventArgs e)
    {
      audioDjStudio1.DisplayVideoPlayer.Play(0);
    }

    private void buttonOSD_Click(object sender, EventArgs e)
    {
      // FormOSD.Init adds the OSD items to player 0 and needs a loaded video: it runs once, on the
      // first opening after a load; later openings show the same items again.
      if (m_formOSD.audioDjStudio1 == null)
      {
        m_formOSD.audioDjStudio1 = audioDjStudio1;
        m_formOSD.Init();
      }
      m_formOSD.Show(this);
      m_formOSD.BringToFront();
    }
  }
}
