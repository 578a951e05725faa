using DevExpress.XtraEditors;
namespace Pelroto.Classes
{
    /// <summary>
    /// The grid lookup editor of the program's forms, as CustomTextEdit is the text editor.
    /// </summary>
    public class CustomGridLookUpEdit : GridLookUpEdit
    {
        public CustomGridLookUpEdit()
        {
        }
    }
}
