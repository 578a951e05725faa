/*
 * A dialog that shows a caller-supplied DataTable in a DevExpress grid. The constructor binds the
 * table, renames per-year columns to real years taken from the ERP connection period, and adds
 * n0-formatted sum footers to numeric columns when there are rows. When the view caption contains
 * "GÜNLÜK", the RowCellStyle handler rebuilds a date from the column's year and the row's "Tarih"
 * value, and colours Saturday and Sunday cells. InitializeComponent has to run first, because it
 * creates the grid and wires that handler.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Pelroto.Classes;

namespace Pelroto.Forms.Sections.Purchase.FormsGALDATRA_PurchaseTransactions
{
    public class GALDATRA_PurchaseTransactionsSummary : CustomXtraForm
    {
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Escape closes the form only when no modifier key is held. F1 opens the help dialog
            // modally and then still passes the key to the base handler.
            if (Control.ModifierKeys == Keys.None && keyData == Keys.Escape) { Close(); return true; }
            if (Control.ModifierKeys == Keys.None && keyData == Keys.F1) { new Help(this.Name).ShowDialog(); }
            return base.ProcessDialogKey(keyData);
        }

        public GALDATRA_PurchaseTransactionsSummary(DataTable dt,string Caption)
        {
            InitializeComponent();
            this.dt = dt;
            // Unbinding and clearing the columns lets the grid build its columns from dt's schema
            // when it is bound again, and the caption loop below works on those columns.
            gcGALDATRA_PurchaseTransactionsSummary.DataSource = null;
            gvGALDATRA_PurchaseTransactionsSummary.Columns.Clear();
            gvGALDATRA_PurchaseTransactionsSummary.ViewCaption = Caption;
            // The designer sets the caption to " ", so a null or blank caption argument hides the
            // caption bar instead of showing an empty strip.
            if (string.IsNullOrWhiteSpace(Caption)) { gvGALDATRA_PurchaseTransactionsSummary.OptionsView.ShowViewCaption = false; }
            gcGALDATRA_PurchaseTransactionsSummary.DataSource = dt;
            foreach (GridColumn col in gvGALDATRA_PurchaseTransactionsSummary.Columns)
            {
                // Field names are matched with Contains, in this order. With Period 2024,
                // "Year0TL" becomes "2024 TL Tutar" and "Year2Miktar" becomes "2022 Miktar".
                // Columns that match none of the patterns keep their own captions.
                if (col.FieldName.Contains("Year0TL"))     { col.Caption = Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period).ToString() + " TL Tutar"; }
                else if (col.FieldName.Contains("Year1TL")){ col.Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " TL Tutar"; }
                else if (col.FieldName.Contains("Year2TL")){ col.Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " TL Tutar"; }
                else if (col.FieldName.Contains("Year0EURO")) { col.Caption = Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period).ToString() + " EURO Tutar"; }
                else if (col.FieldName.Contains("Year1EURO")) { col.Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " EURO Tutar"; }
                else if (col.FieldName.Contains("Year2EURO")) { col.Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " EURO Tutar"; }
                else if (col.FieldName.Contains("Year0Miktar")) { col.Caption = Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period).ToString() + " Miktar"; }
                else if (col.FieldName.Contains("Year1Miktar")) { col.Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " Miktar"; }
                else if (col.FieldName.Contains("Year2Miktar")) { col.Caption = (Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " Miktar"; }
            }


            uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_PurchaseTransactionsSummary);
            // Footers are added only when the table has rows. Only double and int columns get the
            // "{0:n0}" format and a Sum summary, so decimal or long columns are left plain.
            if (gvGALDATRA_PurchaseTransactionsSummary.DataRowCount > 0)
            {
                gvGALDATRA_PurchaseTransactionsSummary.OptionsView.ShowFooter = true;
                foreach (GridColumn col in gvGALDATRA_PurchaseTransactionsSummary.Columns)
                {
                    if (col.ColumnType == typeof(double) || col.ColumnType == typeof(int))
                    {
                        uf.NumericColumn(gvGALDATRA_PurchaseTransactionsSummary, col.FieldName, "{0:n0}");
                        uf.NumericColumnSummary(gvGALDATRA_PurchaseTransactionsSummary, col.FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
                    }
                }
            }
        }
        /// <summary>
        /// Field initialisers run before the constructor body, so this helper already exists when
        /// the constructor calls it.
        /// </summary>
        private Classes.UsefulFunctions uf = new Classes.UsefulFunctions();

        private void gvGALDATRA_PurchaseTransactionsSummary_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Negative handles, such as group rows, are skipped, so only data rows are coloured.
            if (e.RowHandle > -1)
            {
                // Day colouring depends on the caption passed to the constructor, and this check
                // is case-sensitive.
                if (view.ViewCaption.Contains("GÜNLÜK"))
                {
                    if (e.Column.ColumnType == typeof(double))
                    {
                        // Field names such as "Year1TL" or "Year2EURO" are reduced to their year
                        // offset, so Period 2024 with "Year1EURO" gives 2023. Only TL and EURO are
                        // stripped, so a double column with any other name is left uncoloured.
                        if (!int.TryParse(e.Column.FieldName.Replace("TL", "").Replace("EURO", "").Replace("Year", ""), out int yearOffset))
                            return;
                        Int32 GelenPeriod = Convert.ToInt32(Classes.DBTasks.ERPConnectionInformations.Period) - yearOffset;
                        DateTime d;
                        // The year and a hyphen are put in front of the row's "Tarih" text. If the
                        // result does not parse as a date, the cell keeps its default colours.
                        if (DateTime.TryParse(GelenPeriod.ToString() + "-" + view.GetRowCellValue(e.RowHandle, "Tarih").ToString(), out d))
                        {
                            DateTime _date = Convert.ToDateTime(GelenPeriod.ToString() + "-" + view.GetRowCellValue(e.RowHandle, "Tarih").ToString());
                            // Saturday cells get an orange background (ARGB 255,204,102,0) and
                            // Sunday cells get maroon, both with white text. Other weekdays are
                            // left unchanged.
                            if (_date.DayOfWeek == DayOfWeek.Saturday) { e.Appearance.BackColor = Color.FromArgb(255, 204, 102, 0); e.Appearance.ForeColor = Color.White; }
                            else if (_date.DayOfWeek == DayOfWeek.Sunday) { e.Appearance.BackColor = Color.Maroon; e.Appearance.ForeColor = Color.White; }
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid fills the form, the caption uses a bold maroon Tahoma font,
        /// and the cell-style handler is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            gcGALDATRA_PurchaseTransactionsSummary = new DevExpress.XtraGrid.GridControl();
            gvGALDATRA_PurchaseTransactionsSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)gcGALDATRA_PurchaseTransactionsSummary).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvGALDATRA_PurchaseTransactionsSummary).BeginInit();
            SuspendLayout();
            // 
            // gcGALDATRA_PurchaseTransactionsSummary
            // 
            gcGALDATRA_PurchaseTransactionsSummary.Dock = DockStyle.Fill;
            gcGALDATRA_PurchaseTransactionsSummary.Location = new Point(0, 0);
            gcGALDATRA_PurchaseTransactionsSummary.MainView = gvGALDATRA_PurchaseTransactionsSummary;
            gcGALDATRA_PurchaseTransactionsSummary.Name = "gcGALDATRA_PurchaseTransactionsSummary";
            gcGALDATRA_PurchaseTransactionsSummary.Size = new Size(1235, 814);
            gcGALDATRA_PurchaseTransactionsSummary.TabIndex = 14;
            gcGALDATRA_PurchaseTransactionsSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvGALDATRA_PurchaseTransactionsSummary });
            // 
            // gvGALDATRA_PurchaseTransactionsSummary
            // 
            gvGALDATRA_PurchaseTransactionsSummary.Appearance.ViewCaption.Font = new Font("Tahoma", 15F, FontStyle.Bold);
            gvGALDATRA_PurchaseTransactionsSummary.Appearance.ViewCaption.ForeColor = Color.Maroon;
            gvGALDATRA_PurchaseTransactionsSummary.Appearance.ViewCaption.Options.UseFont = true;
            gvGALDATRA_PurchaseTransactionsSummary.Appearance.ViewCaption.Options.UseForeColor = true;
            gvGALDATRA_PurchaseTransactionsSummary.GridControl = gcGALDATRA_PurchaseTransactionsSummary;
            gvGALDATRA_PurchaseTransactionsSummary.Name = "gvGALDATRA_PurchaseTransactionsSummary";
            gvGALDATRA_PurchaseTransactionsSummary.OptionsView.ShowViewCaption = true;
            gvGALDATRA_PurchaseTransactionsSummary.ViewCaption = " ";
            gvGALDATRA_PurchaseTransactionsSummary.RowCellStyle += gvGALDATRA_PurchaseTransactionsSummary_RowCellStyle;
            // 
            // GALDATRA_PurchaseTransactionsSummary
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1235, 814);
            Controls.Add(gcGALDATRA_PurchaseTransactionsSummary);
            Name = "GALDATRA_PurchaseTransactionsSummary";
            Text = "GALDATRA_PurchaseTransactionsSummary";
            ((System.ComponentModel.ISupportInitialize)gcGALDATRA_PurchaseTransactionsSummary).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvGALDATRA_PurchaseTransactionsSummary).EndInit();
            ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the caller's table, which is also the grid's data source.
        /// </summary>
        private DataTable dt;
        private DevExpress.XtraGrid.GridControl gcGALDATRA_PurchaseTransactionsSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_PurchaseTransactionsSummary;        
    }
    
}
