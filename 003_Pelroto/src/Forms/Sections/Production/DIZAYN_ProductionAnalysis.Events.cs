/*
 * Handles the user actions of the production analysis grid form: its buttons and context-menu
 * items read the focused row or the whole grid view and open follow-up forms, ERP modules, a
 * printed report or an image. Row-level actions read cells by captioned column names such as
 * "Çalışma Bildirimi No", "Operatör Kodu", "Stok Kodu" and "Tezgah Kodu", while the report buttons
 * pass uf.GetDataTable's result for the grid view to separate analysis forms. Drill-down actions
 * open a new instance of this same form with AccessibleDescription set to "copy". On load such an
 * instance clicks its own filter button and changes skin, and the copy action refuses to run from
 * it.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using Pelroto.PrintForms;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Production
{
    public partial class DIZAYN_ProductionAnalysis : Pelroto.Classes.CustomXtraForm
    {
        /// <summary>
        /// Opens the scrap and stoppage detail form for the single focused row, passing the row's
        /// DataRowView as it is.
        /// </summary>
        private void btnScrapStoppageDetails_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example when nothing is selected
            // or a group row has focus, so nothing opens.
            if (gvDIZAYN_ProductionAnalysis.FocusedRowHandle > -1)
            {
                DataRowView drv = (DataRowView)gvDIZAYN_ProductionAnalysis.GetFocusedRow();
                if (drv != null)
                    new FormsDIZAYN_ProductionAnalysis.DIZAYN_ProductionAnalysisScrapsAndStoppages(drv).Show();
            }
        }
        /// <summary>
        /// Both checks are needed: a bound source can still show zero rows, for instance after
        /// filtering, and then no report is opened.
        /// </summary>
        private void btnScrapReport_Click(object sender, EventArgs e)
        {
            // The DataSource check skips the case where the grid has not been filled yet by a
            // filter run.
            if (gcDIZAYN_ProductionAnalysis.DataSource != null)
            {
                if (gvDIZAYN_ProductionAnalysis.RowCount > 0)
                {
                    new FormsDIZAYN_ProductionAnalysis.DIZAYN_ProductionAnalysisScraps(uf.GetDataTable(gvDIZAYN_ProductionAnalysis)).Show();
                }
            }
        }
        /// <summary>
        /// Same guard and flow as the scrap report, only the target form differs.
        /// </summary>
        private void btnStoppageReport_Click(object sender, EventArgs e)
        {

            if (gcDIZAYN_ProductionAnalysis.DataSource != null)
            {
                if (gvDIZAYN_ProductionAnalysis.RowCount > 0)
                {
                    new FormsDIZAYN_ProductionAnalysis.DIZAYN_ProductionAnalysisStoppages(uf.GetDataTable(gvDIZAYN_ProductionAnalysis)).Show();
                }
            }
        }
        /// <summary>
        /// Same guard and flow as the scrap report, opening the stock analysis form.
        /// </summary>
        private void btnProductAnalysis_Click(object sender, EventArgs e)
        {

            if (gcDIZAYN_ProductionAnalysis.DataSource != null)
            {
                if (gvDIZAYN_ProductionAnalysis.RowCount > 0)
                {
                    new FormsDIZAYN_ProductionAnalysis.DIZAYN_ProductionAnalysisStockAnalysis(uf.GetDataTable(gvDIZAYN_ProductionAnalysis)).Show();
                }
            }
        }
        /// <summary>
        /// Same guard and flow as the scrap report, opening the employee analysis form.
        /// </summary>
        private void btnEmployeeAnalysis_Click(object sender, EventArgs e)
        {
            if (gcDIZAYN_ProductionAnalysis.DataSource != null)
            {
                if (gvDIZAYN_ProductionAnalysis.RowCount > 0)
                {
                    new FormsDIZAYN_ProductionAnalysis.DIZAYN_ProductionAnalysisEmployeeAnalysis(uf.GetDataTable(gvDIZAYN_ProductionAnalysis)).Show();
                }
            }
        }

        private void gvDIZAYN_ProductionAnalysis_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Finds the process-control measurement record for the focused row's "Çalışma Bildirimi
        /// No" and prints it directly, without showing a form first.
        /// </summary>
        private void btnProcessControlReport_Click(object sender, EventArgs e)
        {
            if (gvDIZAYN_ProductionAnalysis.FocusedRowHandle > -1)
            {
                string EVRAKNO = gvDIZAYN_ProductionAnalysis.GetRowCellValue(gvDIZAYN_ProductionAnalysis.FocusedRowHandle, "Çalışma Bildirimi No").ToString();

                if (!string.IsNullOrWhiteSpace(EVRAKNO))
                {
                    // Single quotes in the number are doubled so that a value like A'1 stays
                    // inside the SQL literal; TOP 1 with ascending ORDER BY picks the lowest
                    // EVRAKNO when several QVAL02E rows match.
                    DataTable dt = dbt.Run_RunSQLQueryERP("SELECT TOP 1 Q02E.EVRAKNO FROM QVAL02E Q02E WHERE LTRIM(RTRIM(Q02E.W_EVRAKNO_KOD)) = '" + EVRAKNO.Replace("'", "''") + "' AND Q02E.CONTAINER_1 = 'PROSES (KALİTE)' order by Q02E.EVRAKNO", true);
                    // No match shows an error naming the number and stops before any report object
                    // is built.
                    if (dt.Rows.Count == 0)
                    {
                        XtraMessageBox.Show(EVRAKNO + " Numaralı Çalışma Bildirimine Ait Proses Kontrol Ölçüm Kaydı Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The ERP field is trimmed before use, because fixed-width columns can carry
                    // trailing spaces.
                    DIZAYN_ProcessControl processForms = new DIZAYN_ProcessControl(dt.Rows[0]["EVRAKNO"].ToString().Trim());
                    processForms.Print();
                }
            }
        }

        private void btnMultiProcessControlReport_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sizes the form to 85% of the primary screen's working area in each direction.
        /// </summary>
        private void DIZAYN_ProductionAnalysis_Load(object sender, EventArgs e)
        {
            this.StartPosition = FormStartPosition.Manual;
            this.Location = this.Location;
            // Example: a working area 1080 pixels high gives 1080 - 162 = 918 pixels of form
            // height.
            this.Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32((Screen.PrimaryScreen.WorkingArea.Height * 0.15));
            this.Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32((Screen.PrimaryScreen.WorkingArea.Width * 0.15));

            // A "copy" instance was created by a drill-down action with its filter values set in
            // the constructor, so it loads its data at once by clicking the filter button and
            // applies the Office2007Green skin.
            if (this.AccessibleDescription == "copy")
            {
                btnFilter.PerformClick();
                LookAndFeel.UseDefaultLookAndFeel = false;
                LookAndFeel.SetSkinStyle(DevExpress.LookAndFeel.SkinStyle.Office2007Green);
            }
        }

        /// <summary>
        /// Colours each data row by its "Hedef (%)" value: 90 or more gives pale green
        /// (204,255,204), 80 up to 90 gives pale yellow (255,255,204), anything lower gives light
        /// pink.
        /// </summary>
        private void gvDIZAYN_ProductionAnalysis_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle > -1)
            {
                // A DBNull target counts as 0, so rows without a target fall into the pink branch.
                double Target = gvDIZAYN_ProductionAnalysis.GetRowCellValue(e.RowHandle, "Hedef (%)") is DBNull ? 0 : Convert.ToDouble(gvDIZAYN_ProductionAnalysis.GetRowCellValue(e.RowHandle, "Hedef (%)"));
                // Example: a target of 85 fails the first test and passes the second, so the row
                // turns pale yellow.
                if (Target >= 90)
                {
                    e.Appearance.BackColor = Color.FromArgb(255, Convert.ToInt32(204), Convert.ToInt32(255), Convert.ToInt32(204));
                }
                else if (Target >= 80)
                {
                    e.Appearance.BackColor = Color.FromArgb(255, Convert.ToInt32(255), Convert.ToInt32(255), Convert.ToInt32(204));
                }
                else
                {
                    e.Appearance.BackColor = Color.LightPink;
                }
            }
        }

        /// <summary>
        /// Opens another instance of this form limited to the focused row's operator and date,
        /// listing that operator's other work of the same day.
        /// </summary>
        private void btnCopyForm_Click(object sender, EventArgs e)
        {
            // Inside a "copy" instance the action is refused with an error, so drill-down windows
            // do not open further copies from this action.
            if (this.AccessibleDescription == "copy")
            {
                XtraMessageBox.Show("Bu İşlemi Ana Ekrandan Yapabilirsiniz.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (gvDIZAYN_ProductionAnalysis.FocusedRowHandle > -1)
                {
                    string Employee = gvDIZAYN_ProductionAnalysis.GetRowCellValue(gvDIZAYN_ProductionAnalysis.FocusedRowHandle, "Operatör Kodu").ToString();
                    string Station = "";
                    // The same date is used as both start and end of the range, so the new form
                    // covers exactly that one day.
                    DateTime Date = Convert.ToDateTime(gvDIZAYN_ProductionAnalysis.GetRowCellValue(gvDIZAYN_ProductionAnalysis.FocusedRowHandle, "Tarih"));

                    if (!string.IsNullOrWhiteSpace(Employee))
                    {
                        // Station and the remaining text filters are passed empty, and the current
                        // process-control checkbox state is carried over.
                        DIZAYN_ProductionAnalysis frm = new DIZAYN_ProductionAnalysis(Employee, Date, Date, "", Station, "", "", ceProcessControl.Checked, "");

                        // The flag must be set before ShowDialog, because the new form's Load
                        // handler reads it to run its filter.
                        frm.AccessibleDescription = "copy";
                        frm.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Builds the row context menu: the menu only appears for a right click on a row of Row
        /// menu type with a focused data row.
        /// </summary>
        private void gvDIZAYN_ProductionAnalysis_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            var view = sender as GridView;

            // Check if right click is on a row
            if (e.HitInfo.InRow)
            {
                // RowMenu is used to show custom options when right-clicking on a row
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    // Proceed only if a valid row is focused
                    if (view.FocusedRowHandle > -1)
                    {
                        // Get relevant values from the selected row for reporting/detail forms
                        string Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString();
                        // Current stays empty, so the sales orders form receives no customer
                        // filter, only the stock code.
                        string Current = "";
                        string Employee = view.GetRowCellValue(view.FocusedRowHandle, "Operatör Kodu").ToString();

                        // Add a menu item to view all records of the operator for the same day
                        e.Menu.Items.Add(new DXMenuItem("Operatörün Aynı Gün Çalıştığı İşler", (subsender, sube) => btnCopyForm_Click(subsender, sube)));

                        // Add a menu item to show detailed breakdown for the selected report
                        e.Menu.Items.Add(new DXMenuItem("Çalışma Bildirimine Ait Kırılımı Göster", (subsender, sube) => btnRefractive_Click(subsender, sube)));

                        // Add a menu item to view stock card
                        e.Menu.Items.Add(new DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Stok Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe",Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));

                        // Add a menu item to view machine (lathe) card
                        e.Menu.Items.Add(new DXMenuItem("Tezgah Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Tezgah Kodu", "IMLT00", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));

                        // Add a menu Item to view ERP Working Notice
                        e.Menu.Items.Add(new DXMenuItem("ERP Çalışma Bildirimi", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Çalışma Bildirimi No", "SFDC32", Login.CurrentCompany.ERP.ApplicationPath + "\\WX\\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period)));

                        // Create a main menu item to forward to the production form
                        DXMenuItem mainItem = new DXMenuItem("Üretim Ekranı");
                        // This item clicks the hidden or visible open-document button rather than
                        // calling a helper, so it follows whatever that button's handler does.
                        mainItem.Click += (o, args) => { 
                            btnOpenDocument.PerformClick(); 
                        };
                        e.Menu.Items.Add(mainItem);

                        // Stock and Employee are read once when the menu opens and captured by
                        // these lambdas, while the copy, breakdown and process control items read
                        // the focused row again when clicked.
                        e.Menu.Items.Add(new DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Proses Kontrol Raporu", (subsender, sube) => btnProcessControlReport_Click(subsender, sube)));
                        e.Menu.Items.Add(new DXMenuItem("Ürün Yönetimi", (subsender, sube) => uf.DIZAYN_ProductManagement(subsender, sube, Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, "", Stock)));
                        e.Menu.Items.Add(new DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, "", Stock)));
                        // The stock code is passed as both bounds of a range, so the prices and
                        // warehouse forms cover just this one stock.
                        e.Menu.Items.Add(new DXMenuItem("Fiyatlar", (subsender, sube) => uf.DIZAYN_Prices(subsender, sube, "", "", Stock, Stock, "")));
                        e.Menu.Items.Add(new DXMenuItem("Depo Mevcutları", (subsender, sube) => uf.DIZAYN_WarehouseHoldings(subsender, sube, Stock, Stock, "", "")));
                        e.Menu.Items.Add(new DXMenuItem("Final Kontrol", (subsender, sube) => uf.DIZAYN_FinalControl(subsender, sube, "", "", Stock, Stock, DateTime.Now, DateTime.Now)));
                        // The incoming control range runs from 1 January of the ERP period year up
                        // to now; Period must parse as an integer year or Convert.ToInt32 throws.
                        e.Menu.Items.Add(new DXMenuItem("Giriş Kontrol", (subsender, sube) => uf.DIZAYN_IncomingControl(subsender, sube, "", "", Stock, Stock, new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1), DateTime.Now, "")));
                        e.Menu.Items.Add(new DXMenuItem("Polivalans", (subsender, sube) => uf.DIZAYN_Polyvalence(subsender, sube, Employee)));

                    }
                }
            }

        }


        /// <summary>
        /// Opens a "copy" instance of this form filtered only by the focused row's "Çalışma
        /// Bildirimi No", showing its breakdown.
        /// </summary>
        private void btnRefractive_Click(object sender, EventArgs e)
        {
            if (gvDIZAYN_ProductionAnalysis.FocusedRowHandle > -1)
            {
                string EVRAKNO = gvDIZAYN_ProductionAnalysis.GetRowCellValue(gvDIZAYN_ProductionAnalysis.FocusedRowHandle, "Çalışma Bildirimi No").ToString();
                
                if (!string.IsNullOrWhiteSpace(EVRAKNO))
                {
                    // The date range starts on 1 January of the year before the ERP period, so if
                    // Period parses to N the search runs from the start of N-1 up to now, and no
                    // operator or station filter is set.
                    DIZAYN_ProductionAnalysis frm = new DIZAYN_ProductionAnalysis("", new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1, 1, 1), DateTime.Now, "", "", "", "", false, EVRAKNO);

                    // As in the copy action, the flag is set before ShowDialog so the new form's
                    // Load handler runs its filter.
                    frm.AccessibleDescription = "copy";
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Builds a table of the grid's rows keeping only the listed columns and shows it in the
        /// work production analysis viewer.
        /// </summary>
        private void btnWorkDIZAYN_ProductionAnalysis_Click(object sender, EventArgs e)
        {
            if (gvDIZAYN_ProductionAnalysis.DataRowCount == 0)
                return;

            // The table comes from uf.GetDataTable for the grid view, so the column names checked
            // below are the grid's captions.
            DataTable dt = uf.GetDataTable(gvDIZAYN_ProductionAnalysis);
            int Column_Count = dt.Columns.Count;
            // Removing a column inside foreach would break the enumeration, so each inner pass
            // removes at most one unlisted column and breaks; Column_Count passes are enough
            // because no more columns than that can be removed. Example: 30 columns with 4
            // unlisted ones are cleared in the first 4 passes, and later passes remove nothing.
            for (int i = 0; i < Column_Count; i++)
            {
                foreach (DataColumn dr in dt.Columns)
                {
                    // Only columns whose names appear in this list survive; a column renamed
                    // elsewhere would be dropped silently here.
                    if (!new[]
                        {
                            "Çalışma Bildirimi No", "Tarih", "Stok Kodu", "Stok Adı", "Tezgah Kodu", "Operatör Kodu", "Operatör Adı", "Operasyon Kodu", "Göz Sayısı", "Baskı Adedi", "Başlangıç Saati", "Bitiş Saati",
                            "Toplam Süre (Dakika)", "Verimliliği Etkileyen Duruş Süresi (Dakika)","Kapasiteyi Etkileyen Duruş Süresi (Dakika)", "Üretim Süresi (Dakika)", "Toplam Üretilen Miktar", "Birim",
                            "Gerçekleşen Birim Süre (Saniye)", "Planlanan Birim Süre (Saniye)", "Planlanan Miktar", "Hedef (%)", "Kapasite (%)", "Verimlilik (%)", "Fire Miktarı", "Kalitesizlik (%)"
                        }.Contains(dr.ColumnName))
                    {
                        dt.Columns.Remove(dr);
                        break;
                    }
                }
            }
            FormsProductionAnalysis.DIZAYN_ProductionAnalysisWorkProductionAnalysis viewer = new FormsProductionAnalysis.DIZAYN_ProductionAnalysisWorkProductionAnalysis(dt, "Çalışma Bildirimi Üretim Analizi");
            viewer.ShowDialog();
        }

        private void peTechnicalDrawing_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// A left double click shows the stock picture at full size in a modal form, and does
        /// nothing when the control has no image.
        /// </summary>
        private void peStock_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;
            if (e.Button == MouseButtons.Left)
            {
                if (pe != null)
                {
                    if (pe.Image != null)
                    {
                        LargePictureForm f = new LargePictureForm(pe.Image);
                        f.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the operator's picture file with the shell's default program; the path is read
        /// from PERSM0.RESIM_DOSYASI for the focused row's "Operatör Kodu".
        /// </summary>
        private void peOperator_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;
            if (pe.Image == null)
                return;

            GridView view = (this).gvDIZAYN_ProductionAnalysis;

            if (!string.IsNullOrWhiteSpace(view.GetRowCellValue((this).gvDIZAYN_ProductionAnalysis.FocusedRowHandle, "Operatör Kodu").ToString()))
            {
                // Quotes in the operator code are doubled before being put into the SQL literal.
                DataTable dtPicPath = dbt.Run_RunSQLQueryERP("select RESIM_DOSYASI from PERSM0 WHERE KOD = '" + view.GetRowCellValue((this).gvDIZAYN_ProductionAnalysis.FocusedRowHandle, "Operatör Kodu").ToString().Replace("'", "''") + "'", true);
                if (dtPicPath.Rows.Count > 0)
                {
                    string PicPath = dtPicPath.Rows[0]["RESIM_DOSYASI"].ToString().Trim();

                    if (!string.IsNullOrWhiteSpace(PicPath))
                    {
                        // The file is checked before opening, so a missing or unreachable path
                        // does nothing rather than raising an error.
                        if (File.Exists(PicPath))
                            System.Diagnostics.Process.Start(PicPath);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the machine picture named after the focused row's "Tezgah Kodu" plus ".jpg" from a
        /// fixed share folder, only when the control already shows an image.
        /// </summary>
        private void peClient_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;
            if (pe.Image == null)
                return;
            // The code is used as the file name unchanged, so it must match the picture file's
            // name exactly, apart from the extension.
            string PicPath = "\\\\192.168.1.254\\dinamo\\MAKİNE RESİMLERİ\\" + (this).gvDIZAYN_ProductionAnalysis.GetRowCellValue((this).gvDIZAYN_ProductionAnalysis.FocusedRowHandle, "Tezgah Kodu").ToString() + ".jpg";
            if (File.Exists(PicPath))
                System.Diagnostics.Process.Start(PicPath);
        }

        private void peRheometer_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        private void peStock_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's component container when called from Dispose() and then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
