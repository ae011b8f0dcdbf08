using System;

namespace VideoMixerWithFader
{
	/// <summary>
	/// 016's mixer output window, owned by a frmFader: the window is the same, only its owner
	/// (and the owner's names for the two players) differs. 016's own resize does nothing here,
	/// since its owner field stays null, so the resize below moves the mixer for this owner.
	/// </summary>
	public class FormMixer : VideoMixer.FormMixer
	{
		internal frmFader formMain;

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			if (Handle == IntPtr.Zero || formMain == null)
			{
				return;
			}

			// move the display over the new client area
			formMain.audioDjStudio1.DisplayVideoMixer.
				Move(formMain.m_nMixerUniqueID, 0, 0, ClientSize.Width, ClientSize.Height);

			// lay the players out again as frmFader does: no position trackbars to apply here
			if (formMain.GetKeepAspectRatio())
			{
				formMain.audioDjStudio1.DisplayVideoMixer.
					PlayerNormalizedRectSetIdeal(formMain.m_nMixerUniqueID, formMain.Player_1);
				formMain.audioDjStudio1.DisplayVideoMixer.
					PlayerNormalizedRectSetIdeal(formMain.m_nMixerUniqueID, formMain.Player_2);
			}
			else
			{
				formMain.audioDjStudio1.DisplayVideoMixer.
					PlayerNormalizedRectSet(formMain.m_nMixerUniqueID, formMain.Player_1, 0, 0, 100, 100);
				formMain.audioDjStudio1.DisplayVideoMixer.
					PlayerNormalizedRectSet(formMain.m_nMixerUniqueID, formMain.Player_2, 0, 0, 100, 100);
			}
		}
	}
}
