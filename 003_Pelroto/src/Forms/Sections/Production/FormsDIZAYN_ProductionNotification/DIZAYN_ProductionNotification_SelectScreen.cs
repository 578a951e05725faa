using System.Data;

namespace Pelroto.Forms.Sections.Production.FormsDIZAYN_ProductionNotification
{
    /// <summary>
    /// The start-work dialog's touch pick list: the program's SelectScreen on the terminal's
    /// tables; the choice comes back through SelectScreen's static IsSelected / SelectedValue.
    /// </summary>
    public class DIZAYN_ProductionNotification_SelectScreen : SelectScreen
    {
        public DIZAYN_ProductionNotification_SelectScreen(DataTable dt, string Caption, string KeyField)
            : base("DIZAYN_ProductionNotification", dt, Caption, KeyField, null)
        {
        }
    }
}
