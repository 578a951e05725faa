/*
 * Text editor whose spin requests are reported handled without changing the value.
 */
using DevExpress.XtraEditors;
namespace Pelroto.Classes
{
    public class CustomTextEdit : TextEdit
    {
        public CustomTextEdit()
        {
        }
        protected override bool DoSpin(bool isUp)
        {
            return true;
        }
    }
}
