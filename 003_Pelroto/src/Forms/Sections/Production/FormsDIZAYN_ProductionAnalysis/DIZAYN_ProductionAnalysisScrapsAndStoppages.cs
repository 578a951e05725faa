/*
 * Shows one work report's header values, its stoppages and its scraps in a dialog. The constructor
 * only stores the caller's DataRowView, and the Load handler does the rest. It copies the row's
 * columns into read-only header editors, then reads the document number back from teDocumentNo to
 * fill the stoppage and scrap grids through DBTasks. Each grid gets two-decimal formatting and a
 * footer sum, and the form then loads pictures for the stock, machine and operator codes. The
 * header must be filled before the grids and images, because those steps read their keys from the
 * editors.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Production.FormsDIZAYN_ProductionAnalysis
{
    public partial class DIZAYN_ProductionAnalysisScrapsAndStoppages : CustomXtraForm
    {
        #region Definations

        /// <summary>
        /// Grid row handed in by the caller. Load reads every header value from it by column
        /// caption, so the row must carry each caption used there.
        /// </summary>
        DataRowView row;

        #endregion Definations

        #region Functions

        /// <summary>
        /// DBTasks supplies both grid tables and the ERP query for the operator picture.
        /// UsefulFunctions prepares and formats the grids.
        /// </summary>
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();

        #endregion Functions

        #region HotKeys

        /// <summary>
        /// F1 with no modifier opens Help keyed by this form's Name. The key still goes on to the
        /// base handler, so normal dialog key processing is kept.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (Control.ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(Name).ShowDialog();

            return base.ProcessDialogKey(keyData);
        }

        #endregion HotKeys

        #region Constructors

        /// <summary>
        /// Only stores the row; nothing is read from it until the form loads.
        /// </summary>
        public DIZAYN_ProductionAnalysisScrapsAndStoppages(DataRowView row)
        {
            InitializeComponent();

            this.row = row;
        }

        #endregion Constructors

        #region Form Events

        private void pe_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void DIZAYN_ProductionAnalysisScrapsAndStoppages_Load(object sender, EventArgs e)
        {
            // Turning off the default look-and-feel lets the user's own skin apply to this form
            // alone. "DevExpress Style" is used when the user has none set.
            LookAndFeel.UseDefaultLookAndFeel = false;

            if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
                LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
            else
                LookAndFeel.SetSkinStyle("DevExpress Style");

            // Black overlay covers the form while the queries and image loads run. It is closed as
            // the last step of Load.
            IOverlaySplashScreenHandle ovh = SplashScreenManager.ShowOverlayForm(this,
                                                                new OverlayWindowOptions()
                                                                {
                                                                    BackColor = Color.Black
                                                                });

            #region Header Parameters

            // Header editors are filled first because the grid queries and image lookups below
            // take their keys from these editors.
            teDocumentNo.EditValue = row["Çalışma Bildirimi No"];

            teStockCode.EditValue = row["Stok Kodu"];
            teStockName.EditValue = row["Stok Adı"];

            teClientCode.EditValue = row["Tezgah Kodu"];
            teClientName.EditValue = row["Tezgah Adı"];

            teOperationCode.EditValue = row["Operasyon Kodu"];
            teOperationName.EditValue = row["Operasyon Adı"];

            teEmployeeCode.EditValue = row["Operatör Kodu"];
            teEmployeeName.EditValue = row["Operatör Adı"];

            teProductionQuantity.EditValue = row["Toplam Üretilen Miktar"];
            teScrapQuantity.EditValue = row["Fire Miktarı"];

            teTotalDuration.EditValue = row["Toplam Süre (Dakika)"];
            teStoppageDuration.EditValue = row["Toplam Duruş Süresi (Dakika)"];
            teProductionDuration.EditValue = row["Üretim Süresi (Dakika)"];

            teEfficiencyRate.EditValue = row["Verimlilik (%)"];
            teCapacityRate.EditValue = row["Kapasite (%)"];
            teCoarseness.EditValue = row["Kalitesizlik (%)"];

            #endregion Header Parameters

            #region Double Click Events

            peClient.MouseDoubleClick += pe_MouseDoubleClick;
            peOperator.MouseDoubleClick += pe_MouseDoubleClick;
            peStock.MouseDoubleClick += pe_MouseDoubleClick;

            #endregion Double Click Events

            #region Junction

            #region Stoppages

            // Clearing the data source and the columns before rebinding makes the grid build its
            // columns from the returned table alone. PrepareGrid and the column lookups below then
            // see only this query's columns.
            gcDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages.DataSource = null;
            gvDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages.Columns.Clear();
            gcDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages.DataSource = dbt.Production_DIZAYN_ProductionAnalysis_ScrapsAndStoppages_Stoppages(teDocumentNo.EditValue.ToString());
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages);
            gvDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages.OptionsView.ShowFooter = true;

            // Formatting and the sum are added only when rows came back; with zero rows the footer
            // shows nothing.
            if (gvDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages.DataRowCount > 0)
            {
                // Example: stoppages of 12.5 and 7.25 minutes display as 12.50 and 7.25, and the
                // footer sums them to 19.75.
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages, gvDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages.Columns["Duruş Süresi (Dakika)"].FieldName, "{0:n2}");

                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages, gvDIZAYN_ProductionAnalysisScrapsAndStoppagesStoppages.Columns["Duruş Süresi (Dakika)"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
            }

            #endregion Stoppages

            #region Scraps

            // Same rebind pattern as the stoppage grid, keyed by the same document number.
            gcDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps.DataSource = null;
            gvDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps.Columns.Clear();
            gcDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps.DataSource = dbt.Production_DIZAYN_ProductionAnalysis_ScrapsAndStoppages_Scraps(teDocumentNo.EditValue.ToString());
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps);
            gvDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps.OptionsView.ShowFooter = true;

            if (gvDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps.DataRowCount > 0)
            {
                // Scrap quantities get two decimals and a footer total, just as stoppage minutes
                // do.
                uf.NumericColumn(gvDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps, gvDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps.Columns["Fire Miktarı"].FieldName, "{0:n2}");

                uf.NumericColumnSummary(gvDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps, gvDIZAYN_ProductionAnalysisScrapsAndStoppagesScraps.Columns["Fire Miktarı"].FieldName, "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
            }

            #endregion Scraps

            #endregion Junction

            #region Image

            // Codes come back from the editors as strings; a blank code skips its picture lookup
            // below.
            string personnelCode = teEmployeeCode.EditValue.ToString();
            string stockCode = teStockCode.EditValue.ToString();
            string clientCode = teClientCode.EditValue.ToString();

            // Pictures are cleared first, so a missing file or record leaves its box blank.
            peClient.Image = null;
            peStock.Image = null;
            peOperator.Image = null;

            #region Stock

            if (!string.IsNullOrWhiteSpace(stockCode))
            {
                // The stock picture is a .jpg named after the stock code in a shared product-image
                // folder. With no file, peStock stays empty.
                if (File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + stockCode + ".jpg"))
                {
                    using (Bitmap bmp = new Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + stockCode + ".jpg"))
                    {
                        // Copying into a new Bitmap detaches the picture from the file. Disposing
                        // bmp then releases the file while peStock keeps a usable image.
                        Image img = new Bitmap(bmp);

                        peStock.Image = img;
                    }
                }
            }

            #endregion Stock

            #region Client

            if (!string.IsNullOrWhiteSpace(clientCode))
            {
                // The machine picture is found the same way: a .jpg named after the machine code
                // in a shared folder.
                if (File.Exists(@"\\192.168.1.254\dinamo\MAKİNE RESİMLERİ\" + clientCode + ".jpg"))
                {
                    using (Bitmap bmp = new Bitmap(@"\\192.168.1.254\dinamo\MAKİNE RESİMLERİ\" + clientCode + ".jpg"))
                    {
                        Image img = new Bitmap(bmp);

                        peClient.Image = img;
                    }
                }
            }

            #endregion Client

            #region Employee

            if (!string.IsNullOrWhiteSpace(personnelCode))
            {
                // The operator picture's path is stored in the ERP personnel table and looked up
                // by code. Single quotes are doubled so a code containing an apostrophe stays
                // inside the quoted literal. Only the first returned row is used.
                DataTable dt_ = dbt.Run_RunSQLQueryERP("select RESIM_DOSYASI from PERSM0 WHERE KOD = '" + personnelCode.Replace("'", "''") + "'", true);

                if (dt_.Rows.Count > 0)
                {
                    // The stored path is trimmed; a blank path or a file that does not exist
                    // leaves the operator picture empty.
                    string EmployeeImage = dt_.Rows[0]["RESIM_DOSYASI"].ToString().Trim();

                    if (!string.IsNullOrWhiteSpace(EmployeeImage))
                    {
                        if (File.Exists(EmployeeImage))
                        {
                            using (Bitmap bmp = new Bitmap(EmployeeImage))
                            {
                                Image img = new Bitmap(bmp);

                                peOperator.Image = img;
                            }
                        }
                    }
                }
            }

            #endregion Employee

            #endregion Image

            // Removes the overlay shown at the start of Load.
            SplashScreenManager.CloseOverlayForm(ovh);
        }

        #endregion Form Events
    }
}
