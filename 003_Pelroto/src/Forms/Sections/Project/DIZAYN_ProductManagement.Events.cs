/*
 * Handles user actions on the product management form. When a product tree row is focused, its
 * machine or product picture is loaded from a network share into peProductTree, and double-clicks
 * open such pictures in the system's default viewer. Right-click menus on the grid and on the
 * labels hand the current code to uf helpers. Buttons read the stock code or product tree number
 * shown in lblStockCode and lblProductTreeNo, so they act on whatever is currently displayed
 * there. Product tree rows listed in dtChanged are painted pink until a successful save finds them
 * and clears that table.
 */
using System;
using System.Diagnostics;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Pelroto.Forms.Sections.Project.FormsDIZAYN_ProductManagement;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;
using System.Linq;

namespace Pelroto.Forms.Sections.Project
{
    public partial class DIZAYN_ProductManagement : Classes.CustomXtraForm
    {

#region " Methods "
        #region " Events "
        /// <summary>
        /// Opens the product picture named after the stock code in lblStockCode, but only when the
        /// picture box already shows an image. A missing file is ignored without a message.
        /// Process.Start on a file path hands it to the shell's default program for that file type.
        /// </summary>
        private void peStock1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;
            if (pe.Image == null) return;

            string imagePath = @"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + lblStockCode.Text + ".jpg";
            if (File.Exists(imagePath)) Process.Start(imagePath);
        }
        private void peStock2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
        private void peStock3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
        private void peTechnicalDrawing_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
        private void peMould1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
        private void peMould2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// Chooses the folder by the focused row's "Kaynak Türü". "Operasyon" rows use the machine
        /// pictures folder and every other type uses the product pictures folder, both keyed by
        /// "Kaynak Kodu". This is the same choice the FocusedRowChanged handler makes, so the file
        /// opened matches the picture shown.
        /// </summary>
        private void peProductTree_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            PictureEdit pe = sender as PictureEdit;
            if (pe.Image == null) return;

