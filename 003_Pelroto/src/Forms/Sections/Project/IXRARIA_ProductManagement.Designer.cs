using System;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;

namespace Pelroto.Forms.Sections.Project
{
    public partial class DIZAYN_ProductManagement : Pelroto.Classes.CustomXtraForm
    {
        private void lblProductCharacteristicSheetNo_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DevExpress.XtraEditors.LabelControl lbl = sender as DevExpress.XtraEditors.LabelControl;
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                pm = new DevExpress.XtraBars.PopupMenu();
                pm.Manager = this.bm;
                DevExpress.XtraBars.BarButtonItem bbtnPC = new DevExpress.XtraBars.BarButtonItem(this.bm, "Karakteristik Föy");
                pm.AddItems(new DevExpress.XtraBars.BarItem[] { bbtnPC});
                bbtnPC.ItemClick += (object o, DevExpress.XtraBars.ItemClickEventArgs args) =>
                {
                    if (!string.IsNullOrWhiteSpace(lbl.Text))
                        uf.RunERPModuleLabel(sender, e, lbl.Text, "QVAL10", Pelroto.Forms.Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Pelroto.Forms.Login.CurrentCompany.CompanyName, Pelroto.Classes.DBTasks.ERPConnectionInformations.Period);
                };
                this.bm.SetPopupContextMenu(this, pm);
                pm.ShowPopup(System.Windows.Forms.Control.MousePosition);
            }
        }

        private void gvDIZAYN_ProductManagementUsingWhereMultiLevel_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        string Stock = "";
                        if (view.FocusedColumn.FieldName == "Kulanılan Stok Kodu")
                            Stock = view.GetRowCellValue(view.FocusedRowHandle, "Kulanılan Stok Kodu").ToString().Trim();
                        else
                            Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString().Trim();

                        string Current = "";

                        DevExpress.Utils.Menu.DXMenuItem menuProductManagement = new DevExpress.Utils.Menu.DXMenuItem("Ürün Yönetimi");
                        menuProductManagement.Click += (object o, System.EventArgs args) =>
                        {
                            glueStock.EditValue = Stock;
                        };
                        e.Menu.Items.Add(menuProductManagement);

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Ağacı", delegate (object subsender, System.EventArgs sube) { uf.RunERPModule(subsender, sube, view, "Ürün Ağacı No", "BOMU01", Pelroto.Forms.Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Pelroto.Forms.Login.CurrentCompany.CompanyName, Pelroto.Classes.DBTasks.ERPConnectionInformations.Period); }));

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Stok Kartı", delegate (object subsender, System.EventArgs sube) { uf.RunERPModuleLabel(subsender, sube, Stock, "STOK00", Pelroto.Forms.Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Pelroto.Forms.Login.CurrentCompany.CompanyName, Pelroto.Classes.DBTasks.ERPConnectionInformations.Period); }));

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", delegate (object subsender, System.EventArgs sube) { uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock); }));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", delegate (object subsender, System.EventArgs sube) { uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock); }));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", delegate (object subsender, System.EventArgs sube) { uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock); }));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", delegate (object subsender, System.EventArgs sube) { uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, Stock); }));
                    }
                }
            }
        }

        private void gvDIZAYN_ProductManagementUsingWhere_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        string Stock = view.GetRowCellValue(view.FocusedRowHandle, "Stok Kodu").ToString().Trim();

                        string Current = "";

                        DevExpress.Utils.Menu.DXMenuItem menuProductManagement = new DevExpress.Utils.Menu.DXMenuItem("Ürün Yönetimi");
                        menuProductManagement.Click += (object o, System.EventArgs args) =>
                        {
                            glueStock.EditValue = Stock;
                        };
                        e.Menu.Items.Add(menuProductManagement);

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Ürün Ağacı", delegate (object subsender, System.EventArgs sube) { uf.RunERPModule(subsender, sube, view, "Ürün Ağacı No", "BOMU01", Pelroto.Forms.Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Pelroto.Forms.Login.CurrentCompany.CompanyName, Pelroto.Classes.DBTasks.ERPConnectionInformations.Period); }));

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Stok Kartı", delegate (object subsender, System.EventArgs sube) { uf.RunERPModule(subsender, sube, view, "Stok Kodu","STOK00", Pelroto.Forms.Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Pelroto.Forms.Login.CurrentCompany.CompanyName, Pelroto.Classes.DBTasks.ERPConnectionInformations.Period); }));

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Siparişleri", delegate (object subsender, System.EventArgs sube) { uf.DIZAYN_SalesOrders(subsender, sube, Current, Stock); }));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satış Hareketleri", delegate (object subsender, System.EventArgs sube) { uf.DIZAYN_SalesTransactions(subsender, sube, Current, Stock); }));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Siparişleri", delegate (object subsender, System.EventArgs sube) { uf.DIZAYN_PurchaseOrders(subsender, sube, Current, Stock); }));
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Satınalma Hareketleri", delegate (object subsender, System.EventArgs sube) { uf.DIZAYN_PurchaseTransactions(subsender, sube, Current, Stock); }));
                    }
                }
            }
        }

        private void gvDIZAYN_ProductManagementUsingWhereMultiLevel_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle > -1)
            {
                if (Convert.ToInt32(view.GetRowCellValue(e.RowHandle, "Seviye")) == 1)
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 254, 249, 231);
                else if (Convert.ToInt32(view.GetRowCellValue(e.RowHandle, "Seviye")) == 2)
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 249, 231, 159);
                else if (Convert.ToInt32(view.GetRowCellValue(e.RowHandle, "Seviye")) == 3)
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 247, 220, 111);
                else if (Convert.ToInt32(view.GetRowCellValue(e.RowHandle, "Seviye")) == 4)
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 241, 196, 15);
                else if (Convert.ToInt32(view.GetRowCellValue(e.RowHandle, "Seviye")) == 5)
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 212, 172, 13);
            }
        }

        private void btnWarehouseHoldings_Click(object sender, System.EventArgs e)
        {
            uf.DIZAYN_WarehouseHoldings(sender, e, lblStockCode.Text, lblStockCode.Text, "", "");
        }

        private void btnPlanning_Click(object sender, System.EventArgs e)
        {
            uf.DIZAYN_Planning(sender, e, lblStockCode.Text, lblStockCode.Text, "", "", null, null, true, true);
        }

        private void gvDIZAYN_ProductManagementNotWorkingClients_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            GridView view = sender as GridView;
            //-2147483647 = Yeni Satır Ekleme
            if (e.RowHandle > -1 || e.RowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle)
            {
                if (e.Column.FieldName == "Tezgah Kodu")
                {
                    view.SetRowCellValue(e.RowHandle, "Tezgah Adı", DBNull.Value);
                    view.SetRowCellValue(e.RowHandle, "Ürün Ağacında Tanımlı mı?", false);

                    string Stock = lblStockCode.Text;
                    string Machine = "";
                    if (view.GetRowCellValue(e.RowHandle, "Tezgah Kodu") != DBNull.Value)
                        Machine = view.GetRowCellValue(e.RowHandle, "Tezgah Kodu").ToString();

                    Stock = (Stock ?? "").Replace("'", "''");
                    Machine = Machine.Replace("'", "''");

                    DataTable dt = this.dbt.Run_RunSQLQueryERP(@"SELECT LTRIM(RTRIM(I00.KOD)) AS 'Tezgah Kodu',
	                                                                        LTRIM(RTRIM(I00.AD)) AS 'Tezgah Adı',
	                                                                        CONVERT(BIT, CASE WHEN EXISTS (
	                                                                            SELECT B01T.BOMREC_KAYNAKCODE FROM BOMU01T B01T
	                                                                            WHERE B01T.EVRAKNO = B01E.EVRAKNO AND B01T.BOMREC_INPUTTYPE = 'I' AND B01T.BOMREC_KAYNAKCODE = I00.KOD
	                                                                        ) THEN 1 ELSE 0 END) AS 'Ürün Ağacında Tanımlı mı?'
                                                                        FROM IMLT00 I00
                                                                        LEFT JOIN BOMU01E B01E ON B01E.MAMULCODE = '" + Stock + @"' AND B01E.AKTIF_PASIF = '*'
                                                                        WHERE I00.KOD = '" + Machine + @"'
                                                                    ", true);
                    if (dt.Rows.Count > 0)
                    {
                        view.SetRowCellValue(e.RowHandle, "Tezgah Adı", dt.Rows[0]["Tezgah Adı"]);
                        view.SetRowCellValue(e.RowHandle, "Ürün Ağacında Tanımlı mı?", dt.Rows[0]["Ürün Ağacında Tanımlı mı?"]);
                    }
                }
            }
        }

        private void gvDIZAYN_ProductManagementNotWorkingClients_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle > -1)
            {
                if (Convert.ToBoolean(view.GetRowCellValue(e.RowHandle, "Ürün Ağacında Tanımlı mı?")))
                {
                    e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                }
            }
        }

        private void gvDIZAYN_ProductManagementNotWorkingClients_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
                {
                    if (view.FocusedRowHandle > -1)
                    {
                        DevExpress.Utils.Menu.DXMenuItem menuDelete = new DevExpress.Utils.Menu.DXMenuItem("Satır Sil");
                        menuDelete.Click += (object o, System.EventArgs args) =>
                        {
                            if (DevExpress.XtraEditors.XtraMessageBox.Show("Satırı Silmek İstediğinize Emin misiniz?", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                            {
                                view.DeleteRow(view.FocusedRowHandle);
                            }
                        };
                        menuDelete.ImageOptions.Image = Pelroto.Properties.Resources.remove;
                        e.Menu.Items.Add(menuDelete);

                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Tezgah Kartı", delegate (object subsender, System.EventArgs sube) { uf.RunERPModule(subsender, sube, view, "Tezgah Kodu", "IMLT00", Pelroto.Forms.Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Pelroto.Forms.Login.CurrentCompany.CompanyName, Pelroto.Classes.DBTasks.ERPConnectionInformations.Period); }));
                    }
                }
            }
        }

        private void btnMachineParameters_Click(object sender, System.EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(lblStockCode.Text))
            {
                if (gvDIZAYN_ProductManagementProductTree.FocusedRowHandle > -1)
                {
                    if (gvDIZAYN_ProductManagementProductTree.GetRowCellValue(gvDIZAYN_ProductManagementProductTree.FocusedRowHandle, "Kaynak Türü").ToString() == "Operasyon")
                    {
                        string filePath = @"\\192.168.1.254\dinamo\MAKİNA ÇALIŞTIRMA TALİMATLARI\" + gvDIZAYN_ProductManagementProductTree.GetRowCellValue(gvDIZAYN_ProductManagementProductTree.FocusedRowHandle, "Kaynak Kodu").ToString() + ".xlsx";

                        if (System.IO.File.Exists(filePath))
                            System.Diagnostics.Process.Start(filePath);
                        else
                            DevExpress.XtraEditors.XtraMessageBox.Show(filePath + "\n\nYukarıdaki Dosya Bulunamadı.", "HATA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Ürün Ağacı Tablosundan Operasyon Satırı Seçin.", "HATA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Ürün Ağacı Tablosundan Operasyon Satırı Seçin.", "HATA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        private void btnMouldConnectNotes_Click(object sender, System.EventArgs e)
        {
            string stock = lblStockCode.Text;
            if (string.IsNullOrWhiteSpace(stock))
                return;

            string filePath = @"\\192.168.1.254\dinamo\KALIP BAĞLAMA NOTLARI\" + stock + ".pdf";
            if (!System.IO.File.Exists(filePath))
                filePath = @"\\192.168.1.254\dinamo\KALIP BAĞLAMA NOTLARI\" + stock + ".mp4";

            if (!System.IO.File.Exists(filePath))
                if (stock.IndexOf(" ") > -1) stock = stock.Replace(stock.Substring(0, stock.IndexOf(" ")), "DK");

            if (!System.IO.File.Exists(filePath))
                filePath = @"\\192.168.1.254\dinamo\KALIP BAĞLAMA NOTLARI\" + stock + ".pdf";
            if (!System.IO.File.Exists(filePath))
                filePath = @"\\192.168.1.254\dinamo\KALIP BAĞLAMA NOTLARI\" + stock + ".mp4";

            if (System.IO.File.Exists(filePath))
                System.Diagnostics.Process.Start(filePath);
            else
            {
                DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs()
                {
                    Caption = "Pelroto",
                    Text = "Kalıp Bağlama Notları Bulunamadı.",
                    Buttons = new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.OK }
                };
                args.Showing += (object senderx, DevExpress.XtraEditors.XtraMessageShowingArgs ex) => new Classes.MessageBoxHelper().Args_Showing(senderx, ex, "HATA");
                DevExpress.XtraEditors.XtraMessageBox.Show(args);
            }
        }

        private void btnControlPlan_Click(object sender, System.EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(glueStock.Text))
                return;

            try
            {
                DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs()
                {
                    Caption = "Pelroto",
                    Text = "Rapor Türkçe mi Hazırlansın?",
                    Buttons = new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.Yes, System.Windows.Forms.DialogResult.No }
                };
                args.Showing += (object senderx, DevExpress.XtraEditors.XtraMessageShowingArgs ex) => new Classes.MessageBoxHelper().Args_Showing(senderx, ex, "UYARI");
                System.Windows.Forms.DialogResult selection = DevExpress.XtraEditors.XtraMessageBox.Show(args);
                if (selection == System.Windows.Forms.DialogResult.No)
                {
                    PrintForms.DIZAYN_ControlPlan DIZAYN_ControlPlan = new PrintForms.DIZAYN_ControlPlan(lblStockCode.Text, "ENG");
                    DIZAYN_ControlPlan.Print();
                }
                else
                {
                    PrintForms.DIZAYN_ControlPlan DIZAYN_ControlPlan = new PrintForms.DIZAYN_ControlPlan(lblStockCode.Text, "TR");
                    DIZAYN_ControlPlan.Print();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBoxArgs args = new DevExpress.XtraEditors.XtraMessageBoxArgs()
                {
                    Caption = "Pelroto",
                    Text = ex.Message,
                    Buttons = new System.Windows.Forms.DialogResult[] { System.Windows.Forms.DialogResult.OK }
                };
                args.Showing += (object senderx, DevExpress.XtraEditors.XtraMessageShowingArgs ey) => new Classes.MessageBoxHelper().Args_Showing(senderx, ey, "HATA");
                System.Windows.Forms.DialogResult selection = DevExpress.XtraEditors.XtraMessageBox.Show(args);

                throw;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
