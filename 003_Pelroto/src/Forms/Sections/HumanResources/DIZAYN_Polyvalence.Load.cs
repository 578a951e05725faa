/*
 * Sizes the form on load to 85% of the primary screen's working area, runs the filter and applies
 * a skin when the form is marked as a copy, and opens a double-clicked picture in a larger modal
 * view.
 */
using Pelroto.Classes;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using System.Data.SqlClient;

namespace Pelroto.Forms.Sections.HumanResources
{
    public partial class DIZAYN_Polyvalence : CustomXtraForm
    {
        private void pe_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A sender that is not a PictureEdit yields null here, so the null check below keeps
            // the handler from throwing.
            PictureEdit pe = sender as PictureEdit;

            if (e.Button == MouseButtons.Left) //left click
            {
                if (pe != null)
                {
                    if (pe.Image != null)
                    {
                        LargePictureForm pfrm = new LargePictureForm(pe.Image);
                        pfrm.ShowDialog();
                    }
                }
            }
        }

        private void DIZAYN_Polyvalence_Load(object sender, EventArgs e)
        {
            StartPosition = FormStartPosition.Manual;
            Location = Location;
            // A working area 1000 pixels high loses 150, leaving a form 850 pixels high.
            Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * 0.15);
            Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * 0.15);

            if (this.AccessibleDescription == "copy")
            {
                // Only a form marked as a copy filters on load, and the skin below is set only for
                // such forms.
                btnFilter.PerformClick();

                LookAndFeel.UseDefaultLookAndFeel = false;
                if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
                    LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
                else
                    LookAndFeel.SetSkinStyle("DevExpress Style");
            }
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
