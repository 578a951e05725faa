/*
 * Shows a caller-supplied DataTable in a summary grid. Columns are built from the table's schema,
 * and year-offset columns are renamed to calendar years derived from
 * ERPConnectionInformations.Period. Numeric columns get formatted sum footers when there are rows.
 * Escape closes the form and F1 opens help for it. In views whose caption contains "GÜNLÜK", a
 * cell-style handler colours weekend dates.
 */
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using System;
using System.Data;
using System.Windows.Forms;
using static Pelroto.Classes.DBTasks;
using System.Linq;
using System.Drawing;

namespace Pelroto.Forms.Sections.Purchase.FormsDIZAYN_PurchaseTransactions
{
    public partial class DIZAYN_PurchaseTransactionsSummary : CustomXtraForm
    {
        private DataTable dt;

        private UsefulFunctions uf = new UsefulFunctions();

        public DIZAYN_PurchaseTransactionsSummary(DataTable dt, string Caption)
        {
            InitializeComponent();
            this.dt = dt;
            // Unbinding and clearing the columns first lets the grid regenerate its columns from
            // dt's schema when the table is bound below. The caption loop needs those regenerated
            // columns.
            gcDIZAYN_PurchaseTransactionsSummary.DataSource = null;
            gvDIZAYN_PurchaseTransactionsSummary.Columns.Clear();
            gvDIZAYN_PurchaseTransactionsSummary.ViewCaption = Caption;
            if (string.IsNullOrWhiteSpace(Caption))
                gvDIZAYN_PurchaseTransactionsSummary.OptionsView.ShowViewCaption = false;
            gcDIZAYN_PurchaseTransactionsSummary.DataSource = dt;

            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gvDIZAYN_PurchaseTransactionsSummary.Columns)
            {
                // The checks use substring matching and the first match wins. With Period 2024,
                // "Year1TL" gets the caption "2023 TL Tutar" and "Year2Miktar" gets "2022 Miktar".
                if (item.FieldName.Contains("Year0TL"))
                    item.Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " TL Tutar";
                else if (item.FieldName.Contains("Year1TL"))
                    item.Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL Tutar";
                else if (item.FieldName.Contains("Year2TL"))
                    item.Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL Tutar";

                else if (item.FieldName.Contains("Year0EURO"))
                    item.Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " EURO Tutar";
                else if (item.FieldName.Contains("Year1EURO"))
                    item.Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO Tutar";
                else if (item.FieldName.Contains("Year2EURO"))
                    item.Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO Tutar";

                else if (item.FieldName.Contains("Year0Miktar"))
                    item.Caption = Convert.ToInt32(ERPConnectionInformations.Period).ToString() + " Miktar";
                else if (item.FieldName.Contains("Year1Miktar"))
                    item.Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
                else if (item.FieldName.Contains("Year2Miktar"))
                    item.Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
            }

            // Runs after the captions are set and before the footer setup.
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PurchaseTransactionsSummary);

            // An empty table gets no footer and no numeric formatting.
            if (gvDIZAYN_PurchaseTransactionsSummary.DataRowCount > 0)
            {
                gvDIZAYN_PurchaseTransactionsSummary.OptionsView.ShowFooter = true;
                foreach (DevExpress.XtraGrid.Columns.GridColumn item in gvDIZAYN_PurchaseTransactionsSummary.Columns)
                {
                    // Only double and int columns are formatted and summed, so decimal or float
                    // columns keep their defaults.
                    if (item.ColumnType == typeof(double) || item.ColumnType == typeof(int))
                    {
                        uf.NumericColumn(gvDIZAYN_PurchaseTransactionsSummary, item.FieldName, "{0:n0}");
                        uf.NumericColumnSummary(gvDIZAYN_PurchaseTransactionsSummary, item.FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                    }
                }
            }

        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Escape is handled only without modifier keys, and returning true consumes the key.
            if (ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                Close(); //Close the dialog 
                return true;
            }
            else if (ModifierKeys == Keys.None && keyData == Keys.F1)
            {
                Help help = new Help(Name);
                help.ShowDialog();
                // The help window is modal. The key is still passed on to the base handler after
                // it closes.
                return base.ProcessDialogKey(keyData);
            }
            else
                return base.ProcessDialogKey(keyData);
        }

        private void gvIXRARIA_PurchaseTransactionsSummary_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Negative row handles are skipped, so only data rows are styled.
            if (e.RowHandle > -1)
            {
                if (view.ViewCaption.Contains("GÜNLÜK"))
                {
                    if (e.Column.ColumnType == typeof(double))
                    {
                        // Stripping "TL", "EURO" and "Year" leaves the offset, so "Year1TL"
                        // becomes 1. "Year0Miktar" leaves "0Miktar", which fails to parse, so
                        // quantity columns are never coloured.
                        if (!int.TryParse(e.Column.FieldName.Replace("TL", "").Replace("EURO", "").Replace("Year", ""), out int yearOffset))
                            return;
                        // With Period 2024 and offset 1, the year used is 2023.
                        int period = Convert.ToInt32(ERPConnectionInformations.Period) - yearOffset;
                        // The date is built from the year, a dash and the text of the row's Tarih
                        // cell. If that text does not parse, the cell keeps its default style.
                        if (DateTime.TryParse(period.ToString() + "-" + view.GetRowCellValue(e.RowHandle, "Tarih").ToString(), out DateTime d))
                        {
                            DateTime date = Convert.ToDateTime(period.ToString() + "-" + view.GetRowCellValue(e.RowHandle, "Tarih").ToString());
                            // Saturday and Sunday get different background colours, both with
                            // white text. Other days are left unchanged.
                            if (date.DayOfWeek == DayOfWeek.Saturday)
                            {
                                e.Appearance.BackColor = Color.FromArgb(255, 204, 102, 0);
                                e.Appearance.ForeColor = Color.White;
                            }
                            else if (date.DayOfWeek == DayOfWeek.Sunday)
                            {
                                e.Appearance.BackColor = Color.Maroon;
                                e.Appearance.ForeColor = Color.White;
                            }
                        }
                    }
                }
            }
        }
    }
}
