namespace Pelroto.Forms.Sections.HumanResources
{
    partial class DIZAYN_Polyvalence_InternalAuditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.gvIXRARIA_Polyvalence_InternalAuditor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcIXRARIA_Polyvalence_InternalAuditor = new DevExpress.XtraGrid.GridControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvIXRARIA_Polyvalence_InternalAuditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcIXRARIA_Polyvalence_InternalAuditor)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tableLayoutPanel1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(1398, 120);
            this.groupControl1.TabIndex = 238;
            this.groupControl1.Text = "groupControl1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.btnExcel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1003, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(393, 116);
            this.tableLayoutPanel1.TabIndex = 238;
            // 
            // btnExcel
            // 
            this.btnExcel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnExcel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnExcel.Appearance.Options.UseFont = true;
            this.btnExcel.Appearance.Options.UseForeColor = true;
            this.btnExcel.Appearance.Options.UseTextOptions = true;
            this.btnExcel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnExcel.ImageOptions.Image = global::Pelroto.Properties.Resources.excel64;
            this.btnExcel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnExcel.Location = new System.Drawing.Point(199, 3);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(191, 110);
            this.btnExcel.TabIndex = 242;
            this.btnExcel.Text = "EXCEL";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.Appearance.Options.UseTextOptions = true;
            this.btnSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.ImageOptions.Image = global::Pelroto.Properties.Resources.save_64;
            this.btnSave.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnSave.Location = new System.Drawing.Point(3, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(190, 110);
            this.btnSave.TabIndex = 240;
            this.btnSave.Text = "KAYDET";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gvIXRARIA_Polyvalence_InternalAuditor
            // 
            this.gvIXRARIA_Polyvalence_InternalAuditor.DetailHeight = 431;
            this.gvIXRARIA_Polyvalence_InternalAuditor.GridControl = this.gcIXRARIA_Polyvalence_InternalAuditor;
            this.gvIXRARIA_Polyvalence_InternalAuditor.Name = "gvIXRARIA_Polyvalence_InternalAuditor";
            this.gvIXRARIA_Polyvalence_InternalAuditor.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvIXRARIA_Polyvalence_InternalAuditor.OptionsPrint.UsePrintStyles = false;
            this.gvIXRARIA_Polyvalence_InternalAuditor.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvIXRARIA_Polyvalence_InternalAuditor_RowCellStyle);
            this.gvIXRARIA_Polyvalence_InternalAuditor.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvIXRARIA_Polyvalence_InternalAuditor_CellValueChanged);
            // 
            // gcIXRARIA_Polyvalence_InternalAuditor
            // 
            this.gcIXRARIA_Polyvalence_InternalAuditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcIXRARIA_Polyvalence_InternalAuditor.Location = new System.Drawing.Point(0, 120);
            this.gcIXRARIA_Polyvalence_InternalAuditor.MainView = this.gvIXRARIA_Polyvalence_InternalAuditor;
            this.gcIXRARIA_Polyvalence_InternalAuditor.Name = "gcIXRARIA_Polyvalence_InternalAuditor";
            this.gcIXRARIA_Polyvalence_InternalAuditor.Size = new System.Drawing.Size(1398, 613);
            this.gcIXRARIA_Polyvalence_InternalAuditor.TabIndex = 240;
            this.gcIXRARIA_Polyvalence_InternalAuditor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIXRARIA_Polyvalence_InternalAuditor});
            // 
            // IXRARIA_Polyvalence_InternalAuditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1398, 733);
            this.Controls.Add(this.gcIXRARIA_Polyvalence_InternalAuditor);
            this.Controls.Add(this.groupControl1);
            this.Name = "IXRARIA_Polyvalence_InternalAuditor";
            this.Text = "IXRARIA_Polyvalence_InternalAuditor";
            this.Load += new System.EventHandler(this.IXRARIA_Polyvalence_InternalAuditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvIXRARIA_Polyvalence_InternalAuditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcIXRARIA_Polyvalence_InternalAuditor)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIXRARIA_Polyvalence_InternalAuditor;
        private DevExpress.XtraGrid.GridControl gcIXRARIA_Polyvalence_InternalAuditor;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
    }
}
