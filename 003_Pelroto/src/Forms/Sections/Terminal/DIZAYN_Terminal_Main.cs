using System;
using System.Windows.Forms;
using Pelroto.Classes;

namespace Pelroto.Forms.Sections.Terminal
{
    /// <summary>
    /// The fixed screen of a hand terminal (a workstation flagged '!DSTERM' in GECOUST): Main opens
    /// it instead of the nav bar, and each button opens one terminal job full screen.
    /// </summary>
    public partial class DIZAYN_Terminal_Main : CustomXtraForm
    {
        public DIZAYN_Terminal_Main()
        {
            InitializeComponent();
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == Keys.None && keyData == Keys.F1) new Help(Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }

        private void btnOrderList_Click(object sender, EventArgs e)
        {
            using (DIZAYN_Terminal_OrderList frm = new DIZAYN_Terminal_OrderList()) frm.ShowDialog();
        }

        private void btnCombineLabel_Click(object sender, EventArgs e)
        {
            using (DIZAYN_Terminal_CombineLabel frm = new DIZAYN_Terminal_CombineLabel()) frm.ShowDialog();
        }
    }
}
