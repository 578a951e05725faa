/*
 * A designer form that shows a modal help dialog, chosen by the form's Name, when F1 is pressed
 * with no modifier keys, and disposes its component container.
 */
using Pelroto.Classes;
using DevExpress.XtraEditors;

namespace Pelroto.Forms.Sections.Custom
{
	public partial class DashboardDesigner : CustomXtraForm
	{
		protected override bool ProcessDialogKey(System.Windows.Forms.Keys keyData)
		{
			if (System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.None && keyData == System.Windows.Forms.Keys.F1) new Help(Name).ShowDialog();
			
			// F1 is still passed on, so the base dialog-key handling runs after the help dialog
			// closes.
			return base.ProcessDialogKey(keyData);
		}

		private System.ComponentModel.IContainer components = null;

		public DashboardDesigner()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
    }
}