            if (gvDIZAYN_ProductManagementProductTree.FocusedRowHandle > -1)
            {
                string kaynakKodu = gvDIZAYN_ProductManagementProductTree.GetRowCellValue(gvDIZAYN_ProductManagementProductTree.FocusedRowHandle, "Kaynak Kodu").ToString();
                if (gvDIZAYN_ProductManagementProductTree.GetRowCellValue(gvDIZAYN_ProductManagementProductTree.FocusedRowHandle, "Kaynak Türü").ToString() == "Operasyon")
                {
                    string makineImagePath = @"\\192.168.1.254\dinamo\MAKİNE RESİMLERİ\" + kaynakKodu + ".jpg";
                    if (File.Exists(makineImagePath)) Process.Start(makineImagePath);
                }
                else
                {
                    string mamulImagePath = @"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + kaynakKodu + ".jpg";
                    if (File.Exists(mamulImagePath)) Process.Start(mamulImagePath);
                }
            }
        }
        /// <summary>
        /// Reloads peProductTree for the newly focused row, behind a black overlay that covers the
        /// form while the image is read. The image is cleared first, so a negative handle, a DBNull
        /// type or a missing file leaves the box empty rather than showing the previous row's
        /// picture.
        /// </summary>
        private void gvDIZAYN_ProductManagementProductTree_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            IOverlaySplashScreenHandle overlaySplashScreenHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = System.Drawing.Color.Black });
            peProductTree.Image = null;
            string sourceCode = lblProductTreeNo.Text;
            GridView gv = sender as GridView;
            if (e.FocusedRowHandle > -1)
            {
                if (gv.GetRowCellValue(e.FocusedRowHandle, "Kaynak Türü") != DBNull.Value)
                {
                    if (gv.GetRowCellValue(e.FocusedRowHandle, "Kaynak Türü").ToString() == "Operasyon")
                    {
                        // Operation rows need both "Kaynak Kodu" and "Operasyon Kodu" to be
                        // present, although only the source code chooses the file.
                        if (gv.GetRowCellValue(e.FocusedRowHandle, "Kaynak Kodu") != DBNull.Value && gv.GetRowCellValue(e.FocusedRowHandle, "Operasyon Kodu") != DBNull.Value)
                        {
                            string sourceStockCode = gv.GetRowCellValue(e.FocusedRowHandle, "Kaynak Kodu").ToString();
                            string SourceOperationCode = gv.GetRowCellValue(e.FocusedRowHandle, "Operasyon Kodu").ToString();
                            if (File.Exists(@"\\192.168.1.254\dinamo\MAKİNE RESİMLERİ\" + sourceStockCode + ".jpg"))
                            {
                                // Copying the file-backed bitmap into a new Bitmap and disposing
                                // the original releases the GDI+ lock on the file, so the share
                                // file is not held open while the copy is displayed.
                                using (Bitmap heythere = new Bitmap(@"\\192.168.1.254\dinamo\MAKİNE RESİMLERİ\" + sourceStockCode + ".jpg"))
                                {
                                    Image bmp = new Bitmap(heythere);
                                    peProductTree.Image = bmp;
                                    bmp = null;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Any type other than "Operasyon" loads from the product pictures folder,
                        // keyed by the source code.
                        string sourceStockCode = gv.GetRowCellValue(e.FocusedRowHandle, "Kaynak Kodu").ToString();
                        if (File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + sourceStockCode + ".jpg"))
                        {
                            using (Bitmap heythere = new Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + sourceStockCode + ".jpg"))
                            {
                                Image bmp = new Bitmap(heythere);
                                peProductTree.Image = bmp;
                                bmp = null;
                            }
                        }
                    }
                }
            }
            SplashScreenManager.CloseOverlayForm(overlaySplashScreenHandle);
        }
        /// <summary>
        /// Adds row-specific items to the grid's context menu, only for right-clicks on a data row
        /// while some row is focused. The hit row (e.HitInfo.RowHandle) decides which items appear,
        /// while Stock is read from the focused row; these are two separately read handles.
        /// </summary>
        private void gvDIZAYN_ProductManagementProductTree_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        string focusedProductTreeNo = view.GetRowCellValue(view.FocusedRowHandle, "Ürün Ağacı No").ToString();
                        // Current stays empty, so the sales and purchase items are called with an
                        // empty string as their first code argument and the stock code as the
                        // second.
                        string Current = "";
                        // The product tree item appears only when the hit row has a product tree
                        // number. The uf call receives the view and a column name rather than a
                        // value.
                        if (view.GetRowCellValue(e.HitInfo.RowHandle, "Ürün Ağacı No") != DBNull.Value)
                            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Ağacı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Ürün Ağacı No", "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period)));
                        // Rows whose type is "Hammadde" get the six items below. Every other type
                        // gets the two card items, built from "Kaynak Kodu" and "Kalıp Kodu".
                        if (view.GetRowCellValue(e.HitInfo.RowHandle, "Kaynak Türü").ToString() == "Hammadde")
                        {
                            string Stock = view.GetRowCellValue(view.FocusedRowHandle, "Kaynak Kodu").ToString();
                            DevExpress.Utils.Menu.DXMenuItem dxMenuItem = new DevExpress.Utils.Menu.DXMenuItem("Ürün Yönetimi");
                            // Setting glueStock.EditValue to a different value raises its
                            // EditValueChanged handler, the same handler btnRefresh runs. The
                            // delegate captures e, so it reads the row that was hit when the menu
                            // opened, with the code trimmed.
                            dxMenuItem.Click += delegate (object o, EventArgs args)
                            {
                                glueStock.EditValue = view.GetRowCellValue(e.HitInfo.RowHandle, "Kaynak Kodu").ToString().Trim();
                            };
                            e.Menu.Items.Add(dxMenuItem);
                            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", (subsender, sube) => uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock)));
                            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", (subsender, sube) => uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock)));
                            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", (subsender, sube) => uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock)));
                            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", (subsender, sube) => uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, Stock)));
                            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Stok Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Kaynak Kodu", "STOK00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period)));
                        }
                        else
                        {
                            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Tezgah Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Kaynak Kodu", "IMLT00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period)));
                            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Kalıp Kartı", (subsender, sube) => uf.RunERPModule(subsender, sube, view, "Kalıp Kodu", "SRVPC0", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period)));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Paints every cell of a row light pink when the row's "RowNumber" appears as a
        /// ProductTreeRowNumber in dtChanged; for example, RowNumber 5 with a dtChanged entry of 5.
        /// The handler runs for each visible cell on every repaint and scans dtChanged each time.
        /// </summary>
        private void gvDIZAYN_ProductManagementProductTree_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView gv = sender as GridView;
            if (e.RowHandle > -1)
            {
                if (dtChanged.AsEnumerable().Where(x => x.Field<int>("ProductTreeRowNumber") == Convert.ToInt32(gv.GetRowCellValue(e.RowHandle, "RowNumber"))).Any())
                {
                    e.Appearance.BackColor = Color.LightPink;
                }
            }
        }
        /// <summary>
        /// Builds a fresh one-item popup on each right-click, stores it in pm and binds it to bm;
        /// left clicks do nothing. The item checks the label text when it is clicked, not when the
        /// menu opens. It then passes the original mouse sender and args to uf.RunERPModuleLabel
        /// along with the product tree number.
        /// </summary>
        private void lblProductTreeNo_MouseClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.LabelControl lbl = sender as DevExpress.XtraEditors.LabelControl;
            if (e.Button == MouseButtons.Right)
            {
                pm = new PopupMenu();
                pm.Manager = bm;

                BarButtonItem barButtonItem1 = new BarButtonItem(bm, "Ürün Ağacı");
                pm.AddItems(new BarItem[] { barButtonItem1 });
                barButtonItem1.ItemClick += delegate (object o, ItemClickEventArgs args)
                {
                    if (!string.IsNullOrWhiteSpace(lbl.Text))
                        uf.RunERPModuleLabel(sender, e, lbl.Text, "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period);
                };

                // Registers pm as the form's context menu in bm, then shows it at the cursor's
                // screen position.
                bm.SetPopupContextMenu(this, pm);
                pm.ShowPopup(MousePosition);
            }
        }
        /// <summary>
        /// Same pattern as lblProductTreeNo_MouseClick, using the stock code label and its own
        /// module code.
        /// </summary>
        private void lblStockCode_MouseClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.LabelControl lbl = sender as DevExpress.XtraEditors.LabelControl;
            if (e.Button == MouseButtons.Right)
            {
                pm = new PopupMenu();
                pm.Manager = bm;

                BarButtonItem barButtonItem1 = new BarButtonItem(bm, "Stok Kartı");
                pm.AddItems(new BarItem[] { barButtonItem1 });
                barButtonItem1.ItemClick += delegate (object o, ItemClickEventArgs args)
                {
                    if (!string.IsNullOrWhiteSpace(lbl.Text))
                        uf.RunERPModuleLabel(sender, e, lbl.Text, "STOK00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period);
                };

                bm.SetPopupContextMenu(this, pm);
                pm.ShowPopup(MousePosition);
            }
        }
        /// <summary>
        /// Same pattern as the other label handlers, using the mould code label.
        /// </summary>
        private void lblMouldCode_MouseClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.LabelControl lbl = sender as DevExpress.XtraEditors.LabelControl;
            if (e.Button == MouseButtons.Right)
            {
                pm = new PopupMenu();
                pm.Manager = bm;

                BarButtonItem barButtonItem1 = new BarButtonItem(bm, "Kalıp Kartı");
                pm.AddItems(new BarItem[] { barButtonItem1 });
                barButtonItem1.ItemClick += delegate (object o, ItemClickEventArgs args)
                {
                    if (!string.IsNullOrWhiteSpace(lbl.Text))
                        uf.RunERPModuleLabel(sender, e, lbl.Text, "SRVPC0", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period);
                };

                bm.SetPopupContextMenu(this, pm);
                pm.ShowPopup(MousePosition);
            }
        }
        /// <summary>
        /// Opens the notes dialog modally for the product tree number shown. Nothing happens when
        /// that label is blank.
        /// </summary>
        private void btnNotes_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(lblProductTreeNo.Text))
            {
                new DIZAYN_ProductManagementProductTreeNotes(lblProductTreeNo.Text).ShowDialog();
            }
        }
        private void btnStockCard_Click(object sender, EventArgs e)
        {
            uf.RunERPModuleLabel(sender, e, lblStockCode.Text, "STOK00", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period);
        }
        private void btnProductTree_Click(object sender, EventArgs e)
        {
            uf.RunERPModuleLabel(sender, e, lblProductTreeNo.Text, "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, Classes.DBTasks.ERPConnectionInformations.Period);
        }
        /// <summary>
        /// The sales, purchase and order buttons pass an empty string as the first code and the
        /// shown stock code as the second, matching the grid menu items.
        /// </summary>
        private void btnSales_Click(object sender, EventArgs e)
        {
            uf.DIZAYN_SalesTransactions(sender, e, "", lblStockCode.Text);
        }
        /// <summary>
        /// Only the stock code is passed; the five remaining arguments are null.
        /// </summary>
        private void btnLiveStatus_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(lblStockCode.Text))
            {
                uf.DIZAYN_LiveClientStatus(sender, e, lblStockCode.Text, null, null, null, null, null);
            }
        }
        /// <summary>
        /// Looks for a .jpg drawing first and falls back to a .pdf with the same name. When neither
        /// exists, nothing opens and no message appears.
        /// </summary>
        private void btnTechnicalMeasurement_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(lblStockCode.Text))
            {
                string path = @"\\192.168.1.254\dinamo\TEKNİK RESİM\" + lblStockCode.Text + ".jpg";
                if (!File.Exists(path)) path = @"\\192.168.1.254\dinamo\TEKNİK RESİM\" + lblStockCode.Text + ".pdf";
                if (File.Exists(path))
                {
                    Process.Start(path);
                }
            }
        }
        /// <summary>
        /// Saves dtNotWorkingClients for the trimmed glueStock text and stops with the returned
        /// message when ResultBit is false. If any product tree row is listed in dtChanged, that
        /// table is emptied and the focused row refreshed, which drops the pink highlight drawn by
        /// RowCellStyle. An exception from the save or the refresh is shown with its message
        /// instead of the success box.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(glueStock.Text.Trim())) return;

            try
            {
                Models.ResultModel resultModel;
                resultModel = dbt.Project_DIZAYN_ProductManagement_NotWorkingClients_Save(glueStock.Text.Trim(), dtNotWorkingClients);
                if (resultModel.ResultBit == false)
                {
                    XtraMessageBox.Show(resultModel.ResultStr, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (dtChanged.Rows.Count > 0)
                {
                    // Once the first match clears dtChanged, later rows no longer match, so the
                    // clear and refresh happen at most once per save.
                    foreach (DataRow rowProductTree in dtProductTree.Rows)
                    {
                        if (dtChanged.AsEnumerable().Where(x => x.Field<int>("ProductTreeRowNumber") == Convert.ToInt32(rowProductTree["RowNumber"])).Any())
                        {
                            dtChanged?.Rows.Clear();
                            gvDIZAYN_ProductManagementProductTree.RefreshRow(gvDIZAYN_ProductManagementProductTree.FocusedRowHandle);
                        }
                    }
                }

                XtraMessageBox.Show("Kayıt İşlemi Tamamlandı.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Kayıt İşlemi Tamamlanamadı.\n\n" + ex.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        private void btnSalesOrders_Click(object sender, EventArgs e)
        {
            uf.DIZAYN_SalesOrders(sender, e, "", lblStockCode.Text);
        }
        private void btnPurchaseTransactions_Click(object sender, EventArgs e)
        {
            uf.DIZAYN_PurchaseTransactions(sender, e, "", lblStockCode.Text);
        }
        private void btnPurchaseOrders_Click(object sender, EventArgs e)
        {
            uf.DIZAYN_PurchaseOrders(sender, e, "", lblStockCode.Text);
        }
        /// <summary>
        /// Opens a fixed organisation chart PDF. A missing file is ignored without a message.
        /// </summary>
        private void btnProjectDistribution_Click(object sender, EventArgs e)
        {
            string path = @"\\192.168.1.254\dinamo\PROJE EKİBİ\FRM.131 Proje Organizasyon Şeması.pdf";
            if (File.Exists(path))
            {
                Process.Start(path);
            }
        }
        /// <summary>
        /// Collects every file in the stock code's folder, sorted by file name, into the one-column
        /// "Görsel" table, which PDFGallery receives together with 0. A missing folder shows an
        /// error, while an empty folder still opens the gallery with no rows.
        /// </summary>
        private void btnVisualErrors_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(lblStockCode.Text))
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("Görsel");

                string path = @"\\192.168.1.254\dinamo\GÖRSEL HATALAR";
                path += @"\" + lblStockCode.Text;
                if (!Directory.Exists(path))
                {
                    XtraMessageBox.Show(path + " Klasörü Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                var files = Directory.GetFiles(path).OrderBy(f => new FileInfo(f).Name);
                foreach (var file in files)
                {
                    DataRow newRow = dt.NewRow();
                    newRow["Görsel"] = file;
                    dt.Rows.Add(newRow);
                }

                new PDFGallery(dt, 0).ShowDialog();
            }
        }
        /// <summary>
        /// The shown stock code is passed as both the fourth and the fifth argument, and the other
        /// three are empty.
        /// </summary>
        private void btnOEEAnalysis_Click(object sender, EventArgs e)
        {
            uf.DIZAYN_Prices(sender, e, "", "", lblStockCode.Text, lblStockCode.Text, "");
        }
        /// <summary>
        /// Rewrites DK, DI, DY and DF pairs to DP before querying, and each Replace changes every
        /// occurrence in the string. So "DK-100" becomes "DP-100", and "DIDY" becomes "DPDP".
        /// Single quotes are doubled so the code can sit inside the SQL literal. TOP 1 with
        /// ascending order takes the lowest EVRAKNO among the matching records.
        /// </summary>
        private void btnProcessControl_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(lblStockCode.Text))
            {
                string itemcode = lblStockCode.Text;
                itemcode = itemcode.Replace("DK", "DP");
                itemcode = itemcode.Replace("DI", "DP");
                itemcode = itemcode.Replace("DY", "DP");
                itemcode = itemcode.Replace("DF", "DP");

                DataTable dt = dbt.Run_RunSQLQueryERP(@"SELECT TOP 1 Q02E.EVRAKNO FROM QVAL02E Q02E WHERE LTRIM(RTRIM(Q02E.KOD)) = '" + itemcode.Replace("'", "''") + "' AND Q02E.CONTAINER_1 = 'PROSES (KALİTE)' order by Q02E.EVRAKNO", true);
                if (dt.Rows.Count == 0)
                {
                    XtraMessageBox.Show(itemcode + " Koduna Ait Proses Kontrol Ölçüm Kaydı Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The trimmed document number selects the record that the print form prints.
                PrintForms.DIZAYN_ProcessControl doc = new PrintForms.DIZAYN_ProcessControl(dt.Rows[0]["EVRAKNO"].ToString().Trim());
                doc.Print();
            }
        }
        /// <summary>
        /// Opens the file in the stock code's 8D folder whose name sorts last, not the one written
        /// most recently; for example, "rev1.pdf" and "rev2.pdf" open "rev2.pdf". A missing folder
        /// and an empty folder each show their own error.
        /// </summary>
        private void btn8D_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(lblStockCode.Text))
            {
                string path = @"\\192.168.1.254\dinamo\8D";
                path += @"\" + lblStockCode.Text;
                if (!Directory.Exists(path))
                {
                    XtraMessageBox.Show(path + " Klasörü Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                var lastWritenFile = Directory.GetFiles(path)
                    .OrderByDescending(f => new FileInfo(f).Name)
                    .FirstOrDefault();

                if (string.IsNullOrWhiteSpace(lastWritenFile))
                {
                    XtraMessageBox.Show(path + " Klasörünün İçinde Dosya Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (!File.Exists(lastWritenFile))
                {
                    XtraMessageBox.Show(lastWritenFile + " Dosyası Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Process.Start(lastWritenFile);
            }
        }
        /// <summary>
        /// Rewrites DP, DI, DY and DF pairs to DK, the reverse direction of btnProcessControl, so
        /// "DP-100" looks in the "DK-100" folder. Unlike btn8D, it opens the file with the newest
        /// LastWriteTime.
        /// </summary>
        private void btnFinalControl_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(lblStockCode.Text))
            {
                string itemcode = lblStockCode.Text;
                itemcode = itemcode.Replace("DP", "DK");
                itemcode = itemcode.Replace("DI", "DK");
                itemcode = itemcode.Replace("DY", "DK");
                itemcode = itemcode.Replace("DF", "DK");

                string path = @"\\192.168.1.254\dinamo\FİNAL KONTROL\" + itemcode;
                if (!Directory.Exists(path))
                {
                    XtraMessageBox.Show(itemcode + " Koduna Ait Final Kontrol Kaydı Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (Directory.GetFiles(path).Length == 0)
                {
                    XtraMessageBox.Show(itemcode + " Koduna Ait Final Kontrol Kaydı Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                DirectoryInfo di = new DirectoryInfo(path);
                var lastWritenFile = di.GetFiles().OrderByDescending(f => f.LastWriteTime).First();
                if (lastWritenFile == null)
                {
                    XtraMessageBox.Show(itemcode + " Koduna Ait Final Kontrol Kaydı Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Process.Start(lastWritenFile.FullName);
            }
        }
        /// <summary>
        /// Calls the stock selection handler directly with glueStock as sender. This repeats what
        /// that handler does for the current value without changing EditValue.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            glueStock_EditValueChanged(glueStock, e);
        }
        #endregion
#endregion

        /// <summary>
        /// Sizes the form to 85% of the primary screen's working area in each dimension; for
        /// example, a 1080-pixel height gives 1080 - 162 = 918. Convert.ToInt32 rounds the 15%
        /// share to the nearest integer, and exact halves go to the even value. Forms whose
        /// AccessibleDescription is "copy" stop using the default look and take the user's
        /// LookAndFeelStyleSub skin, or "DevExpress Style" when that setting is blank.
        /// </summary>
        private void DIZAYN_ProductManagement_Load(object sender, EventArgs e)
        {
            StartPosition = FormStartPosition.Manual;
            Location = this.Location;
            Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * 0.15);
            Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * 0.15);
            if (AccessibleDescription == "copy")
            {
                LookAndFeel.UseDefaultLookAndFeel = false;
                if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
                    LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
                else
                    LookAndFeel.SetSkinStyle("DevExpress Style");
            }
        }
    }
}
