/*
 * Sets up the layout for three identical panels, each with five columns and three rows. Every
 * panel holds bold caption labels, white value labels and a "SEÇ" button that spans all three
 * rows. All three buttons share btnOtherWorkSelect_Click.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.ApplicationBlocks.Data;
using Pelroto.Classes;

namespace Pelroto.Forms.Sections.Production
{
    public partial class DIZAYN_ProductionNotification : CustomXtraForm
    {
        /// <summary>
        /// This only assigns properties, so every control field it touches must already be
        /// constructed before it runs.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.labelControl37.Size = new System.Drawing.Size(97, 23);
            this.labelControl37.TabIndex = 12;
            this.labelControl37.Text = "Tezgah Kodu";
            this.labelControl38.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl38.Appearance.Options.UseFont = true;
            this.labelControl38.Appearance.Options.UseTextOptions = true;
            this.labelControl38.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl38.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl38.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.labelControl38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl38.Location = new System.Drawing.Point(260, 3);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl38.Size = new System.Drawing.Size(97, 23);
            this.labelControl38.TabIndex = 11;
            this.labelControl38.Text = "Tarih";
            this.labelControl39.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl39.Appearance.Options.UseFont = true;
            this.labelControl39.Appearance.Options.UseTextOptions = true;
            this.labelControl39.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl39.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl39.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.labelControl39.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl39.Location = new System.Drawing.Point(3, 61);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl39.Size = new System.Drawing.Size(97, 25);
            this.labelControl39.TabIndex = 11;
            this.labelControl39.Text = "Stok Adı";
            this.labelControl40.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl40.Appearance.Options.UseFont = true;
            this.labelControl40.Appearance.Options.UseTextOptions = true;
            this.labelControl40.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl40.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl40.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.labelControl40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl40.Location = new System.Drawing.Point(3, 32);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl40.Size = new System.Drawing.Size(97, 23);
            this.labelControl40.TabIndex = 11;
            this.labelControl40.Text = "Stok Kodu";
            this.labelControl41.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl41.Appearance.Options.UseFont = true;
            this.labelControl41.Appearance.Options.UseTextOptions = true;
            this.labelControl41.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl41.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl41.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.labelControl41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl41.Location = new System.Drawing.Point(3, 3);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl41.Size = new System.Drawing.Size(97, 23);
            this.labelControl41.TabIndex = 10;
            this.labelControl41.Text = "Belge No";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 5;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel6.Controls.Add(this.lblOtherWorkStockName3, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.lblOtherWorkClientCode3, 3, 1);
            this.tableLayoutPanel6.Controls.Add(this.lblOtherWorkStockCode3, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.lblOtherWorkDate3, 3, 0);
            this.tableLayoutPanel6.Controls.Add(this.lblOtherWorkNo3, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.btnOtherWorkSelect3, 4, 0);
            this.tableLayoutPanel6.Controls.Add(this.labelControl27, 2, 1);
            this.tableLayoutPanel6.Controls.Add(this.labelControl28, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.labelControl29, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.labelControl30, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.labelControl31, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 193);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(516, 89);
            this.tableLayoutPanel6.TabIndex = 10;
            // 
            // lblOtherWorkStockName3
            // 
            this.lblOtherWorkStockName3.Appearance.BackColor = System.Drawing.Color.White;
            this.lblOtherWorkStockName3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOtherWorkStockName3.Appearance.Options.UseBackColor = true;
            this.lblOtherWorkStockName3.Appearance.Options.UseFont = true;
            this.lblOtherWorkStockName3.Appearance.Options.UseTextOptions = true;
            this.lblOtherWorkStockName3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOtherWorkStockName3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOtherWorkStockName3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.tableLayoutPanel6.SetColumnSpan(this.lblOtherWorkStockName3, 3);
            this.lblOtherWorkStockName3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtherWorkStockName3.Location = new System.Drawing.Point(106, 61);
            this.lblOtherWorkStockName3.Name = "lblOtherWorkStockName3";
            this.lblOtherWorkStockName3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOtherWorkStockName3.Size = new System.Drawing.Size(354, 25);
            this.lblOtherWorkStockName3.TabIndex = 11;
            // 
            // lblOtherWorkClientCode3
            // 
            this.lblOtherWorkClientCode3.Appearance.BackColor = System.Drawing.Color.White;
            this.lblOtherWorkClientCode3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOtherWorkClientCode3.Appearance.Options.UseBackColor = true;
            this.lblOtherWorkClientCode3.Appearance.Options.UseFont = true;
            this.lblOtherWorkClientCode3.Appearance.Options.UseTextOptions = true;
            this.lblOtherWorkClientCode3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOtherWorkClientCode3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOtherWorkClientCode3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lblOtherWorkClientCode3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtherWorkClientCode3.Location = new System.Drawing.Point(363, 32);
            this.lblOtherWorkClientCode3.Name = "lblOtherWorkClientCode3";
            this.lblOtherWorkClientCode3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOtherWorkClientCode3.Size = new System.Drawing.Size(97, 23);
            this.lblOtherWorkClientCode3.TabIndex = 11;
            // 
            // lblOtherWorkStockCode3
            // 
            this.lblOtherWorkStockCode3.Appearance.BackColor = System.Drawing.Color.White;
            this.lblOtherWorkStockCode3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOtherWorkStockCode3.Appearance.Options.UseBackColor = true;
            this.lblOtherWorkStockCode3.Appearance.Options.UseFont = true;
            this.lblOtherWorkStockCode3.Appearance.Options.UseTextOptions = true;
            this.lblOtherWorkStockCode3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOtherWorkStockCode3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOtherWorkStockCode3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lblOtherWorkStockCode3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtherWorkStockCode3.Location = new System.Drawing.Point(106, 32);
            this.lblOtherWorkStockCode3.Name = "lblOtherWorkStockCode3";
            this.lblOtherWorkStockCode3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOtherWorkStockCode3.Size = new System.Drawing.Size(148, 23);
            this.lblOtherWorkStockCode3.TabIndex = 11;
            // 
            // lblOtherWorkDate3
            // 
            this.lblOtherWorkDate3.Appearance.BackColor = System.Drawing.Color.White;
            this.lblOtherWorkDate3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOtherWorkDate3.Appearance.Options.UseBackColor = true;
            this.lblOtherWorkDate3.Appearance.Options.UseFont = true;
            this.lblOtherWorkDate3.Appearance.Options.UseTextOptions = true;
            this.lblOtherWorkDate3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOtherWorkDate3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOtherWorkDate3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lblOtherWorkDate3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtherWorkDate3.Location = new System.Drawing.Point(363, 3);
            this.lblOtherWorkDate3.Name = "lblOtherWorkDate3";
            this.lblOtherWorkDate3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOtherWorkDate3.Size = new System.Drawing.Size(97, 23);
            this.lblOtherWorkDate3.TabIndex = 11;
            // 
            // lblOtherWorkNo3
            // 
            this.lblOtherWorkNo3.Appearance.BackColor = System.Drawing.Color.White;
            this.lblOtherWorkNo3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOtherWorkNo3.Appearance.Options.UseBackColor = true;
            this.lblOtherWorkNo3.Appearance.Options.UseFont = true;
            this.lblOtherWorkNo3.Appearance.Options.UseTextOptions = true;
            this.lblOtherWorkNo3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOtherWorkNo3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOtherWorkNo3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lblOtherWorkNo3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtherWorkNo3.Location = new System.Drawing.Point(106, 3);
            this.lblOtherWorkNo3.Name = "lblOtherWorkNo3";
            this.lblOtherWorkNo3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOtherWorkNo3.Size = new System.Drawing.Size(148, 23);
            this.lblOtherWorkNo3.TabIndex = 11;
            // 
            // btnOtherWorkSelect3
            // 
            this.btnOtherWorkSelect3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnOtherWorkSelect3.Appearance.Options.UseFont = true;
            this.btnOtherWorkSelect3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOtherWorkSelect3.Location = new System.Drawing.Point(466, 3);
            this.btnOtherWorkSelect3.Name = "btnOtherWorkSelect3";
            this.tableLayoutPanel6.SetRowSpan(this.btnOtherWorkSelect3, 3);
            this.btnOtherWorkSelect3.Size = new System.Drawing.Size(47, 83);
            this.btnOtherWorkSelect3.TabIndex = 10;
            this.btnOtherWorkSelect3.Text = "SEÇ";
            this.btnOtherWorkSelect3.Click += new System.EventHandler(this.btnOtherWorkSelect_Click);
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl27.Appearance.Options.UseFont = true;
            this.labelControl27.Appearance.Options.UseTextOptions = true;
            this.labelControl27.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl27.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.labelControl27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl27.Location = new System.Drawing.Point(260, 32);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl27.Size = new System.Drawing.Size(97, 23);
            this.labelControl27.TabIndex = 12;
            this.labelControl27.Text = "Tezgah Kodu";
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl28.Appearance.Options.UseFont = true;
            this.labelControl28.Appearance.Options.UseTextOptions = true;
            this.labelControl28.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl28.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.labelControl28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl28.Location = new System.Drawing.Point(260, 3);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl28.Size = new System.Drawing.Size(97, 23);
            this.labelControl28.TabIndex = 11;
            this.labelControl28.Text = "Tarih";
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl29.Appearance.Options.UseFont = true;
            this.labelControl29.Appearance.Options.UseTextOptions = true;
            this.labelControl29.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl29.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.labelControl29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl29.Location = new System.Drawing.Point(3, 61);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl29.Size = new System.Drawing.Size(97, 25);
            this.labelControl29.TabIndex = 11;
            this.labelControl29.Text = "Stok Adı";
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl30.Appearance.Options.UseFont = true;
            this.labelControl30.Appearance.Options.UseTextOptions = true;
            this.labelControl30.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl30.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.labelControl30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl30.Location = new System.Drawing.Point(3, 32);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl30.Size = new System.Drawing.Size(97, 23);
            this.labelControl30.TabIndex = 11;
            this.labelControl30.Text = "Stok Kodu";
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl31.Appearance.Options.UseFont = true;
            this.labelControl31.Appearance.Options.UseTextOptions = true;
            this.labelControl31.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl31.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.labelControl31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl31.Location = new System.Drawing.Point(3, 3);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl31.Size = new System.Drawing.Size(97, 23);
            this.labelControl31.TabIndex = 10;
            this.labelControl31.Text = "Belge No";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 5;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel5.Controls.Add(this.lblOtherWorkStockName2, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.lblOtherWorkClientCode2, 3, 1);
            this.tableLayoutPanel5.Controls.Add(this.lblOtherWorkStockCode2, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.lblOtherWorkDate2, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.lblOtherWorkNo2, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.btnOtherWorkSelect2, 4, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelControl17, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelControl18, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelControl19, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.labelControl20, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelControl21, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 98);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(516, 89);
            this.tableLayoutPanel5.TabIndex = 10;
            // 
            // lblOtherWorkStockName2
            // 
            this.lblOtherWorkStockName2.Appearance.BackColor = System.Drawing.Color.White;
            this.lblOtherWorkStockName2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOtherWorkStockName2.Appearance.Options.UseBackColor = true;
            this.lblOtherWorkStockName2.Appearance.Options.UseFont = true;
            this.lblOtherWorkStockName2.Appearance.Options.UseTextOptions = true;
            this.lblOtherWorkStockName2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOtherWorkStockName2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOtherWorkStockName2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.tableLayoutPanel5.SetColumnSpan(this.lblOtherWorkStockName2, 3);
            this.lblOtherWorkStockName2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtherWorkStockName2.Location = new System.Drawing.Point(106, 61);
            this.lblOtherWorkStockName2.Name = "lblOtherWorkStockName2";
            this.lblOtherWorkStockName2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOtherWorkStockName2.Size = new System.Drawing.Size(354, 25);
            this.lblOtherWorkStockName2.TabIndex = 11;
            // 
            // lblOtherWorkClientCode2
            // 
            this.lblOtherWorkClientCode2.Appearance.BackColor = System.Drawing.Color.White;
            this.lblOtherWorkClientCode2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOtherWorkClientCode2.Appearance.Options.UseBackColor = true;
            this.lblOtherWorkClientCode2.Appearance.Options.UseFont = true;
            this.lblOtherWorkClientCode2.Appearance.Options.UseTextOptions = true;
            this.lblOtherWorkClientCode2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOtherWorkClientCode2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOtherWorkClientCode2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lblOtherWorkClientCode2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtherWorkClientCode2.Location = new System.Drawing.Point(363, 32);
            this.lblOtherWorkClientCode2.Name = "lblOtherWorkClientCode2";
            this.lblOtherWorkClientCode2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOtherWorkClientCode2.Size = new System.Drawing.Size(97, 23);
            this.lblOtherWorkClientCode2.TabIndex = 11;
            // 
            // lblOtherWorkStockCode2
            // 
            this.lblOtherWorkStockCode2.Appearance.BackColor = System.Drawing.Color.White;
            this.lblOtherWorkStockCode2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOtherWorkStockCode2.Appearance.Options.UseBackColor = true;
            this.lblOtherWorkStockCode2.Appearance.Options.UseFont = true;
            this.lblOtherWorkStockCode2.Appearance.Options.UseTextOptions = true;
            this.lblOtherWorkStockCode2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOtherWorkStockCode2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOtherWorkStockCode2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lblOtherWorkStockCode2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtherWorkStockCode2.Location = new System.Drawing.Point(106, 32);
            this.lblOtherWorkStockCode2.Name = "lblOtherWorkStockCode2";
            this.lblOtherWorkStockCode2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOtherWorkStockCode2.Size = new System.Drawing.Size(148, 23);
            this.lblOtherWorkStockCode2.TabIndex = 11;
            // 
            // lblOtherWorkDate2
            // 
            this.lblOtherWorkDate2.Appearance.BackColor = System.Drawing.Color.White;
            this.lblOtherWorkDate2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOtherWorkDate2.Appearance.Options.UseBackColor = true;
            this.lblOtherWorkDate2.Appearance.Options.UseFont = true;
            this.lblOtherWorkDate2.Appearance.Options.UseTextOptions = true;
            this.lblOtherWorkDate2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOtherWorkDate2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOtherWorkDate2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lblOtherWorkDate2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtherWorkDate2.Location = new System.Drawing.Point(363, 3);
            this.lblOtherWorkDate2.Name = "lblOtherWorkDate2";
            this.lblOtherWorkDate2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOtherWorkDate2.Size = new System.Drawing.Size(97, 23);
            this.lblOtherWorkDate2.TabIndex = 11;
            // 
            // lblOtherWorkNo2
            // 
            this.lblOtherWorkNo2.Appearance.BackColor = System.Drawing.Color.White;
            this.lblOtherWorkNo2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOtherWorkNo2.Appearance.Options.UseBackColor = true;
            this.lblOtherWorkNo2.Appearance.Options.UseFont = true;
            this.lblOtherWorkNo2.Appearance.Options.UseTextOptions = true;
            this.lblOtherWorkNo2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOtherWorkNo2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOtherWorkNo2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lblOtherWorkNo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtherWorkNo2.Location = new System.Drawing.Point(106, 3);
            this.lblOtherWorkNo2.Name = "lblOtherWorkNo2";
            this.lblOtherWorkNo2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOtherWorkNo2.Size = new System.Drawing.Size(148, 23);
            this.lblOtherWorkNo2.TabIndex = 11;
            // 
            // btnOtherWorkSelect2
            // 
            this.btnOtherWorkSelect2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnOtherWorkSelect2.Appearance.Options.UseFont = true;
            this.btnOtherWorkSelect2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOtherWorkSelect2.Location = new System.Drawing.Point(466, 3);
            this.btnOtherWorkSelect2.Name = "btnOtherWorkSelect2";
            this.tableLayoutPanel5.SetRowSpan(this.btnOtherWorkSelect2, 3);
            this.btnOtherWorkSelect2.Size = new System.Drawing.Size(47, 83);
            this.btnOtherWorkSelect2.TabIndex = 10;
            this.btnOtherWorkSelect2.Text = "SEÇ";
            this.btnOtherWorkSelect2.Click += new System.EventHandler(this.btnOtherWorkSelect_Click);
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.labelControl17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl17.Location = new System.Drawing.Point(260, 32);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl17.Size = new System.Drawing.Size(97, 23);
            this.labelControl17.TabIndex = 12;
            this.labelControl17.Text = "Tezgah Kodu";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.labelControl18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl18.Location = new System.Drawing.Point(260, 3);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl18.Size = new System.Drawing.Size(97, 23);
            this.labelControl18.TabIndex = 11;
            this.labelControl18.Text = "Tarih";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Appearance.Options.UseTextOptions = true;
            this.labelControl19.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.labelControl19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl19.Location = new System.Drawing.Point(3, 61);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl19.Size = new System.Drawing.Size(97, 25);
            this.labelControl19.TabIndex = 11;
            this.labelControl19.Text = "Stok Adı";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.labelControl20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl20.Location = new System.Drawing.Point(3, 32);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl20.Size = new System.Drawing.Size(97, 23);
            this.labelControl20.TabIndex = 11;
            this.labelControl20.Text = "Stok Kodu";
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.labelControl21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl21.Location = new System.Drawing.Point(3, 3);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl21.Size = new System.Drawing.Size(97, 23);
            this.labelControl21.TabIndex = 10;
            this.labelControl21.Text = "Belge No";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel3.Controls.Add(this.lblOtherWorkStockName1, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblOtherWorkClientCode1, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblOtherWorkStockCode1, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblOtherWorkDate1, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblOtherWorkNo1, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnOtherWorkSelect1, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelControl6, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.labelControl5, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelControl4, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.labelControl2, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.labelControl3, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(516, 89);
            this.tableLayoutPanel3.TabIndex = 9;
            // 
            // lblOtherWorkStockName1
            // 
            this.lblOtherWorkStockName1.Appearance.BackColor = System.Drawing.Color.White;
            this.lblOtherWorkStockName1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOtherWorkStockName1.Appearance.Options.UseBackColor = true;
            this.lblOtherWorkStockName1.Appearance.Options.UseFont = true;
            this.lblOtherWorkStockName1.Appearance.Options.UseTextOptions = true;
            this.lblOtherWorkStockName1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOtherWorkStockName1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOtherWorkStockName1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.tableLayoutPanel3.SetColumnSpan(this.lblOtherWorkStockName1, 3);
            this.lblOtherWorkStockName1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtherWorkStockName1.Location = new System.Drawing.Point(106, 61);
            this.lblOtherWorkStockName1.Name = "lblOtherWorkStockName1";
            this.lblOtherWorkStockName1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOtherWorkStockName1.Size = new System.Drawing.Size(354, 25);
            this.lblOtherWorkStockName1.TabIndex = 11;
            // 
            // lblOtherWorkClientCode1
            // 
            this.lblOtherWorkClientCode1.Appearance.BackColor = System.Drawing.Color.White;
            this.lblOtherWorkClientCode1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOtherWorkClientCode1.Appearance.Options.UseBackColor = true;
            this.lblOtherWorkClientCode1.Appearance.Options.UseFont = true;
            this.lblOtherWorkClientCode1.Appearance.Options.UseTextOptions = true;
            this.lblOtherWorkClientCode1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOtherWorkClientCode1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOtherWorkClientCode1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lblOtherWorkClientCode1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtherWorkClientCode1.Location = new System.Drawing.Point(363, 32);
            this.lblOtherWorkClientCode1.Name = "lblOtherWorkClientCode1";
            this.lblOtherWorkClientCode1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOtherWorkClientCode1.Size = new System.Drawing.Size(97, 23);
            this.lblOtherWorkClientCode1.TabIndex = 11;
            // 
            // lblOtherWorkStockCode1
            // 
            this.lblOtherWorkStockCode1.Appearance.BackColor = System.Drawing.Color.White;
            this.lblOtherWorkStockCode1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOtherWorkStockCode1.Appearance.Options.UseBackColor = true;
            this.lblOtherWorkStockCode1.Appearance.Options.UseFont = true;
            this.lblOtherWorkStockCode1.Appearance.Options.UseTextOptions = true;
            this.lblOtherWorkStockCode1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOtherWorkStockCode1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOtherWorkStockCode1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lblOtherWorkStockCode1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtherWorkStockCode1.Location = new System.Drawing.Point(106, 32);
            this.lblOtherWorkStockCode1.Name = "lblOtherWorkStockCode1";
            this.lblOtherWorkStockCode1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOtherWorkStockCode1.Size = new System.Drawing.Size(148, 23);
            this.lblOtherWorkStockCode1.TabIndex = 11;
            // 
            // lblOtherWorkDate1
            // 
            this.lblOtherWorkDate1.Appearance.BackColor = System.Drawing.Color.White;
            this.lblOtherWorkDate1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOtherWorkDate1.Appearance.Options.UseBackColor = true;
            this.lblOtherWorkDate1.Appearance.Options.UseFont = true;
            this.lblOtherWorkDate1.Appearance.Options.UseTextOptions = true;
            this.lblOtherWorkDate1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOtherWorkDate1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOtherWorkDate1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lblOtherWorkDate1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtherWorkDate1.Location = new System.Drawing.Point(363, 3);
            this.lblOtherWorkDate1.Name = "lblOtherWorkDate1";
            this.lblOtherWorkDate1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOtherWorkDate1.Size = new System.Drawing.Size(97, 23);
            this.lblOtherWorkDate1.TabIndex = 11;
            // 
            // lblOtherWorkNo1
            // 
            this.lblOtherWorkNo1.Appearance.BackColor = System.Drawing.Color.White;
            this.lblOtherWorkNo1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOtherWorkNo1.Appearance.Options.UseBackColor = true;
            this.lblOtherWorkNo1.Appearance.Options.UseFont = true;
            this.lblOtherWorkNo1.Appearance.Options.UseTextOptions = true;
            this.lblOtherWorkNo1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOtherWorkNo1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOtherWorkNo1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.lblOtherWorkNo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtherWorkNo1.Location = new System.Drawing.Point(106, 3);
            this.lblOtherWorkNo1.Name = "lblOtherWorkNo1";
            this.lblOtherWorkNo1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOtherWorkNo1.Size = new System.Drawing.Size(148, 23);
            this.lblOtherWorkNo1.TabIndex = 11;
            // 
            // btnOtherWorkSelect1
            // 
            this.btnOtherWorkSelect1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnOtherWorkSelect1.Appearance.Options.UseFont = true;
            this.btnOtherWorkSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOtherWorkSelect1.Location = new System.Drawing.Point(466, 3);
            this.btnOtherWorkSelect1.Name = "btnOtherWorkSelect1";
            this.tableLayoutPanel3.SetRowSpan(this.btnOtherWorkSelect1, 3);
            this.btnOtherWorkSelect1.Size = new System.Drawing.Size(47, 83);
            this.btnOtherWorkSelect1.TabIndex = 10;
            this.btnOtherWorkSelect1.Text = "SEÇ";
            this.btnOtherWorkSelect1.Click += new System.EventHandler(this.btnOtherWorkSelect_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl6.Location = new System.Drawing.Point(260, 32);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl6.Size = new System.Drawing.Size(97, 23);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "Tezgah Kodu";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl5.Location = new System.Drawing.Point(260, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl5.Size = new System.Drawing.Size(97, 23);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "Tarih";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(3, 61);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl4.Size = new System.Drawing.Size(97, 25);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "Stok Adı";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(3, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl2.Size = new System.Drawing.Size(97, 23);
        }
    }
}
