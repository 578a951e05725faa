/*
 * Sets position, size, captions, appearance and click or edit-value handlers for the stock header
 * controls, the stock lookup and its popup grid, the product tree grid, and a read-only detail
 * panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;

namespace Pelroto.Forms.Sections.Project
{
    public partial class DIZAYN_ProductManagement : Pelroto.Classes.CustomXtraForm
    {

        /// <summary>
        /// The image options and four appearance objects are created first so they can be passed to
        /// the constructor of the lookup's combo button.
        /// </summary>
        private void InitializeComponentPart2()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblCurrentStockCodeTitle.Location = new System.Drawing.Point(5, 65);
            this.lblCurrentStockCodeTitle.Name = "lblCurrentStockCodeTitle";
            this.lblCurrentStockCodeTitle.Size = new System.Drawing.Size(167, 13);
            this.lblCurrentStockCodeTitle.TabIndex = 139;
            this.lblCurrentStockCodeTitle.Text = "Müşteri / Tedarikçi Stok Kodu";
            // 
            // btnRefresh
            // 
            this.btnRefresh.ImageOptions.Image = global::Pelroto.Properties.Resources.refresh;
            this.btnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnRefresh.Location = new System.Drawing.Point(437, 29);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(34, 25);
            this.btnRefresh.TabIndex = 138;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // ceProductTreeStatus
            // 
            this.ceProductTreeStatus.Location = new System.Drawing.Point(195, 29);
            this.ceProductTreeStatus.Name = "ceProductTreeStatus";
            this.ceProductTreeStatus.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ceProductTreeStatus.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.ceProductTreeStatus.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ceProductTreeStatus.Properties.Appearance.Options.UseBackColor = true;
            this.ceProductTreeStatus.Properties.Appearance.Options.UseFont = true;
            this.ceProductTreeStatus.Properties.Appearance.Options.UseForeColor = true;
            this.ceProductTreeStatus.Properties.Appearance.Options.UseTextOptions = true;
            this.ceProductTreeStatus.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ceProductTreeStatus.Properties.AutoHeight = false;
            this.ceProductTreeStatus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ceProductTreeStatus.Properties.Caption = "Ürün Ağacı Aktif / Pasif";
            this.ceProductTreeStatus.Properties.ReadOnly = true;
            this.ceProductTreeStatus.Size = new System.Drawing.Size(238, 27);
            this.ceProductTreeStatus.TabIndex = 137;
            // 
            // ceStockStatus
            // 
            this.ceStockStatus.Location = new System.Drawing.Point(5, 29);
            this.ceStockStatus.Name = "ceStockStatus";
            this.ceStockStatus.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.ceStockStatus.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.ceStockStatus.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ceStockStatus.Properties.Appearance.Options.UseBackColor = true;
            this.ceStockStatus.Properties.Appearance.Options.UseFont = true;
            this.ceStockStatus.Properties.Appearance.Options.UseForeColor = true;
            this.ceStockStatus.Properties.Appearance.Options.UseTextOptions = true;
            this.ceStockStatus.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ceStockStatus.Properties.AutoHeight = false;
            this.ceStockStatus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ceStockStatus.Properties.Caption = "Stok Kartı Aktif / Pasif";
            this.ceStockStatus.Properties.ReadOnly = true;
            this.ceStockStatus.Size = new System.Drawing.Size(185, 27);
            this.ceStockStatus.TabIndex = 136;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(5, 6);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 13);
            this.labelControl11.TabIndex = 112;
            this.labelControl11.Text = "Stok Kodu";
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.Image = global::Pelroto.Properties.Resources.save_64;
            this.btnSave.Location = new System.Drawing.Point(477, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(72, 72);
            this.btnSave.TabIndex = 120;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // glueStock
            // 
            this.glueStock.EditValue = "";
            this.glueStock.Location = new System.Drawing.Point(66, 3);
            this.glueStock.Name = "glueStock";
            this.glueStock.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.glueStock.Properties.Appearance.Options.UseForeColor = true;
            this.glueStock.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", 0, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueStock.Properties.NullText = "";
            this.glueStock.Properties.PopupView = this.gridView1;
            this.glueStock.Properties.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoComplete;
            this.glueStock.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glueStock.Size = new System.Drawing.Size(124, 20);
            this.glueStock.TabIndex = 114;
            this.glueStock.EditValueChanged += new System.EventHandler(this.glueStock_EditValueChanged);
            this.glueStock.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.glueStock_EditValueChanging);
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gcDIZAYN_ProductManagementProductTree
            // 
            this.gcDIZAYN_ProductManagementProductTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_ProductManagementProductTree.Location = new System.Drawing.Point(0, 0);
            this.gcDIZAYN_ProductManagementProductTree.MainView = this.gvDIZAYN_ProductManagementProductTree;
            this.gcDIZAYN_ProductManagementProductTree.Name = "gcDIZAYN_ProductManagementProductTree";
            this.gcDIZAYN_ProductManagementProductTree.Size = new System.Drawing.Size(1063, 325);
            this.gcDIZAYN_ProductManagementProductTree.TabIndex = 161;
            this.gcDIZAYN_ProductManagementProductTree.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_ProductManagementProductTree});
            // 
            // gvDIZAYN_ProductManagementProductTree
            // 
            this.gvDIZAYN_ProductManagementProductTree.GridControl = this.gcDIZAYN_ProductManagementProductTree;
            this.gvDIZAYN_ProductManagementProductTree.Name = "gvDIZAYN_ProductManagementProductTree";
            this.gvDIZAYN_ProductManagementProductTree.OptionsPrint.UsePrintStyles = false;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.lblStockCardGroupCode8);
            this.groupControl3.Controls.Add(this.labelControl10);
            this.groupControl3.Controls.Add(this.lblStockCardGroupCode6);
            this.groupControl3.Controls.Add(this.labelControl8);
            this.groupControl3.Controls.Add(this.lblStockCardGroupCode7);
            this.groupControl3.Controls.Add(this.labelControl6);
            this.groupControl3.Controls.Add(this.lblMouldActiveEyeCount);
            this.groupControl3.Controls.Add(this.labelControl4);
            this.groupControl3.Controls.Add(this.lblWarrantyPeriod);
            this.groupControl3.Controls.Add(this.labelControl1);
            this.groupControl3.Controls.Add(this.ceIsWeightApproved);
            this.groupControl3.Controls.Add(this.cePrototype);
            this.groupControl3.Controls.Add(this.cePreSeries);
            this.groupControl3.Controls.Add(this.ceSeries);
            this.groupControl3.Controls.Add(this.lblMouldHotCold);
            this.groupControl3.Controls.Add(this.labelControl52);
            this.groupControl3.Controls.Add(this.lblMouldWithOrWithoutMetalSheet);
            this.groupControl3.Controls.Add(this.labelControl50);
            this.groupControl3.Controls.Add(this.lblMouldWithOrWithoutSpade);
            this.groupControl3.Controls.Add(this.labelControl48);
            this.groupControl3.Controls.Add(this.lblMouldHolder);
            this.groupControl3.Controls.Add(this.labelControl46);
            this.groupControl3.Controls.Add(this.lblMouldClass);
            this.groupControl3.Controls.Add(this.labelControl44);
            this.groupControl3.Controls.Add(this.lblProductTreeGroupCode1);
            this.groupControl3.Controls.Add(this.labelControl42);
            this.groupControl3.Controls.Add(this.lblProductCharacteristicSheetNo);
            this.groupControl3.Controls.Add(this.labelControl40);
            this.groupControl3.Controls.Add(this.lblEyeCount);
            this.groupControl3.Controls.Add(this.labelControl38);
            this.groupControl3.Controls.Add(this.lblNetWeight);
            this.groupControl3.Controls.Add(this.labelControl36);
            this.groupControl3.Controls.Add(this.lblGrossWeight);
            this.groupControl3.Controls.Add(this.labelControl34);
            this.groupControl3.Controls.Add(this.lblMaterialType);
            this.groupControl3.Controls.Add(this.labelControl32);
            this.groupControl3.Controls.Add(this.lblShore);
            this.groupControl3.Controls.Add(this.labelControl30);
            this.groupControl3.Controls.Add(this.ceMouldPicture);
            this.groupControl3.Controls.Add(this.ceFinalPicture);
            this.groupControl3.Controls.Add(this.ceTechnicalDrawing);
            this.groupControl3.Controls.Add(this.lblWittnessSampleLocation);
            this.groupControl3.Controls.Add(this.labelControl28);
            this.groupControl3.Controls.Add(this.lblWittnessSampleDate);
            this.groupControl3.Controls.Add(this.labelControl26);
            this.groupControl3.Controls.Add(this.lblCustomerName);
            this.groupControl3.Controls.Add(this.labelControl22);
            this.groupControl3.Controls.Add(this.lblCustomerCode);
            this.groupControl3.Controls.Add(this.labelControl20);
            this.groupControl3.Controls.Add(this.lblMouldPartCount);
            this.groupControl3.Controls.Add(this.labelControl18);
            this.groupControl3.Controls.Add(this.lblMouldLocation);
            this.groupControl3.Controls.Add(this.labelControl16);
            this.groupControl3.Controls.Add(this.lblMouldCode);
            this.groupControl3.Controls.Add(this.labelControl14);
            this.groupControl3.Controls.Add(this.lblSector);
            this.groupControl3.Controls.Add(this.labelControl12);
            this.groupControl3.Controls.Add(this.lblProductTreeNo);
            this.groupControl3.Controls.Add(this.labelControl9);
            this.groupControl3.Controls.Add(this.lblStockUnit);
            this.groupControl3.Controls.Add(this.labelControl7);
            this.groupControl3.Controls.Add(this.lblStockName);
            this.groupControl3.Controls.Add(this.labelControl5);
            this.groupControl3.Controls.Add(this.lblStockCode);
            this.groupControl3.Controls.Add(this.labelControl3);
            this.groupControl3.Location = new System.Drawing.Point(3, 247);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.ShowCaption = false;
            this.groupControl3.Size = new System.Drawing.Size(693, 188);
            this.groupControl3.TabIndex = 1;
            // 
            // lblStockCardGroupCode8
            // 
            this.lblStockCardGroupCode8.Appearance.BackColor = System.Drawing.Color.White;
            this.lblStockCardGroupCode8.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblStockCardGroupCode8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblStockCardGroupCode8.Appearance.Options.UseBackColor = true;
            this.lblStockCardGroupCode8.Appearance.Options.UseFont = true;
            this.lblStockCardGroupCode8.Appearance.Options.UseForeColor = true;
            this.lblStockCardGroupCode8.Appearance.Options.UseTextOptions = true;
            this.lblStockCardGroupCode8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStockCardGroupCode8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblStockCardGroupCode8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblStockCardGroupCode8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblStockCardGroupCode8.Location = new System.Drawing.Point(652, 110);
            this.lblStockCardGroupCode8.Name = "lblStockCardGroupCode8";
            this.lblStockCardGroupCode8.Padding = new System.Windows.Forms.Padding(3);
            this.lblStockCardGroupCode8.Size = new System.Drawing.Size(34, 20);
            this.lblStockCardGroupCode8.TabIndex = 148;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl10.Appearance.Options.UseBackColor = true;
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl10.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl10.Location = new System.Drawing.Point(613, 110);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl10.Size = new System.Drawing.Size(38, 20);
            this.labelControl10.TabIndex = 147;
            this.labelControl10.Text = "SGK8";
            // 
            // lblStockCardGroupCode6
            // 
            this.lblStockCardGroupCode6.Appearance.BackColor = System.Drawing.Color.White;
            this.lblStockCardGroupCode6.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblStockCardGroupCode6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblStockCardGroupCode6.Appearance.Options.UseBackColor = true;
            this.lblStockCardGroupCode6.Appearance.Options.UseFont = true;
            this.lblStockCardGroupCode6.Appearance.Options.UseForeColor = true;
            this.lblStockCardGroupCode6.Appearance.Options.UseTextOptions = true;
            this.lblStockCardGroupCode6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStockCardGroupCode6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblStockCardGroupCode6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblStockCardGroupCode6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblStockCardGroupCode6.Location = new System.Drawing.Point(652, 58);
            this.lblStockCardGroupCode6.Name = "lblStockCardGroupCode6";
            this.lblStockCardGroupCode6.Padding = new System.Windows.Forms.Padding(3);
            this.lblStockCardGroupCode6.Size = new System.Drawing.Size(34, 20);
            this.lblStockCardGroupCode6.TabIndex = 146;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl8.Appearance.Options.UseBackColor = true;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl8.Location = new System.Drawing.Point(613, 58);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl8.Size = new System.Drawing.Size(38, 20);
            this.labelControl8.TabIndex = 145;
            this.labelControl8.Text = "SGK6";
            // 
            // lblStockCardGroupCode7
            // 
            this.lblStockCardGroupCode7.Appearance.BackColor = System.Drawing.Color.White;
            this.lblStockCardGroupCode7.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblStockCardGroupCode7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblStockCardGroupCode7.Appearance.Options.UseBackColor = true;
            this.lblStockCardGroupCode7.Appearance.Options.UseFont = true;
            this.lblStockCardGroupCode7.Appearance.Options.UseForeColor = true;
            this.lblStockCardGroupCode7.Appearance.Options.UseTextOptions = true;
            this.lblStockCardGroupCode7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStockCardGroupCode7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblStockCardGroupCode7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblStockCardGroupCode7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblStockCardGroupCode7.Location = new System.Drawing.Point(652, 84);
            this.lblStockCardGroupCode7.Name = "lblStockCardGroupCode7";
            this.lblStockCardGroupCode7.Padding = new System.Windows.Forms.Padding(3);
            this.lblStockCardGroupCode7.Size = new System.Drawing.Size(34, 20);
            this.lblStockCardGroupCode7.TabIndex = 144;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl6.Appearance.Options.UseBackColor = true;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(613, 84);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl6.Size = new System.Drawing.Size(38, 20);
            this.labelControl6.TabIndex = 143;
            this.labelControl6.Text = "SGK7";
            // 
            // lblMouldActiveEyeCount
            // 
            this.lblMouldActiveEyeCount.Appearance.BackColor = System.Drawing.Color.White;
            this.lblMouldActiveEyeCount.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblMouldActiveEyeCount.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblMouldActiveEyeCount.Appearance.Options.UseBackColor = true;
            this.lblMouldActiveEyeCount.Appearance.Options.UseFont = true;
            this.lblMouldActiveEyeCount.Appearance.Options.UseForeColor = true;
            this.lblMouldActiveEyeCount.Appearance.Options.UseTextOptions = true;
            this.lblMouldActiveEyeCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMouldActiveEyeCount.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblMouldActiveEyeCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMouldActiveEyeCount.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblMouldActiveEyeCount.Location = new System.Drawing.Point(559, 110);
            this.lblMouldActiveEyeCount.Name = "lblMouldActiveEyeCount";
            this.lblMouldActiveEyeCount.Padding = new System.Windows.Forms.Padding(3);
            this.lblMouldActiveEyeCount.Size = new System.Drawing.Size(51, 20);
            this.lblMouldActiveEyeCount.TabIndex = 142;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl4.Appearance.Options.UseBackColor = true;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(487, 110);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl4.Size = new System.Drawing.Size(71, 20);
            this.labelControl4.TabIndex = 141;
            this.labelControl4.Text = "Klp.Çlş.G.S";
            // 
            // lblWarrantyPeriod
            // 
            this.lblWarrantyPeriod.Appearance.BackColor = System.Drawing.Color.White;
            this.lblWarrantyPeriod.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblWarrantyPeriod.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblWarrantyPeriod.Appearance.Options.UseBackColor = true;
            this.lblWarrantyPeriod.Appearance.Options.UseFont = true;
            this.lblWarrantyPeriod.Appearance.Options.UseForeColor = true;
            this.lblWarrantyPeriod.Appearance.Options.UseTextOptions = true;
            this.lblWarrantyPeriod.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblWarrantyPeriod.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblWarrantyPeriod.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWarrantyPeriod.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblWarrantyPeriod.Location = new System.Drawing.Point(553, 84);
            this.lblWarrantyPeriod.Name = "lblWarrantyPeriod";
            this.lblWarrantyPeriod.Padding = new System.Windows.Forms.Padding(3);
            this.lblWarrantyPeriod.Size = new System.Drawing.Size(56, 20);
            this.lblWarrantyPeriod.TabIndex = 140;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(509, 84);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl1.Size = new System.Drawing.Size(40, 20);
            this.labelControl1.TabIndex = 139;
            this.labelControl1.Text = "G.Sür";
            // 
            // ceIsWeightApproved
            // 
            this.ceIsWeightApproved.Location = new System.Drawing.Point(513, 58);
            this.ceIsWeightApproved.Name = "ceIsWeightApproved";
            this.ceIsWeightApproved.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.ceIsWeightApproved.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.ceIsWeightApproved.Properties.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.ceIsWeightApproved.Properties.Appearance.Options.UseBackColor = true;
            this.ceIsWeightApproved.Properties.Appearance.Options.UseFont = true;
            this.ceIsWeightApproved.Properties.Appearance.Options.UseForeColor = true;
            this.ceIsWeightApproved.Properties.AutoHeight = false;
            this.ceIsWeightApproved.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.ceIsWeightApproved.Properties.Caption = "Fin.Res.";
            this.ceIsWeightApproved.Properties.ReadOnly = true;
            this.ceIsWeightApproved.Size = new System.Drawing.Size(19, 20);
            this.ceIsWeightApproved.TabIndex = 138;
            // 
            // cePrototype
            // 
            this.cePrototype.Location = new System.Drawing.Point(613, 162);
            this.cePrototype.Name = "cePrototype";
            this.cePrototype.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.cePrototype.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cePrototype.Properties.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.cePrototype.Properties.Appearance.Options.UseBackColor = true;
            this.cePrototype.Properties.Appearance.Options.UseFont = true;
            this.cePrototype.Properties.Appearance.Options.UseForeColor = true;
            this.cePrototype.Properties.AutoHeight = false;
            this.cePrototype.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cePrototype.Properties.Caption = "Prototip";
            this.cePrototype.Properties.ReadOnly = true;
            this.cePrototype.Size = new System.Drawing.Size(73, 20);
            this.cePrototype.TabIndex = 137;
            // 
            // cePreSeries
            // 
            this.cePreSeries.Location = new System.Drawing.Point(537, 162);
            this.cePreSeries.Name = "cePreSeries";
            this.cePreSeries.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.cePreSeries.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cePreSeries.Properties.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.cePreSeries.Properties.Appearance.Options.UseBackColor = true;
            this.cePreSeries.Properties.Appearance.Options.UseFont = true;
            this.cePreSeries.Properties.Appearance.Options.UseForeColor = true;
            this.cePreSeries.Properties.AutoHeight = false;
            this.cePreSeries.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cePreSeries.Properties.Caption = "Ön Seri";
            this.cePreSeries.Properties.ReadOnly = true;
            this.cePreSeries.Size = new System.Drawing.Size(70, 20);
            this.cePreSeries.TabIndex = 136;
            // 
            // ceSeries
            // 
            this.ceSeries.Location = new System.Drawing.Point(481, 162);
            this.ceSeries.Name = "ceSeries";
            this.ceSeries.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.ceSeries.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.ceSeries.Properties.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.ceSeries.Properties.Appearance.Options.UseBackColor = true;
            this.ceSeries.Properties.Appearance.Options.UseFont = true;
            this.ceSeries.Properties.Appearance.Options.UseForeColor = true;
            this.ceSeries.Properties.AutoHeight = false;
            this.ceSeries.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.ceSeries.Properties.Caption = "Seri";
            this.ceSeries.Properties.ReadOnly = true;
            this.ceSeries.Size = new System.Drawing.Size(50, 20);
            this.ceSeries.TabIndex = 135;
            // 
            // lblMouldHotCold
            // 
            this.lblMouldHotCold.Appearance.BackColor = System.Drawing.Color.White;
            this.lblMouldHotCold.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblMouldHotCold.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblMouldHotCold.Appearance.Options.UseBackColor = true;
            this.lblMouldHotCold.Appearance.Options.UseFont = true;
            this.lblMouldHotCold.Appearance.Options.UseForeColor = true;
            this.lblMouldHotCold.Appearance.Options.UseTextOptions = true;
            this.lblMouldHotCold.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblMouldHotCold.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblMouldHotCold.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMouldHotCold.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblMouldHotCold.Location = new System.Drawing.Point(594, 136);
            this.lblMouldHotCold.Name = "lblMouldHotCold";
            this.lblMouldHotCold.Padding = new System.Windows.Forms.Padding(3);
            this.lblMouldHotCold.Size = new System.Drawing.Size(92, 20);
            this.lblMouldHotCold.TabIndex = 134;
            // 
            // labelControl52
            // 
            this.labelControl52.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.labelControl52.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl52.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl52.Appearance.Options.UseBackColor = true;
            this.labelControl52.Appearance.Options.UseFont = true;
            this.labelControl52.Appearance.Options.UseForeColor = true;
            this.labelControl52.Appearance.Options.UseTextOptions = true;
            this.labelControl52.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl52.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl52.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl52.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl52.Location = new System.Drawing.Point(504, 136);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl52.Size = new System.Drawing.Size(84, 20);
            this.labelControl52.TabIndex = 133;
            this.labelControl52.Text = "Soğuk / Sıcak";
            // 
            // lblMouldWithOrWithoutMetalSheet
            // 
            this.lblMouldWithOrWithoutMetalSheet.Appearance.BackColor = System.Drawing.Color.White;
            this.lblMouldWithOrWithoutMetalSheet.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblMouldWithOrWithoutMetalSheet.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblMouldWithOrWithoutMetalSheet.Appearance.Options.UseBackColor = true;
            this.lblMouldWithOrWithoutMetalSheet.Appearance.Options.UseFont = true;
            this.lblMouldWithOrWithoutMetalSheet.Appearance.Options.UseForeColor = true;
            this.lblMouldWithOrWithoutMetalSheet.Appearance.Options.UseTextOptions = true;
            this.lblMouldWithOrWithoutMetalSheet.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMouldWithOrWithoutMetalSheet.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblMouldWithOrWithoutMetalSheet.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMouldWithOrWithoutMetalSheet.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblMouldWithOrWithoutMetalSheet.Location = new System.Drawing.Point(441, 136);
            this.lblMouldWithOrWithoutMetalSheet.Name = "lblMouldWithOrWithoutMetalSheet";
            this.lblMouldWithOrWithoutMetalSheet.Padding = new System.Windows.Forms.Padding(3);
            this.lblMouldWithOrWithoutMetalSheet.Size = new System.Drawing.Size(59, 20);
            this.lblMouldWithOrWithoutMetalSheet.TabIndex = 132;
            // 
            // labelControl50
            // 
            this.labelControl50.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.labelControl50.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl50.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl50.Appearance.Options.UseBackColor = true;
            this.labelControl50.Appearance.Options.UseFont = true;
            this.labelControl50.Appearance.Options.UseForeColor = true;
            this.labelControl50.Appearance.Options.UseTextOptions = true;
            this.labelControl50.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl50.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl50.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl50.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl50.Location = new System.Drawing.Point(355, 136);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl50.Size = new System.Drawing.Size(83, 20);
            this.labelControl50.TabIndex = 131;
            this.labelControl50.Text = "Saclı / Sacsız";
            // 
            // lblMouldWithOrWithoutSpade
            // 
            this.lblMouldWithOrWithoutSpade.Appearance.BackColor = System.Drawing.Color.White;
            this.lblMouldWithOrWithoutSpade.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblMouldWithOrWithoutSpade.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblMouldWithOrWithoutSpade.Appearance.Options.UseBackColor = true;
            this.lblMouldWithOrWithoutSpade.Appearance.Options.UseFont = true;
            this.lblMouldWithOrWithoutSpade.Appearance.Options.UseForeColor = true;
            this.lblMouldWithOrWithoutSpade.Appearance.Options.UseTextOptions = true;
            this.lblMouldWithOrWithoutSpade.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblMouldWithOrWithoutSpade.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblMouldWithOrWithoutSpade.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMouldWithOrWithoutSpade.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblMouldWithOrWithoutSpade.Location = new System.Drawing.Point(279, 136);
            this.lblMouldWithOrWithoutSpade.Name = "lblMouldWithOrWithoutSpade";
            this.lblMouldWithOrWithoutSpade.Padding = new System.Windows.Forms.Padding(3);
            this.lblMouldWithOrWithoutSpade.Size = new System.Drawing.Size(73, 20);
            this.lblMouldWithOrWithoutSpade.TabIndex = 130;
            // 
            // labelControl48
            // 
            this.labelControl48.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.labelControl48.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl48.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl48.Appearance.Options.UseBackColor = true;
            this.labelControl48.Appearance.Options.UseFont = true;
            this.labelControl48.Appearance.Options.UseForeColor = true;
            this.labelControl48.Appearance.Options.UseTextOptions = true;
            this.labelControl48.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl48.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl48.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl48.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl48.Location = new System.Drawing.Point(169, 136);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl48.Size = new System.Drawing.Size(106, 20);
            this.labelControl48.TabIndex = 129;
            this.labelControl48.Text = "Maçalı / Maçasız";
            // 
            // lblMouldHolder
            // 
            this.lblMouldHolder.Appearance.BackColor = System.Drawing.Color.White;
            this.lblMouldHolder.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblMouldHolder.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblMouldHolder.Appearance.Options.UseBackColor = true;
            this.lblMouldHolder.Appearance.Options.UseFont = true;
            this.lblMouldHolder.Appearance.Options.UseForeColor = true;
            this.lblMouldHolder.Appearance.Options.UseTextOptions = true;
            this.lblMouldHolder.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblMouldHolder.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblMouldHolder.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMouldHolder.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblMouldHolder.Location = new System.Drawing.Point(401, 110);
            this.lblMouldHolder.Name = "lblMouldHolder";
            this.lblMouldHolder.Padding = new System.Windows.Forms.Padding(3);
            this.lblMouldHolder.Size = new System.Drawing.Size(84, 20);
            this.lblMouldHolder.TabIndex = 128;
            // 
            // labelControl46
            // 
            this.labelControl46.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.labelControl46.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl46.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl46.Appearance.Options.UseBackColor = true;
            this.labelControl46.Appearance.Options.UseFont = true;
            this.labelControl46.Appearance.Options.UseForeColor = true;
            this.labelControl46.Appearance.Options.UseTextOptions = true;
            this.labelControl46.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl46.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl46.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl46.Location = new System.Drawing.Point(325, 110);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl46.Size = new System.Drawing.Size(75, 20);
            this.labelControl46.TabIndex = 127;
            this.labelControl46.Text = "Klp.Kime Ait";
            // 
            // lblMouldClass
            // 
            this.lblMouldClass.Appearance.BackColor = System.Drawing.Color.White;
            this.lblMouldClass.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblMouldClass.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblMouldClass.Appearance.Options.UseBackColor = true;
            this.lblMouldClass.Appearance.Options.UseFont = true;
            this.lblMouldClass.Appearance.Options.UseForeColor = true;
            this.lblMouldClass.Appearance.Options.UseTextOptions = true;
            this.lblMouldClass.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblMouldClass.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblMouldClass.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMouldClass.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        }
    }
}
