/*
 * On-screen keyboard dialog: the constructor seeds the text box, each key button refocuses the box
 * and injects its caption as simulated keystrokes, and approving copies the box text into a shared
 * static field before closing.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;


namespace Pelroto.Forms.Sections.Production.FormsDIZAYN_ProductionNotification
{
    public partial class DIZAYN_ProductionNotification_KeyBoard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so it is shared by every instance; cancelling leaves the last approved value
        /// unchanged.
        /// </summary>
        public static string TypedText = "";
        public DIZAYN_ProductionNotification_KeyBoard(string text)
        {
            InitializeComponent();
            this.teSearch.EditValue = text;
        }
        private void btnBackSpace_Click(object sender, EventArgs e)
        {
            // Focus comes first because SendKeys types into whichever control has focus.
            this.teSearch.Focus();
            SendKeys.Send("{BACKSPACE}");
        }

        private void btnSpace_Click(object sender, EventArgs e)
        {
            this.teSearch.Focus();
            SendKeys.SendWait(" ");
        }

        private void btnKey_Click(object sender, EventArgs e)
        {          
            this.teSearch.Focus();
            SimpleButton button = sender as SimpleButton;
            // The caption is sent as SendKeys input, so characters SendKeys treats as modifiers,
            // such as + or %, would not type literally.
            SendKeys.SendWait(button.Text);
        }

        private void btnApprove_Click(object sender, EventArgs e)
        {
            TypedText = this.teSearch.Text;
            this.Close();
        }

        private void DIZAYN_ProductionNotification_KeyBoard_Load(object sender, EventArgs e)
        {
            this.ActiveControl = teSearch;
            this.teSearch.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
