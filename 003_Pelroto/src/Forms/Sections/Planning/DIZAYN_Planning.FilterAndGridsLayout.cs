using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.XtraExport;
using DevExpress.XtraEditors.ButtonPanel;

namespace Pelroto.Forms.Sections.Planning
{
    public partial class DIZAYN_Planning : Pelroto.Classes.CustomXtraForm
    {
        #region Component Designer generated code
        private void InitializeComponentPart4()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();

            this.btnPurchaseTransactions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPurchaseTransactions.Location = new System.Drawing.Point(245, 29);
            this.btnPurchaseTransactions.Name = "btnPurchaseTransactions";
            this.btnPurchaseTransactions.Size = new System.Drawing.Size(115, 20);
            this.btnPurchaseTransactions.TabIndex = 153;
            this.btnPurchaseTransactions.Text = "Satın.Hareketleri";
            this.btnPurchaseTransactions.Click += new System.EventHandler(this.btnPurchaseTransactions_Click);
            // 
            // btnPurchaseOrders
            // 
            this.btnPurchaseOrders.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnPurchaseOrders.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnPurchaseOrders.Appearance.Options.UseFont = true;
            this.btnPurchaseOrders.Appearance.Options.UseForeColor = true;
            this.btnPurchaseOrders.Appearance.Options.UseTextOptions = true;
            this.btnPurchaseOrders.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPurchaseOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPurchaseOrders.Location = new System.Drawing.Point(366, 29);
            this.btnPurchaseOrders.Name = "btnPurchaseOrders";
            this.btnPurchaseOrders.Size = new System.Drawing.Size(116, 20);
            this.btnPurchaseOrders.TabIndex = 154;
            this.btnPurchaseOrders.Text = "Satın.Siparişleri";
            this.btnPurchaseOrders.Click += new System.EventHandler(this.btnPurchaseOrders_Click);
            // 
            // btnWorkStatement
            // 
            this.btnWorkStatement.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnWorkStatement.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnWorkStatement.Appearance.Options.UseFont = true;
            this.btnWorkStatement.Appearance.Options.UseForeColor = true;
            this.btnWorkStatement.Appearance.Options.UseTextOptions = true;
            this.btnWorkStatement.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnWorkStatement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnWorkStatement.Location = new System.Drawing.Point(3, 55);
            this.btnWorkStatement.Name = "btnWorkStatement";
            this.btnWorkStatement.Size = new System.Drawing.Size(115, 22);
            this.btnWorkStatement.TabIndex = 155;
            this.btnWorkStatement.Text = "Üretim Kayıtları";
            this.btnWorkStatement.Click += new System.EventHandler(this.btnWorkStatement_Click);
            // 
            // btnPrices
            // 
            this.btnPrices.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnPrices.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnPrices.Appearance.Options.UseFont = true;
            this.btnPrices.Appearance.Options.UseForeColor = true;
            this.btnPrices.Appearance.Options.UseTextOptions = true;
            this.btnPrices.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPrices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrices.Location = new System.Drawing.Point(124, 55);
            this.btnPrices.Name = "btnPrices";
            this.btnPrices.Size = new System.Drawing.Size(115, 22);
            this.btnPrices.TabIndex = 156;
            this.btnPrices.Text = "Fiyatlar";
            this.btnPrices.Click += new System.EventHandler(this.btnPrices_Click);
            // 
            // btnWarehouseHoldings
            // 
            this.btnWarehouseHoldings.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnWarehouseHoldings.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnWarehouseHoldings.Appearance.Options.UseFont = true;
            this.btnWarehouseHoldings.Appearance.Options.UseForeColor = true;
            this.btnWarehouseHoldings.Appearance.Options.UseTextOptions = true;
            this.btnWarehouseHoldings.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnWarehouseHoldings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnWarehouseHoldings.Location = new System.Drawing.Point(245, 55);
            this.btnWarehouseHoldings.Name = "btnWarehouseHoldings";
            this.btnWarehouseHoldings.Size = new System.Drawing.Size(115, 22);
            this.btnWarehouseHoldings.TabIndex = 157;
            this.btnWarehouseHoldings.Text = "Depo Mevcutları";
            this.btnWarehouseHoldings.Click += new System.EventHandler(this.btnWarehouseHoldings_Click);
            // 
            // btnProductManagement
            // 
            this.btnProductManagement.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnProductManagement.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnProductManagement.Appearance.Options.UseFont = true;
            this.btnProductManagement.Appearance.Options.UseForeColor = true;
            this.btnProductManagement.Appearance.Options.UseTextOptions = true;
            this.btnProductManagement.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnProductManagement.Location = new System.Drawing.Point(366, 55);
            this.btnProductManagement.Name = "btnProductManagement";
            this.btnProductManagement.Size = new System.Drawing.Size(116, 22);
            this.btnProductManagement.TabIndex = 158;
            this.btnProductManagement.Text = "Ürün Yönetimi";
            this.btnProductManagement.Click += new System.EventHandler(this.btnProductManagement_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.ceIsPurchaseRequisitionsIncluded);
            this.groupControl2.Controls.Add(this.pceClients);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.ceIsPurchaseOrdersIncluded);
            this.groupControl2.Controls.Add(this.ceIsWorkordersIncluded);
            this.groupControl2.Controls.Add(this.deDate2);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.deDate1);
            this.groupControl2.Controls.Add(this.glueStock1);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.glueStock2);
            this.groupControl2.Controls.Add(this.glueCurrent2);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.glueCurrent1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(2, 2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(485, 112);
            this.groupControl2.TabIndex = 68;
            this.groupControl2.Text = "groupControl2";
            // 
            // pceClients
            // 
            this.pceClients.AccesibleDescription = "";
            this.pceClients.ControlForAccesibleDescription = null;
            this.pceClients.FieldForAccesibleDescription = "";
            this.pceClients.LocatFieldName = "";
            this.pceClients.Location = new System.Drawing.Point(70, 81);
            this.pceClients.Name = "pceClients";
            this.pceClients.Properties.Appearance.Options.UseTextOptions = true;
            this.pceClients.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.pceClients.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceClients.Size = new System.Drawing.Size(259, 20);
            this.pceClients.SquareBrackets = true;
            this.pceClients.TabIndex = 178;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(9, 84);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(47, 13);
            this.labelControl4.TabIndex = 177;
            this.labelControl4.Text = "Tezgahlar";
            // 
            // ceIsPurchaseOrdersIncluded
            // 
            this.ceIsPurchaseOrdersIncluded.Location = new System.Drawing.Point(332, 40);
            this.ceIsPurchaseOrdersIncluded.Margin = new System.Windows.Forms.Padding(0);
            this.ceIsPurchaseOrdersIncluded.Name = "ceIsPurchaseOrdersIncluded";
            this.ceIsPurchaseOrdersIncluded.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ceIsPurchaseOrdersIncluded.Properties.Appearance.Options.UseForeColor = true;
            this.ceIsPurchaseOrdersIncluded.Properties.Appearance.Options.UseTextOptions = true;
            this.ceIsPurchaseOrdersIncluded.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ceIsPurchaseOrdersIncluded.Properties.AutoHeight = false;
            this.ceIsPurchaseOrdersIncluded.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ceIsPurchaseOrdersIncluded.Properties.Caption = "Açık Satınalma Siparişleri Düşülsün mü?";
            this.ceIsPurchaseOrdersIncluded.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceIsPurchaseOrdersIncluded.Properties.GlyphVerticalAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ceIsPurchaseOrdersIncluded.Size = new System.Drawing.Size(148, 32);
            this.ceIsPurchaseOrdersIncluded.TabIndex = 70;
            // 
            // ceIsWorkordersIncluded
            // 
            this.ceIsWorkordersIncluded.Location = new System.Drawing.Point(332, 5);
            this.ceIsWorkordersIncluded.Margin = new System.Windows.Forms.Padding(0);
            this.ceIsWorkordersIncluded.Name = "ceIsWorkordersIncluded";
            this.ceIsWorkordersIncluded.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ceIsWorkordersIncluded.Properties.Appearance.Options.UseForeColor = true;
            this.ceIsWorkordersIncluded.Properties.Appearance.Options.UseTextOptions = true;
            this.ceIsWorkordersIncluded.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ceIsWorkordersIncluded.Properties.AutoHeight = false;
            this.ceIsWorkordersIncluded.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ceIsWorkordersIncluded.Properties.Caption = "Açık MPS\'ler Düşülsün mü?";
            this.ceIsWorkordersIncluded.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ceIsWorkordersIncluded.Properties.GlyphVerticalAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ceIsWorkordersIncluded.Size = new System.Drawing.Size(148, 32);
            this.ceIsWorkordersIncluded.TabIndex = 69;
            // 
            // deDate2
            // 
            this.deDate2.EditValue = null;
            this.deDate2.Location = new System.Drawing.Point(219, 55);
            this.deDate2.Name = "deDate2";
            this.deDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate2.Properties.NullValuePromptShowForEmptyValue = true;
            this.deDate2.Size = new System.Drawing.Size(110, 20);
            this.deDate2.TabIndex = 68;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(191, 58);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 13);
            this.labelControl2.TabIndex = 67;
            this.labelControl2.Text = "-->";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(9, 58);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(58, 13);
            this.labelControl3.TabIndex = 65;
            this.labelControl3.Text = "Teslim Tarihi";
            // 
            // deDate1
            // 
            this.deDate1.EditValue = null;
            this.deDate1.Location = new System.Drawing.Point(70, 55);
            this.deDate1.Name = "deDate1";
            this.deDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate1.Properties.NullValuePromptShowForEmptyValue = true;
            this.deDate1.Size = new System.Drawing.Size(110, 20);
            this.deDate1.TabIndex = 66;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(191, 5);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(16, 13);
            this.labelControl6.TabIndex = 46;
            this.labelControl6.Text = "-->";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(8, 6);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 13);
            this.labelControl5.TabIndex = 47;
            this.labelControl5.Text = "Stok Kodu";
            // 
            // glueCurrent2
            // 
            this.glueCurrent2.EditValue = "";
            this.glueCurrent2.Location = new System.Drawing.Point(219, 29);
            this.glueCurrent2.Name = "glueCurrent2";
            this.glueCurrent2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueCurrent2.Properties.NullText = "";
            this.glueCurrent2.Properties.PopupView = this.gridView5;
            this.glueCurrent2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueCurrent2.Size = new System.Drawing.Size(110, 20);
            this.glueCurrent2.TabIndex = 62;
            // 
            // gridView5
            // 
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(191, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 13);
            this.labelControl1.TabIndex = 63;
            this.labelControl1.Text = "-->";
            // 
            // glueCurrent1
            // 
            this.glueCurrent1.EditValue = "";
            this.glueCurrent1.Location = new System.Drawing.Point(70, 29);
            this.glueCurrent1.Name = "glueCurrent1";
            this.glueCurrent1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueCurrent1.Properties.NullText = "";
            this.glueCurrent1.Properties.PopupView = this.gridView4;
            this.glueCurrent1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueCurrent1.Size = new System.Drawing.Size(110, 20);
            this.glueCurrent1.TabIndex = 52;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.labelControl13;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem2.Size = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.xtraTabControl2);
            this.layoutControl3.Controls.Add(this.gcDIZAYN_Planning_PurchaseOrdersDetails);
            this.layoutControl3.Controls.Add(this.gcDIZAYN_Planning_SalesOrdersDetails);
            this.layoutControl3.Controls.Add(this.gcDIZAYN_Planning_Workorders);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 200);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(1759, 761);
            this.layoutControl3.TabIndex = 14;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtraTabControl2.Appearance.Options.UseBackColor = true;
            this.xtraTabControl2.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtraTabControl2.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl2.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl2.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtraTabControl2.AppearancePage.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.xtraTabControl2.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl2.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl2.Size = new System.Drawing.Size(1755, 491);
            this.xtraTabControl2.TabIndex = 211;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gcDIZAYN_Planning_SalesOrders);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1749, 463);
            this.xtraTabPage1.Text = "Üretim İhtiyaçları";
            // 
            // gcDIZAYN_Planning_SalesOrders
            // 
            this.gcDIZAYN_Planning_SalesOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_Planning_SalesOrders.Location = new System.Drawing.Point(0, 0);
            this.gcDIZAYN_Planning_SalesOrders.MainView = this.gvDIZAYN_Planning_SalesOrders;
            this.gcDIZAYN_Planning_SalesOrders.Name = "gcDIZAYN_Planning_SalesOrders";
            this.gcDIZAYN_Planning_SalesOrders.Size = new System.Drawing.Size(1749, 463);
            this.gcDIZAYN_Planning_SalesOrders.TabIndex = 41;
            this.gcDIZAYN_Planning_SalesOrders.ToolTipController = this.ttc;
            this.gcDIZAYN_Planning_SalesOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_Planning_SalesOrders});
            // 
            // gvDIZAYN_Planning_SalesOrders
            // 
            this.gvDIZAYN_Planning_SalesOrders.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold);
            this.gvDIZAYN_Planning_SalesOrders.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvDIZAYN_Planning_SalesOrders.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDIZAYN_Planning_SalesOrders.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvDIZAYN_Planning_SalesOrders.GridControl = this.gcDIZAYN_Planning_SalesOrders;
            this.gvDIZAYN_Planning_SalesOrders.Name = "gvDIZAYN_Planning_SalesOrders";
            this.gvDIZAYN_Planning_SalesOrders.OptionsView.ShowViewCaption = true;
            this.gvDIZAYN_Planning_SalesOrders.ViewCaption = "ÜRETİM İHTİYAÇLARI";
            this.gvDIZAYN_Planning_SalesOrders.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gvDIZAYN_Planning_SalesOrders_CustomDrawColumnHeader);
            this.gvDIZAYN_Planning_SalesOrders.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvDIZAYN_Planning_SalesOrders_RowCellStyle);
            this.gvDIZAYN_Planning_SalesOrders.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_Planning_SalesOrders_PopupMenuShowing);
            this.gvDIZAYN_Planning_SalesOrders.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDIZAYN_Planning_SalesOrders_FocusedRowChanged);
            // 
            // ttc
            // 
            this.ttc.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.ttc.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold);
            this.ttc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ttc.Appearance.Options.UseBackColor = true;
            this.ttc.Appearance.Options.UseFont = true;
            this.ttc.Appearance.Options.UseForeColor = true;
            this.ttc.AppearanceTitle.BackColor = System.Drawing.Color.LemonChiffon;
            this.ttc.AppearanceTitle.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.ttc.AppearanceTitle.ForeColor = System.Drawing.Color.Red;
            this.ttc.AppearanceTitle.Options.UseBackColor = true;
            this.ttc.AppearanceTitle.Options.UseFont = true;
            this.ttc.AppearanceTitle.Options.UseForeColor = true;
            this.ttc.AutoPopDelay = 2147483647;
            this.ttc.InitialDelay = 1;
            this.ttc.ReshowDelay = 1;
            this.ttc.Rounded = true;
            this.ttc.RoundRadius = 10;
            this.ttc.ShowBeak = true;
            this.ttc.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            this.ttc.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ttc_GetActiveObjectInfo);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gcDIZAYN_Planning_PurchaseOrders);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1749, 463);
            this.xtraTabPage2.Text = "Satınalma İhtiyaçları";
            // 
            // gcDIZAYN_Planning_PurchaseOrders
            // 
            this.gcDIZAYN_Planning_PurchaseOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_Planning_PurchaseOrders.Location = new System.Drawing.Point(0, 0);
            this.gcDIZAYN_Planning_PurchaseOrders.MainView = this.gvDIZAYN_Planning_PurchaseOrders;
            this.gcDIZAYN_Planning_PurchaseOrders.Name = "gcDIZAYN_Planning_PurchaseOrders";
            this.gcDIZAYN_Planning_PurchaseOrders.Size = new System.Drawing.Size(1749, 463);
            this.gcDIZAYN_Planning_PurchaseOrders.TabIndex = 42;
            this.gcDIZAYN_Planning_PurchaseOrders.ToolTipController = this.ttc;
            this.gcDIZAYN_Planning_PurchaseOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_Planning_PurchaseOrders});
            // 
            // gvDIZAYN_Planning_PurchaseOrders
            // 
            this.gvDIZAYN_Planning_PurchaseOrders.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold);
            this.gvDIZAYN_Planning_PurchaseOrders.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvDIZAYN_Planning_PurchaseOrders.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDIZAYN_Planning_PurchaseOrders.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvDIZAYN_Planning_PurchaseOrders.GridControl = this.gcDIZAYN_Planning_PurchaseOrders;
            this.gvDIZAYN_Planning_PurchaseOrders.Name = "gvDIZAYN_Planning_PurchaseOrders";
            this.gvDIZAYN_Planning_PurchaseOrders.OptionsView.ShowViewCaption = true;
            this.gvDIZAYN_Planning_PurchaseOrders.ViewCaption = "SATINALMA İHTİYAÇLARI";
            this.gvDIZAYN_Planning_PurchaseOrders.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gvDIZAYN_Planning_PurchaseOrders_CustomDrawColumnHeader);
            this.gvDIZAYN_Planning_PurchaseOrders.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvDIZAYN_Planning_PurchaseOrders_RowCellStyle);
            this.gvDIZAYN_Planning_PurchaseOrders.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_Planning_PurchaseOrders_PopupMenuShowing_1);
            this.gvDIZAYN_Planning_PurchaseOrders.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDIZAYN_Planning_PurchaseOrders_FocusedRowChanged);
            // 
            // gcDIZAYN_Planning_PurchaseOrdersDetails
            // 
            this.gcDIZAYN_Planning_PurchaseOrdersDetails.Location = new System.Drawing.Point(588, 497);
            this.gcDIZAYN_Planning_PurchaseOrdersDetails.MainView = this.gvDIZAYN_Planning_PurchaseOrdersDetails;
            this.gcDIZAYN_Planning_PurchaseOrdersDetails.Name = "gcDIZAYN_Planning_PurchaseOrdersDetails";
            this.gcDIZAYN_Planning_PurchaseOrdersDetails.Size = new System.Drawing.Size(582, 262);
            this.gcDIZAYN_Planning_PurchaseOrdersDetails.TabIndex = 211;
            this.gcDIZAYN_Planning_PurchaseOrdersDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_Planning_PurchaseOrdersDetails});
            // 
            // gvDIZAYN_Planning_PurchaseOrdersDetails
            // 
            this.gvDIZAYN_Planning_PurchaseOrdersDetails.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gvDIZAYN_Planning_PurchaseOrdersDetails.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvDIZAYN_Planning_PurchaseOrdersDetails.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDIZAYN_Planning_PurchaseOrdersDetails.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvDIZAYN_Planning_PurchaseOrdersDetails.GridControl = this.gcDIZAYN_Planning_PurchaseOrdersDetails;
            this.gvDIZAYN_Planning_PurchaseOrdersDetails.Name = "gvDIZAYN_Planning_PurchaseOrdersDetails";
            this.gvDIZAYN_Planning_PurchaseOrdersDetails.OptionsView.ShowViewCaption = true;
            this.gvDIZAYN_Planning_PurchaseOrdersDetails.ViewCaption = "SATINALMA SİPARİŞ DETAYLARI";
            this.gvDIZAYN_Planning_PurchaseOrdersDetails.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvDIZAYN_Planning_PurchaseOrdersDetails_RowCellStyle);
            this.gvDIZAYN_Planning_PurchaseOrdersDetails.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvDIZAYN_Planning_PurchaseOrdersDetails_RowStyle);
            this.gvDIZAYN_Planning_PurchaseOrdersDetails.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_Planning_PurchaseOrders_PopupMenuShowing);
            // 
            // gcDIZAYN_Planning_SalesOrdersDetails
            // 
            this.gcDIZAYN_Planning_SalesOrdersDetails.Location = new System.Drawing.Point(1174, 497);
            this.gcDIZAYN_Planning_SalesOrdersDetails.MainView = this.gvDIZAYN_Planning_SalesOrdersDetails;
            this.gcDIZAYN_Planning_SalesOrdersDetails.Name = "gcDIZAYN_Planning_SalesOrdersDetails";
            this.gcDIZAYN_Planning_SalesOrdersDetails.Size = new System.Drawing.Size(583, 262);
            this.gcDIZAYN_Planning_SalesOrdersDetails.TabIndex = 210;
            this.gcDIZAYN_Planning_SalesOrdersDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_Planning_SalesOrdersDetails});
            // 
            // gvDIZAYN_Planning_SalesOrdersDetails
            // 
            this.gvDIZAYN_Planning_SalesOrdersDetails.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gvDIZAYN_Planning_SalesOrdersDetails.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvDIZAYN_Planning_SalesOrdersDetails.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDIZAYN_Planning_SalesOrdersDetails.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvDIZAYN_Planning_SalesOrdersDetails.GridControl = this.gcDIZAYN_Planning_SalesOrdersDetails;
            this.gvDIZAYN_Planning_SalesOrdersDetails.Name = "gvDIZAYN_Planning_SalesOrdersDetails";
            this.gvDIZAYN_Planning_SalesOrdersDetails.OptionsView.ShowViewCaption = true;
            this.gvDIZAYN_Planning_SalesOrdersDetails.ViewCaption = "SATIŞ SİPARİŞ DETAYLARI";
            this.gvDIZAYN_Planning_SalesOrdersDetails.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvDIZAYN_Planning_SalesOrdersDetails_RowCellStyle);
            this.gvDIZAYN_Planning_SalesOrdersDetails.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvDIZAYN_Planning_SalesOrdersDetails_RowStyle);
            this.gvDIZAYN_Planning_SalesOrdersDetails.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_Planning_SalesOrdersDetails_PopupMenuShowing);
            // 
            // gcDIZAYN_Planning_Workorders
            // 
            this.gcDIZAYN_Planning_Workorders.Location = new System.Drawing.Point(2, 497);
            this.gcDIZAYN_Planning_Workorders.MainView = this.gvDIZAYN_Planning_Workorders;
            this.gcDIZAYN_Planning_Workorders.Name = "gcDIZAYN_Planning_Workorders";
            this.gcDIZAYN_Planning_Workorders.Size = new System.Drawing.Size(582, 262);
            this.gcDIZAYN_Planning_Workorders.TabIndex = 68;
            this.gcDIZAYN_Planning_Workorders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_Planning_Workorders});
            // 
            // gvDIZAYN_Planning_Workorders
            // 
            this.gvDIZAYN_Planning_Workorders.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gvDIZAYN_Planning_Workorders.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvDIZAYN_Planning_Workorders.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDIZAYN_Planning_Workorders.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvDIZAYN_Planning_Workorders.GridControl = this.gcDIZAYN_Planning_Workorders;
            this.gvDIZAYN_Planning_Workorders.Name = "gvDIZAYN_Planning_Workorders";
            this.gvDIZAYN_Planning_Workorders.OptionsView.ShowViewCaption = true;
            this.gvDIZAYN_Planning_Workorders.ViewCaption = "AÇIK İŞ EMİRLERİ";
            this.gvDIZAYN_Planning_Workorders.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvDIZAYN_Planning_Workorders_RowCellStyle);
            this.gvDIZAYN_Planning_Workorders.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvDIZAYN_Planning_Workorders_RowStyle);
            this.gvDIZAYN_Planning_Workorders.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_Planning_Workorders_PopupMenuShowing);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem18,
            this.layoutControlItem27});
            this.layoutControlGroup3.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 33.33D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 33.33D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition3.Width = 33.33D;
            this.layoutControlGroup3.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2,
            columnDefinition3});
            rowDefinition1.Height = 65D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition2.Height = 35D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup3.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2});
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1759, 761);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gcDIZAYN_Planning_SalesOrdersDetails;
            this.layoutControlItem6.Location = new System.Drawing.Point(1172, 495);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItem6.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem6.Size = new System.Drawing.Size(587, 266);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
        }
        #endregion
    }
}
