using Pelroto.Classes;
using System.Data;

namespace Pelroto.Forms.Sections.Purchase.FormsIXRARIA_SupplierEvaluation
{
    /// <summary>
    /// "Detay" of the supplier evaluation: the supplier's purchase-order lines due and receipts of
    /// the month (0: the whole year) that its quantity and deadline points rest on, in the grid form.
    /// </summary>
    public class IXRARIA_SupplierEvaluation_Details : GridForm
    {
        public IXRARIA_SupplierEvaluation_Details(string Current, int Month)
            : base(Details(Current, Month), Current + " / Tedarikçi Değerlendirme Detayı" + (Month > 0 ? " (" + Month.ToString("00") + ")" : ""))
        {
        }

        static DataTable Details(string Current, int Month)
        {
            DataSet ds = new DBTasks().Purchase_IXRARIA_SupplierEvaluation_Details(Current, Month);
            return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }
    }
}
