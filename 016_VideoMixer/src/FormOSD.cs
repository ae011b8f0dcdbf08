using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using System.Drawing.Imaging;

using AudioDjStudio;

namespace VideoMixer
{
	/// <summary>
	/// Edits the OSD items of the mixer identified by formMain.m_nMixerUniqueID: one picture, one
	/// outline text and one rectangle. Each item is created once and then changed through its
	/// stored id.
	/// </summary>
	public class FormOSD : System.Windows.Forms.Form
	{
		/// <summary>
		/// Managed mirror of the Win32 LOGFONT used only as the target of Font.ToLogFont. It is a
		/// class so the call can write into it. The face name is stored inline, 32 characters at
		/// most including the terminator.
		/// </summary>
		[StructLayout(LayoutKind.Sequential,CharSet=CharSet.Auto)]
		public class LOGFONT
		{
			public int     lfHeight;
			public int     lfWidth;
			public int     lfEscapement;
			public int     lfOrientation;
			public int     lfWeight;
			public byte    lfItalic;
			public byte    lfUnderline;
			public byte    lfStrikeOut;
			public byte    lfCharSet;
			public byte    lfOutPrecision;
			public byte    lfClipPrecision;
			public byte    lfQuality;
			public byte    lfPitchAndFamily;
			[MarshalAs(UnmanagedType.ByValTStr,SizeConst=32)]
			public string  lfFaceName = null;
		} 
		/// <summary>
		/// Font settings handed to the mixer with every text change. Only the fields set in Load
		/// and in buttonChangeFont_Click are ever filled.
		/// </summary>
		ADJ_LOGFONT      m_logfontText = new ADJ_LOGFONT();
		enumRectAlignment m_nPictureAlignment = enumRectAlignment.RECTALIGN_NONE;

		/// <summary>
		/// Must be assigned before the form is shown. Load and every mixer handler dereference it,
		/// and only radioButtonLeft_CheckedChanged tests it for null.
		/// </summary>
		internal Form1 formMain;

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TrackBar trackBarBottom1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TrackBar trackBarRight1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TrackBar trackBarTop1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TrackBar trackBarLeft1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox checkBoxEnable;
		private System.Windows.Forms.Button buttonLoadPicture;
		private System.Windows.Forms.Button buttonUpdateText;
		private System.Windows.Forms.Button buttonChangeFont;
		private System.Windows.Forms.Button buttonChangeColor;
		private System.Windows.Forms.TrackBar trackBarTextTransparency;
		private System.Windows.Forms.RadioButton radioButtonLeft;
		private System.Windows.Forms.RadioButton radioButtonCenter;
		private System.Windows.Forms.RadioButton radioButtonRight;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.FontDialog fontDialog1;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.CheckBox checkBoxScrollText;
		private System.Windows.Forms.Button buttonKeyColor;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TrackBar trackBarRectTransparency;
		private System.Windows.Forms.Button buttonChangeRectColor;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.RadioButton radioButtonLT;
		private System.Windows.Forms.RadioButton radioButtonCT;
		private System.Windows.Forms.RadioButton radioButtonRT;
		private System.Windows.Forms.RadioButton radioButtonRM;
		private System.Windows.Forms.RadioButton radioButtonCM;
		private System.Windows.Forms.RadioButton radioButtonLM;
		private System.Windows.Forms.RadioButton radioButtonRB;
		private System.Windows.Forms.RadioButton radioButtonCB;
		private System.Windows.Forms.RadioButton radioButtonLB;
		private System.ComponentModel.IContainer components;
		private TrackBar trackBarBitmapTransparency;
		private Label label9;
		private Button buttonNextPicture;
		private Button buttonPrevPicture;
		private Label label10;


		/// <summary>
		/// Bitmap handle written by OSDItemBitmapGet. Zero means nothing to paint in the preview.
		/// </summary>
		private IntPtr m_hBitmapPicture = IntPtr.Zero;

		private Color    m_colorKey;
		private Color    m_colorRect;
		private Color    m_colorText;
		private string   m_strFacename;
		private enumTextAlignment m_nTextAlignment;

		/// <summary>
		/// Ids returned by the mixer's Add calls. For the bitmap, 0 means no picture item currently
		/// exists.
		/// </summary>
		private int      m_BitmapUniqueId;
		private int      m_TextUniqueId;
		private int      m_RectUniqueId;

		Font             m_fontText;
		/// <summary>
		/// True when the current bitmap item was added from a file, false when it came from an
		/// embedded resource.
		/// </summary>
		bool             m_bPictureFromFile;
		int              m_nBitmapWidth;
		int              m_nBitmapHeight;
		/// <summary>
		/// Selects the built-in picture: 0, 1 and 2 map to image1, image2 and image3. It starts at
		/// 0, so the first load shows image1.
		/// </summary>
		private int      m_nResourceId;

