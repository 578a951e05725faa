/*
 * Input box form whose prompt label uses 12-point bold in the original font family, centred,
 * maroon on white. Once the form is shown, the editor's text is deselected, so a preset value is
 * not highlighted and the first keystroke does not replace it.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Pelroto.Classes
{
    public class CustomXtraInputBoxForm : XtraInputBoxForm
    {
        public CustomXtraInputBoxForm() { }
        protected override LabelControl CreatePromptControl()
        {
            var ctrl = base.CreatePromptControl();
            var oldFont = ctrl.Appearance.Font;
            ctrl.Appearance.Font = new Font(oldFont.FontFamily, 12, FontStyle.Bold);
            ctrl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ctrl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ctrl.Appearance.BackColor = Color.White;
            ctrl.Appearance.ForeColor = Color.Maroon;
            return ctrl;
        }
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            base.Message.Editor.DeselectAll();
        }
    }
}
