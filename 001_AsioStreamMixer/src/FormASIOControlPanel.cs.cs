/*
 * A small dialog whose first button asks the main form's audio component to open the ASIO control
 * panel for the device index stored on the main form, and whose second button closes the dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace AsioStreamMixer
{
	public class FormASIOControlPanel : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button buttonShowPanel;
		private System.Windows.Forms.Button buttonClose;
		/// <summary>
		/// Must be set by the caller before any click, because buttonShowPanel_Click reads its
		/// audio component and m_nAsioDevice without a null check.
		/// </summary>
		internal FormMain frmMain;
		private System.ComponentModel.Container components = null;

		public FormASIOControlPanel()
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
				if (components != null) 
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
			this.buttonShowPanel = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// buttonShowPanel
			// 
			this.buttonShowPanel.Location = new System.Drawing.Point(58, 40);
			this.buttonShowPanel.Name = "buttonShowPanel";
			this.buttonShowPanel.Size = new System.Drawing.Size(176, 64);
			this.buttonShowPanel.TabIndex = 0;
			this.buttonShowPanel.Text = "Show ASIO control panel...";
			this.buttonShowPanel.Click += new System.EventHandler(this.buttonShowPanel_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(102, 144);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(88, 32);
			this.buttonClose.TabIndex = 1;
			this.buttonClose.Text = "Close";
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// FormASIOControlPanel
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 198);
			this.ControlBox = false;
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.buttonShowPanel);
			this.Name = "FormASIOControlPanel";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ASIO control panel management";
			this.ResumeLayout(false);
		}
		#endregion

		private void buttonShowPanel_Click(object sender, System.EventArgs e)
		{
			frmMain.audioDjStudio1.ASIO.ControlPanelDisplay((int)frmMain.m_nAsioDevice); 	
		}

		private void buttonClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
