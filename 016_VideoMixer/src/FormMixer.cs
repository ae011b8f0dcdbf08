/*
 * Hosts the video mixer output in a window without a control box. Each resize moves the mixer
 * display to fill the client area. It then gives both players either their ideal rectangle or the
 * same full rectangle, depending on the main form's aspect-ratio setting, and finally asks the
 * main form to reapply positions.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VideoMixer
{
	public class FormMixer : System.Windows.Forms.Form
	{
		#region Global Variables

		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Assigned by the owner after construction; resizes do nothing until it is set.
		/// </summary>
		internal VideoMixer.Form1 formMain;

		#endregion

		#region Constructors

		public FormMixer()
		{
			InitializeComponent();
		}

		#endregion
		
		#region Dispose

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            ClientSize = new System.Drawing.Size(616, 454);
            ControlBox = false;
            Name = "FormMixer";
            StartPosition = FormStartPosition.Manual;
            Text = "Video Mixer output window";
            Resize += new EventHandler(FormMixer_Resize);
            Load += new EventHandler(FormMixer_Load);
		}
		#endregion

		private void FormMixer_Load(object sender, System.EventArgs e)
		{
		}

        private void FormMixer_Resize(object sender, EventArgs e)
        {
            // Returning early keeps resize events harmless before the form is fully wired to
            // formMain.
            if (Handle == IntPtr.Zero || formMain == null)
            {
                return;
            }

            // move the display
            formMain.audioDjStudio1.DisplayVideoMixer.
                Move(formMain.m_nMixerUniqueID, 0, 0, ClientSize.Width, ClientSize.Height);

            // resize a player rect to ideal size
            if (formMain.GetKeepAspectRatio())
            {
                formMain.audioDjStudio1.DisplayVideoMixer.
                    PlayerNormalizedRectSetIdeal(formMain.m_nMixerUniqueID, formMain.Player_A);
                formMain.audioDjStudio1.DisplayVideoMixer.
                    PlayerNormalizedRectSetIdeal(formMain.m_nMixerUniqueID, formMain.Player_B);
            }
            else
            {
                // Without aspect preservation, both players get the same rectangle spanning 0 to
                // 100 on each axis, so they overlap completely.
                formMain.audioDjStudio1.DisplayVideoMixer.
                    PlayerNormalizedRectSet(formMain.m_nMixerUniqueID, formMain.Player_A,
                    0.0f, 0.0f, 100.0f, 100.0f);
                formMain.audioDjStudio1.DisplayVideoMixer.
                    PlayerNormalizedRectSet(formMain.m_nMixerUniqueID, formMain.Player_B,
                    0.0f, 0.0f, 100.0f, 100.0f);
            }

            // set new positions
            formMain.ApplyNormalizedPositions();
            
        }
	}
}
