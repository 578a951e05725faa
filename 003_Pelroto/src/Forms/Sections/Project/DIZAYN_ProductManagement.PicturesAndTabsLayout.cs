/*
 * Lays out the product form: header labels, seven double-clickable picture editors in an
 * equal-width table, and nested tabs holding three grids, with their event handlers wired.
 */
using DevExpress.Dashboard;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Pelroto.Classes;
using Pelroto.Forms.Sections;
using Pelroto.Forms.Sections.Project;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Project
{
    public partial class DIZAYN_ProductManagement : CustomXtraForm
    {
        /// <summary>
        /// Must run after these controls exist and are suspended, since it ends with EndInit and
        /// ResumeLayout; each of the seven picture columns gets 100/7 ≈ 14.29% of 1063 px, about
        /// 152 px.
        /// </summary>
        private void InitializeComponentPart4()
        {
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition6 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition7 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition23 = new DevExpress.XtraLayout.RowDefinition();
            lblSector.TabIndex = 91;
            // 
            // labelControl12
            // 
            labelControl12.Appearance.BackColor = Color.LightGray;
            labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            labelControl12.Appearance.ForeColor = Color.Maroon;
            labelControl12.Appearance.Options.UseBackColor = true;
            labelControl12.Appearance.Options.UseFont = true;
            labelControl12.Appearance.Options.UseForeColor = true;
            labelControl12.Appearance.Options.UseTextOptions = true;
            labelControl12.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            labelControl12.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl12.BorderStyle = BorderStyles.Simple;
            labelControl12.Location = new System.Drawing.Point(5, 58);
            labelControl12.Name = "labelControl12";
            labelControl12.Padding = new Padding(3);
            labelControl12.Size = new System.Drawing.Size(83, 20);
            labelControl12.TabIndex = 90;
            labelControl12.Text = "Sektör";
            // 
            // lblProductTreeNo
            // 
            lblProductTreeNo.Appearance.BackColor = Color.White;
            lblProductTreeNo.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            lblProductTreeNo.Appearance.ForeColor = Color.Black;
            lblProductTreeNo.Appearance.Options.UseBackColor = true;
            lblProductTreeNo.Appearance.Options.UseFont = true;
            lblProductTreeNo.Appearance.Options.UseForeColor = true;
            lblProductTreeNo.Appearance.Options.UseTextOptions = true;
            lblProductTreeNo.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            lblProductTreeNo.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lblProductTreeNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblProductTreeNo.BorderStyle = BorderStyles.Simple;
            lblProductTreeNo.Location = new System.Drawing.Point(91, 32);
            lblProductTreeNo.Name = "lblProductTreeNo";
            lblProductTreeNo.Padding = new Padding(3);
            lblProductTreeNo.Size = new System.Drawing.Size(53, 20);
            lblProductTreeNo.TabIndex = 89;
            lblProductTreeNo.MouseClick += new MouseEventHandler(lblProductTreeNo_MouseClick);
            // 
            // labelControl9
            // 
            labelControl9.Appearance.BackColor = Color.LightGray;
            labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            labelControl9.Appearance.ForeColor = Color.Maroon;
            labelControl9.Appearance.Options.UseBackColor = true;
            labelControl9.Appearance.Options.UseFont = true;
            labelControl9.Appearance.Options.UseForeColor = true;
            labelControl9.Appearance.Options.UseTextOptions = true;
            labelControl9.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            labelControl9.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl9.BorderStyle = BorderStyles.Simple;
            labelControl9.Location = new System.Drawing.Point(5, 32);
            labelControl9.Name = "labelControl9";
            labelControl9.Padding = new Padding(3);
            labelControl9.Size = new System.Drawing.Size(83, 20);
            labelControl9.TabIndex = 88;
            labelControl9.Text = "Ürün Ağacı";
            // 
            // lblStockUnit
            // 
            lblStockUnit.Appearance.BackColor = Color.White;
            lblStockUnit.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            lblStockUnit.Appearance.ForeColor = Color.Black;
            lblStockUnit.Appearance.Options.UseBackColor = true;
            lblStockUnit.Appearance.Options.UseFont = true;
            lblStockUnit.Appearance.Options.UseForeColor = true;
            lblStockUnit.Appearance.Options.UseTextOptions = true;
            lblStockUnit.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            lblStockUnit.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lblStockUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblStockUnit.BorderStyle = BorderStyles.Simple;
            lblStockUnit.Location = new System.Drawing.Point(640, 6);
            lblStockUnit.Name = "lblStockUnit";
            lblStockUnit.Padding = new Padding(3);
            lblStockUnit.Size = new System.Drawing.Size(46, 20);
            lblStockUnit.TabIndex = 87;
            // 
            // labelControl7
            // 
            labelControl7.Appearance.BackColor = Color.LightGray;
            labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            labelControl7.Appearance.ForeColor = Color.Maroon;
            labelControl7.Appearance.Options.UseBackColor = true;
            labelControl7.Appearance.Options.UseFont = true;
            labelControl7.Appearance.Options.UseForeColor = true;
            labelControl7.Appearance.Options.UseTextOptions = true;
            labelControl7.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            labelControl7.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl7.BorderStyle = BorderStyles.Simple;
            labelControl7.Location = new System.Drawing.Point(602, 6);
            labelControl7.Name = "labelControl7";
            labelControl7.Padding = new Padding(3);
            labelControl7.Size = new System.Drawing.Size(35, 20);
            labelControl7.TabIndex = 86;
            labelControl7.Text = "Birim";
            // 
            // lblStockName
            // 
            lblStockName.Appearance.BackColor = Color.White;
            lblStockName.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            lblStockName.Appearance.ForeColor = Color.Black;
            lblStockName.Appearance.Options.UseBackColor = true;
            lblStockName.Appearance.Options.UseFont = true;
            lblStockName.Appearance.Options.UseForeColor = true;
            lblStockName.Appearance.Options.UseTextOptions = true;
            lblStockName.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            lblStockName.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lblStockName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblStockName.BorderStyle = BorderStyles.Simple;
            lblStockName.Location = new System.Drawing.Point(315, 6);
            lblStockName.Name = "lblStockName";
            lblStockName.Padding = new Padding(3);
            lblStockName.Size = new System.Drawing.Size(284, 20);
            lblStockName.TabIndex = 85;
            // 
            // labelControl5
            // 
            labelControl5.Appearance.BackColor = Color.LightGray;
            labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            labelControl5.Appearance.ForeColor = Color.Maroon;
            labelControl5.Appearance.Options.UseBackColor = true;
            labelControl5.Appearance.Options.UseFont = true;
            labelControl5.Appearance.Options.UseForeColor = true;
            labelControl5.Appearance.Options.UseTextOptions = true;
            labelControl5.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            labelControl5.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl5.BorderStyle = BorderStyles.Simple;
            labelControl5.Location = new System.Drawing.Point(231, 6);
            labelControl5.Name = "labelControl5";
            labelControl5.Padding = new Padding(3);
            labelControl5.Size = new System.Drawing.Size(78, 20);
            labelControl5.TabIndex = 84;
            labelControl5.Text = "Stok Adı";
            // 
            // lblStockCode
            // 
            lblStockCode.Appearance.BackColor = Color.White;
            lblStockCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            lblStockCode.Appearance.ForeColor = Color.Black;
            lblStockCode.Appearance.Options.UseBackColor = true;
            lblStockCode.Appearance.Options.UseFont = true;
            lblStockCode.Appearance.Options.UseForeColor = true;
            lblStockCode.Appearance.Options.UseTextOptions = true;
            lblStockCode.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            lblStockCode.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lblStockCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblStockCode.BorderStyle = BorderStyles.Simple;
            lblStockCode.Location = new System.Drawing.Point(91, 6);
            lblStockCode.Name = "lblStockCode";
            lblStockCode.Padding = new Padding(3);
            lblStockCode.Size = new System.Drawing.Size(139, 20);
            lblStockCode.TabIndex = 83;
            lblStockCode.MouseClick += new MouseEventHandler(lblStockCode_MouseClick);
            // 
            // labelControl3
            // 
            labelControl3.Appearance.BackColor = Color.LightGray;
            labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            labelControl3.Appearance.ForeColor = Color.Maroon;
            labelControl3.Appearance.Options.UseBackColor = true;
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Appearance.Options.UseForeColor = true;
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            labelControl3.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl3.BorderStyle = BorderStyles.Simple;
            labelControl3.Location = new System.Drawing.Point(5, 6);
            labelControl3.Name = "labelControl3";
            labelControl3.Padding = new Padding(3);
            labelControl3.Size = new System.Drawing.Size(83, 20);
            labelControl3.TabIndex = 82;
            labelControl3.Text = "Stok Kodu";
            // 
            // peMould2
            // 
            peMould2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            peMould2.Location = new System.Drawing.Point(761, 2);
            peMould2.Name = "peMould2";
            peMould2.Properties.Appearance.BackColor = Color.Transparent;
            peMould2.Properties.Appearance.Options.UseBackColor = true;
            peMould2.Properties.NullText = " ";
            peMould2.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            peMould2.Properties.SizeMode = PictureSizeMode.Squeeze;
            peMould2.Size = new System.Drawing.Size(148, 103);
            peMould2.StyleController = lcPictures;
            peMould2.TabIndex = 154;
            peMould2.MouseDoubleClick += new MouseEventHandler(peMould2_MouseDoubleClick);
            // 
            // lcPictures
            // 
            lcPictures.Controls.Add(peProductTree);
            lcPictures.Controls.Add(peMould2);
            lcPictures.Controls.Add(peStock3);
            lcPictures.Controls.Add(peStock2);
            lcPictures.Controls.Add(peMould1);
            lcPictures.Controls.Add(peStock1);
            lcPictures.Controls.Add(peTechnicalDrawing);
            lcPictures.Dock = DockStyle.Bottom;
            lcPictures.Location = new System.Drawing.Point(0, 325);
            lcPictures.Name = "lcPictures";
            lcPictures.Root = lcgPictures;
            lcPictures.Size = new System.Drawing.Size(1063, 107);
            lcPictures.TabIndex = 162;
            lcPictures.Text = "layoutControl2";
            // 
            // peProductTree
            // 
            peProductTree.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            peProductTree.Location = new System.Drawing.Point(913, 2);
            peProductTree.Name = "peProductTree";
            peProductTree.Properties.Appearance.BackColor = Color.Transparent;
            peProductTree.Properties.Appearance.Options.UseBackColor = true;
            peProductTree.Properties.NullText = " ";
            peProductTree.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            peProductTree.Properties.SizeMode = PictureSizeMode.Squeeze;
            peProductTree.Size = new System.Drawing.Size(148, 103);
            peProductTree.StyleController = lcPictures;
            peProductTree.TabIndex = 163;
            peProductTree.MouseDoubleClick += new MouseEventHandler(peProductTree_MouseDoubleClick);
            // 
            // peStock3
            // 
            peStock3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            peStock3.Location = new System.Drawing.Point(305, 2);
            peStock3.Name = "peStock3";
            peStock3.Properties.Appearance.BackColor = Color.Transparent;
            peStock3.Properties.Appearance.Options.UseBackColor = true;
            peStock3.Properties.NullText = " ";
            peStock3.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            peStock3.Properties.SizeMode = PictureSizeMode.Squeeze;
            peStock3.Size = new System.Drawing.Size(148, 103);
            peStock3.StyleController = lcPictures;
            peStock3.TabIndex = 163;
            peStock3.MouseDoubleClick += new MouseEventHandler(peStock3_MouseDoubleClick);
            // 
            // peStock2
            // 
            peStock2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            peStock2.Location = new System.Drawing.Point(153, 2);
            peStock2.Name = "peStock2";
            peStock2.Properties.Appearance.BackColor = Color.Transparent;
            peStock2.Properties.Appearance.Options.UseBackColor = true;
            peStock2.Properties.NullText = " ";
            peStock2.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            peStock2.Properties.SizeMode = PictureSizeMode.Squeeze;
            peStock2.Size = new System.Drawing.Size(148, 103);
            peStock2.StyleController = lcPictures;
            peStock2.TabIndex = 163;
            peStock2.MouseDoubleClick += new MouseEventHandler(peStock2_MouseDoubleClick);
            // 
            // peMould1
            // 
            peMould1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            peMould1.Location = new System.Drawing.Point(609, 2);
            peMould1.Name = "peMould1";
            peMould1.Properties.Appearance.BackColor = Color.Transparent;
            peMould1.Properties.Appearance.Options.UseBackColor = true;
            peMould1.Properties.NullText = " ";
            peMould1.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            peMould1.Properties.SizeMode = PictureSizeMode.Squeeze;
            peMould1.Size = new System.Drawing.Size(148, 103);
            peMould1.StyleController = lcPictures;
            peMould1.TabIndex = 153;
            peMould1.MouseDoubleClick += new MouseEventHandler(peMould1_MouseDoubleClick);
            // 
            // peStock1
            // 
            peStock1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            peStock1.Location = new System.Drawing.Point(2, 2);
            peStock1.Name = "peStock1";
            peStock1.Properties.Appearance.BackColor = Color.Transparent;
            peStock1.Properties.Appearance.Options.UseBackColor = true;
            peStock1.Properties.NullText = " ";
            peStock1.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            peStock1.Properties.SizeMode = PictureSizeMode.Squeeze;
            peStock1.Size = new System.Drawing.Size(147, 103);
            peStock1.StyleController = lcPictures;
            peStock1.TabIndex = 151;
            peStock1.MouseDoubleClick += new MouseEventHandler(peStock1_MouseDoubleClick);
            // 
            // peTechnicalDrawing
            // 
            peTechnicalDrawing.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            peTechnicalDrawing.Location = new System.Drawing.Point(457, 2);
            peTechnicalDrawing.Name = "peTechnicalDrawing";
            peTechnicalDrawing.Properties.Appearance.BackColor = Color.Transparent;
            peTechnicalDrawing.Properties.Appearance.Options.UseBackColor = true;
            peTechnicalDrawing.Properties.NullText = " ";
            peTechnicalDrawing.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            peTechnicalDrawing.Properties.SizeMode = PictureSizeMode.Squeeze;
            peTechnicalDrawing.Size = new System.Drawing.Size(148, 103);
            peTechnicalDrawing.StyleController = lcPictures;
            peTechnicalDrawing.TabIndex = 152;
            peTechnicalDrawing.MouseDoubleClick += new MouseEventHandler(peTechnicalDrawing_MouseDoubleClick);
            // 
            // lcgPictures
            // 
            lcgPictures.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            lcgPictures.GroupBordersVisible = false;
            lcgPictures.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem6, layoutControlItem7, layoutControlItem8, layoutControlItem9, layoutControlItem10, layoutControlItem11, layoutControlItem1 });
            lcgPictures.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            lcgPictures.Name = "lcgPictures";
            columnDefinition1.SizeType = SizeType.Percent;
            columnDefinition1.Width = 14.285714285714285D;
            columnDefinition2.SizeType = SizeType.Percent;
            columnDefinition2.Width = 14.285714285714285D;
            columnDefinition3.SizeType = SizeType.Percent;
            columnDefinition3.Width = 14.285714285714285D;
            columnDefinition4.SizeType = SizeType.Percent;
            columnDefinition4.Width = 14.285714285714285D;
            columnDefinition5.SizeType = SizeType.Percent;
            columnDefinition5.Width = 14.285714285714285D;
            columnDefinition6.SizeType = SizeType.Percent;
            columnDefinition6.Width = 14.285714285714285D;
            columnDefinition7.SizeType = SizeType.Percent;
            columnDefinition7.Width = 14.285714285714285D;
            lcgPictures.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { columnDefinition1, columnDefinition2, columnDefinition3, columnDefinition4, columnDefinition5, columnDefinition6, columnDefinition7 });
            rowDefinition23.Height = 107D;
            rowDefinition23.SizeType = SizeType.AutoSize;
            lcgPictures.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { rowDefinition23 });
            lcgPictures.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lcgPictures.Size = new System.Drawing.Size(1063, 107);
            lcgPictures.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = peStock1;
            layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(151, 107);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = peTechnicalDrawing;
            layoutControlItem7.Location = new System.Drawing.Point(455, 0);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.OptionsTableLayoutItem.ColumnIndex = 3;
            layoutControlItem7.Size = new System.Drawing.Size(152, 107);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = peStock2;
            layoutControlItem8.Location = new System.Drawing.Point(151, 0);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem8.Size = new System.Drawing.Size(152, 107);
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = peStock3;
            layoutControlItem9.Location = new System.Drawing.Point(303, 0);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.OptionsTableLayoutItem.ColumnIndex = 2;
            layoutControlItem9.Size = new System.Drawing.Size(152, 107);
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = peMould1;
            layoutControlItem10.Location = new System.Drawing.Point(607, 0);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.OptionsTableLayoutItem.ColumnIndex = 4;
            layoutControlItem10.Size = new System.Drawing.Size(152, 107);
            layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = peMould2;
            layoutControlItem11.Location = new System.Drawing.Point(759, 0);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.OptionsTableLayoutItem.ColumnIndex = 5;
            layoutControlItem11.Size = new System.Drawing.Size(152, 107);
            layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = peProductTree;
            layoutControlItem1.Location = new System.Drawing.Point(911, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.OptionsTableLayoutItem.ColumnIndex = 6;
            layoutControlItem1.Size = new System.Drawing.Size(152, 107);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.AppearancePage.Header.BackColor = SystemColors.InactiveBorder;
            xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 12F);
            xtraTabControl1.AppearancePage.Header.ForeColor = Color.Black;
            xtraTabControl1.AppearancePage.Header.Options.UseBackColor = true;
            xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            xtraTabControl1.AppearancePage.Header.Options.UseForeColor = true;
            xtraTabControl1.AppearancePage.Header.Options.UseTextOptions = true;
            xtraTabControl1.AppearancePage.Header.TextOptions.HAlignment = HorzAlignment.Center;
            xtraTabControl1.AppearancePage.HeaderActive.BackColor = Color.FromArgb(192, 255, 192);
            xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            xtraTabControl1.AppearancePage.HeaderActive.Options.UseBackColor = true;
            xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            xtraTabControl1.Dock = DockStyle.Fill;
            xtraTabControl1.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            xtraTabControl1.Location = new System.Drawing.Point(0, 436);
            xtraTabControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            xtraTabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtpParameterManagement;
            xtraTabControl1.Size = new System.Drawing.Size(1761, 385);
            xtraTabControl1.TabIndex = 2;
            xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { xtpParameterManagement, xtraTabPage1 });
            // 
            // xtpParameterManagement
            // 
            xtpParameterManagement.AllowTouchScroll = true;
            xtpParameterManagement.AutoScroll = true;
            xtpParameterManagement.Controls.Add(xtraTabControl2);
            xtpParameterManagement.FireScrollEventOnMouseWheel = true;
            xtpParameterManagement.Name = "xtpParameterManagement";
            xtpParameterManagement.Size = new System.Drawing.Size(1757, 355);
            xtpParameterManagement.Text = "ÜRÜN - PARAMETRE YÖNETİMİ";
            // 
            // xtraTabControl2
            // 
            xtraTabControl2.AppearancePage.Header.BackColor = SystemColors.InactiveBorder;
            xtraTabControl2.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 12F);
            xtraTabControl2.AppearancePage.Header.ForeColor = Color.Black;
            xtraTabControl2.AppearancePage.Header.Options.UseBackColor = true;
            xtraTabControl2.AppearancePage.Header.Options.UseFont = true;
            xtraTabControl2.AppearancePage.Header.Options.UseForeColor = true;
            xtraTabControl2.AppearancePage.Header.Options.UseTextOptions = true;
            xtraTabControl2.AppearancePage.Header.TextOptions.HAlignment = HorzAlignment.Center;
            xtraTabControl2.AppearancePage.HeaderActive.BackColor = Color.FromArgb(220, 220, 255);
            xtraTabControl2.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            xtraTabControl2.AppearancePage.HeaderActive.Options.UseBackColor = true;
            xtraTabControl2.AppearancePage.HeaderActive.Options.UseFont = true;
            xtraTabControl2.Dock = DockStyle.Fill;
            xtraTabControl2.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            xtraTabControl2.Location = new System.Drawing.Point(0, 0);
            xtraTabControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            xtraTabControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            xtraTabControl2.Name = "xtraTabControl2";
            xtraTabControl2.SelectedTabPage = xtpDIZAYN_ProductManagementUsingWhere;
            xtraTabControl2.Size = new System.Drawing.Size(1757, 355);
            xtraTabControl2.TabIndex = 3;
            xtraTabControl2.TabPages.AddRange(new XtraTabPage[] { xtpDIZAYN_ProductManagementUsingWhere, xtpDIZAYN_ProductManagementUsingWhereMultiLevel, xtpNotWorkingClients });
            // 
            // xtpDIZAYN_ProductManagementUsingWhere
            // 
            xtpDIZAYN_ProductManagementUsingWhere.Controls.Add(gcDIZAYN_ProductManagementUsingWhere);
            xtpDIZAYN_ProductManagementUsingWhere.Name = "xtpDIZAYN_ProductManagementUsingWhere";
            xtpDIZAYN_ProductManagementUsingWhere.Size = new System.Drawing.Size(1753, 325);
            xtpDIZAYN_ProductManagementUsingWhere.Text = "Nerede Kullanılıyor?";
            // 
            // gcDIZAYN_ProductManagementUsingWhere
            // 
            gcDIZAYN_ProductManagementUsingWhere.Dock = DockStyle.Fill;
            gcDIZAYN_ProductManagementUsingWhere.Location = new System.Drawing.Point(0, 0);
            gcDIZAYN_ProductManagementUsingWhere.MainView = gvDIZAYN_ProductManagementUsingWhere;
            gcDIZAYN_ProductManagementUsingWhere.Name = "gcDIZAYN_ProductManagementUsingWhere";
            gcDIZAYN_ProductManagementUsingWhere.Size = new System.Drawing.Size(1753, 325);
            gcDIZAYN_ProductManagementUsingWhere.TabIndex = 6;
            gcDIZAYN_ProductManagementUsingWhere.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvDIZAYN_ProductManagementUsingWhere });
            // 
            // gvDIZAYN_ProductManagementUsingWhere
            // 
            gvDIZAYN_ProductManagementUsingWhere.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            gvDIZAYN_ProductManagementUsingWhere.Appearance.ViewCaption.ForeColor = Color.Maroon;
            gvDIZAYN_ProductManagementUsingWhere.Appearance.ViewCaption.Options.UseFont = true;
            gvDIZAYN_ProductManagementUsingWhere.Appearance.ViewCaption.Options.UseForeColor = true;
            gvDIZAYN_ProductManagementUsingWhere.GridControl = gcDIZAYN_ProductManagementUsingWhere;
            gvDIZAYN_ProductManagementUsingWhere.Name = "gvDIZAYN_ProductManagementUsingWhere";
            gvDIZAYN_ProductManagementUsingWhere.OptionsPrint.UsePrintStyles = false;
            gvDIZAYN_ProductManagementUsingWhere.OptionsView.ShowViewCaption = true;
            gvDIZAYN_ProductManagementUsingWhere.ViewCaption = "Nerede Kullanılıyor?";
            gvDIZAYN_ProductManagementUsingWhere.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(gvDIZAYN_ProductManagementUsingWhere_PopupMenuShowing);
            // 
            // xtpDIZAYN_ProductManagementUsingWhereMultiLevel
            // 
            xtpDIZAYN_ProductManagementUsingWhereMultiLevel.Controls.Add(gcDIZAYN_ProductManagementUsingWhereMultiLevel);
            xtpDIZAYN_ProductManagementUsingWhereMultiLevel.Name = "xtpDIZAYN_ProductManagementUsingWhereMultiLevel";
            xtpDIZAYN_ProductManagementUsingWhereMultiLevel.Size = new System.Drawing.Size(1753, 325);
            xtpDIZAYN_ProductManagementUsingWhereMultiLevel.Text = "Çok Seviyeli Nerede Kullanılıyor?";
            // 
            // gcDIZAYN_ProductManagementUsingWhereMultiLevel
            // 
            gcDIZAYN_ProductManagementUsingWhereMultiLevel.Dock = DockStyle.Fill;
            gcDIZAYN_ProductManagementUsingWhereMultiLevel.Location = new System.Drawing.Point(0, 0);
            gcDIZAYN_ProductManagementUsingWhereMultiLevel.MainView = gvDIZAYN_ProductManagementUsingWhereMultiLevel;
            gcDIZAYN_ProductManagementUsingWhereMultiLevel.Name = "gcDIZAYN_ProductManagementUsingWhereMultiLevel";
            gcDIZAYN_ProductManagementUsingWhereMultiLevel.Size = new System.Drawing.Size(1753, 325);
            gcDIZAYN_ProductManagementUsingWhereMultiLevel.TabIndex = 5;
            gcDIZAYN_ProductManagementUsingWhereMultiLevel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvDIZAYN_ProductManagementUsingWhereMultiLevel });
            // 
            // gvDIZAYN_ProductManagementUsingWhereMultiLevel
            // 
            gvDIZAYN_ProductManagementUsingWhereMultiLevel.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            gvDIZAYN_ProductManagementUsingWhereMultiLevel.Appearance.ViewCaption.ForeColor = Color.Maroon;
            gvDIZAYN_ProductManagementUsingWhereMultiLevel.Appearance.ViewCaption.Options.UseFont = true;
            gvDIZAYN_ProductManagementUsingWhereMultiLevel.Appearance.ViewCaption.Options.UseForeColor = true;
            gvDIZAYN_ProductManagementUsingWhereMultiLevel.GridControl = gcDIZAYN_ProductManagementUsingWhereMultiLevel;
            gvDIZAYN_ProductManagementUsingWhereMultiLevel.Name = "gvDIZAYN_ProductManagementUsingWhereMultiLevel";
            gvDIZAYN_ProductManagementUsingWhereMultiLevel.OptionsPrint.UsePrintStyles = false;
            gvDIZAYN_ProductManagementUsingWhereMultiLevel.OptionsView.ShowViewCaption = true;
            gvDIZAYN_ProductManagementUsingWhereMultiLevel.ViewCaption = "Çok Seviyeli Nerede Kullanılıyor?";
            gvDIZAYN_ProductManagementUsingWhereMultiLevel.RowStyle += new RowStyleEventHandler(gvDIZAYN_ProductManagementUsingWhereMultiLevel_RowStyle);
            gvDIZAYN_ProductManagementUsingWhereMultiLevel.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(gvDIZAYN_ProductManagementUsingWhereMultiLevel_PopupMenuShowing);
            // 
            // xtpNotWorkingClients
            // 
            xtpNotWorkingClients.Controls.Add(gcDIZAYN_ProductManagementNotWorkingClients);
            xtpNotWorkingClients.Name = "xtpNotWorkingClients";
            xtpNotWorkingClients.Size = new System.Drawing.Size(1753, 325);
            xtpNotWorkingClients.Text = "Çalışmayacak Tezgahlar";
            // 
            // gcDIZAYN_ProductManagementNotWorkingClients
            // 
            gcDIZAYN_ProductManagementNotWorkingClients.Dock = DockStyle.Fill;
            gcDIZAYN_ProductManagementNotWorkingClients.Location = new System.Drawing.Point(0, 0);
            gcDIZAYN_ProductManagementNotWorkingClients.MainView = gvDIZAYN_ProductManagementNotWorkingClients;
            gcDIZAYN_ProductManagementNotWorkingClients.Name = "gcDIZAYN_ProductManagementNotWorkingClients";
            gcDIZAYN_ProductManagementNotWorkingClients.Size = new System.Drawing.Size(1753, 325);
            gcDIZAYN_ProductManagementNotWorkingClients.TabIndex = 6;
            gcDIZAYN_ProductManagementNotWorkingClients.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvDIZAYN_ProductManagementNotWorkingClients });
            // 
            // gvDIZAYN_ProductManagementNotWorkingClients
            // 
            gvDIZAYN_ProductManagementNotWorkingClients.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            gvDIZAYN_ProductManagementNotWorkingClients.Appearance.ViewCaption.ForeColor = Color.Maroon;
            gvDIZAYN_ProductManagementNotWorkingClients.Appearance.ViewCaption.Options.UseFont = true;
            gvDIZAYN_ProductManagementNotWorkingClients.Appearance.ViewCaption.Options.UseForeColor = true;
            gvDIZAYN_ProductManagementNotWorkingClients.GridControl = gcDIZAYN_ProductManagementNotWorkingClients;
            gvDIZAYN_ProductManagementNotWorkingClients.Name = "gvDIZAYN_ProductManagementNotWorkingClients";
            gvDIZAYN_ProductManagementNotWorkingClients.OptionsPrint.UsePrintStyles = false;
            gvDIZAYN_ProductManagementNotWorkingClients.OptionsView.ShowViewCaption = true;
            gvDIZAYN_ProductManagementNotWorkingClients.ViewCaption = "Çalışmayacak Tezgahlar";
            gvDIZAYN_ProductManagementNotWorkingClients.RowStyle += new RowStyleEventHandler(gvDIZAYN_ProductManagementNotWorkingClients_RowStyle);
            gvDIZAYN_ProductManagementNotWorkingClients.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(gvDIZAYN_ProductManagementNotWorkingClients_PopupMenuShowing);
            gvDIZAYN_ProductManagementNotWorkingClients.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvDIZAYN_ProductManagementNotWorkingClients_CellValueChanged);
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(1757, 355);
            // 
            // groupControl4
            // 
            groupControl4.Controls.Add(panel2);
            groupControl4.Controls.Add(panel1);
            groupControl4.Dock = DockStyle.Top;
            groupControl4.Location = new System.Drawing.Point(0, 0);
            groupControl4.Name = "groupControl4";
            groupControl4.ShowCaption = false;
            groupControl4.Size = new System.Drawing.Size(1761, 436);
            groupControl4.TabIndex = 138;
            groupControl4.Text = "groupControl4";
            // 
            // panel2
            // 
            panel2.Controls.Add(gcDIZAYN_ProductManagementProductTree);
            panel2.Controls.Add(lcPictures);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(696, 2);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(1063, 432);
            panel2.TabIndex = 164;
            // 
            // panel1
            // 
            panel1.Controls.Add(groupControl1);
            panel1.Controls.Add(groupControl3);
            panel1.Dock = DockStyle.Left;
            panel1.Location = new System.Drawing.Point(2, 2);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(694, 432);
            panel1.TabIndex = 163;
            // 
            // DIZAYN_ProductManagement
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1761, 821);
            Controls.Add(xtraTabControl1);
            Controls.Add(groupControl4);
            Name = "DIZAYN_ProductManagement";
            Text = "DIZAYN_ProductManagement";
            Load += new EventHandler(DIZAYN_ProductManagement_Load);
            ((ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            groupControl2.PerformLayout();
            ((ISupportInitialize)teStockNameCriteria.Properties).EndInit();
            ((ISupportInitialize)teCurrentStockCode.Properties).EndInit();
            ((ISupportInitialize)ceProductTreeStatus.Properties).EndInit();
            ((ISupportInitialize)ceStockStatus.Properties).EndInit();
            ((ISupportInitialize)glueStock.Properties).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)gcDIZAYN_ProductManagementProductTree).EndInit();
            ((ISupportInitialize)gvDIZAYN_ProductManagementProductTree).EndInit();
            ((ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            ((ISupportInitialize)ceIsWeightApproved.Properties).EndInit();
            ((ISupportInitialize)cePrototype.Properties).EndInit();
            ((ISupportInitialize)cePreSeries.Properties).EndInit();
            ((ISupportInitialize)ceSeries.Properties).EndInit();
            ((ISupportInitialize)ceMouldPicture.Properties).EndInit();
            ((ISupportInitialize)ceFinalPicture.Properties).EndInit();
            ((ISupportInitialize)ceTechnicalDrawing.Properties).EndInit();
            ((ISupportInitialize)peMould2.Properties).EndInit();
            ((ISupportInitialize)lcPictures).EndInit();
            lcPictures.ResumeLayout(false);
            ((ISupportInitialize)peProductTree.Properties).EndInit();
            ((ISupportInitialize)peStock3.Properties).EndInit();
            ((ISupportInitialize)peStock2.Properties).EndInit();
            ((ISupportInitialize)peMould1.Properties).EndInit();
            ((ISupportInitialize)peStock1.Properties).EndInit();
            ((ISupportInitialize)peTechnicalDrawing.Properties).EndInit();
            ((ISupportInitialize)lcgPictures).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)layoutControlItem7).EndInit();
            ((ISupportInitialize)layoutControlItem8).EndInit();
            ((ISupportInitialize)layoutControlItem9).EndInit();
            ((ISupportInitialize)layoutControlItem10).EndInit();
            ((ISupportInitialize)layoutControlItem11).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtpParameterManagement.ResumeLayout(false);
            ((ISupportInitialize)xtraTabControl2).EndInit();
            xtraTabControl2.ResumeLayout(false);
            xtpDIZAYN_ProductManagementUsingWhere.ResumeLayout(false);
            ((ISupportInitialize)gcDIZAYN_ProductManagementUsingWhere).EndInit();
            ((ISupportInitialize)gvDIZAYN_ProductManagementUsingWhere).EndInit();
            xtpDIZAYN_ProductManagementUsingWhereMultiLevel.ResumeLayout(false);
            ((ISupportInitialize)gcDIZAYN_ProductManagementUsingWhereMultiLevel).EndInit();
            ((ISupportInitialize)gvDIZAYN_ProductManagementUsingWhereMultiLevel).EndInit();
            xtpNotWorkingClients.ResumeLayout(false);
            ((ISupportInitialize)gcDIZAYN_ProductManagementNotWorkingClients).EndInit();
            ((ISupportInitialize)gvDIZAYN_ProductManagementNotWorkingClients).EndInit();
            ((ISupportInitialize)groupControl4).EndInit();
            groupControl4.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
