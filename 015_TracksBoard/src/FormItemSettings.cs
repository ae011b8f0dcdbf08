/*
 * A modal dialog for how tracks-board items are drawn. On load it reads the current item settings
 * and title font from audioDjStudio1.DisplayTracksBoard into its controls. Each color is held as
 * the BackColor of a small clickable label that serves as a swatch. The color and font handlers
 * change only those swatches, m_fontText and the sample label, so nothing reaches the tracks board
 * until OK. OK re-reads the full settings, overlays the dialog's values and writes them back with
 * SettingsItemSet. Cancel closes without writing, which discards every edit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AudioDjStudio;

namespace TracksBoard
{
    public partial class FormItemSettings : Form
    {
        /// <summary>
        /// Only builds the controls; the Load handler fills in their values afterwards.
        /// </summary>
        public FormItemSettings()
        {
            InitializeComponent();
        }

        //---------------------------------------------------------------------------
        // This routine is called when the form is First loaded.
        private void FormItemSettings_Load(object sender, EventArgs e)
        {
            // The three entries must stay in an order that matches the numeric values of
            // enumTracksBoardTitleModes, because the selected index is cast to and from that enum
            // here and in CommandOK_Click.
            ComboTitlePos.Items.Add("Hidden");
            ComboTitlePos.Items.Add("Over the item's recctangle");
            ComboTitlePos.Items.Add("Under the item's recctangle");
            // A fresh struct is filled by the ref call, and the same call replaces m_fontText with
            // the board's current title font, which the preview and the font dialog then start
            // from.
            AudioDjStudio.TRACKSBOARD_ITEM_SETTINGS tItemSettings = new TRACKSBOARD_ITEM_SETTINGS();
            audioDjStudio1.DisplayTracksBoard.SettingsItemGet(ref tItemSettings, ref m_fontText);
            // The enum value is used directly as the list index, so a value of 2 selects the third
            // entry; a value outside 0 to 2 would make this assignment throw.
            ComboTitlePos.SelectedIndex = (int)tItemSettings.nShowTitleText;
            // Each swatch label keeps its color in BackColor; these properties are the only place
            // the dialog holds pending colors, and CommandOK_Click reads them back from the same
            // labels.
            LabelRectBorderColor.BackColor = tItemSettings.colorRectBorder;
            LabelRectColor.BackColor = tItemSettings.colorRect;
            LabelSelRectBorderColor.BackColor = tItemSettings.colorRectSelectedBorder;
            LabelSelRectColor.BackColor = tItemSettings.colorRectSelected;
            LabelVolumePointsColor.BackColor = tItemSettings.colorVolumePoints;
            LabelVolumePointsLineColor.BackColor = tItemSettings.colorVolumePointsLine;
            LabelVolumePointsSelColor.BackColor = tItemSettings.colorVolumePointsSelected;
            LabelAmplitudeColor.BackColor = tItemSettings.colorAmplitudeLine;
            LabelTrackerColor.BackColor = tItemSettings.colorTrackerPosition;
            LabelVolumePointTrackerColor.BackColor = tItemSettings.colorTrackerVolumePointPos;
            LabelTitleBackColor.BackColor = tItemSettings.colorTitleTextBackground;
            LabelTitleBackSelColor.BackColor = tItemSettings.colorTitleTextBackgroundSel;
            LabelTitleTextColor.BackColor = tItemSettings.colorTitleText;
            LabelTitleTextSelColor.BackColor = tItemSettings.colorTitleTextSel;
            // The two checkboxes map one-to-one to the display flags written back on OK.
            CheckVolumePoints.Checked = tItemSettings.bDisplayVolumePoints;
            CheckAmplitudeLine.Checked = tItemSettings.bDisplayAmplitudeLine;
            // The sample label previews an unselected title: the title background swatch as its
            // background, the title text swatch as its text color, and the current font.
            LabelTicksSample.BackColor = LabelTitleBackColor.BackColor;
            LabelTicksSample.ForeColor = LabelTitleTextColor.BackColor;
            LabelTicksSample.Font = m_fontText;
        }

        //---------------------------------------------------------------------------
        // Change settings as viewed in this dialog
        private void CommandOK_Click(object sender, EventArgs e)
        {
            // Settings are fetched again before writing, so any struct field this dialog does not
            // show keeps its current value instead of a default.
            AudioDjStudio.TRACKSBOARD_ITEM_SETTINGS tItemSettings = new TRACKSBOARD_ITEM_SETTINGS();
            // The fetched font goes into a local copy, so the ref call cannot overwrite m_fontText
            // and lose a font chosen in this dialog.
            Font fontText = m_fontText;
            audioDjStudio1.DisplayTracksBoard.SettingsItemGet(ref tItemSettings, ref fontText);
            // This reverses the mapping in the Load handler: list index 1 becomes enum value 1.
            tItemSettings.nShowTitleText = (enumTracksBoardTitleModes)ComboTitlePos.SelectedIndex;
            tItemSettings.colorRectBorder = LabelRectBorderColor.BackColor;
            tItemSettings.colorRect = LabelRectColor.BackColor;
            tItemSettings.colorRectSelectedBorder = LabelSelRectBorderColor.BackColor;
            tItemSettings.colorRectSelected = LabelSelRectColor.BackColor;
            tItemSettings.colorVolumePoints = LabelVolumePointsColor.BackColor;
            tItemSettings.colorVolumePointsLine = LabelVolumePointsLineColor.BackColor;
            tItemSettings.colorVolumePointsSelected = LabelVolumePointsSelColor.BackColor;
            tItemSettings.colorAmplitudeLine = LabelAmplitudeColor.BackColor;
            tItemSettings.colorTrackerPosition = LabelTrackerColor.BackColor;
            tItemSettings.colorTrackerVolumePointPos = LabelVolumePointTrackerColor.BackColor;
            tItemSettings.colorTitleTextBackground = LabelTitleBackColor.BackColor;
            tItemSettings.colorTitleTextBackgroundSel = LabelTitleBackSelColor.BackColor;
            tItemSettings.colorTitleText = LabelTitleTextColor.BackColor;
            tItemSettings.colorTitleTextSel = LabelTitleTextSelColor.BackColor;
            tItemSettings.bDisplayVolumePoints = CheckVolumePoints.Checked;
            tItemSettings.bDisplayAmplitudeLine = CheckAmplitudeLine.Checked;
            // Applies the overlaid struct together with m_fontText, which is the font picked here
            // or, if none was picked, the one read at load.
            audioDjStudio1.DisplayTracksBoard.SettingsItemSet(tItemSettings, m_fontText);
            // The OK button also carries DialogResult.OK, so a caller using ShowDialog sees OK
            // after this close.
            Close();
        }

        //---------------------------------------------------------------------------
        // Just close this dialog
        private void CommandCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written to the tracks board, so swatch, checkbox and font changes made
            // since load are dropped.
            Close();
        }

        //---------------------------------------------------------------------------
        // Display a font dialog and load the font having the specified face name, size and attributes
        private void CommandChangeFont_Click(object sender, EventArgs e)
        {
            // Seeding the dialog with the current font means confirming it without changes keeps
            // the same font.
            fontDialog1.Font = m_fontText;
            DialogResult result = fontDialog1.ShowDialog(this);
            // Cancelling the font dialog leaves m_fontText and the sample as they were.
            if (result != DialogResult.OK) return;
            m_fontText = fontDialog1.Font;
            // Only the preview changes now; the board gets the font when OK calls SettingsItemSet.
            LabelTicksSample.Font = m_fontText;
        }

        //---------------------------------------------------------------------------
        /// <summary>
        /// The following routines let you configure the color of the corresponding DisplayTracksBoard items.
        /// The user makes selections and when they click the OK button the new colors and settings
        /// are applied through the two item functions:
        /// 
        /// audioDjStudio1.DisplayTracksBoard.SettingsItemGet(ref tItemSettings, ref fontText);             // This gets the settings that exist, and only change the colors.
        /// audioDjStudio1.DisplayTracksBoard.SettingsItemSet(tItemSettings, m_fontText);                    // This sets the colors you changed.
        /// </summary>
        private void LabelRectColor_Click(object sender, EventArgs e)
        {
            // The color dialog is shared by every swatch handler, so it is seeded from this swatch
            // each time rather than keeping the color left by the previous pick.
            colorDialog1.Color = LabelRectColor.BackColor;
            // FullOpen makes the dialog open with its custom color section already shown.
            colorDialog1.FullOpen = true;
            DialogResult result = colorDialog1.ShowDialog();
            // Cancelling the color dialog leaves the swatch unchanged.
            if (result != DialogResult.OK) return;
            // Only the swatch changes here; the color is saved when OK reads it back.
            LabelRectColor.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// Same pick-and-store pattern, for the swatch that OK copies into colorRectBorder.
        /// </summary>
        private void LabelRectBorderColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = LabelRectBorderColor.BackColor;
            colorDialog1.FullOpen = true;
            DialogResult result = colorDialog1.ShowDialog();
            if (result != DialogResult.OK) return;
            LabelRectBorderColor.BackColor = colorDialog1.Color;
        }

        private void LabelSelRectColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = LabelSelRectColor.BackColor;
            colorDialog1.FullOpen = true;
            DialogResult result = colorDialog1.ShowDialog();
            if (result != DialogResult.OK) return;
            LabelSelRectColor.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// Same pattern; OK copies this swatch into colorRectSelectedBorder.
        /// </summary>
        private void LabelSelRectBorderColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = LabelSelRectBorderColor.BackColor;
            colorDialog1.FullOpen = true;
            DialogResult result = colorDialog1.ShowDialog();
            if (result != DialogResult.OK) return;
            LabelSelRectBorderColor.BackColor = colorDialog1.Color;
        }

        private void LabelVolumePointsColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = LabelVolumePointsColor.BackColor;
            colorDialog1.FullOpen = true;
            DialogResult result = colorDialog1.ShowDialog();
            if (result != DialogResult.OK) return;
            LabelVolumePointsColor.BackColor = colorDialog1.Color;
        }

        private void LabelVolumePointsSelColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = LabelVolumePointsSelColor.BackColor;
            colorDialog1.FullOpen = true;
            DialogResult result = colorDialog1.ShowDialog();
            if (result != DialogResult.OK) return;
            LabelVolumePointsSelColor.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// Same pattern; OK copies this swatch into colorVolumePointsLine.
        /// </summary>
        private void LabelVolumePointsLineColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = LabelVolumePointsLineColor.BackColor;
            colorDialog1.FullOpen = true;
            DialogResult result = colorDialog1.ShowDialog();
            if (result != DialogResult.OK) return;
            LabelVolumePointsLineColor.BackColor = colorDialog1.Color;
        }

        private void LabelAmplitudeColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = LabelAmplitudeColor.BackColor;
            colorDialog1.FullOpen = true;
            DialogResult result = colorDialog1.ShowDialog();
            if (result != DialogResult.OK) return;
            LabelAmplitudeColor.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// Same pattern; OK copies this swatch into colorTrackerPosition.
        /// </summary>
        private void LabelTrackerColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = LabelTrackerColor.BackColor;
            colorDialog1.FullOpen = true;
            DialogResult result = colorDialog1.ShowDialog();
            if (result != DialogResult.OK) return;
            LabelTrackerColor.BackColor = colorDialog1.Color;
        }

        private void LabelTitleTextColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = LabelTitleTextColor.BackColor;
            colorDialog1.FullOpen = true;
            DialogResult result = colorDialog1.ShowDialog();
            if (result != DialogResult.OK) return;
            LabelTitleTextColor.BackColor = colorDialog1.Color;
            // Keeps the sample text in step with the new title text color.
            LabelTicksSample.ForeColor = LabelTitleTextColor.BackColor;
        }

        private void LabelTitleBackColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = LabelTitleBackColor.BackColor;
            colorDialog1.FullOpen = true;
            DialogResult result = colorDialog1.ShowDialog();
            if (result != DialogResult.OK) return;
            LabelTitleBackColor.BackColor = colorDialog1.Color;
            // Keeps the sample background in step with the new title background color.
            LabelTicksSample.BackColor = LabelTitleBackColor.BackColor;
        }

        private void LabelTitleTextSelColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = LabelTitleTextSelColor.BackColor;
            colorDialog1.FullOpen = true;
            DialogResult result = colorDialog1.ShowDialog();
            if (result != DialogResult.OK) return;
            // Selected-title colors do not appear in the sample label, so only the swatch is
            // updated.
            LabelTitleTextSelColor.BackColor = colorDialog1.Color;
        }

        private void LabelTitleBackSelColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = LabelTitleBackSelColor.BackColor;
            colorDialog1.FullOpen = true;
            DialogResult result = colorDialog1.ShowDialog();
            if (result != DialogResult.OK) return;
            // As with the selected text color, the preview is left alone.
            LabelTitleBackSelColor.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// Same pattern; OK copies this swatch into colorTrackerVolumePointPos.
        /// </summary>
        private void LabelVolumePointTrackerColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = LabelVolumePointTrackerColor.BackColor;
            colorDialog1.FullOpen = true;
            DialogResult result = colorDialog1.ShowDialog();
            if (result != DialogResult.OK) return;
            LabelVolumePointTrackerColor.BackColor = colorDialog1.Color;
        }
    }
}
