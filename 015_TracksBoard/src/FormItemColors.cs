/*
 * Shows and edits six drawing colors of one tracks-board item, identified by m_nUniqueId, through
 * the shared audioDjStudio1 control, both of which must be assigned before the form loads. The
 * Load handler reads the item's colors into the swatch labels, each swatch's click handler edits
 * that label's BackColor through colorDialog1, and OK writes the labels back to the control. Black
 * stands for "use default": Load leaves a swatch black when the control reports Color.Empty, and
 * OK turns black back into Color.Empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TracksBoard
{
	public partial class FormItemColors : Form
	{
		public FormItemColors()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The ref locals start as Black so a swatch shows black when the control leaves a value
		/// untouched.
		/// </summary>
		private void FormItemColors_Load(object sender, EventArgs e)
		{
			Color colWaveCenter = Color.Black;
			Color colWavePeaks = Color.Black;
			Color colLinePoints = Color.Black;
			Color colLinePointsLine = Color.Black;
			Color colLinePointsSel = Color.Black;
			Color colLineAmplitude = Color.Black;

			// The argument order puts the volume-points line color before the volume-points color,
			// unlike the local declarations; the Set call in CommandOK_Click uses the same order.
			audioDjStudio1.DisplayTracksBoard.ItemWaveColorsGet(m_nUniqueId, ref colWaveCenter, ref colWavePeaks,
																ref colLinePointsLine, ref colLinePoints,
																ref colLinePointsSel, ref colLineAmplitude);

			// Color.Empty means no custom color, so the swatch keeps the black it was given in the
			// designer.
			if (colWaveCenter != Color.Empty) {
				LabelWaveCenterColor.BackColor = colWaveCenter;
			}

			if (colWavePeaks != Color.Empty) {
				LabelWavePeaksColor.BackColor = colWavePeaks;
			}

			if (colLinePoints != Color.Empty) {
				LabelVolumePointsColor.BackColor = colLinePoints;
			}

			if (colLinePointsLine != Color.Empty) {
				LabelVolumePointsLineColor.BackColor = colLinePointsLine;
			}

			if (colLinePointsSel != Color.Empty) {
				LabelVolumePointsSelColor.BackColor = colLinePointsSel;
			}

			if (colLineAmplitude != Color.Empty) {
				LabelAmplitudeColor.BackColor = colLineAmplitude;
			}

		}

		private void CommandOK_Click(object sender, EventArgs e)
		{
			Color colWaveCenter = Color.Black;
			Color colWavePeaks = Color.Black;
			Color colLinePoints = Color.Black;
			Color colLinePointsLine = Color.Black;
			Color colLinePointsSel = Color.Black;
			Color colLineAmplitude = Color.Black;

			// Comparing ToArgb values matters because Color's == also compares whether a color is
			// named, so a black picked in the dialog would not equal Color.Black even with
			// identical ARGB values.
			if (LabelWaveCenterColor.BackColor.ToArgb() != Color.Black.ToArgb()) {
				colWaveCenter = LabelWaveCenterColor.BackColor;
			}
			else {
				colWaveCenter = Color.Empty;
			}

			if (LabelWavePeaksColor.BackColor.ToArgb() != Color.Black.ToArgb()) {
				colWavePeaks = LabelWavePeaksColor.BackColor;
			}
			else {
				colWavePeaks = Color.Empty;
			}

			if (LabelVolumePointsColor.BackColor.ToArgb() != Color.Black.ToArgb()) {
				colLinePoints = LabelVolumePointsColor.BackColor;
			}
			else {
				colLinePoints = Color.Empty;
			}

			if (LabelVolumePointsLineColor.BackColor.ToArgb() != Color.Black.ToArgb()) {
				colLinePointsLine = LabelVolumePointsLineColor.BackColor;
			}
			else {
				colLinePointsLine = Color.Empty;
			}

			if (LabelVolumePointsSelColor.BackColor.ToArgb() != Color.Black.ToArgb()) {
				colLinePointsSel = LabelVolumePointsSelColor.BackColor;
			}
			else {
				colLinePointsSel = Color.Empty;
			}

			if (LabelAmplitudeColor.BackColor.ToArgb() != Color.Black.ToArgb()) {
				colLineAmplitude = LabelAmplitudeColor.BackColor;
			}
			else {
				colLineAmplitude = Color.Empty;
			}

			// All six colors are written in one call, so any swatch left black resets that item
			// color to its default.
			audioDjStudio1.DisplayTracksBoard.ItemWaveColorsSet(m_nUniqueId, colWaveCenter, colWavePeaks,
																colLinePointsLine, colLinePoints,
																colLinePointsSel, colLineAmplitude);

			// Redrawing right away makes the new colors visible before the form closes.
			audioDjStudio1.DisplayTracksBoard.Refresh();

			this.Close();

		}

		/// <summary>
		/// The dialog opens on the swatch's current color; Cancel leaves the swatch unchanged, and
		/// nothing reaches the control until OK is pressed.
		/// </summary>
		private void LabelWaveCenterColor_Click(object sender, EventArgs e)
		{
			colorDialog1.Color = LabelWaveCenterColor.BackColor;
			colorDialog1.FullOpen = true;

			DialogResult res = colorDialog1.ShowDialog();

			if (res != DialogResult.OK)
				return;

			LabelWaveCenterColor.BackColor = colorDialog1.Color;
		}

		private void LabelWavePeaksColor_Click(object sender, EventArgs e)
		{
			colorDialog1.Color = LabelWavePeaksColor.BackColor;
			colorDialog1.FullOpen = true;

			DialogResult res = colorDialog1.ShowDialog();

			if (res != DialogResult.OK)
				return;

			LabelWavePeaksColor.BackColor = colorDialog1.Color;
		}

		private void LabelVolumePointsColor_Click(object sender, EventArgs e)
		{
			colorDialog1.Color = LabelVolumePointsColor.BackColor;
			colorDialog1.FullOpen = true;

			DialogResult res = colorDialog1.ShowDialog();

			if (res != DialogResult.OK)
				return;

			LabelVolumePointsColor.BackColor = colorDialog1.Color;
		}

		private void LabelVolumePointsSelColor_Click(object sender, EventArgs e)
		{
			colorDialog1.Color = LabelVolumePointsSelColor.BackColor;
			colorDialog1.FullOpen = true;

			DialogResult res = colorDialog1.ShowDialog();

			if (res != DialogResult.OK)
				return;

			LabelVolumePointsSelColor.BackColor = colorDialog1.Color;
		}

		private void LabelVolumePointsLineColor_Click(object sender, EventArgs e)
		{
			colorDialog1.Color = LabelVolumePointsLineColor.BackColor;
			colorDialog1.FullOpen = true;

			DialogResult res = colorDialog1.ShowDialog();

			if (res != DialogResult.OK)
				return;

			LabelVolumePointsLineColor.BackColor = colorDialog1.Color;
		}

		private void LabelAmplitudeColor_Click(object sender, EventArgs e)
		{
			colorDialog1.Color = LabelAmplitudeColor.BackColor;
			colorDialog1.FullOpen = true;

			DialogResult res = colorDialog1.ShowDialog();

			if (res != DialogResult.OK)
				return;

			LabelAmplitudeColor.BackColor = colorDialog1.Color;
		}

		/// <summary>
		/// Closes without calling ItemWaveColorsSet, so swatch edits are discarded.
		/// </summary>
		private void CommandCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

	}
}
