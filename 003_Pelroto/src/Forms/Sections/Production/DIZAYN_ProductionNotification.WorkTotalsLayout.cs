namespace Pelroto.Forms.Sections.Production
{
    public partial class DIZAYN_ProductionNotification : Pelroto.Classes.CustomXtraForm
    {
        private void InitializeComponentPart2()
        {
            this.labelControl81.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl81.Location = new System.Drawing.Point(263, 3);
            this.labelControl81.Name = "labelControl81";
            this.labelControl81.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl81.Size = new System.Drawing.Size(104, 37);
            this.labelControl81.TabIndex = 12;
            this.labelControl81.Text = "Tarih";
            // 
            // lblWorkEndDate
            // 
            this.lblWorkEndDate.Appearance.BackColor = System.Drawing.Color.White;
            this.lblWorkEndDate.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblWorkEndDate.Appearance.Options.UseBackColor = true;
            this.lblWorkEndDate.Appearance.Options.UseFont = true;
            this.lblWorkEndDate.Appearance.Options.UseTextOptions = true;
            this.lblWorkEndDate.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblWorkEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWorkEndDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel10.SetColumnSpan(this.lblWorkEndDate, 3);
            this.lblWorkEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWorkEndDate.Location = new System.Drawing.Point(523, 46);
            this.lblWorkEndDate.Name = "lblWorkEndDate";
            this.lblWorkEndDate.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblWorkEndDate.Size = new System.Drawing.Size(260, 37);
            this.lblWorkEndDate.TabIndex = 13;
            // 
            // labelControl102
            // 
            this.labelControl102.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl102.Appearance.Options.UseFont = true;
            this.labelControl102.Appearance.Options.UseTextOptions = true;
            this.labelControl102.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl102.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl102.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl102.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl102.Location = new System.Drawing.Point(3, 132);
            this.labelControl102.Name = "labelControl102";
            this.labelControl102.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl102.Size = new System.Drawing.Size(104, 37);
            this.labelControl102.TabIndex = 12;
            this.labelControl102.Text = "Fire Miktarı";
            // 
            // lblWorkScrapQuantity
            // 
            this.lblWorkScrapQuantity.Appearance.BackColor = System.Drawing.Color.White;
            this.lblWorkScrapQuantity.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblWorkScrapQuantity.Appearance.Options.UseBackColor = true;
            this.lblWorkScrapQuantity.Appearance.Options.UseFont = true;
            this.lblWorkScrapQuantity.Appearance.Options.UseTextOptions = true;
            this.lblWorkScrapQuantity.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblWorkScrapQuantity.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWorkScrapQuantity.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblWorkScrapQuantity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWorkScrapQuantity.Location = new System.Drawing.Point(113, 132);
            this.lblWorkScrapQuantity.Name = "lblWorkScrapQuantity";
            this.lblWorkScrapQuantity.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblWorkScrapQuantity.Size = new System.Drawing.Size(69, 37);
            this.lblWorkScrapQuantity.TabIndex = 13;
            // 
            // lblWorkScrapQuantityUnit
            // 
            this.lblWorkScrapQuantityUnit.Appearance.BackColor = System.Drawing.Color.White;
            this.lblWorkScrapQuantityUnit.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblWorkScrapQuantityUnit.Appearance.Options.UseBackColor = true;
            this.lblWorkScrapQuantityUnit.Appearance.Options.UseFont = true;
            this.lblWorkScrapQuantityUnit.Appearance.Options.UseTextOptions = true;
            this.lblWorkScrapQuantityUnit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblWorkScrapQuantityUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWorkScrapQuantityUnit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblWorkScrapQuantityUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWorkScrapQuantityUnit.Location = new System.Drawing.Point(188, 132);
            this.lblWorkScrapQuantityUnit.Name = "lblWorkScrapQuantityUnit";
            this.lblWorkScrapQuantityUnit.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblWorkScrapQuantityUnit.Size = new System.Drawing.Size(69, 37);
            this.lblWorkScrapQuantityUnit.TabIndex = 13;
            // 
            // labelControl101
            // 
            this.labelControl101.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl101.Appearance.Options.UseFont = true;
            this.labelControl101.Appearance.Options.UseTextOptions = true;
            this.labelControl101.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl101.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl101.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl101.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl101.Location = new System.Drawing.Point(263, 132);
            this.labelControl101.Name = "labelControl101";
            this.labelControl101.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl101.Size = new System.Drawing.Size(104, 37);
            this.labelControl101.TabIndex = 12;
            this.labelControl101.Text = "Sağlam Miktar";
            // 
            // lblWorkValidQuantity
            // 
            this.lblWorkValidQuantity.Appearance.BackColor = System.Drawing.Color.White;
            this.lblWorkValidQuantity.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblWorkValidQuantity.Appearance.Options.UseBackColor = true;
            this.lblWorkValidQuantity.Appearance.Options.UseFont = true;
            this.lblWorkValidQuantity.Appearance.Options.UseTextOptions = true;
            this.lblWorkValidQuantity.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblWorkValidQuantity.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWorkValidQuantity.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblWorkValidQuantity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWorkValidQuantity.Location = new System.Drawing.Point(373, 132);
            this.lblWorkValidQuantity.Name = "lblWorkValidQuantity";
            this.lblWorkValidQuantity.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblWorkValidQuantity.Size = new System.Drawing.Size(69, 37);
            this.lblWorkValidQuantity.TabIndex = 13;
            // 
            // lblWorkValidQuantityUnit
            // 
            this.lblWorkValidQuantityUnit.Appearance.BackColor = System.Drawing.Color.White;
            this.lblWorkValidQuantityUnit.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblWorkValidQuantityUnit.Appearance.Options.UseBackColor = true;
            this.lblWorkValidQuantityUnit.Appearance.Options.UseFont = true;
            this.lblWorkValidQuantityUnit.Appearance.Options.UseTextOptions = true;
            this.lblWorkValidQuantityUnit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblWorkValidQuantityUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWorkValidQuantityUnit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblWorkValidQuantityUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWorkValidQuantityUnit.Location = new System.Drawing.Point(448, 132);
            this.lblWorkValidQuantityUnit.Name = "lblWorkValidQuantityUnit";
            this.lblWorkValidQuantityUnit.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblWorkValidQuantityUnit.Size = new System.Drawing.Size(69, 37);
            this.lblWorkValidQuantityUnit.TabIndex = 13;
            // 
            // labelControl100
            // 
            this.labelControl100.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl100.Appearance.Options.UseFont = true;
            this.labelControl100.Appearance.Options.UseTextOptions = true;
            this.labelControl100.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl100.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl100.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl100.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl100.Location = new System.Drawing.Point(523, 132);
            this.labelControl100.Name = "labelControl100";
            this.labelControl100.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl100.Size = new System.Drawing.Size(104, 37);
            this.labelControl100.TabIndex = 12;
            this.labelControl100.Text = "Toplam Miktar";
            // 
            // lblWorkTotalQuantity
            // 
            this.lblWorkTotalQuantity.Appearance.BackColor = System.Drawing.Color.White;
            this.lblWorkTotalQuantity.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblWorkTotalQuantity.Appearance.Options.UseBackColor = true;
            this.lblWorkTotalQuantity.Appearance.Options.UseFont = true;
            this.lblWorkTotalQuantity.Appearance.Options.UseTextOptions = true;
            this.lblWorkTotalQuantity.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblWorkTotalQuantity.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWorkTotalQuantity.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblWorkTotalQuantity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWorkTotalQuantity.Location = new System.Drawing.Point(633, 132);
            this.lblWorkTotalQuantity.Name = "lblWorkTotalQuantity";
            this.lblWorkTotalQuantity.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblWorkTotalQuantity.Size = new System.Drawing.Size(69, 37);
            this.lblWorkTotalQuantity.TabIndex = 13;
            // 
            // lblWorkTotalQuantityUnit
            // 
            this.lblWorkTotalQuantityUnit.Appearance.BackColor = System.Drawing.Color.White;
            this.lblWorkTotalQuantityUnit.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblWorkTotalQuantityUnit.Appearance.Options.UseBackColor = true;
            this.lblWorkTotalQuantityUnit.Appearance.Options.UseFont = true;
            this.lblWorkTotalQuantityUnit.Appearance.Options.UseTextOptions = true;
            this.lblWorkTotalQuantityUnit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblWorkTotalQuantityUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWorkTotalQuantityUnit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblWorkTotalQuantityUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWorkTotalQuantityUnit.Location = new System.Drawing.Point(708, 132);
            this.lblWorkTotalQuantityUnit.Name = "lblWorkTotalQuantityUnit";
            this.lblWorkTotalQuantityUnit.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblWorkTotalQuantityUnit.Size = new System.Drawing.Size(75, 37);
            this.lblWorkTotalQuantityUnit.TabIndex = 13;
            // 
            // labelControl112
            // 
            this.labelControl112.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl112.Appearance.Options.UseFont = true;
            this.labelControl112.Appearance.Options.UseTextOptions = true;
            this.labelControl112.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl112.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl112.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl112.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl112.Location = new System.Drawing.Point(3, 89);
            this.labelControl112.Name = "labelControl112";
            this.labelControl112.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl112.Size = new System.Drawing.Size(104, 37);
            this.labelControl112.TabIndex = 13;
            this.labelControl112.Text = "Duruş Süresi";
            // 
            // lblWorkStoppageDuration
            // 
            this.lblWorkStoppageDuration.Appearance.BackColor = System.Drawing.Color.White;
            this.lblWorkStoppageDuration.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblWorkStoppageDuration.Appearance.Options.UseBackColor = true;
            this.lblWorkStoppageDuration.Appearance.Options.UseFont = true;
            this.lblWorkStoppageDuration.Appearance.Options.UseTextOptions = true;
            this.lblWorkStoppageDuration.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblWorkStoppageDuration.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWorkStoppageDuration.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblWorkStoppageDuration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWorkStoppageDuration.Location = new System.Drawing.Point(113, 89);
            this.lblWorkStoppageDuration.Name = "lblWorkStoppageDuration";
            this.lblWorkStoppageDuration.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblWorkStoppageDuration.Size = new System.Drawing.Size(69, 37);
            this.lblWorkStoppageDuration.TabIndex = 15;
            // 
            // labelControl109
            // 
            this.labelControl109.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl109.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl109.Appearance.Options.UseBackColor = true;
            this.labelControl109.Appearance.Options.UseFont = true;
            this.labelControl109.Appearance.Options.UseTextOptions = true;
            this.labelControl109.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl109.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl109.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl109.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl109.Location = new System.Drawing.Point(188, 89);
            this.labelControl109.Name = "labelControl109";
            this.labelControl109.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl109.Size = new System.Drawing.Size(69, 37);
            this.labelControl109.TabIndex = 15;
            this.labelControl109.Text = "saat";
            // 
            // labelControl113
            // 
            this.labelControl113.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl113.Appearance.Options.UseFont = true;
            this.labelControl113.Appearance.Options.UseTextOptions = true;
            this.labelControl113.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl113.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl113.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl113.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl113.Location = new System.Drawing.Point(263, 89);
            this.labelControl113.Name = "labelControl113";
            this.labelControl113.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl113.Size = new System.Drawing.Size(104, 37);
            this.labelControl113.TabIndex = 14;
            this.labelControl113.Text = "Çalışma Süresi";
            // 
            // lblWorkWorkDuration
            // 
            this.lblWorkWorkDuration.Appearance.BackColor = System.Drawing.Color.White;
            this.lblWorkWorkDuration.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblWorkWorkDuration.Appearance.Options.UseBackColor = true;
            this.lblWorkWorkDuration.Appearance.Options.UseFont = true;
            this.lblWorkWorkDuration.Appearance.Options.UseTextOptions = true;
            this.lblWorkWorkDuration.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblWorkWorkDuration.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWorkWorkDuration.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblWorkWorkDuration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWorkWorkDuration.Location = new System.Drawing.Point(373, 89);
            this.lblWorkWorkDuration.Name = "lblWorkWorkDuration";
            this.lblWorkWorkDuration.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblWorkWorkDuration.Size = new System.Drawing.Size(69, 37);
            this.lblWorkWorkDuration.TabIndex = 15;
            // 
            // labelControl111
            // 
            this.labelControl111.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl111.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl111.Appearance.Options.UseBackColor = true;
            this.labelControl111.Appearance.Options.UseFont = true;
            this.labelControl111.Appearance.Options.UseTextOptions = true;
            this.labelControl111.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl111.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl111.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl111.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl111.Location = new System.Drawing.Point(448, 89);
            this.labelControl111.Name = "labelControl111";
            this.labelControl111.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl111.Size = new System.Drawing.Size(69, 37);
            this.labelControl111.TabIndex = 15;
            this.labelControl111.Text = "saat";
            // 
            // groupControl3
            // 
            this.groupControl3.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.groupControl3.AppearanceCaption.ForeColor = System.Drawing.Color.Maroon;
            this.groupControl3.AppearanceCaption.Options.UseFont = true;
            this.groupControl3.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl3.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl3.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl3.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupControl3.Controls.Add(this.tableLayoutPanel4);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(799, 3);
            this.groupControl3.Name = "groupControl3";
            this.tableLayoutPanel2.SetRowSpan(this.groupControl3, 2);
            this.groupControl3.Size = new System.Drawing.Size(526, 500);
            this.groupControl3.TabIndex = 9;
            this.groupControl3.Text = "Operatörün Çalıştığı Diğer İşler";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel8, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel7, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel6, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(2, 23);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 5;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(522, 475);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 5;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel8.Controls.Add(this.lblOtherWorkStockName5, 1, 2);
            this.tableLayoutPanel8.Controls.Add(this.lblOtherWorkClientCode5, 3, 1);
            this.tableLayoutPanel8.Controls.Add(this.lblOtherWorkStockCode5, 1, 1);
            this.tableLayoutPanel8.Controls.Add(this.lblOtherWorkDate5, 3, 0);
            this.tableLayoutPanel8.Controls.Add(this.lblOtherWorkNo5, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.btnOtherWorkSelect5, 4, 0);
            this.tableLayoutPanel8.Controls.Add(this.labelControl47, 2, 1);
            this.tableLayoutPanel8.Controls.Add(this.labelControl48, 2, 0);
            this.tableLayoutPanel8.Controls.Add(this.labelControl49, 0, 2);
            this.tableLayoutPanel8.Controls.Add(this.labelControl50, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.labelControl51, 0, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(3, 383);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 3;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(516, 89);
            this.tableLayoutPanel8.TabIndex = 10;
            // 
            // lblOtherWorkStockName5
            // 
            this.lblOtherWorkStockName5.Appearance.BackColor = System.Drawing.Color.White;
            this.lblOtherWorkStockName5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOtherWorkStockName5.Appearance.Options.UseBackColor = true;
            this.lblOtherWorkStockName5.Appearance.Options.UseFont = true;
            this.lblOtherWorkStockName5.Appearance.Options.UseTextOptions = true;
            this.lblOtherWorkStockName5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOtherWorkStockName5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOtherWorkStockName5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel8.SetColumnSpan(this.lblOtherWorkStockName5, 3);
            this.lblOtherWorkStockName5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtherWorkStockName5.Location = new System.Drawing.Point(106, 61);
            this.lblOtherWorkStockName5.Name = "lblOtherWorkStockName5";
            this.lblOtherWorkStockName5.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOtherWorkStockName5.Size = new System.Drawing.Size(354, 25);
            this.lblOtherWorkStockName5.TabIndex = 11;
            // 
            // lblOtherWorkClientCode5
            // 
            this.lblOtherWorkClientCode5.Appearance.BackColor = System.Drawing.Color.White;
            this.lblOtherWorkClientCode5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOtherWorkClientCode5.Appearance.Options.UseBackColor = true;
            this.lblOtherWorkClientCode5.Appearance.Options.UseFont = true;
            this.lblOtherWorkClientCode5.Appearance.Options.UseTextOptions = true;
            this.lblOtherWorkClientCode5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOtherWorkClientCode5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOtherWorkClientCode5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblOtherWorkClientCode5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtherWorkClientCode5.Location = new System.Drawing.Point(363, 32);
            this.lblOtherWorkClientCode5.Name = "lblOtherWorkClientCode5";
            this.lblOtherWorkClientCode5.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOtherWorkClientCode5.Size = new System.Drawing.Size(97, 23);
            this.lblOtherWorkClientCode5.TabIndex = 11;
            // 
            // lblOtherWorkStockCode5
            // 
            this.lblOtherWorkStockCode5.Appearance.BackColor = System.Drawing.Color.White;
            this.lblOtherWorkStockCode5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOtherWorkStockCode5.Appearance.Options.UseBackColor = true;
            this.lblOtherWorkStockCode5.Appearance.Options.UseFont = true;
            this.lblOtherWorkStockCode5.Appearance.Options.UseTextOptions = true;
            this.lblOtherWorkStockCode5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOtherWorkStockCode5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOtherWorkStockCode5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblOtherWorkStockCode5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtherWorkStockCode5.Location = new System.Drawing.Point(106, 32);
            this.lblOtherWorkStockCode5.Name = "lblOtherWorkStockCode5";
            this.lblOtherWorkStockCode5.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOtherWorkStockCode5.Size = new System.Drawing.Size(148, 23);
            this.lblOtherWorkStockCode5.TabIndex = 11;
            // 
            // lblOtherWorkDate5
            // 
            this.lblOtherWorkDate5.Appearance.BackColor = System.Drawing.Color.White;
            this.lblOtherWorkDate5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOtherWorkDate5.Appearance.Options.UseBackColor = true;
            this.lblOtherWorkDate5.Appearance.Options.UseFont = true;
            this.lblOtherWorkDate5.Appearance.Options.UseTextOptions = true;
            this.lblOtherWorkDate5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOtherWorkDate5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOtherWorkDate5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblOtherWorkDate5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtherWorkDate5.Location = new System.Drawing.Point(363, 3);
            this.lblOtherWorkDate5.Name = "lblOtherWorkDate5";
            this.lblOtherWorkDate5.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOtherWorkDate5.Size = new System.Drawing.Size(97, 23);
            this.lblOtherWorkDate5.TabIndex = 11;
            // 
            // lblOtherWorkNo5
            // 
            this.lblOtherWorkNo5.Appearance.BackColor = System.Drawing.Color.White;
            this.lblOtherWorkNo5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOtherWorkNo5.Appearance.Options.UseBackColor = true;
            this.lblOtherWorkNo5.Appearance.Options.UseFont = true;
            this.lblOtherWorkNo5.Appearance.Options.UseTextOptions = true;
            this.lblOtherWorkNo5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOtherWorkNo5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOtherWorkNo5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblOtherWorkNo5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtherWorkNo5.Location = new System.Drawing.Point(106, 3);
            this.lblOtherWorkNo5.Name = "lblOtherWorkNo5";
            this.lblOtherWorkNo5.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOtherWorkNo5.Size = new System.Drawing.Size(148, 23);
            this.lblOtherWorkNo5.TabIndex = 11;
            // 
            // btnOtherWorkSelect5
            // 
            this.btnOtherWorkSelect5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnOtherWorkSelect5.Appearance.Options.UseFont = true;
            this.btnOtherWorkSelect5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOtherWorkSelect5.Location = new System.Drawing.Point(466, 3);
            this.btnOtherWorkSelect5.Name = "btnOtherWorkSelect5";
            this.tableLayoutPanel8.SetRowSpan(this.btnOtherWorkSelect5, 3);
            this.btnOtherWorkSelect5.Size = new System.Drawing.Size(47, 83);
            this.btnOtherWorkSelect5.TabIndex = 10;
            this.btnOtherWorkSelect5.Text = "SEÇ";
            this.btnOtherWorkSelect5.Click += new System.EventHandler(this.btnOtherWorkSelect_Click);
            // 
            // labelControl47
            // 
            this.labelControl47.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl47.Appearance.Options.UseFont = true;
            this.labelControl47.Appearance.Options.UseTextOptions = true;
            this.labelControl47.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl47.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl47.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl47.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl47.Location = new System.Drawing.Point(260, 32);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl47.Size = new System.Drawing.Size(97, 23);
            this.labelControl47.TabIndex = 12;
            this.labelControl47.Text = "Tezgah Kodu";
            // 
            // labelControl48
            // 
            this.labelControl48.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl48.Appearance.Options.UseFont = true;
            this.labelControl48.Appearance.Options.UseTextOptions = true;
            this.labelControl48.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl48.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl48.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl48.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl48.Location = new System.Drawing.Point(260, 3);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl48.Size = new System.Drawing.Size(97, 23);
            this.labelControl48.TabIndex = 11;
            this.labelControl48.Text = "Tarih";
            // 
            // labelControl49
            // 
            this.labelControl49.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl49.Appearance.Options.UseFont = true;
            this.labelControl49.Appearance.Options.UseTextOptions = true;
            this.labelControl49.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl49.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl49.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl49.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl49.Location = new System.Drawing.Point(3, 61);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl49.Size = new System.Drawing.Size(97, 25);
            this.labelControl49.TabIndex = 11;
            this.labelControl49.Text = "Stok Adı";
            // 
            // labelControl50
            // 
            this.labelControl50.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl50.Appearance.Options.UseFont = true;
            this.labelControl50.Appearance.Options.UseTextOptions = true;
            this.labelControl50.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl50.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl50.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl50.Location = new System.Drawing.Point(3, 32);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl50.Size = new System.Drawing.Size(97, 23);
            this.labelControl50.TabIndex = 11;
            this.labelControl50.Text = "Stok Kodu";
            // 
            // labelControl51
            // 
            this.labelControl51.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl51.Appearance.Options.UseFont = true;
            this.labelControl51.Appearance.Options.UseTextOptions = true;
            this.labelControl51.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl51.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl51.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl51.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl51.Location = new System.Drawing.Point(3, 3);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl51.Size = new System.Drawing.Size(97, 23);
            this.labelControl51.TabIndex = 10;
            this.labelControl51.Text = "Belge No";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 5;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel7.Controls.Add(this.lblOtherWorkStockName4, 1, 2);
            this.tableLayoutPanel7.Controls.Add(this.lblOtherWorkClientCode4, 3, 1);
            this.tableLayoutPanel7.Controls.Add(this.lblOtherWorkStockCode4, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.lblOtherWorkDate4, 3, 0);
            this.tableLayoutPanel7.Controls.Add(this.lblOtherWorkNo4, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.btnOtherWorkSelect4, 4, 0);
            this.tableLayoutPanel7.Controls.Add(this.labelControl37, 2, 1);
            this.tableLayoutPanel7.Controls.Add(this.labelControl38, 2, 0);
            this.tableLayoutPanel7.Controls.Add(this.labelControl39, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.labelControl40, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.labelControl41, 0, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 288);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 3;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(516, 89);
            this.tableLayoutPanel7.TabIndex = 10;
            // 
            // lblOtherWorkStockName4
            // 
            this.lblOtherWorkStockName4.Appearance.BackColor = System.Drawing.Color.White;
            this.lblOtherWorkStockName4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOtherWorkStockName4.Appearance.Options.UseBackColor = true;
            this.lblOtherWorkStockName4.Appearance.Options.UseFont = true;
            this.lblOtherWorkStockName4.Appearance.Options.UseTextOptions = true;
            this.lblOtherWorkStockName4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOtherWorkStockName4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOtherWorkStockName4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel7.SetColumnSpan(this.lblOtherWorkStockName4, 3);
            this.lblOtherWorkStockName4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtherWorkStockName4.Location = new System.Drawing.Point(106, 61);
            this.lblOtherWorkStockName4.Name = "lblOtherWorkStockName4";
            this.lblOtherWorkStockName4.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOtherWorkStockName4.Size = new System.Drawing.Size(354, 25);
            this.lblOtherWorkStockName4.TabIndex = 11;
            // 
            // lblOtherWorkClientCode4
            // 
            this.lblOtherWorkClientCode4.Appearance.BackColor = System.Drawing.Color.White;
            this.lblOtherWorkClientCode4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOtherWorkClientCode4.Appearance.Options.UseBackColor = true;
            this.lblOtherWorkClientCode4.Appearance.Options.UseFont = true;
            this.lblOtherWorkClientCode4.Appearance.Options.UseTextOptions = true;
            this.lblOtherWorkClientCode4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOtherWorkClientCode4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOtherWorkClientCode4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblOtherWorkClientCode4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtherWorkClientCode4.Location = new System.Drawing.Point(363, 32);
            this.lblOtherWorkClientCode4.Name = "lblOtherWorkClientCode4";
            this.lblOtherWorkClientCode4.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOtherWorkClientCode4.Size = new System.Drawing.Size(97, 23);
            this.lblOtherWorkClientCode4.TabIndex = 11;
            // 
            // lblOtherWorkStockCode4
            // 
            this.lblOtherWorkStockCode4.Appearance.BackColor = System.Drawing.Color.White;
            this.lblOtherWorkStockCode4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOtherWorkStockCode4.Appearance.Options.UseBackColor = true;
            this.lblOtherWorkStockCode4.Appearance.Options.UseFont = true;
            this.lblOtherWorkStockCode4.Appearance.Options.UseTextOptions = true;
            this.lblOtherWorkStockCode4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOtherWorkStockCode4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOtherWorkStockCode4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblOtherWorkStockCode4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtherWorkStockCode4.Location = new System.Drawing.Point(106, 32);
            this.lblOtherWorkStockCode4.Name = "lblOtherWorkStockCode4";
            this.lblOtherWorkStockCode4.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOtherWorkStockCode4.Size = new System.Drawing.Size(148, 23);
            this.lblOtherWorkStockCode4.TabIndex = 11;
            // 
            // lblOtherWorkDate4
            // 
            this.lblOtherWorkDate4.Appearance.BackColor = System.Drawing.Color.White;
            this.lblOtherWorkDate4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOtherWorkDate4.Appearance.Options.UseBackColor = true;
            this.lblOtherWorkDate4.Appearance.Options.UseFont = true;
            this.lblOtherWorkDate4.Appearance.Options.UseTextOptions = true;
            this.lblOtherWorkDate4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOtherWorkDate4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOtherWorkDate4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblOtherWorkDate4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtherWorkDate4.Location = new System.Drawing.Point(363, 3);
            this.lblOtherWorkDate4.Name = "lblOtherWorkDate4";
            this.lblOtherWorkDate4.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOtherWorkDate4.Size = new System.Drawing.Size(97, 23);
            this.lblOtherWorkDate4.TabIndex = 11;
            // 
            // lblOtherWorkNo4
            // 
            this.lblOtherWorkNo4.Appearance.BackColor = System.Drawing.Color.White;
            this.lblOtherWorkNo4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOtherWorkNo4.Appearance.Options.UseBackColor = true;
            this.lblOtherWorkNo4.Appearance.Options.UseFont = true;
            this.lblOtherWorkNo4.Appearance.Options.UseTextOptions = true;
            this.lblOtherWorkNo4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOtherWorkNo4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOtherWorkNo4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblOtherWorkNo4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOtherWorkNo4.Location = new System.Drawing.Point(106, 3);
            this.lblOtherWorkNo4.Name = "lblOtherWorkNo4";
            this.lblOtherWorkNo4.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOtherWorkNo4.Size = new System.Drawing.Size(148, 23);
            this.lblOtherWorkNo4.TabIndex = 11;
            // 
            // btnOtherWorkSelect4
            // 
            this.btnOtherWorkSelect4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnOtherWorkSelect4.Appearance.Options.UseFont = true;
            this.btnOtherWorkSelect4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOtherWorkSelect4.Location = new System.Drawing.Point(466, 3);
            this.btnOtherWorkSelect4.Name = "btnOtherWorkSelect4";
            this.tableLayoutPanel7.SetRowSpan(this.btnOtherWorkSelect4, 3);
            this.btnOtherWorkSelect4.Size = new System.Drawing.Size(47, 83);
            this.btnOtherWorkSelect4.TabIndex = 10;
            this.btnOtherWorkSelect4.Text = "SEÇ";
            this.btnOtherWorkSelect4.Click += new System.EventHandler(this.btnOtherWorkSelect_Click);
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl37.Appearance.Options.UseFont = true;
            this.labelControl37.Appearance.Options.UseTextOptions = true;
            this.labelControl37.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl37.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl37.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl37.Location = new System.Drawing.Point(260, 32);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
        }
    }
}
