/*
 * Shows a stoppage summary for a table of production records passed in by the caller. The
 * constructor sums five minute columns, shows them as hours along with efficiency and capacity
 * percentages, then collects the distinct non-empty work report numbers and passes them, with the
 * total stoppage minutes, to a database call whose result fills the grid. Load applies the current
 * user's skin, and F1 opens help for this form.
 */
using Pelroto.Classes;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Production.FormsDIZAYN_ProductionAnalysis
{
    public partial class DIZAYN_ProductionAnalysisStoppages : CustomXtraForm
    {
        #region Private Field Sets
        private DBTasks dbt = new DBTasks();
        private UsefulFunctions uf = new UsefulFunctions();
        #endregion

        #region ProcessDialogKey()
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // F1 with no modifier keys opens help keyed by the form's Name; the key still goes to
            // the base handler afterwards.
            if (Control.ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }
        #endregion

        #region DIZAYN_ProductionAnalysisStoppages()
        public DIZAYN_ProductionAnalysisStoppages(DataTable dttemp)
        {
            InitializeComponent();
            // Each summed column must exist in dttemp and hold non-null doubles, since
            // Field<double> throws on a missing column or on DBNull.
            double dblTotalDuration = dttemp.AsEnumerable().Sum(row => row.Field<double>("Toplam Süre (Dakika)"));
            double dblWorkDuration = dttemp.AsEnumerable().Sum(row => row.Field<double>("Üretim Süresi (Dakika)"));
            double dblStoppageDuration = dttemp.AsEnumerable().Sum(row => row.Field<double>("Toplam Duruş Süresi (Dakika)"));
            double dblEfficiencyStoppageDuration = dttemp.AsEnumerable().Sum(row => row.Field<double>("Verimliliği Etkileyen Duruş Süresi (Dakika)"));
            double dblCapacityStoppageDuration = dttemp.AsEnumerable().Sum(row => row.Field<double>("Kapasiteyi Etkileyen Duruş Süresi (Dakika)"));
            double dblEfficiencyRate = 0;
            double dblCapacityRate = 0;
            // Both rates stay 0 when the total is 0, which avoids a division by zero. With a total
            // of 600, an efficiency stoppage of 60 and a capacity stoppage of 30, efficiency is
            // (600-60)/600*100 = 90 and capacity is (600-60-30)/600*100 = 85.
            if (dblTotalDuration > 0)
                dblEfficiencyRate = (dblTotalDuration - dblEfficiencyStoppageDuration) / dblTotalDuration * 100;
            if (dblTotalDuration > 0)
                dblCapacityRate = (dblTotalDuration - dblEfficiencyStoppageDuration - dblCapacityStoppageDuration) / dblTotalDuration * 100;
            // Durations are converted from minutes to hours for display, so 600 minutes shows as
            // 10.00.
            teTotalDuration.EditValue = dblTotalDuration / 60;
            teWorkDuration.EditValue = dblWorkDuration / 60;
            teStoppageDuration.EditValue = dblStoppageDuration / 60;
            teCapacityStoppageDuration.EditValue = dblCapacityStoppageDuration / 60;
            teEfficiencyStoppageDuration.EditValue = dblEfficiencyStoppageDuration / 60;
            teEfficiencyRate.EditValue = dblEfficiencyRate;
            teCapacityRate.EditValue = dblCapacityRate;
            //------------------------------------------------------------------------------------
            DataTable dt = new DataTable();
            dt.Columns.Add("Çalışma Bildirimi No");
            var query = from r in dttemp.AsEnumerable() where r.Field<string>("Çalışma Bildirimi No") != "" group r by new { col1 = r["Çalışma Bildirimi No"] } into g select g;
            // CopyToDataTable throws InvalidOperationException when the query yields no rows, so
            // it is only called when rows exist; otherwise the empty table with its column is kept.
            var rows = query.Select(g => { var row = dt.NewRow(); row["Çalışma Bildirimi No"] = g.Key.col1; return row; }).ToList();
            if (rows.Count > 0)
                dt = rows.CopyToDataTable();
            // The data source and columns are cleared first so the grid builds its columns from
            // the new result instead of keeping old ones.
            gcDIZAYN_ProductionAnalysisStoppages.DataSource = null;
            gvDIZAYN_ProductionAnalysisStoppages.Columns.Clear();
            // The stoppage total is passed in minutes, not in the hours shown above.
            gcDIZAYN_ProductionAnalysisStoppages.DataSource = dbt.Production_IXRARIA_ProductionAnalysis_Stoppages(dt, dblStoppageDuration);
            //------------------------------------------------------------------------------------
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_ProductionAnalysisStoppages);
            gvDIZAYN_ProductionAnalysisStoppages.OptionsView.ShowFooter = true;
            // Formatting runs only when rows exist, and it expects the result to contain these
            // column names.
            if (gvDIZAYN_ProductionAnalysisStoppages.DataRowCount > 0)
            {
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisStoppages, gvDIZAYN_ProductionAnalysisStoppages.Columns["Duruş Yüzdesi (%)"].FieldName, "{0:n2}");
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisStoppages, gvDIZAYN_ProductionAnalysisStoppages.Columns["Duruş Süresi (Dakika)"].FieldName, "{0:n2}");
                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysisStoppages, gvDIZAYN_ProductionAnalysisStoppages.Columns["Duruş Süresi (Dakika)"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
            }
        }
        #endregion

        #region DIZAYN_ProductionAnalysisStoppages_Load()
        private void DIZAYN_ProductionAnalysisStoppages_Load(object sender, EventArgs e)
        {
            // The default look and feel is turned off so the skin set here takes effect. A blank
            // user sub-style falls back to the named default skin.
            LookAndFeel.UseDefaultLookAndFeel = false;
            /* SubLookandFeelStyle */
            if (!String.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
                LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
            else
                LookAndFeel.SetSkinStyle("DevExpress Style");
        }
        #endregion
    }
}
