/*
 * Sums the produced and scrap quantities of the given table, shows both totals and the scrap
 * percentage in read-only boxes, and passes the distinct work report numbers with the scrap total
 * to a database call whose result fills the grid. The grid is then prepared for the current user
 * and, when it has rows, gets number formats and footer sums. On load the form applies the user's
 * sub skin or a default one, and F1 opens a help dialog.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using Pelroto.Classes;

namespace Pelroto.Forms.Sections.Production.FormsDIZAYN_ProductionAnalysis
{
    public partial class DIZAYN_ProductionAnalysisScraps : CustomXtraForm
    {
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Only F1 with no modifier keys shows the help dialog built from the form's Name; the
            // key is still passed to the base handler afterwards.
            if (Control.ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }

        #region Initializers

        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();

        public DIZAYN_ProductionAnalysisScraps(DataTable dttemp)
        {
            InitializeComponent();

            // Every row must hold a non-null double in both quantity columns, since Field<double>
            // throws on DBNull; an empty table sums to 0.
            double productionQuantity = dttemp.AsEnumerable().Sum(row => Convert.ToDouble(row.Field<double>("Toplam Üretilen Miktar")));
            double scrapQuantity = dttemp.AsEnumerable().Sum(row => Convert.ToDouble(row.Field<double>("Fire Miktarı")));

            double coarseness = 0;
            // This guards against dividing by zero. For example, scrap 5 and production 200 give
            // 2.5, while production 0 leaves 0.
            if (productionQuantity > 0)
                coarseness = (scrapQuantity / productionQuantity) * 100;

            teScrapQuantity.EditValue = scrapQuantity;
            teProductionQuantity.EditValue = productionQuantity;
            teCoarseness.EditValue = coarseness;

            DataTable dt = new DataTable();
            dt.Columns.Add("Çalışma Bildirimi No");

            // Keeps one row per distinct non-empty work report number. An empty table with the
            // same column is used if nothing is left.
            var rows = dttemp.AsEnumerable().Where(r => r.Field<string>("Çalışma Bildirimi No") != "")
            .GroupBy(r => new { Col1 = r["Çalışma Bildirimi No"] })
            .Select(g =>
            {
                DataRow row = dt.NewRow();
                row["Çalışma Bildirimi No"] = g.Key.Col1;
                return row;

            }).ToList();
            // CopyToDataTable throws on an empty sequence, so the clone keeps the column with no
            // rows instead.
            dt = rows.Count > 0 ? rows.CopyToDataTable() : dt.Clone();
            

            // The data source and columns are cleared first so the grid builds its columns from
            // the new result.
            gcDIZAYN_ProductionAnalysisScraps.DataSource = null;
            gvDIZAYN_ProductionAnalysisScraps.Columns.Clear();
            gcDIZAYN_ProductionAnalysisScraps.DataSource = dbt.Production_DIZAYN_ProductionAnalysis_Scraps(dt, scrapQuantity);





            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_ProductionAnalysisScraps);
            gvDIZAYN_ProductionAnalysisScraps.OptionsView.ShowFooter = true;

            // Formats and footer sums apply only when rows came back, and they expect the three
            // named columns in the result.
            if (gvDIZAYN_ProductionAnalysisScraps.DataRowCount > 0)
            {
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisScraps, gvDIZAYN_ProductionAnalysisScraps.Columns["Hata Yüzdesi (%)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisScraps, gvDIZAYN_ProductionAnalysisScraps.Columns["Fire Miktarı"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisScraps, gvDIZAYN_ProductionAnalysisScraps.Columns["Fire Tutarı (TL)"].FieldName, "{0:n2}");

                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysisScraps, gvDIZAYN_ProductionAnalysisScraps.Columns["Fire Miktarı"].FieldName, "{0:n2}", SummaryItemType.Sum);
                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysisScraps, gvDIZAYN_ProductionAnalysisScraps.Columns["Fire Tutarı (TL)"].FieldName, "{0:n2}", SummaryItemType.Sum);
            }
        }

        private void DIZAYN_ProductionAnalysisScraps_Load(object sender, EventArgs e)
        {
            // The default look and feel is turned off so this form can use its own skin. An empty
            // or whitespace sub style falls back to "DevExpress Style".
            LookAndFeel.UseDefaultLookAndFeel = false;
            if(!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
                LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
            else
                LookAndFeel.SetSkinStyle("DevExpress Style");
        }

        #endregion
    }
}