		public FormOSD()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.checkBoxEnable = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonLoadPicture = new System.Windows.Forms.Button();
			this.buttonUpdateText = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkBoxScrollText = new System.Windows.Forms.CheckBox();
			this.radioButtonRight = new System.Windows.Forms.RadioButton();
			this.radioButtonCenter = new System.Windows.Forms.RadioButton();
			this.radioButtonLeft = new System.Windows.Forms.RadioButton();
			this.trackBarTextTransparency = new System.Windows.Forms.TrackBar();
			this.label3 = new System.Windows.Forms.Label();
			this.buttonChangeColor = new System.Windows.Forms.Button();
			this.buttonChangeFont = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.trackBarBottom1 = new System.Windows.Forms.TrackBar();
			this.label7 = new System.Windows.Forms.Label();
			this.trackBarRight1 = new System.Windows.Forms.TrackBar();
			this.label6 = new System.Windows.Forms.Label();
			this.trackBarTop1 = new System.Windows.Forms.TrackBar();
			this.label5 = new System.Windows.Forms.Label();
			this.trackBarLeft1 = new System.Windows.Forms.TrackBar();
			this.label4 = new System.Windows.Forms.Label();
			this.buttonClose = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.fontDialog1 = new System.Windows.Forms.FontDialog();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.buttonKeyColor = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.trackBarRectTransparency = new System.Windows.Forms.TrackBar();
			this.label8 = new System.Windows.Forms.Label();
			this.buttonChangeRectColor = new System.Windows.Forms.Button();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.radioButtonRB = new System.Windows.Forms.RadioButton();
			this.radioButtonCB = new System.Windows.Forms.RadioButton();
			this.radioButtonLB = new System.Windows.Forms.RadioButton();
			this.radioButtonRM = new System.Windows.Forms.RadioButton();
			this.radioButtonCM = new System.Windows.Forms.RadioButton();
			this.radioButtonLM = new System.Windows.Forms.RadioButton();
			this.radioButtonRT = new System.Windows.Forms.RadioButton();
			this.radioButtonCT = new System.Windows.Forms.RadioButton();
			this.radioButtonLT = new System.Windows.Forms.RadioButton();
			this.trackBarBitmapTransparency = new System.Windows.Forms.TrackBar();
			this.label9 = new System.Windows.Forms.Label();
			this.buttonNextPicture = new System.Windows.Forms.Button();
			this.buttonPrevPicture = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarTextTransparency)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarBottom1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarRight1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarTop1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarLeft1)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarRectTransparency)).BeginInit();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarBitmapTransparency)).BeginInit();
			this.SuspendLayout();
			// 
			// checkBoxEnable
			// 
			this.checkBoxEnable.Location = new System.Drawing.Point(16, 8);
			this.checkBoxEnable.Name = "checkBoxEnable";
			this.checkBoxEnable.Size = new System.Drawing.Size(160, 24);
			this.checkBoxEnable.TabIndex = 0;
			this.checkBoxEnable.Text = "Enable On-Screen-Display";
			this.checkBoxEnable.CheckedChanged += new System.EventHandler(this.checkBoxEnable_CheckedChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(45, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(152, 16);
			this.label1.TabIndex = 1;
			this.label1.Text = "Picture to display on the OSD";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// buttonLoadPicture
			// 
			this.buttonLoadPicture.Location = new System.Drawing.Point(147, 198);
			this.buttonLoadPicture.Name = "buttonLoadPicture";
			this.buttonLoadPicture.Size = new System.Drawing.Size(117, 42);
			this.buttonLoadPicture.TabIndex = 2;
			this.buttonLoadPicture.Text = "Load another picture from file ...";
			this.buttonLoadPicture.Click += new System.EventHandler(this.buttonLoadPicture_Click);
			// 
			// buttonUpdateText
			// 
			this.buttonUpdateText.Location = new System.Drawing.Point(440, 40);
			this.buttonUpdateText.Name = "buttonUpdateText";
			this.buttonUpdateText.Size = new System.Drawing.Size(88, 24);
			this.buttonUpdateText.TabIndex = 4;
			this.buttonUpdateText.Text = "Update text";
			this.buttonUpdateText.Click += new System.EventHandler(this.buttonUpdateText_Click);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(272, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(144, 16);
			this.label2.TabIndex = 3;
			this.label2.Text = "Text to display on the OSD";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Black;
			this.pictureBox1.Location = new System.Drawing.Point(56, 72);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(120, 120);
			this.pictureBox1.TabIndex = 5;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(272, 72);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(256, 112);
			this.textBox1.TabIndex = 6;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.checkBoxScrollText);
			this.groupBox1.Controls.Add(this.radioButtonRight);
			this.groupBox1.Controls.Add(this.radioButtonCenter);
			this.groupBox1.Controls.Add(this.radioButtonLeft);
			this.groupBox1.Controls.Add(this.trackBarTextTransparency);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.buttonChangeColor);
			this.groupBox1.Controls.Add(this.buttonChangeFont);
			this.groupBox1.Location = new System.Drawing.Point(272, 192);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(256, 136);
			this.groupBox1.TabIndex = 7;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Text settings";
			// 
			// checkBoxScrollText
			// 
			this.checkBoxScrollText.Location = new System.Drawing.Point(16, 112);
			this.checkBoxScrollText.Name = "checkBoxScrollText";
			this.checkBoxScrollText.Size = new System.Drawing.Size(104, 16);
			this.checkBoxScrollText.TabIndex = 180;
			this.checkBoxScrollText.Text = "Scrolling text";
			this.checkBoxScrollText.CheckedChanged += new System.EventHandler(this.checkBoxScrollText_CheckedChanged);
			// 
			// radioButtonRight
			// 
			this.radioButtonRight.Location = new System.Drawing.Point(144, 112);
			this.radioButtonRight.Name = "radioButtonRight";
			this.radioButtonRight.Size = new System.Drawing.Size(96, 16);
			this.radioButtonRight.TabIndex = 179;
			this.radioButtonRight.Text = "Align right";
			this.radioButtonRight.CheckedChanged += new System.EventHandler(this.radioButtonRight_CheckedChanged);
			// 
			// radioButtonCenter
			// 
			this.radioButtonCenter.Location = new System.Drawing.Point(144, 88);
			this.radioButtonCenter.Name = "radioButtonCenter";
			this.radioButtonCenter.Size = new System.Drawing.Size(96, 16);
			this.radioButtonCenter.TabIndex = 178;
			this.radioButtonCenter.Text = "Align center";
			this.radioButtonCenter.CheckedChanged += new System.EventHandler(this.radioButtonCenter_CheckedChanged);
			// 
			// radioButtonLeft
			// 
			this.radioButtonLeft.Checked = true;
			this.radioButtonLeft.Location = new System.Drawing.Point(144, 64);
			this.radioButtonLeft.Name = "radioButtonLeft";
			this.radioButtonLeft.Size = new System.Drawing.Size(96, 16);
			this.radioButtonLeft.TabIndex = 177;
			this.radioButtonLeft.TabStop = true;
			this.radioButtonLeft.Text = "Align left";
			this.radioButtonLeft.CheckedChanged += new System.EventHandler(this.radioButtonLeft_CheckedChanged);
			// 
			// trackBarTextTransparency
			// 
			this.trackBarTextTransparency.AutoSize = false;
			this.trackBarTextTransparency.Location = new System.Drawing.Point(8, 72);
			this.trackBarTextTransparency.Maximum = 100;
			this.trackBarTextTransparency.Name = "trackBarTextTransparency";
			this.trackBarTextTransparency.Size = new System.Drawing.Size(120, 32);
			this.trackBarTextTransparency.TabIndex = 176;
			this.trackBarTextTransparency.TickFrequency = 5;
			this.trackBarTextTransparency.Scroll += new System.EventHandler(this.trackBarTextTransparency_Scroll);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 56);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(120, 16);
			this.label3.TabIndex = 175;
			this.label3.Text = "Transparency";
			// 
			// buttonChangeColor
			// 
			this.buttonChangeColor.Location = new System.Drawing.Point(136, 24);
			this.buttonChangeColor.Name = "buttonChangeColor";
			this.buttonChangeColor.Size = new System.Drawing.Size(104, 24);
			this.buttonChangeColor.TabIndex = 1;
			this.buttonChangeColor.Text = "Change color...";
			this.buttonChangeColor.Click += new System.EventHandler(this.buttonChangeColor_Click);
			// 
			// buttonChangeFont
			// 
			this.buttonChangeFont.Location = new System.Drawing.Point(16, 24);
			this.buttonChangeFont.Name = "buttonChangeFont";
			this.buttonChangeFont.Size = new System.Drawing.Size(104, 24);
			this.buttonChangeFont.TabIndex = 0;
			this.buttonChangeFont.Text = "Change font...";
			this.buttonChangeFont.Click += new System.EventHandler(this.buttonChangeFont_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.trackBarBottom1);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.trackBarRight1);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.trackBarTop1);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.trackBarLeft1);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Location = new System.Drawing.Point(96, 432);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(344, 136);
			this.groupBox2.TabIndex = 172;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "OSD normalized positioning inside the video mixer";
			// 
			// trackBarBottom1
			// 
			this.trackBarBottom1.AutoSize = false;
			this.trackBarBottom1.Location = new System.Drawing.Point(184, 96);
			this.trackBarBottom1.Maximum = 100;
			this.trackBarBottom1.Name = "trackBarBottom1";
			this.trackBarBottom1.Size = new System.Drawing.Size(128, 32);
			this.trackBarBottom1.TabIndex = 180;
			this.trackBarBottom1.TickFrequency = 5;
			this.trackBarBottom1.Scroll += new System.EventHandler(this.trackBarBottom1_Scroll);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(192, 80);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(120, 16);
			this.label7.TabIndex = 179;
			this.label7.Text = "Bottom";
			// 
			// trackBarRight1
			// 
			this.trackBarRight1.AutoSize = false;
			this.trackBarRight1.Location = new System.Drawing.Point(16, 96);
			this.trackBarRight1.Maximum = 100;
			this.trackBarRight1.Name = "trackBarRight1";
			this.trackBarRight1.Size = new System.Drawing.Size(128, 32);
			this.trackBarRight1.TabIndex = 178;
			this.trackBarRight1.TickFrequency = 5;
			this.trackBarRight1.Scroll += new System.EventHandler(this.trackBarRight1_Scroll);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(24, 80);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(120, 16);
			this.label6.TabIndex = 177;
			this.label6.Text = "Right";
			// 
			// trackBarTop1
			// 
			this.trackBarTop1.AutoSize = false;
			this.trackBarTop1.Location = new System.Drawing.Point(184, 40);
			this.trackBarTop1.Maximum = 100;
			this.trackBarTop1.Name = "trackBarTop1";
			this.trackBarTop1.Size = new System.Drawing.Size(128, 32);
			this.trackBarTop1.TabIndex = 176;
			this.trackBarTop1.TickFrequency = 5;
			this.trackBarTop1.Scroll += new System.EventHandler(this.trackBarTop1_Scroll);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(192, 24);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(120, 16);
			this.label5.TabIndex = 175;
			this.label5.Text = "Top";
			// 
			// trackBarLeft1
			// 
			this.trackBarLeft1.AutoSize = false;
			this.trackBarLeft1.Location = new System.Drawing.Point(16, 40);
			this.trackBarLeft1.Maximum = 100;
			this.trackBarLeft1.Name = "trackBarLeft1";
			this.trackBarLeft1.Size = new System.Drawing.Size(128, 32);
			this.trackBarLeft1.TabIndex = 174;
			this.trackBarLeft1.TickFrequency = 5;
			this.trackBarLeft1.Scroll += new System.EventHandler(this.trackBarLeft1_Scroll);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(24, 24);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(120, 16);
			this.label4.TabIndex = 173;
			this.label4.Text = "Left";
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(216, 576);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(112, 32);
			this.buttonClose.TabIndex = 173;
			this.buttonClose.Text = "Close";
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// buttonKeyColor
			// 
			this.buttonKeyColor.Location = new System.Drawing.Point(168, 8);
			this.buttonKeyColor.Name = "buttonKeyColor";
			this.buttonKeyColor.Size = new System.Drawing.Size(224, 24);
			this.buttonKeyColor.TabIndex = 174;
			this.buttonKeyColor.Text = "Set key color to render as transparent...";
			this.buttonKeyColor.Click += new System.EventHandler(this.buttonKeyColor_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.trackBarRectTransparency);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.buttonChangeRectColor);
			this.groupBox3.Location = new System.Drawing.Point(272, 336);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(256, 88);
			this.groupBox3.TabIndex = 175;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Rectangle settings";
			// 
			// trackBarRectTransparency
			// 
			this.trackBarRectTransparency.AutoSize = false;
			this.trackBarRectTransparency.Location = new System.Drawing.Point(8, 40);
			this.trackBarRectTransparency.Maximum = 100;
			this.trackBarRectTransparency.Name = "trackBarRectTransparency";
			this.trackBarRectTransparency.Size = new System.Drawing.Size(120, 32);
			this.trackBarRectTransparency.TabIndex = 179;
			this.trackBarRectTransparency.TickFrequency = 5;
			this.trackBarRectTransparency.Scroll += new System.EventHandler(this.trackBarRectTransparency_Scroll);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(16, 24);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(120, 16);
			this.label8.TabIndex = 178;
			this.label8.Text = "Transparency";
			// 
			// buttonChangeRectColor
			// 
			this.buttonChangeRectColor.Location = new System.Drawing.Point(136, 32);
			this.buttonChangeRectColor.Name = "buttonChangeRectColor";
			this.buttonChangeRectColor.Size = new System.Drawing.Size(104, 24);
			this.buttonChangeRectColor.TabIndex = 177;
			this.buttonChangeRectColor.Text = "Change color...";
			this.buttonChangeRectColor.Click += new System.EventHandler(this.buttonChangeRectColor_Click);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.radioButtonRB);
			this.groupBox4.Controls.Add(this.radioButtonCB);
			this.groupBox4.Controls.Add(this.radioButtonLB);
			this.groupBox4.Controls.Add(this.radioButtonRM);
			this.groupBox4.Controls.Add(this.radioButtonCM);
			this.groupBox4.Controls.Add(this.radioButtonLM);
			this.groupBox4.Controls.Add(this.radioButtonRT);
			this.groupBox4.Controls.Add(this.radioButtonCT);
			this.groupBox4.Controls.Add(this.radioButtonLT);
			this.groupBox4.Location = new System.Drawing.Point(18, 304);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(248, 120);
			this.groupBox4.TabIndex = 176;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Change picture alignment on the video mixer";
			// 
			// radioButtonRB
			// 
			this.radioButtonRB.Location = new System.Drawing.Point(166, 72);
			this.radioButtonRB.Name = "radioButtonRB";
			this.radioButtonRB.Size = new System.Drawing.Size(16, 16);
			this.radioButtonRB.TabIndex = 8;
			this.radioButtonRB.CheckedChanged += new System.EventHandler(this.radioButtonRB_CheckedChanged);
			// 
			// radioButtonCB
			// 
			this.radioButtonCB.Location = new System.Drawing.Point(110, 72);
			this.radioButtonCB.Name = "radioButtonCB";
			this.radioButtonCB.Size = new System.Drawing.Size(16, 16);
			this.radioButtonCB.TabIndex = 7;
			this.radioButtonCB.CheckedChanged += new System.EventHandler(this.radioButtonCB_CheckedChanged);
			// 
			// radioButtonLB
			// 
			this.radioButtonLB.Location = new System.Drawing.Point(54, 72);
			this.radioButtonLB.Name = "radioButtonLB";
			this.radioButtonLB.Size = new System.Drawing.Size(16, 16);
			this.radioButtonLB.TabIndex = 6;
			this.radioButtonLB.CheckedChanged += new System.EventHandler(this.radioButtonLB_CheckedChanged);
			// 
			// radioButtonRM
			// 
			this.radioButtonRM.Location = new System.Drawing.Point(166, 52);
			this.radioButtonRM.Name = "radioButtonRM";
			this.radioButtonRM.Size = new System.Drawing.Size(16, 16);
			this.radioButtonRM.TabIndex = 5;
			this.radioButtonRM.CheckedChanged += new System.EventHandler(this.radioButtonRM_CheckedChanged);
			// 
			// radioButtonCM
			// 
			this.radioButtonCM.Location = new System.Drawing.Point(110, 52);
			this.radioButtonCM.Name = "radioButtonCM";
			this.radioButtonCM.Size = new System.Drawing.Size(16, 16);
			this.radioButtonCM.TabIndex = 4;
			this.radioButtonCM.CheckedChanged += new System.EventHandler(this.radioButtonCM_CheckedChanged);
			// 
			// radioButtonLM
			// 
			this.radioButtonLM.Location = new System.Drawing.Point(54, 52);
			this.radioButtonLM.Name = "radioButtonLM";
			this.radioButtonLM.Size = new System.Drawing.Size(16, 16);
			this.radioButtonLM.TabIndex = 3;
			this.radioButtonLM.CheckedChanged += new System.EventHandler(this.radioButtonLM_CheckedChanged);
			// 
			// radioButtonRT
			// 
			this.radioButtonRT.Location = new System.Drawing.Point(166, 32);
			this.radioButtonRT.Name = "radioButtonRT";
			this.radioButtonRT.Size = new System.Drawing.Size(16, 16);
			this.radioButtonRT.TabIndex = 2;
			this.radioButtonRT.CheckedChanged += new System.EventHandler(this.radioButtonRT_CheckedChanged);
			// 
			// radioButtonCT
			// 
			this.radioButtonCT.Location = new System.Drawing.Point(110, 32);
			this.radioButtonCT.Name = "radioButtonCT";
			this.radioButtonCT.Size = new System.Drawing.Size(16, 16);
			this.radioButtonCT.TabIndex = 1;
			this.radioButtonCT.CheckedChanged += new System.EventHandler(this.radioButtonCT_CheckedChanged);
			// 
			// radioButtonLT
			// 
			this.radioButtonLT.Location = new System.Drawing.Point(54, 32);
			this.radioButtonLT.Name = "radioButtonLT";
			this.radioButtonLT.Size = new System.Drawing.Size(16, 16);
			this.radioButtonLT.TabIndex = 0;
			this.radioButtonLT.CheckedChanged += new System.EventHandler(this.radioButtonLT_CheckedChanged);
			// 
			// trackBarBitmapTransparency
			// 
			this.trackBarBitmapTransparency.AutoSize = false;
			this.trackBarBitmapTransparency.Location = new System.Drawing.Point(12, 264);
			this.trackBarBitmapTransparency.Maximum = 100;
			this.trackBarBitmapTransparency.Name = "trackBarBitmapTransparency";
			this.trackBarBitmapTransparency.Size = new System.Drawing.Size(129, 32);
			this.trackBarBitmapTransparency.TabIndex = 197;
			this.trackBarBitmapTransparency.TickFrequency = 5;
			this.trackBarBitmapTransparency.Scroll += new System.EventHandler(this.trackBarBitmapTransparency_Scroll);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(13, 248);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(120, 16);
			this.label9.TabIndex = 196;
			this.label9.Text = "Transparency";
			// 
			// buttonNextPicture
			// 
			this.buttonNextPicture.Location = new System.Drawing.Point(72, 210);
			this.buttonNextPicture.Name = "buttonNextPicture";
			this.buttonNextPicture.Size = new System.Drawing.Size(31, 30);
			this.buttonNextPicture.TabIndex = 195;
			this.buttonNextPicture.Text = ">";
			this.buttonNextPicture.UseVisualStyleBackColor = true;
			this.buttonNextPicture.Click += new System.EventHandler(this.buttonNextPicture_Click);
			// 
			// buttonPrevPicture
			// 
			this.buttonPrevPicture.Location = new System.Drawing.Point(35, 210);
			this.buttonPrevPicture.Name = "buttonPrevPicture";
			this.buttonPrevPicture.Size = new System.Drawing.Size(31, 30);
			this.buttonPrevPicture.TabIndex = 194;
			this.buttonPrevPicture.Text = "<";
			this.buttonPrevPicture.UseVisualStyleBackColor = true;
			this.buttonPrevPicture.Click += new System.EventHandler(this.buttonPrevPicture_Click);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(13, 194);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(117, 13);
			this.label10.TabIndex = 193;
			this.label10.Text = "Pictures from resources";
			// 
			// FormOSD
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(544, 614);
			this.ControlBox = false;
			this.Controls.Add(this.trackBarBitmapTransparency);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.buttonNextPicture);
			this.Controls.Add(this.buttonPrevPicture);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.buttonKeyColor);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.buttonUpdateText);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.buttonLoadPicture);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.checkBoxEnable);
			this.Name = "FormOSD";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "On-Screen-Display (OSD) configuration";
			this.Load += new System.EventHandler(this.FormOSD_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackBarTextTransparency)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackBarBottom1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarRight1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarTop1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarLeft1)).EndInit();
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackBarRectTransparency)).EndInit();
			this.groupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackBarBitmapTransparency)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Paints the last bitmap handle fetched from the mixer, scaled to the preview box. Nothing
		/// is drawn until DisplayPicture has produced a handle.
		/// </summary>
		void DrawPicture(Graphics graphics)
		{
			if (m_hBitmapPicture == IntPtr.Zero)
				return;
			Bitmap bitmap = new Bitmap(Image.FromHbitmap(m_hBitmapPicture), pictureBox1.Width, pictureBox1.Height);
			graphics.DrawImage(bitmap, 0, 0, pictureBox1.Width, pictureBox1.Height);
		}

		/// <summary>
		/// Asks the mixer for the current bitmap item rendered at the preview box size (120 x 120).
		/// The preview is repainted only when a handle comes back.
		/// </summary>
		void DisplayPicture()
		{
			int      nBitsPerPixel  = 0;
			int      nTransparency  = 0;

			m_nBitmapWidth  = pictureBox1.Width;
			m_nBitmapHeight = pictureBox1.Height;


			// m_BitmapUniqueId must name an existing picture item. The handle, bit depth and alpha
			// are outputs, and only the handle is used.
			formMain.audioDjStudio1.DisplayVideoMixer.OSDItemBitmapGet(formMain.m_nMixerUniqueID, m_BitmapUniqueId,    // IN
																		ref m_hBitmapPicture,                            // OUT
																		ref nBitsPerPixel,                               // OUT
																		ref nTransparency,                               // OUT
																		m_nBitmapWidth,                                  // IN
																		m_nBitmapHeight);                                // IN

			if (m_hBitmapPicture != IntPtr.Zero)
			{
				pictureBox1.Refresh();
			}
		}

		void LoadPictureFromResurces()
		{
			// The bitmap item is removed and re-added when its source switches from file to
			// memory, because each source has its own Change call. m_bPictureFromFile records
			// which Add created the current item.
			if ((true == m_bPictureFromFile) && (0 != m_BitmapUniqueId))
			{
				// remove unnecessary OSD picture
				formMain.audioDjStudio1.DisplayVideoMixer.OSDItemRemove(formMain.m_nMixerUniqueID, m_BitmapUniqueId);
				m_BitmapUniqueId = 0;
			}
		
			byte[]              pByteData;

			ImageConverter converter = new ImageConverter();

			switch (m_nResourceId)
			{
				case 0:
				{
					pByteData = (byte[])converter.ConvertTo(Properties.Resources.image1, typeof(byte[]));
				}
				break;
				case 1:
				{
					pByteData = (byte[])converter.ConvertTo(Properties.Resources.image2, typeof(byte[]));
				}
				break;
				case 2:
				{
					pByteData = (byte[])converter.ConvertTo(Properties.Resources.image3, typeof(byte[]));
				}
				break;
				// Only reached if m_nResourceId leaves 0..2, which the previous and next buttons
				// prevent. The return also leaves pByteData definitely assigned on every path that
				// reaches its use.
				default:
					return;
			}

			// An id of 0 means no picture item exists yet, so one is added. Otherwise the existing
			// item keeps its id and only its content is replaced.
			if (0 == m_BitmapUniqueId)
			{
				// A new item is placed 25% from the left and 35% from the top of the mixer. It is
				// a still picture (0 fps), starts at 10% alpha blending, and is shown at once.
				m_BitmapUniqueId = formMain.audioDjStudio1.DisplayVideoMixer.OSDItemPictureMemoryAdd(formMain.m_nMixerUniqueID,        // IN:  Mixer unique identifier - as returned by 'MixerAdd'
																				  pByteData,                     // IN:  normal (not flipped) bitmap content-data - Not QWord aligned
																				  pByteData.Length,              // IN:  used for content-data santy check - negative value is also fine
																				  (float)25.0,                   // IN:  percentage, from the left of the video mixer client area - valid range is [0.0 .. 100.0]
																				  (float)35.0,                   // IN:  percentage, from the top of the video mixer client area - valid range is [0.0 .. 100.0]
																				  (short)0,                      // IN:  frames-per-second, '0' means it is a still picture
																				  10,                            // IN:  alpha-blending percentage  - valid range is [0 .. 100]
																				  true);                         // IN:  display the item in the video mixer
			}
			else
			{
				formMain.audioDjStudio1.DisplayVideoMixer.OSDItemPictureMemoryChange(formMain.m_nMixerUniqueID,     // IN:  Mixer unique identifier - as returned by 'MixerAdd'
																  m_BitmapUniqueId,               // IN:  Bitmap unique identifier - as returned by 'OSDItemPictureFileAdd'
																  pByteData,                      // IN:  New BMP contents, no need for this information to me persisten
																  pByteData.Length);              // IN:  New BMP length in bytes, exact length of contents is also mandatory
			}

			// Set only after the Add or Change, so the next file load knows this item came from
			// memory and must be removed.
			m_bPictureFromFile = false;

			if (enumRectAlignment.RECTALIGN_NONE != m_nPictureAlignment)
			{
				formMain.audioDjStudio1.DisplayVideoMixer.OSDItemChangeAlignment(formMain.m_nMixerUniqueID,      // IN:  Mixer unique identifier - as returned by 'MixerAdd'
																				 m_BitmapUniqueId,                // IN:  Bitmap unique identifier - as returned by 'OSDItemBitmapFileAdd'
																				 m_nPictureAlignment);            // IN:  Alignment, see's allowed
			}

			DisplayPicture();
		}

		void LoadPictureFromFile(String strPathname)
		{
			// Mirrors the resource loader: an item created from memory is removed first, so the
			// file Add runs instead of a file Change on it.
			if ((false == m_bPictureFromFile) && (0 != m_BitmapUniqueId))
			{
				// remove unnecessary OSD picture
				formMain.audioDjStudio1.DisplayVideoMixer.OSDItemRemove(formMain.m_nMixerUniqueID, m_BitmapUniqueId);
				m_BitmapUniqueId = 0;
			}
			

			if (0 == m_BitmapUniqueId)
			{
				m_BitmapUniqueId = formMain.audioDjStudio1.DisplayVideoMixer.OSDItemPictureFileAdd(formMain.m_nMixerUniqueID,    // IN:  Mixer unique identifier - as returned by 'MixerAdd'
																					 strPathname,                     // IN:  Bitmap filename, valid pathname [maximum is 260 characters length], committed as read-only - null or '\0' terminated string
																					 (float)25.0,                     // IN:  percentage, from the left of the video mixer client area - valid range is [0.0 .. 100.0]
																					 (float)35.0,                     // IN:  percentage, from the top of the video mixer client area - valid range is [0.0 .. 100.0]
																					 (short)0,                        // IN:  frames-per-second, '0' means it is a still picture
																					 10,                              // IN:  alpha-blending percentage  - valid range is [0 .. 100]
																					 true);                           // IN:  Display the item in the video mixer
			}
			else
			{
				formMain.audioDjStudio1.DisplayVideoMixer.OSDItemPictureFileChange(formMain.m_nMixerUniqueID,    // IN:  Mixer unique identifier - as returned by 'MixerAdd'
																					m_BitmapUniqueId,                // IN:  Bitmap unique identifier - as returned by 'OSDItemPictureFileAdd'
																					strPathname);                    // IN:  new Bitmap filename, committed as read-only - null or '\0' terminated string
			}

			// Marks the item as file-backed, so the next built-in picture removes it before adding
			// from memory.
			m_bPictureFromFile = true;

			if (enumRectAlignment.RECTALIGN_NONE != m_nPictureAlignment)
			{
				formMain.audioDjStudio1.DisplayVideoMixer.OSDItemChangeAlignment(formMain.m_nMixerUniqueID,      // IN:  Mixer unique identifier - as returned by 'MixerAdd'
																				 m_BitmapUniqueId,                // IN:  Bitmap unique identifier - as returned by 'OSDItemBitmapFileAdd'
																				 m_nPictureAlignment);            // IN:  Alignment, see's allowed
			}

			DisplayPicture();
		}

		/// <summary>
		/// Reads all four edges of the normalized OSD area from the mixer, then works in one of two
		/// directions. With bDirection false it copies one edge into its trackbar. With bDirection
		/// true it replaces that edge with the trackbar value and writes all four back, so the
		/// three untouched edges keep their current values.
		/// </summary>
		void UpdatePosTrackbarControl(TrackBar ctrlTrackBar, bool bDirection)
		{
			float    fLeftPercentage = (float)0.0;
			float    fTopPercentage = (float)0.0;
			float    fRightPercentage = (float)0.0;
			float    fBottomPercentage = (float)0.0;
			float    fValue;

			formMain.audioDjStudio1.DisplayVideoMixer.OSDNormalizedRectGet(formMain.m_nMixerUniqueID,            // IN:  Mixer unique identifier - as returned by 'MixerAdd'
																		   ref fLeftPercentage,                 // OUT: the left percentage - valid range is [0.00 .. 100.00]
																		   ref fTopPercentage,                  // OUT: the top percentage - valid range is [0.00 .. 100.00]
																		   ref fRightPercentage,                // OUT: the right percentage - valid range is [0.00 .. 100.00]
																		   ref fBottomPercentage);              // OUT: the bottom percentage - valid range is [0.00 .. 100.00]
			if (false == bDirection)
			{
				// To user interface.
				switch(ctrlTrackBar.Name)
				{
					case "trackBarLeft1":
						// Convert.ToInt32 rounds halves to even, so 12.5 becomes 12. Setting
						// TrackBar.Value throws if the rounded value falls outside 0..100.
						trackBarLeft1.Value = Convert.ToInt32(fLeftPercentage);
						break;
					case "trackBarTop1":
						trackBarTop1.Value = Convert.ToInt32(fTopPercentage);
						break;
					case "trackBarRight1":
						trackBarRight1.Value = Convert.ToInt32(fRightPercentage);
						break;
					case "trackBarBottom1":
						trackBarBottom1.Value = Convert.ToInt32(fBottomPercentage);
						break;
					default:
						break;
				}
			}
			else
			{
				// From user interface.
				fValue = (float)ctrlTrackBar.Value;
				// The edge is chosen by the control's Name string. If a trackbar is renamed in the
				// designer, its edge falls to the default branch and the old values are written
				// back unchanged.
				switch(ctrlTrackBar.Name)
				{
					case "trackBarLeft1":
						fLeftPercentage = fValue;
						break;
					case "trackBarTop1":
						fTopPercentage = fValue;
						break;
					case "trackBarRight1":
						fRightPercentage = fValue;
						break;
					case "trackBarBottom1":
						fBottomPercentage = fValue;
						break;
					default:
						break;
				}
				formMain.audioDjStudio1.DisplayVideoMixer.OSDNormalizedRectSet(formMain.m_nMixerUniqueID,            // IN:  Mixer unique identifier - as returned by 'MixerAdd'
																			   fLeftPercentage,                     // IN:  the left percentage - valid range is [0.00 .. 100.00]
																			   fTopPercentage,                      // IN:  the top percentage - valid range is [0.00 .. 100.00]
																			   fRightPercentage,                    // IN:  the right percentage - valid range is [0.00 .. 100.00]
																			   fBottomPercentage);                  // IN:  the bottom percentage - valid range is [0.00 .. 100.00]
			}
		}

		/// <summary>
		/// Sets up the initial overlay in this order: read the key colour, set the area trackbars,
		/// add the built-in picture, add the text item, add the rectangle item. Every later handler
		/// relies on the item ids stored here.
		/// </summary>
		private void FormOSD_Load(object sender, System.EventArgs e)
		{
			// Remember original key color to return it back to original
			// when window is closed.
			m_colorKey = formMain.audioDjStudio1.DisplayVideoMixer.OSDKeyColorGet(formMain.m_nMixerUniqueID);

			// Put default restangle sizes to track bars.
			trackBarLeft1.Value = 0;
			trackBarTop1.Value = 0;
			trackBarRight1.Value = 100;
			trackBarBottom1.Value = 100;

			// Load default picture.
			LoadPictureFromResurces();

			// Add default text.
			textBox1.Text = "This is a simple text";
			// A positive LOGFONT height asks for a 24-unit cell height. A weight of 700 is bold.
			m_logfontText.lfHeight = 24;
			m_logfontText.lfWeight = 700;			// Text bold.
			m_strFacename          = "Arial";
			m_colorText            = Color.Red;
			m_nTextAlignment       = enumTextAlignment.TEXTALIGN_LEFT;

			// The text item starts at the left edge, 10% from the top, with 0% alpha blending,
			// which matches the text transparency trackbar's initial 0.
			m_TextUniqueId = formMain.audioDjStudio1.DisplayVideoMixer.OSDItemOutlineTextAdd(formMain.m_nMixerUniqueID,     // IN:  Mixer unique identifier
																				(String)textBox1.Text,                      // IN:  null or '\0' terminated Unicode string
																				(float)0.0,                                 // IN:  percentage, from the left of the mixer client area - valid range is [0.0 .. 100.0]
																				(float)10.0,                                // IN:  percentage, from the top of the mixer client area - valid range is [0.0 .. 100.0]
																				(short)0,                                   // IN:  frames-per-second - 0 is a valid entry, meaning the same textitem will remain on the mixer until removed
																				(int)0,                                     // IN:  Defines the [transparency] alpha-blending percentage  - valid range is [0 .. 100]
																				(bool)true,                                 // IN:  Display the item in the video mixer
																				m_logfontText,                              // IN:  Win32 LOGFONT structure
																				m_strFacename,                              // IN:  Typeface name
																				m_colorText,     							// IN:  Selected font color
																				Color.Black,                                // IN:  Selected outline color 
																				m_nTextAlignment,                           // IN:  Alignment
																				2);                                         // IN:  Outline gap [outline color's gap between text and outline]

			// Add default rectangle.
			m_colorRect = Color.Green;
			// Set before the Add so the slider and the rectangle's initial alpha agree at 60.
			trackBarRectTransparency.Value = 60;
			// The same four geometry values are repeated in buttonChangeRectColor_Click. Change
			// both together, or a colour change will move the rectangle.
			m_RectUniqueId = formMain.audioDjStudio1.DisplayVideoMixer.OSDItemRectangleAdd(formMain.m_nMixerUniqueID,
				0, 80, 100, 15, (short)trackBarRectTransparency.Value, 40, true, m_colorRect);
		}

		/// <summary>
		/// Turns the whole OSD layer on or off. The picture, text and rectangle items keep their
		/// settings either way.
		/// </summary>
		private void checkBoxEnable_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBoxEnable.Checked)
			{
				formMain.audioDjStudio1.DisplayVideoMixer.OSDEnable(formMain.m_nMixerUniqueID, true, false);
			}
			else
			{
				formMain.audioDjStudio1.DisplayVideoMixer.OSDEnable(formMain.m_nMixerUniqueID, false, false);
			}
		}

		private void buttonLoadPicture_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.Filter = "Graphic files (*.bmp;*.jpg;*.dib;*.gif;*.png)|*.bmp;*.jpg;*.dib;*.gif;*.png|All files (*.*)|*.*";
			DialogResult result = openFileDialog1.ShowDialog();
			// A cancelled dialog leaves the current picture item untouched.
			if(DialogResult.OK == result)
			{
				LoadPictureFromFile(openFileDialog1.FileName);
			}
		}

		private void buttonUpdateText_Click(object sender, System.EventArgs e)
		{
			formMain.audioDjStudio1.DisplayVideoMixer.OSDItemOutlineTextChange(formMain.m_nMixerUniqueID,          // IN:  Mixer unique identifier
																				m_TextUniqueId,                     // IN:  Outline textif previously allocated by 'OSDItemOutlineTextAdd'
																				textBox1.Text,                      // IN:  null or '\0' terminated Unicode string
																				m_logfontText,                      // IN:  Win32 LOGFONT structure
																				m_strFacename,                      // IN:  Typeface name
																				m_colorText,     					// IN:  Selected font color
																				Color.Black,                        // IN:  Selected outline color 
																				m_nTextAlignment,                   // IN:  Alignment
																				2);                                 // IN:  Outline gap [outline color's gap between text and outline]
		}


		/// <summary>
		/// The trackbar's 0..100 range matches the alpha-blending percentage range the mixer
		/// accepts.
		/// </summary>
		private void trackBarTextTransparency_Scroll(object sender, System.EventArgs e)
		{
			formMain.audioDjStudio1.DisplayVideoMixer.OSDItemAlphaSet(formMain.m_nMixerUniqueID,                    // IN:  Mixer unique identifier
				m_TextUniqueId,                                                                                     // IN:  Text unique identifier - as returned by theOSD methods
				(short)trackBarTextTransparency.Value);                                                             // IN:  new alpha-blending percentage  - valid range is [0 .. 100]
		}

		/// <summary>
		/// This handler also runs inside InitializeComponent, where radioButtonLeft.Checked is set
		/// to true before formMain has been assigned. The null test skips the mixer call in that
		/// case.
		/// </summary>
		private void radioButtonLeft_CheckedChanged(object sender, System.EventArgs e)
		{
			m_nTextAlignment = enumTextAlignment.TEXTALIGN_LEFT;

			if (null != formMain)
			{
				formMain.audioDjStudio1.DisplayVideoMixer.OSDItemOutlineTextChange(formMain.m_nMixerUniqueID,          // IN:  Mixer unique identifier
																					m_TextUniqueId,                     // IN:  Outline text if previously allocated by 'OSDItemOutlineTextAdd'
																					textBox1.Text,                      // IN:  null or '\0' terminated Unicode string
																					m_logfontText,                      // IN:  Win32 LOGFONT structure
																					m_strFacename,                      // IN:  Typeface name
																					m_colorText,     					// IN:  Selected font color
																					Color.Black,                        // IN:  Selected outline color 
																					m_nTextAlignment,                   // IN:  Alignment
																					2);                                 // IN:  Outline gap [outline color's gap between text and outline]
			}
		}

		/// <summary>
		/// Like the left button, this also fires for the button being unchecked, so the last call
		/// made carries the newly selected alignment.
		/// </summary>
		private void radioButtonCenter_CheckedChanged(object sender, System.EventArgs e)
		{
			m_nTextAlignment = enumTextAlignment.TEXTALIGN_CENTER;
				formMain.audioDjStudio1.DisplayVideoMixer.OSDItemOutlineTextChange(formMain.m_nMixerUniqueID,          // IN:  Mixer unique identifier
																					m_TextUniqueId,                     // IN:  Outline text if previously allocated by 'OSDItemOutlineTextAdd'
																					textBox1.Text,                      // IN:  null or '\0' terminated Unicode string
																					m_logfontText,                      // IN:  Win32 LOGFONT structure
																					m_strFacename,                      // IN:  Typeface name
																					m_colorText,     					// IN:  Selected font color
																					Color.Black,                        // IN:  Selected outline color 
																					m_nTextAlignment,                   // IN:  Alignment
																					2);                                 // IN:  Outline gap [outline color's gap between text and outline]
		}

		private void radioButtonRight_CheckedChanged(object sender, System.EventArgs e)
		{
			m_nTextAlignment = enumTextAlignment.TEXTALIGN_RIGHT;
			formMain.audioDjStudio1.DisplayVideoMixer.OSDItemOutlineTextChange(formMain.m_nMixerUniqueID,          // IN:  Mixer unique identifier
																				m_TextUniqueId,                     // IN:  Outline text if previously allocated by 'OSDItemOutlineTextAdd'
																				textBox1.Text,                      // IN:  null or '\0' terminated Unicode string
																				m_logfontText,                      // IN:  Win32 LOGFONT structure
																				m_strFacename,                      // IN:  Typeface name
																				m_colorText,     					// IN:  Selected font color
																				Color.Black,                        // IN:  Selected outline color 
																				m_nTextAlignment,                   // IN:  Alignment
																				2);                                 // IN:  Outline gap [outline color's gap between text and outline]
		}

		void trackBarLeft1_Scroll(object sender, System.EventArgs e)
		{
			UpdatePosTrackbarControl(trackBarLeft1, true);
		}

		void trackBarTop1_Scroll(object sender, System.EventArgs e)
		{
			UpdatePosTrackbarControl(trackBarTop1, true);
		}

		void trackBarRight1_Scroll(object sender, System.EventArgs e)
		{
			UpdatePosTrackbarControl(trackBarRight1, true);
		}

		void trackBarBottom1_Scroll(object sender, System.EventArgs e)
		{
			UpdatePosTrackbarControl(trackBarBottom1, true);
		}

		/// <summary>
		/// When checked, the text item moves right by one step every 100 ms. When unchecked,
		/// movement None with 0 ms stops it.
		/// </summary>
		private void checkBoxScrollText_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBoxScrollText.Checked)
			{
				formMain.audioDjStudio1.DisplayVideoMixer.OSDItemMovementSet(formMain.m_nMixerUniqueID,             // IN:  Mixer unique identifier
																			 m_TextUniqueId,                        // IN:  Text unique identifier - as returned by theOSD methods
																			 enumOSDAutoMoveDirection.OSDAutoMoveRight, // IN:  Automatic move direction
																			 100);                                  // IN:  Milliseconds until next shift
			}
			else
			{
				formMain.audioDjStudio1.DisplayVideoMixer.OSDItemMovementSet(formMain.m_nMixerUniqueID,             // IN:  Mixer unique identifier
																			 m_TextUniqueId,                        // IN:  Text unique identifier - as returned by theOSD methods
																			 enumOSDAutoMoveDirection.OSDAutoMoveNone, // IN:  Automatic move direction
																			 0);                                    // IN:  Milliseconds until next shift
			}
		}

		/// <summary>
		/// Hide keeps the form and its mixer item ids alive. Load runs only before the first
		/// display, so showing the form again does not add a second text or rectangle item.
		/// ControlBox is off, so this button is the only way out.
		/// </summary>
		private void buttonClose_Click(object sender, System.EventArgs e)
		{
			Hide();
		}

		private void buttonChangeFont_Click(object sender, System.EventArgs e)
		{
			DialogResult resultFont = fontDialog1.ShowDialog(this);
			if (DialogResult.OK == resultFont)
			{
				AudioDjStudio.enumErrorCodes nResult;

				m_fontText = fontDialog1.Font;

				// ToLogFont fills this sequential-layout class in place. Only height, weight,
				// italic, underline and strike-out are carried over into ADJ_LOGFONT, and the face
				// name travels separately.
				LOGFONT plogfont = new LOGFONT();
				m_fontText.ToLogFont(plogfont);
				m_strFacename = plogfont.lfFaceName;

				m_logfontText.lfHeight      = plogfont.lfHeight;
				m_logfontText.lfWeight      = plogfont.lfWeight;
				m_logfontText.lfItalic      = plogfont.lfItalic;
				m_logfontText.lfUnderline   = plogfont.lfUnderline;
				m_logfontText.lfStrikeOut   = plogfont.lfStrikeOut;
				
				nResult = formMain.audioDjStudio1.DisplayVideoMixer.OSDItemOutlineTextChange(formMain.m_nMixerUniqueID, // IN:  Mixer unique identifier
																					m_TextUniqueId,                     // IN:  Outline text if previously allocated by 'OSDItemOutlineTextAdd'
																					textBox1.Text,                      // IN:  null or '\0' terminated Unicode string
																					m_logfontText,                      // IN:  Win32 LOGFONT structure
																					m_strFacename,						// IN:  Typeface name
																					m_colorText,						// IN:  Selected font color
																					Color.Black,                        // IN:  Selected outline color 
																					m_nTextAlignment,                   // IN:  Alignment
																					2);                                 // IN:  Outline gap [outline color's gap between text and outline]
				// An error code of 0 means success. Any other code is shown to the user, while
				// m_fontText, m_strFacename and m_logfontText already hold the new font.
				if (nResult != 0)
				{
					MessageBox.Show("Cannot change font due to error " + nResult.ToString());
				}
			}
		}

		private void buttonChangeColor_Click(object sender, System.EventArgs e)
		{
			// colorDialog1 is shared by three buttons, so each one preloads its own current colour
			// before opening it.
			colorDialog1.Color = m_colorText;
			DialogResult resultColor = colorDialog1.ShowDialog(this);
			if (DialogResult.OK == resultColor)
			{
				m_colorText = colorDialog1.Color;
				formMain.audioDjStudio1.DisplayVideoMixer.OSDItemOutlineTextChange(formMain.m_nMixerUniqueID,          // IN:  Mixer unique identifier
																					m_TextUniqueId,                     // IN:  Outline text if previously allocated by 'OSDItemOutlineTextAdd'
																					textBox1.Text,                      // IN:  null or '\0' terminated Unicode string
																					m_logfontText,                      // IN:  Win32 LOGFONT structure
																					m_strFacename,						// IN:  Typeface name
																					m_colorText,						// IN:  Selected font color
																					Color.Black,                        // IN:  Selected outline color 
																					m_nTextAlignment,                   // IN:  Alignment
																					2);                                 // IN:  Outline gap [outline color's gap between text and outline]
			}
		}

		private void buttonKeyColor_Click(object sender, System.EventArgs e)
		{
			// m_colorKey starts as the mixer's key colour read in Load. Picking a new one sends it
			// straight to the mixer.
			colorDialog1.Color = m_colorKey;
			DialogResult resultColor = colorDialog1.ShowDialog(this);
			if (DialogResult.OK == resultColor)
			{
				m_colorKey = colorDialog1.Color;
				formMain.audioDjStudio1.DisplayVideoMixer.OSDKeyColorSet(formMain.m_nMixerUniqueID, m_colorKey);
			}
		}

		private void trackBarRectTransparency_Scroll(object sender, System.EventArgs e)
		{
			formMain.audioDjStudio1.DisplayVideoMixer.OSDItemAlphaSet(formMain.m_nMixerUniqueID,                    // IN:  Mixer unique identifier
				m_RectUniqueId,                                                                                     // IN:  Rect unique identifier - as returned by the OSD methods
				(short)trackBarRectTransparency.Value);                                                             // IN:  new alpha-blending percentage  - valid range is [0 .. 100]
		}

		private void buttonChangeRectColor_Click(object sender, System.EventArgs e)
		{
			colorDialog1.Color = m_colorRect;
			DialogResult resultColor = colorDialog1.ShowDialog(this);
			if (DialogResult.OK == resultColor)
			{
				m_colorRect = colorDialog1.Color;
				// Rectangle Change takes geometry as well as colour, so the geometry from Load is
				// passed again here.
				formMain.audioDjStudio1.DisplayVideoMixer.OSDItemRectangleChange(
					formMain.m_nMixerUniqueID, m_RectUniqueId, 0, 80, 100, 15, m_colorRect);
			}
		}

		/// <summary>
		/// CheckedChanged fires on the button being unchecked as well as on the one being checked,
		/// and none of these handlers test Checked. One click on the grid can therefore send two
		/// alignment calls. The newly checked button raises its event after its sibling, so its
		/// alignment is the one that stays.
		/// </summary>
		private void radioButtonLT_CheckedChanged(object sender, System.EventArgs e)
		{
			m_nPictureAlignment = enumRectAlignment.RECTALIGN_LEFT_TOP;
			formMain.audioDjStudio1.DisplayVideoMixer.OSDItemChangeAlignment(formMain.m_nMixerUniqueID,      // IN:  Mixer unique identifier - as returned by 'MixerAdd'
																			 m_BitmapUniqueId,                // IN:  Bitmap unique identifier - as returned by 'OSDItemBitmapFileAdd'
																			 enumRectAlignment.RECTALIGN_LEFT_TOP);      // IN:  Alignment, see's allowed
		}

		private void radioButtonCT_CheckedChanged(object sender, System.EventArgs e)
		{
			m_nPictureAlignment = enumRectAlignment.RECTALIGN_CENTER_TOP;
			formMain.audioDjStudio1.DisplayVideoMixer.OSDItemChangeAlignment(formMain.m_nMixerUniqueID,      // IN:  Mixer unique identifier - as returned by 'MixerAdd'
																			 m_BitmapUniqueId,                // IN:  Bitmap unique identifier - as returned by 'OSDItemBitmapFileAdd'
																			 enumRectAlignment.RECTALIGN_CENTER_TOP);      // IN:  Alignment, see's allowed
		}

		private void radioButtonRT_CheckedChanged(object sender, System.EventArgs e)
		{
			m_nPictureAlignment = enumRectAlignment.RECTALIGN_RIGHT_TOP;
			formMain.audioDjStudio1.DisplayVideoMixer.OSDItemChangeAlignment(formMain.m_nMixerUniqueID,      // IN:  Mixer unique identifier - as returned by 'MixerAdd'
																			 m_BitmapUniqueId,                // IN:  Bitmap unique identifier - as returned by 'OSDItemBitmapFileAdd'
																			 enumRectAlignment.RECTALIGN_RIGHT_TOP);      // IN:  Alignment, see's allowed
		}

		private void radioButtonLM_CheckedChanged(object sender, System.EventArgs e)
		{
			m_nPictureAlignment = enumRectAlignment.RECTALIGN_LEFT_MIDDLE;
			formMain.audioDjStudio1.DisplayVideoMixer.OSDItemChangeAlignment(formMain.m_nMixerUniqueID,      // IN:  Mixer unique identifier - as returned by 'MixerAdd'
																			 m_BitmapUniqueId,                // IN:  Bitmap unique identifier - as returned by 'OSDItemBitmapFileAdd'
																			 enumRectAlignment.RECTALIGN_LEFT_MIDDLE);      // IN:  Alignment, see's allowed
		}

		private void radioButtonCM_CheckedChanged(object sender, System.EventArgs e)
		{
			m_nPictureAlignment = enumRectAlignment.RECTALIGN_CENTER_MIDDLE;
			formMain.audioDjStudio1.DisplayVideoMixer.OSDItemChangeAlignment(formMain.m_nMixerUniqueID,      // IN:  Mixer unique identifier - as returned by 'MixerAdd'
																			 m_BitmapUniqueId,                // IN:  Bitmap unique identifier - as returned by 'OSDItemBitmapFileAdd'
																			 enumRectAlignment.RECTALIGN_CENTER_MIDDLE);      // IN:  Alignment, see's allowed
		}

		private void radioButtonRM_CheckedChanged(object sender, System.EventArgs e)
		{
			m_nPictureAlignment = enumRectAlignment.RECTALIGN_RIGHT_MIDDLE;
			formMain.audioDjStudio1.DisplayVideoMixer.OSDItemChangeAlignment(formMain.m_nMixerUniqueID,      // IN:  Mixer unique identifier - as returned by 'MixerAdd'
																			 m_BitmapUniqueId,                // IN:  Bitmap unique identifier - as returned by 'OSDItemBitmapFileAdd'
																			 enumRectAlignment.RECTALIGN_RIGHT_MIDDLE);      // IN:  Alignment, see's allowed
		}

		private void radioButtonLB_CheckedChanged(object sender, System.EventArgs e)
		{
			m_nPictureAlignment = enumRectAlignment.RECTALIGN_LEFT_BOTTOM;
			formMain.audioDjStudio1.DisplayVideoMixer.OSDItemChangeAlignment(formMain.m_nMixerUniqueID,      // IN:  Mixer unique identifier - as returned by 'MixerAdd'
																			 m_BitmapUniqueId,                // IN:  Bitmap unique identifier - as returned by 'OSDItemBitmapFileAdd'
																			 enumRectAlignment.RECTALIGN_LEFT_BOTTOM);      // IN:  Alignment, see's allowed
		}

		private void radioButtonCB_CheckedChanged(object sender, System.EventArgs e)
		{
			m_nPictureAlignment = enumRectAlignment.RECTALIGN_CENTER_BOTTOM;
			formMain.audioDjStudio1.DisplayVideoMixer.OSDItemChangeAlignment(formMain.m_nMixerUniqueID,      // IN:  Mixer unique identifier - as returned by 'MixerAdd'
																			 m_BitmapUniqueId,                // IN:  Bitmap unique identifier - as returned by 'OSDItemBitmapFileAdd'
																			 enumRectAlignment.RECTALIGN_CENTER_BOTTOM);      // IN:  Alignment, see's allowed
		}

		private void radioButtonRB_CheckedChanged(object sender, System.EventArgs e)
		{
			m_nPictureAlignment = enumRectAlignment.RECTALIGN_RIGHT_BOTTOM;
			formMain.audioDjStudio1.DisplayVideoMixer.OSDItemChangeAlignment(formMain.m_nMixerUniqueID,      // IN:  Mixer unique identifier - as returned by 'MixerAdd'
																			 m_BitmapUniqueId,                // IN:  Bitmap unique identifier - as returned by 'OSDItemBitmapFileAdd'
																			 enumRectAlignment.RECTALIGN_RIGHT_BOTTOM);      // IN:  Alignment, see's allowed
		}

		private void buttonPrevPicture_Click(object sender, EventArgs e)
		{
			// Steps back through the three built-in pictures, wrapping from 0 to 2.
			m_nResourceId--;
			if (m_nResourceId < 0)
			{
				m_nResourceId = 2;
			}
			LoadPictureFromResurces();
		}

		private void buttonNextPicture_Click(object sender, EventArgs e)
		{
			// Steps forward through the three built-in pictures, wrapping from 2 to 0.
			m_nResourceId++;
			if (m_nResourceId > 2)
			{
				m_nResourceId = 0;
			}
			LoadPictureFromResurces();
		}

		private void pictureBox1_Paint(object sender, PaintEventArgs e)
		{
			DrawPicture(e.Graphics);
		}

		/// <summary>
		/// Applies to whichever picture item is current, whether it came from a file or a resource.
		/// </summary>
		private void trackBarBitmapTransparency_Scroll(object sender, EventArgs e)
		{
			formMain.audioDjStudio1.DisplayVideoMixer.OSDItemAlphaSet(formMain.m_nMixerUniqueID,               // IN:  Mixer unique identifier
				m_BitmapUniqueId,                                                                              // IN:  Bitmap unique identifier - as returned by theOSD methods
				(short)(trackBarBitmapTransparency.Value));                                                    // IN:  new alpha-blending percentage  - valid range is [0 .. 100]
		}
	}
}
