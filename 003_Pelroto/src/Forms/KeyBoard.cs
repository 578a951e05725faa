/*
 * An on-screen keyboard dialog: the constructor seeds the text box and caption and clears the
 * static TypedText. Each key button focuses the box and injects its own caption through SendKeys.
 * Only approve copies the box text into TypedText before closing, so the result is read from that
 * static field after the dialog closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils.Behaviors;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;

namespace Pelroto.Forms
{
    public partial class KeyBoard : XtraForm
    {
        /// <summary>
        /// Static, so it is shared by every instance, and each new dialog resets it.
        /// </summary>
        public static string TypedText = "";
        public KeyBoard(string text,string Caption)
        {
            InitializeComponent();
            teSearch.EditValue = text;
            lblCaption.Text = Caption;
            TypedText = "";
        }

        private void btnBackSpace_Click(object sender, EventArgs e)
        {
            teSearch.Focus();
            // The box must have focus first so the injected keystroke lands in it.
            SendKeys.Send("{BACKSPACE}");
        }

        private void btnSpace_Click(object sender, EventArgs e)
        {
            teSearch.Focus();
            SendKeys.SendWait(" ");
        }

        private void btnKey_Click(object sender, EventArgs e)
        {
            SimpleButton c = sender as SimpleButton;
            teSearch.Focus();
            // The button caption is the text sent, so the "Ç" button types Ç.
            SendKeys.SendWait(c.Text);
        }

        private void btnApprove_Click(object sender, EventArgs e)
        {
            TypedText = teSearch.Text;
            
            this.Close();
        }

        private void KeyBoard_Load(object sender, EventArgs e)
        {
            this.ActiveControl = teSearch;
            teSearch.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
