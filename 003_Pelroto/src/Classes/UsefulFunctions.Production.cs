using Pelroto.Forms;
using System;

namespace Pelroto.Classes
{
    /// <summary>
    /// The Production screens' helpers.
    /// </summary>
    public partial class UsefulFunctions
    {
        /// <summary>
        /// The work notification (Çalışma Bildirimi) record in the ERP's own screen (module
        /// SFDC32), as the live board's "open document" button asks.
        /// </summary>
        public void DIZAYN_ProductionNotification(object sender, EventArgs e, string DocumentNo)
        {
            RunERPModuleLabel(sender, e, DocumentNo, "SFDC32", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period);
        }

        /// <summary>
        /// The employee's polyvalence (Polivalans) screen, pre-filtered on the employee.
        /// </summary>
        public void DIZAYN_Polyvalence(object sender, EventArgs e, string Employee)
        {
            ShowCopyForm("HumanResources.DIZAYN_Polyvalence", "Polivalans", Employee);
        }
    }
}
