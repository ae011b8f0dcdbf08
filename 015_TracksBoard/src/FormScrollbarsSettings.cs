/*
 * Edits the tracks board scrollbar settings held by the audioDjStudio1 component. On load it
 * copies the colors, the top and bottom visibility and the pixel height into the controls, and on
 * OK it copies them back and applies them. The two color swatches are labels whose BackColor holds
 * the pending color, changed through the shared color dialog. Nothing is applied unless OK gets
 * past the height check.
 */
using System;

using System.Drawing;
using System.Windows.Forms;

namespace TracksBoard
{
    public partial class FormScrollbarsSettings : Form
    {
        public FormScrollbarsSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Win32 style index and edit-control style used in Load to make the height box accept only
        /// typed digits.
        /// </summary>
        private const int GWL_STYLE = -16;
        private const int ES_NUMBER = 0x2000;
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int SetWindowLong(IntPtr window, int index, int value);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int GetWindowLong(IntPtr window, int index);
        /// <summary>
        /// Load and OK both dereference this component, so it has to be assigned before the form is
        /// shown.
        /// </summary>
        internal AudioDjStudio.AudioDjStudio audioDjStudio1;

        private void FormScrollbarsSettings_Load(System.Object sender, System.EventArgs e)
        {
            AudioDjStudio.TRACKSBOARD_SCROLLBARS_SETTINGS settings = new AudioDjStudio.TRACKSBOARD_SCROLLBARS_SETTINGS();
            this.audioDjStudio1.DisplayTracksBoard.SettingsScrollbarsGet(ref settings);

            this.LabelScrollbarsBackground.BackColor = settings.colorBackground;
            this.LabelScrollbarsThumb.BackColor = settings.colorThumb;

            this.CheckScrollbarTop.Checked = settings.bVisibleTop;
            this.CheckScrollbarBottom.Checked = settings.bVisibleBottom;
            this.TextScrollbarHeight.Text = settings.nSizeInPixels.ToString();


            // ES_NUMBER is OR-ed into the existing style so the text box's other style bits stay
            // as they were. It blocks typed non-digits but does not filter pasted text, which is
            // why OK still parses the height.
            int style = GetWindowLong(this.TextScrollbarHeight.Handle, GWL_STYLE);
            SetWindowLong(this.TextScrollbarHeight.Handle, GWL_STYLE, style | ES_NUMBER);
        }

        private void CommandOK_Click(System.Object sender, System.EventArgs e)
        {
            AudioDjStudio.TRACKSBOARD_SCROLLBARS_SETTINGS settings = new AudioDjStudio.TRACKSBOARD_SCROLLBARS_SETTINGS();
            // Starting from the current settings means any field this form does not edit is sent
            // back with the value it already had.
            this.audioDjStudio1.DisplayTracksBoard.SettingsScrollbarsGet(ref settings);

            settings.colorBackground = this.LabelScrollbarsBackground.BackColor;
            settings.colorThumb = this.LabelScrollbarsThumb.BackColor;

            settings.bVisibleTop = this.CheckScrollbarTop.Checked;
            settings.bVisibleBottom = this.CheckScrollbarBottom.Checked;
            // Empty text, non-digits and values above 32767 keep the dialog open for correction.
            short height;
            if (!short.TryParse(this.TextScrollbarHeight.Text, out height))
            {
                this.TextScrollbarHeight.Focus();
                return;
            }
            settings.nSizeInPixels = height;

            this.audioDjStudio1.DisplayTracksBoard.SettingsScrollbarsSet(settings);

            // The OK button's DialogResult is None in the designer, so the result is set here only
            // after a successful save.
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void CommandCancel_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }
        private void LabelScrollbarsBackground_Click(System.Object sender, System.EventArgs e)
        {
            // The dialog opens at the swatch's current color, and cancelling it leaves both the
            // swatch and the pending setting unchanged.
            this.colorDialog1.Color = this.LabelScrollbarsBackground.BackColor;
            this.colorDialog1.FullOpen = true;
            DialogResult choice = this.colorDialog1.ShowDialog();

            if (choice != DialogResult.OK)
            {
                return;
            }

            this.LabelScrollbarsBackground.BackColor = this.colorDialog1.Color;
        }

        private void LabelScrollbarsThumb_Click(System.Object sender, System.EventArgs e)
        {
            this.colorDialog1.Color = this.LabelScrollbarsThumb.BackColor;
            this.colorDialog1.FullOpen = true;
            DialogResult choice = this.colorDialog1.ShowDialog();

            if (choice != DialogResult.OK)
            {
                return;
            }

            this.LabelScrollbarsThumb.BackColor = this.colorDialog1.Color;
        }
    }
}
