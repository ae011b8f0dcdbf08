/*
 * Shows a modal dialog that edits the tracks board's general display settings held by an
 * AudioDjStudio control. On load it fills the style combo boxes, copies the current
 * TRACKSBOARD_GENERAL_SETTINGS values into the controls and makes two text boxes digit-only
 * through the Win32 window style. OK checks the three numeric text fields, reads the settings
 * again, overwrites the edited fields and writes the structure back before closing with
 * DialogResult.OK, while Cancel just closes. The play-head colour lives in the label's BackColor
 * between the colour picker and the OK handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AudioDjStudio;

namespace TracksBoard {
    public class FormGeneralSettings : System.Windows.Forms.Form {

        /// <summary>
        /// Control whose DisplayTracksBoard is both the source and the target of the settings; Load
        /// and OK both use it.
        /// </summary>
        internal AudioDjStudio.AudioDjStudio audioDjStudio1;
        public Button CommandCancel;
        public Button CommandOK;
        /// <summary>
        /// Index passed to GetWindowLong and SetWindowLong to read and write the window style word.
        /// </summary>
        private const int GWL_STYLE = (-16);
        /// <summary>
        /// Edit-control style bit (0x2000) that makes a Win32 edit box accept only digit
        /// keystrokes.
        /// </summary>
        private const int ES_NUMBER = 8192;
        public GroupBox Frame1;
        public GroupBox Frame3;
        public GroupBox Frame4;
        public Label Label10;
        public Label Label11;
        public Label Label12;
        public Label Label14;
        public Label Label15;
        public Label Label16;
        public Label Label4;
        public Label Label5;
        public Label LabelPlayHeadLine;
        public ComboBox ComboPlayHeadLineDashStyle;
        public ComboBox ComboPlayHeadLineHighCap;
        public ComboBox ComboPlayHeadLineLowCap;
        public ComboBox ComboPlayHeadLineDashCap;
        public TextBox TextPlayLineWidth;
        public TextBox TextPlayLineTransp;
        public TextBox TextZoom;
        public CheckBox CheckAppearance3d;
        private ColorDialog colorDialog1;
        public CheckBox CheckAutomaticRefresh;

        //Import the SetWindowLong function from user32.dll
        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr window, int index, int value);

        //Import the GetWindowLong function from user32.dll
        [DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr window, int index);


        public FormGeneralSettings() {
            InitializeComponent();
        }
        /// <summary>
        /// Item order in each combo is the mapping to its enum: Load casts enum values to indexes
        /// and OK casts indexes back, so item i stands for enum value i, and inserting or
        /// reordering items shifts every stored value. The combos are filled before the settings
        /// are read, since setting SelectedIndex on an empty list throws.
        /// </summary>
        private void FormGeneralSettings_Load(System.Object eventSender, System.EventArgs eventArgs) {
            ComboPlayHeadLineDashStyle.Items.Add("Solid");
            ComboPlayHeadLineDashStyle.Items.Add("Dashed");
            ComboPlayHeadLineDashStyle.Items.Add("Dotted");
            ComboPlayHeadLineDashStyle.Items.Add("Dash-Dot");
            ComboPlayHeadLineDashStyle.Items.Add("Dash-Dot-Dot");
            // Placeholder selection, replaced a few lines below by the stored dash style.
            ComboPlayHeadLineDashStyle.SelectedIndex = (0);

            ComboPlayHeadLineHighCap.Items.Add("Square");
            ComboPlayHeadLineHighCap.Items.Add("Round");
            ComboPlayHeadLineHighCap.Items.Add("Triangle");
            ComboPlayHeadLineHighCap.Items.Add("Square anchor");
            ComboPlayHeadLineHighCap.Items.Add("Round anchor");
            ComboPlayHeadLineHighCap.Items.Add("Diamond anchor");
            ComboPlayHeadLineHighCap.Items.Add("Arrow anchor");

            ComboPlayHeadLineLowCap.Items.Add("Square");
            ComboPlayHeadLineLowCap.Items.Add("Round");
            ComboPlayHeadLineLowCap.Items.Add("Triangle");
            ComboPlayHeadLineLowCap.Items.Add("Square anchor");
            ComboPlayHeadLineLowCap.Items.Add("Round anchor");
            ComboPlayHeadLineLowCap.Items.Add("Diamond anchor");
            ComboPlayHeadLineLowCap.Items.Add("Arrow anchor");

            ComboPlayHeadLineDashCap.Items.Add("Flat");
            ComboPlayHeadLineDashCap.Items.Add("Round");
            ComboPlayHeadLineDashCap.Items.Add("Triangle");

            TRACKSBOARD_GENERAL_SETTINGS stGeneral = new TRACKSBOARD_GENERAL_SETTINGS();
            audioDjStudio1.DisplayTracksBoard.SettingsGeneralGet(ref stGeneral);
            this.LabelPlayHeadLine.BackColor = stGeneral.colorPlayHeadLine;
            this.CheckAppearance3d.Checked = stGeneral.bAppearance3d;
            this.TextZoom.Text = stGeneral.fHorizontalZoomFactor.ToString();
            this.ComboPlayHeadLineDashStyle.SelectedIndex = (int)stGeneral.nPlayHeadLineDashStyle;
            this.ComboPlayHeadLineHighCap.SelectedIndex = (int)stGeneral.nPlayHeadLineHighCap;
            this.ComboPlayHeadLineLowCap.SelectedIndex = (int)stGeneral.nPlayHeadLineLowCap;
            this.ComboPlayHeadLineDashCap.SelectedIndex = (int)stGeneral.nPlayHeadLineDashCap;
            this.TextPlayLineWidth.Text = stGeneral.nPlayHeadLineWidth.ToString();
            this.TextPlayLineTransp.Text = stGeneral.nPlayHeadLineTranspFactor.ToString();
            this.CheckAutomaticRefresh.Checked = stGeneral.bItemAutoRefresh;

            //Convert this text field to number only type
            int Result = GetWindowLong(this.TextPlayLineWidth.Handle, GWL_STYLE);
            // ORing ES_NUMBER into the existing style keeps the other style bits. Only width and
            // transparency get it, so TextZoom still accepts any characters and relies on the
            // check in OK.
            SetWindowLong(this.TextPlayLineWidth.Handle, GWL_STYLE, (int)Result | ES_NUMBER);
            Result = GetWindowLong(this.TextPlayLineTransp.Handle, GWL_STYLE);
            SetWindowLong(this.TextPlayLineTransp.Handle, GWL_STYLE, (int)Result | ES_NUMBER);
        }
        /// <summary>
        /// Each check stops at the first bad field, focuses and selects it so the user can retype,
        /// and returns without closing. This works because CommandOK.DialogResult is None, so the
        /// button alone does not close the form.
        /// </summary>
        private void CommandOK_Click(System.Object eventSender, System.EventArgs eventArgs) {
            // Horizontal zoom factor
            Int16 nZoomFactor;
            // TryParse fails for text that is not an integer or lies outside Int16's
            // -32768..32767, so "abc" and "40000" are both rejected, as are "0" and negative
            // numbers.
            if (!Int16.TryParse(TextZoom.Text, out nZoomFactor) || nZoomFactor < 1) {
                TextZoom.Focus();
                TextZoom.SelectAll();
                MessageBox.Show("The specified zoom factor is not within the supported range. Please, enter a number higher than 1");
                return;
            }

            Int16 nValue;
            if (!Int16.TryParse(TextPlayLineWidth.Text, out nValue) || nValue < 1) {
                TextPlayLineWidth.Focus();
                TextPlayLineWidth.SelectAll();
                MessageBox.Show("The specified line width is not within the supported range. Please, enter a number higher than 1");
                return;
            }

            // The accepted range is 0 to 255 inclusive, so "255" passes and "256" fails.
            if (!Int16.TryParse(TextPlayLineTransp.Text, out nValue) || nValue < 0 || nValue > 255) {
                TextPlayLineTransp.Focus();
                TextPlayLineTransp.SelectAll();
                MessageBox.Show("The specified value is not within the supported range. Please, enter a number between 0 and 100");
                return;
            }

            // Reading the current settings first keeps any structure fields this form does not
            // show; only the fields assigned below change.
            TRACKSBOARD_GENERAL_SETTINGS stGeneral = new TRACKSBOARD_GENERAL_SETTINGS();
            audioDjStudio1.DisplayTracksBoard.SettingsGeneralGet(ref stGeneral);
            stGeneral.bAppearance3d = CheckAppearance3d.Checked;
            // The text already parsed as Int16 above, so this conversion does not fail here.
            stGeneral.fHorizontalZoomFactor = System.Convert.ToInt16(TextZoom.Text);
            stGeneral.colorPlayHeadLine = LabelPlayHeadLine.BackColor;
            // These index-to-enum casts depend on the combo item order set in Load.
            stGeneral.nPlayHeadLineDashStyle = (enumWaveformLineDashStyles)ComboPlayHeadLineDashStyle.SelectedIndex;
            stGeneral.nPlayHeadLineHighCap = (enumLineCaps)ComboPlayHeadLineHighCap.SelectedIndex;
            stGeneral.nPlayHeadLineLowCap = (enumLineCaps)ComboPlayHeadLineLowCap.SelectedIndex;
            stGeneral.nPlayHeadLineDashCap = (enumLineDashCaps)ComboPlayHeadLineDashCap.SelectedIndex;
            stGeneral.nPlayHeadLineWidth = System.Convert.ToInt16(TextPlayLineWidth.Text);
            stGeneral.nPlayHeadLineTranspFactor = System.Convert.ToInt16(TextPlayLineTransp.Text);
            stGeneral.bItemAutoRefresh = CheckAutomaticRefresh.Checked;
            // The settings take effect only here; Cancel or a failed check leaves the control
            // untouched.
            audioDjStudio1.DisplayTracksBoard.SettingsGeneralSet(stGeneral);
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// CommandCancel is the form's CancelButton and has DialogResult Cancel, so Escape also
        /// lands here and the caller sees Cancel.
        /// </summary>
        private void CommandCancel_Click(System.Object eventSender, System.EventArgs eventArgs) {
            this.Close();
        }
        /// <summary>
        /// The label's BackColor serves as both preview and storage for the chosen colour, and OK
        /// reads it back. The picker opens on the current colour, and returning early when it is
        /// dismissed keeps the previous colour.
        /// </summary>
        private void LabelPlayHeadLine_Click(System.Object eventSender, System.EventArgs eventArgs) {
            colorDialog1.Color = LabelPlayHeadLine.BackColor;
            colorDialog1.FullOpen = true;
            System.Windows.Forms.DialogResult myDialogResult = colorDialog1.ShowDialog();
            if (myDialogResult != DialogResult.OK) {
                return;
            }
            LabelPlayHeadLine.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }




        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// ControlBox is false, so the title bar has no close box and the buttons or Escape are the
        /// ways out. The Load and Click handlers above are wired here.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.Frame4 = new System.Windows.Forms.GroupBox();
            this.ComboPlayHeadLineDashStyle = new System.Windows.Forms.ComboBox();
            this.ComboPlayHeadLineHighCap = new System.Windows.Forms.ComboBox();
            this.ComboPlayHeadLineLowCap = new System.Windows.Forms.ComboBox();
            this.ComboPlayHeadLineDashCap = new System.Windows.Forms.ComboBox();
            this.TextPlayLineWidth = new System.Windows.Forms.TextBox();
            this.TextPlayLineTransp = new System.Windows.Forms.TextBox();
            this.Label16 = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.Frame3 = new System.Windows.Forms.GroupBox();
            this.CheckAutomaticRefresh = new System.Windows.Forms.CheckBox();
            this.CheckAppearance3d = new System.Windows.Forms.CheckBox();
            this.TextZoom = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.Frame1 = new System.Windows.Forms.GroupBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.LabelPlayHeadLine = new System.Windows.Forms.Label();
            this.CommandOK = new System.Windows.Forms.Button();
            this.CommandCancel = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.Frame4.SuspendLayout();
            this.Frame3.SuspendLayout();
            this.Frame1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Frame4
            // 
            this.Frame4.BackColor = System.Drawing.SystemColors.Control;
            this.Frame4.Controls.Add(this.ComboPlayHeadLineDashStyle);
            this.Frame4.Controls.Add(this.ComboPlayHeadLineHighCap);
            this.Frame4.Controls.Add(this.ComboPlayHeadLineLowCap);
            this.Frame4.Controls.Add(this.ComboPlayHeadLineDashCap);
            this.Frame4.Controls.Add(this.TextPlayLineWidth);
            this.Frame4.Controls.Add(this.TextPlayLineTransp);
            this.Frame4.Controls.Add(this.Label16);
            this.Frame4.Controls.Add(this.Label15);
            this.Frame4.Controls.Add(this.Label14);
            this.Frame4.Controls.Add(this.Label12);
            this.Frame4.Controls.Add(this.Label11);
            this.Frame4.Controls.Add(this.Label10);
            this.Frame4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame4.Location = new System.Drawing.Point(12, 124);
            this.Frame4.Name = "Frame4";
            this.Frame4.Padding = new System.Windows.Forms.Padding(0);
            this.Frame4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame4.Size = new System.Drawing.Size(649, 89);
            this.Frame4.TabIndex = 14;
            this.Frame4.TabStop = false;
            this.Frame4.Text = "Playback position line";
            // 
            // ComboPlayHeadLineDashStyle
            // 
            this.ComboPlayHeadLineDashStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ComboPlayHeadLineDashStyle.Cursor = System.Windows.Forms.Cursors.Default;
            this.ComboPlayHeadLineDashStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboPlayHeadLineDashStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboPlayHeadLineDashStyle.Location = new System.Drawing.Point(8, 48);
            this.ComboPlayHeadLineDashStyle.Name = "ComboPlayHeadLineDashStyle";
            this.ComboPlayHeadLineDashStyle.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ComboPlayHeadLineDashStyle.Size = new System.Drawing.Size(105, 21);
            this.ComboPlayHeadLineDashStyle.TabIndex = 15;
            // 
            // ComboPlayHeadLineHighCap
            // 
            this.ComboPlayHeadLineHighCap.BackColor = System.Drawing.SystemColors.Window;
            this.ComboPlayHeadLineHighCap.Cursor = System.Windows.Forms.Cursors.Default;
            this.ComboPlayHeadLineHighCap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboPlayHeadLineHighCap.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboPlayHeadLineHighCap.Location = new System.Drawing.Point(120, 48);
            this.ComboPlayHeadLineHighCap.Name = "ComboPlayHeadLineHighCap";
            this.ComboPlayHeadLineHighCap.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ComboPlayHeadLineHighCap.Size = new System.Drawing.Size(105, 21);
            this.ComboPlayHeadLineHighCap.TabIndex = 14;
            // 
            // ComboPlayHeadLineLowCap
            // 
            this.ComboPlayHeadLineLowCap.BackColor = System.Drawing.SystemColors.Window;
            this.ComboPlayHeadLineLowCap.Cursor = System.Windows.Forms.Cursors.Default;
            this.ComboPlayHeadLineLowCap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboPlayHeadLineLowCap.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboPlayHeadLineLowCap.Location = new System.Drawing.Point(232, 48);
            this.ComboPlayHeadLineLowCap.Name = "ComboPlayHeadLineLowCap";
            this.ComboPlayHeadLineLowCap.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ComboPlayHeadLineLowCap.Size = new System.Drawing.Size(105, 21);
            this.ComboPlayHeadLineLowCap.TabIndex = 13;
            // 
            // ComboPlayHeadLineDashCap
            // 
            this.ComboPlayHeadLineDashCap.BackColor = System.Drawing.SystemColors.Window;
            this.ComboPlayHeadLineDashCap.Cursor = System.Windows.Forms.Cursors.Default;
            this.ComboPlayHeadLineDashCap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboPlayHeadLineDashCap.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ComboPlayHeadLineDashCap.Location = new System.Drawing.Point(344, 48);
            this.ComboPlayHeadLineDashCap.Name = "ComboPlayHeadLineDashCap";
            this.ComboPlayHeadLineDashCap.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ComboPlayHeadLineDashCap.Size = new System.Drawing.Size(105, 21);
            this.ComboPlayHeadLineDashCap.TabIndex = 12;
            // 
            // TextPlayLineWidth
            // 
            this.TextPlayLineWidth.AcceptsReturn = true;
            this.TextPlayLineWidth.BackColor = System.Drawing.SystemColors.Window;
            this.TextPlayLineWidth.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TextPlayLineWidth.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TextPlayLineWidth.Location = new System.Drawing.Point(584, 32);
            this.TextPlayLineWidth.MaxLength = 0;
            this.TextPlayLineWidth.Name = "TextPlayLineWidth";
            this.TextPlayLineWidth.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TextPlayLineWidth.Size = new System.Drawing.Size(49, 20);
            this.TextPlayLineWidth.TabIndex = 11;
            this.TextPlayLineWidth.Text = "Text1";
            // 
            // TextPlayLineTransp
            // 
            this.TextPlayLineTransp.AcceptsReturn = true;
            this.TextPlayLineTransp.BackColor = System.Drawing.SystemColors.Window;
            this.TextPlayLineTransp.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TextPlayLineTransp.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TextPlayLineTransp.Location = new System.Drawing.Point(584, 56);
            this.TextPlayLineTransp.MaxLength = 0;
            this.TextPlayLineTransp.Name = "TextPlayLineTransp";
            this.TextPlayLineTransp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TextPlayLineTransp.Size = new System.Drawing.Size(49, 20);
            this.TextPlayLineTransp.TabIndex = 10;
            this.TextPlayLineTransp.Text = "Text1";
            // 
            // Label16
            // 
            this.Label16.BackColor = System.Drawing.SystemColors.Control;
            this.Label16.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label16.Location = new System.Drawing.Point(8, 32);
            this.Label16.Name = "Label16";
            this.Label16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label16.Size = new System.Drawing.Size(105, 17);
            this.Label16.TabIndex = 21;
            this.Label16.Text = "Type of dash style";
            // 
            // Label15
            // 
            this.Label15.BackColor = System.Drawing.SystemColors.Control;
            this.Label15.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label15.Location = new System.Drawing.Point(120, 32);
            this.Label15.Name = "Label15";
            this.Label15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label15.Size = new System.Drawing.Size(105, 17);
            this.Label15.TabIndex = 20;
            this.Label15.Text = "Type of high cap";
            // 
            // Label14
            // 
            this.Label14.BackColor = System.Drawing.SystemColors.Control;
            this.Label14.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label14.Location = new System.Drawing.Point(232, 32);
            this.Label14.Name = "Label14";
            this.Label14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label14.Size = new System.Drawing.Size(105, 17);
            this.Label14.TabIndex = 19;
            this.Label14.Text = "Type of low cap";
            // 
            // Label12
            // 
            this.Label12.BackColor = System.Drawing.SystemColors.Control;
            this.Label12.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label12.Location = new System.Drawing.Point(344, 32);
            this.Label12.Name = "Label12";
            this.Label12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label12.Size = new System.Drawing.Size(105, 17);
            this.Label12.TabIndex = 18;
            this.Label12.Text = "Type of dash cap";
            // 
            // Label11
            // 
            this.Label11.BackColor = System.Drawing.SystemColors.Control;
            this.Label11.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label11.Location = new System.Drawing.Point(464, 32);
            this.Label11.Name = "Label11";
            this.Label11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label11.Size = new System.Drawing.Size(113, 17);
            this.Label11.TabIndex = 17;
            this.Label11.Text = "Width";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Label10
            // 
            this.Label10.BackColor = System.Drawing.SystemColors.Control;
            this.Label10.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label10.Location = new System.Drawing.Point(464, 56);
            this.Label10.Name = "Label10";
            this.Label10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label10.Size = new System.Drawing.Size(113, 17);
            this.Label10.TabIndex = 16;
            this.Label10.Text = "Transparent factor";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Frame3
            // 
            this.Frame3.BackColor = System.Drawing.SystemColors.Control;
            this.Frame3.Controls.Add(this.CheckAutomaticRefresh);
            this.Frame3.Controls.Add(this.CheckAppearance3d);
            this.Frame3.Controls.Add(this.TextZoom);
            this.Frame3.Controls.Add(this.Label4);
            this.Frame3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame3.Location = new System.Drawing.Point(212, 12);
            this.Frame3.Name = "Frame3";
            this.Frame3.Padding = new System.Windows.Forms.Padding(0);
            this.Frame3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame3.Size = new System.Drawing.Size(449, 97);
            this.Frame3.TabIndex = 13;
            this.Frame3.TabStop = false;
            this.Frame3.Text = "Visualization";
            // 
            // CheckAutomaticRefresh
            // 
            this.CheckAutomaticRefresh.BackColor = System.Drawing.SystemColors.Control;
            this.CheckAutomaticRefresh.Cursor = System.Windows.Forms.Cursors.Default;
            this.CheckAutomaticRefresh.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckAutomaticRefresh.Location = new System.Drawing.Point(16, 48);
            this.CheckAutomaticRefresh.Name = "CheckAutomaticRefresh";
            this.CheckAutomaticRefresh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CheckAutomaticRefresh.Size = new System.Drawing.Size(225, 17);
            this.CheckAutomaticRefresh.TabIndex = 22;
            this.CheckAutomaticRefresh.Text = "Automatic items refresh during analysis";
            this.CheckAutomaticRefresh.UseVisualStyleBackColor = false;
            // 
            // CheckAppearance3d
            // 
            this.CheckAppearance3d.BackColor = System.Drawing.SystemColors.Control;
            this.CheckAppearance3d.Cursor = System.Windows.Forms.Cursors.Default;
            this.CheckAppearance3d.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckAppearance3d.Location = new System.Drawing.Point(16, 25);
            this.CheckAppearance3d.Name = "CheckAppearance3d";
            this.CheckAppearance3d.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CheckAppearance3d.Size = new System.Drawing.Size(129, 17);
            this.CheckAppearance3d.TabIndex = 8;
            this.CheckAppearance3d.Text = "Appearance 3D";
            this.CheckAppearance3d.UseVisualStyleBackColor = false;
            // 
            // TextZoom
            // 
            this.TextZoom.AcceptsReturn = true;
            this.TextZoom.BackColor = System.Drawing.SystemColors.Window;
            this.TextZoom.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TextZoom.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TextZoom.Location = new System.Drawing.Point(384, 24);
            this.TextZoom.MaxLength = 0;
            this.TextZoom.Name = "TextZoom";
            this.TextZoom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TextZoom.Size = new System.Drawing.Size(49, 20);
            this.TextZoom.TabIndex = 7;
            this.TextZoom.Text = "Text1";
            // 
            // Label4
            // 
            this.Label4.BackColor = System.Drawing.SystemColors.Control;
            this.Label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label4.Location = new System.Drawing.Point(264, 24);
            this.Label4.Name = "Label4";
            this.Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label4.Size = new System.Drawing.Size(113, 17);
            this.Label4.TabIndex = 6;
            this.Label4.Text = "Horizontal zoom factor";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Frame1
            // 
            this.Frame1.BackColor = System.Drawing.SystemColors.Control;
            this.Frame1.Controls.Add(this.Label5);
            this.Frame1.Controls.Add(this.LabelPlayHeadLine);
            this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame1.Location = new System.Drawing.Point(12, 12);
            this.Frame1.Name = "Frame1";
            this.Frame1.Padding = new System.Windows.Forms.Padding(0);
            this.Frame1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Frame1.Size = new System.Drawing.Size(193, 97);
            this.Frame1.TabIndex = 12;
            this.Frame1.TabStop = false;
            this.Frame1.Text = "Colors (click color rectangle to edit)";
            // 
            // Label5
            // 
            this.Label5.BackColor = System.Drawing.SystemColors.Control;
            this.Label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label5.Location = new System.Drawing.Point(8, 25);
            this.Label5.Name = "Label5";
            this.Label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label5.Size = new System.Drawing.Size(129, 17);
            this.Label5.TabIndex = 4;
            this.Label5.Text = "Playback position line";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LabelPlayHeadLine
            // 
            this.LabelPlayHeadLine.BackColor = System.Drawing.SystemColors.Window;
            this.LabelPlayHeadLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LabelPlayHeadLine.Cursor = System.Windows.Forms.Cursors.Default;
            this.LabelPlayHeadLine.ForeColor = System.Drawing.SystemColors.WindowText;
            this.LabelPlayHeadLine.Location = new System.Drawing.Point(144, 25);
            this.LabelPlayHeadLine.Name = "LabelPlayHeadLine";
            this.LabelPlayHeadLine.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LabelPlayHeadLine.Size = new System.Drawing.Size(17, 17);
            this.LabelPlayHeadLine.TabIndex = 3;
            this.LabelPlayHeadLine.Click += new System.EventHandler(this.LabelPlayHeadLine_Click);
            // 
            // CommandOK
            // 
            this.CommandOK.BackColor = System.Drawing.SystemColors.Control;
            this.CommandOK.Cursor = System.Windows.Forms.Cursors.Default;
            this.CommandOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.CommandOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandOK.Location = new System.Drawing.Point(245, 244);
            this.CommandOK.Name = "CommandOK";
            this.CommandOK.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandOK.Size = new System.Drawing.Size(85, 21);
            this.CommandOK.TabIndex = 11;
            this.CommandOK.Text = "OK";
            this.CommandOK.UseVisualStyleBackColor = false;
            this.CommandOK.Click += new System.EventHandler(this.CommandOK_Click);
            // 
            // CommandCancel
            // 
            this.CommandCancel.BackColor = System.Drawing.SystemColors.Control;
            this.CommandCancel.Cursor = System.Windows.Forms.Cursors.Default;
            this.CommandCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CommandCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CommandCancel.Location = new System.Drawing.Point(341, 244);
            this.CommandCancel.Name = "CommandCancel";
            this.CommandCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CommandCancel.Size = new System.Drawing.Size(85, 21);
            this.CommandCancel.TabIndex = 10;
            this.CommandCancel.Text = "Cancel";
            this.CommandCancel.UseVisualStyleBackColor = false;
            this.CommandCancel.Click += new System.EventHandler(this.CommandCancel_Click);
            // 
            // FormGeneralSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CommandCancel;
            this.ClientSize = new System.Drawing.Size(672, 279);
            this.ControlBox = false;
            this.Controls.Add(this.Frame4);
            this.Controls.Add(this.Frame3);
            this.Controls.Add(this.Frame1);
            this.Controls.Add(this.CommandOK);
            this.Controls.Add(this.CommandCancel);
            this.Name = "FormGeneralSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tracksboard general settings";
            this.Load += new System.EventHandler(this.FormGeneralSettings_Load);
            this.Frame4.ResumeLayout(false);
            this.Frame4.PerformLayout();
            this.Frame3.ResumeLayout(false);
            this.Frame3.PerformLayout();
            this.Frame1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
