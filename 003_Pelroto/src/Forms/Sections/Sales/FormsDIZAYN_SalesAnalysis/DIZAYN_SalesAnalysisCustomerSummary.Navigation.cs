/*
 * Forwards three requests, keyed by a Current string and, for two of them, a Stock string, to
 * same-named DIZAYN_ methods on uf with the sender and event arguments unchanged. It also releases
 * the designer's component container when the form is disposed.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using Microsoft.ApplicationBlocks.Data;
using System;
using System.Data.SqlClient;
using static DevExpress.XtraPrinting.Native.ExportOptionsPropertiesNames;

namespace Pelroto.Forms.Sections.Sales.FormsDIZAYN_SalesAnalysis
{
    public partial class DIZAYN_SalesAnalysisCustomerSummary : Pelroto.Classes.CustomXtraForm
    {
        void SalesOrders(object sender, System.EventArgs e, string Current, string Stock)
        {
            uf.DIZAYN_SalesOrders(sender, e, Current, Stock);
        }
        void SalesTransactions(object sender, System.EventArgs e, string Current, string Stock)
        {
            uf.DIZAYN_SalesTransactions(sender, e, Current, Stock);
        }
        void CurrentExtract(object sender, System.EventArgs e, string Current)
        {
            // Unlike the other two, no stock value is taken here; a fixed false is passed as the
            // fourth argument.
            uf.DIZAYN_CurrentExtract(sender, e, Current, false);
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose; base.Dispose runs in both
            // cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
