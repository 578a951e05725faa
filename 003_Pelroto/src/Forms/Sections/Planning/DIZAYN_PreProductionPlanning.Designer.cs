namespace Pelroto.Forms.Sections.Planning
{
    partial class DIZAYN_PreProductionPlanning
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// The week filter with the plan's notes and the buttons on top, the plan grid in the middle
        /// and the open sales-order pool below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.teNotes = new DevExpress.XtraEditors.MemoEdit();
            this.lcRecordNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.deEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.deStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddRecord = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdateRecord = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteRecord = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnSummary = new DevExpress.XtraEditors.SimpleButton();
            this.btnNotes = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gcDIZAYN_PreProductionPlanning_SalesOrdersPool = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_PreProductionPlanning_SalesOrdersPool = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.gcDIZAYN_PreProductionPlanning_Plan = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_PreProductionPlanning_Plan = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_PreProductionPlanning_SalesOrdersPool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_PreProductionPlanning_SalesOrdersPool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_PreProductionPlanning_Plan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_PreProductionPlanning_Plan)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.groupControl5);
            this.groupControl1.Controls.Add(this.btnFilter);
            this.groupControl1.Controls.Add(this.btnAddRecord);
            this.groupControl1.Controls.Add(this.btnUpdateRecord);
            this.groupControl1.Controls.Add(this.btnDeleteRecord);
            this.groupControl1.Controls.Add(this.btnSave);
            this.groupControl1.Controls.Add(this.btnSummary);
            this.groupControl1.Controls.Add(this.btnNotes);
            this.groupControl1.Controls.Add(this.groupControl4);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(1600, 100);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "groupControl1";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.lcRecordNo);
            this.groupControl4.Controls.Add(this.labelControl3);
            this.groupControl4.Controls.Add(this.deEndDate);
            this.groupControl4.Controls.Add(this.labelControl2);
            this.groupControl4.Controls.Add(this.deStartDate);
            this.groupControl4.Controls.Add(this.labelControl1);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl4.Location = new System.Drawing.Point(2, 2);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.ShowCaption = false;
            this.groupControl4.Size = new System.Drawing.Size(315, 96);
            this.groupControl4.TabIndex = 0;
            this.groupControl4.Text = "groupControl4";
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.teNotes);
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl5.Location = new System.Drawing.Point(317, 2);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(511, 96);
            this.groupControl5.TabIndex = 1;
            this.groupControl5.Text = "Notlar";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(130, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Hafta Başlangıç Tarihi";
            // 
            // deStartDate
            // 
            this.deStartDate.EditValue = null;
            this.deStartDate.Location = new System.Drawing.Point(150, 11);
            this.deStartDate.Name = "deStartDate";
            this.deStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartDate.Size = new System.Drawing.Size(150, 20);
            this.deStartDate.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 42);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(130, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Hafta Bitiş Tarihi";
            // 
            // deEndDate
            // 
            this.deEndDate.EditValue = null;
            this.deEndDate.Location = new System.Drawing.Point(150, 39);
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndDate.Properties.ReadOnly = true;
            this.deEndDate.Size = new System.Drawing.Size(150, 20);
            this.deEndDate.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(12, 70);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(130, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Plan No";
            // 
            // lcRecordNo
            // 
            this.lcRecordNo.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lcRecordNo.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.lcRecordNo.Appearance.Options.UseFont = true;
            this.lcRecordNo.Appearance.Options.UseForeColor = true;
            this.lcRecordNo.Location = new System.Drawing.Point(150, 70);
            this.lcRecordNo.Name = "lcRecordNo";
            this.lcRecordNo.Size = new System.Drawing.Size(150, 13);
            this.lcRecordNo.TabIndex = 5;
            // 
            // teNotes
            // 
            this.teNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.teNotes.Name = "teNotes";
            this.teNotes.TabIndex = 0;
            // 
            // btnFilter
            // 
            this.btnFilter.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnFilter.Appearance.Options.UseFont = true;
            this.btnFilter.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFilter.ImageOptions.Image = global::Pelroto.Properties.Resources.filterdata48;
            this.btnFilter.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(100, 96);
            this.btnFilter.TabIndex = 8;
            this.btnFilter.Text = "Listele";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnAddRecord
            // 
            this.btnAddRecord.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnAddRecord.Appearance.Options.UseFont = true;
            this.btnAddRecord.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAddRecord.ImageOptions.Image = global::Pelroto.Properties.Resources.add64;
            this.btnAddRecord.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnAddRecord.Name = "btnAddRecord";
            this.btnAddRecord.Size = new System.Drawing.Size(100, 96);
            this.btnAddRecord.TabIndex = 9;
            this.btnAddRecord.Text = "Yeni Kayıt";
            this.btnAddRecord.Click += new System.EventHandler(this.btnAddRecord_Click);
            // 
            // btnUpdateRecord
            // 
            this.btnUpdateRecord.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnUpdateRecord.Appearance.Options.UseFont = true;
            this.btnUpdateRecord.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnUpdateRecord.ImageOptions.Image = global::Pelroto.Properties.Resources.revision48;
            this.btnUpdateRecord.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnUpdateRecord.Name = "btnUpdateRecord";
            this.btnUpdateRecord.Size = new System.Drawing.Size(100, 96);
            this.btnUpdateRecord.TabIndex = 10;
            this.btnUpdateRecord.Text = "Kaydı Düzenle";
            this.btnUpdateRecord.Click += new System.EventHandler(this.btnUpdateRecord_Click);
            // 
            // btnDeleteRecord
            // 
            this.btnDeleteRecord.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnDeleteRecord.Appearance.Options.UseFont = true;
            this.btnDeleteRecord.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDeleteRecord.ImageOptions.Image = global::Pelroto.Properties.Resources.delete48;
            this.btnDeleteRecord.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnDeleteRecord.Name = "btnDeleteRecord";
            this.btnDeleteRecord.Size = new System.Drawing.Size(100, 96);
            this.btnDeleteRecord.TabIndex = 11;
            this.btnDeleteRecord.Text = "Kaydı Sil";
            this.btnDeleteRecord.Click += new System.EventHandler(this.btnDeleteRecord_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSave.ImageOptions.Image = global::Pelroto.Properties.Resources.save48;
            this.btnSave.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 96);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Kaydet";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSummary
            // 
            this.btnSummary.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnSummary.Appearance.Options.UseFont = true;
            this.btnSummary.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSummary.ImageOptions.Image = global::Pelroto.Properties.Resources.report48;
            this.btnSummary.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnSummary.Name = "btnSummary";
            this.btnSummary.Size = new System.Drawing.Size(100, 96);
            this.btnSummary.TabIndex = 13;
            this.btnSummary.Text = "Haftalık Özet";
            this.btnSummary.Click += new System.EventHandler(this.btnSummary_Click);
            // 
            // btnNotes
            // 
            this.btnNotes.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnNotes.Appearance.Options.UseFont = true;
            this.btnNotes.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNotes.ImageOptions.Image = global::Pelroto.Properties.Resources.excel48;
            this.btnNotes.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnNotes.Name = "btnNotes";
            this.btnNotes.Size = new System.Drawing.Size(100, 96);
            this.btnNotes.TabIndex = 14;
            this.btnNotes.Text = "Notlar";
            this.btnNotes.Click += new System.EventHandler(this.btnNotes_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gcDIZAYN_PreProductionPlanning_SalesOrdersPool);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl2.Location = new System.Drawing.Point(0, 640);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1600, 260);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "Açık Satış Siparişleri";
            // 
            // gcDIZAYN_PreProductionPlanning_SalesOrdersPool
            // 
            this.gcDIZAYN_PreProductionPlanning_SalesOrdersPool.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_PreProductionPlanning_SalesOrdersPool.MainView = this.gvDIZAYN_PreProductionPlanning_SalesOrdersPool;
            this.gcDIZAYN_PreProductionPlanning_SalesOrdersPool.Name = "gcDIZAYN_PreProductionPlanning_SalesOrdersPool";
            this.gcDIZAYN_PreProductionPlanning_SalesOrdersPool.TabIndex = 0;
            this.gcDIZAYN_PreProductionPlanning_SalesOrdersPool.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_PreProductionPlanning_SalesOrdersPool});
            // 
            // gvDIZAYN_PreProductionPlanning_SalesOrdersPool
            // 
            this.gvDIZAYN_PreProductionPlanning_SalesOrdersPool.GridControl = this.gcDIZAYN_PreProductionPlanning_SalesOrdersPool;
            this.gvDIZAYN_PreProductionPlanning_SalesOrdersPool.Name = "gvDIZAYN_PreProductionPlanning_SalesOrdersPool";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.gcDIZAYN_PreProductionPlanning_Plan);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(0, 100);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(1600, 540);
            this.groupControl3.TabIndex = 1;
            this.groupControl3.Text = "Üretim Öncesi Plan";
            // 
            // gcDIZAYN_PreProductionPlanning_Plan
            // 
            this.gcDIZAYN_PreProductionPlanning_Plan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_PreProductionPlanning_Plan.MainView = this.gvDIZAYN_PreProductionPlanning_Plan;
            this.gcDIZAYN_PreProductionPlanning_Plan.Name = "gcDIZAYN_PreProductionPlanning_Plan";
            this.gcDIZAYN_PreProductionPlanning_Plan.TabIndex = 0;
            this.gcDIZAYN_PreProductionPlanning_Plan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_PreProductionPlanning_Plan});
            // 
            // gvDIZAYN_PreProductionPlanning_Plan
            // 
            this.gvDIZAYN_PreProductionPlanning_Plan.GridControl = this.gcDIZAYN_PreProductionPlanning_Plan;
            this.gvDIZAYN_PreProductionPlanning_Plan.Name = "gvDIZAYN_PreProductionPlanning_Plan";
            this.gvDIZAYN_PreProductionPlanning_Plan.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvDIZAYN_PreProductionPlanning_Plan_InitNewRow);
            this.gvDIZAYN_PreProductionPlanning_Plan.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvDIZAYN_PreProductionPlanning_Plan_CellValueChanged);
            // 
            // DIZAYN_PreProductionPlanning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1600, 900);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "DIZAYN_PreProductionPlanning";
            this.Text = "Üretim Öncesi Planlama";
            this.Load += new System.EventHandler(this.DIZAYN_PreProductionPlanning_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_PreProductionPlanning_SalesOrdersPool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_PreProductionPlanning_SalesOrdersPool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_PreProductionPlanning_Plan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_PreProductionPlanning_Plan)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.MemoEdit teNotes;
        private DevExpress.XtraEditors.LabelControl lcRecordNo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit deEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit deStartDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraEditors.SimpleButton btnAddRecord;
        private DevExpress.XtraEditors.SimpleButton btnUpdateRecord;
        private DevExpress.XtraEditors.SimpleButton btnDeleteRecord;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnSummary;
        private DevExpress.XtraEditors.SimpleButton btnNotes;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_PreProductionPlanning_SalesOrdersPool;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_PreProductionPlanning_SalesOrdersPool;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_PreProductionPlanning_Plan;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_PreProductionPlanning_Plan;
    }
}
