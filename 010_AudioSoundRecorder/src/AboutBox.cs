using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Reflection;
using System.Windows.Forms;

namespace AudioSoundRecorder
{
	/// <summary>
	/// The about box: the control's name, version and copyright.
	/// </summary>
	public class AboutBoxForm : Form
	{
		public AboutBoxForm()
		{
			AssemblyName name = Assembly.GetExecutingAssembly().GetName();
			object[] copyright = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);

			Label labelInfo = new Label();
			labelInfo.SetBounds(12, 12, 296, 48);
			labelInfo.Text = name.Name + " " + name.Version + "\n" + (copyright.Length > 0 ? ((AssemblyCopyrightAttribute)copyright[0]).Copyright : "");

			Button buttonOk = new Button();
			buttonOk.SetBounds(120, 68, 80, 24);
			buttonOk.Text = "OK";
			// Clicking OK sets the form's DialogResult, which closes the modal dialog; as
			// AcceptButton it also answers the Enter key.
			buttonOk.DialogResult = DialogResult.OK;

			Text = "About " + name.Name;
			ClientSize = new Size(320, 104);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			AcceptButton = buttonOk;
			Controls.Add(labelInfo);
			Controls.Add(buttonOk);
		}
	}

	/// <summary>
	/// Property grid editor of the About property: shows the about box.
	/// </summary>
	public class AboutBoxEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			using (AboutBoxForm frm = new AboutBoxForm())
				frm.ShowDialog();
			// The about box edits nothing, so the original value goes back.
			return value;
		}
	}
}
