namespace Pelroto.Forms.Sections.Sales.FormsDIZAYN_SalesOrders
{
    partial class DIZAYN_SalesOrdersCloseOrders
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
            this.gcSalesOrdersCloseOrders = new DevExpress.XtraGrid.GridControl();
            this.gvSalesOrdersCloseOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcSalesOrdersCloseOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesOrdersCloseOrders)).BeginInit();
            this.SuspendLayout();
            // 
            // gcSalesOrdersCloseOrders
            // 
            this.gcSalesOrdersCloseOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSalesOrdersCloseOrders.Location = new System.Drawing.Point(0, 0);
            this.gcSalesOrdersCloseOrders.MainView = this.gvSalesOrdersCloseOrders;
            this.gcSalesOrdersCloseOrders.Name = "gcSalesOrdersCloseOrders";
            this.gcSalesOrdersCloseOrders.Size = new System.Drawing.Size(1372, 669);
            this.gcSalesOrdersCloseOrders.TabIndex = 9;
            this.gcSalesOrdersCloseOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSalesOrdersCloseOrders});
            // 
            // gvSalesOrdersCloseOrders
            // 
            this.gvSalesOrdersCloseOrders.GridControl = this.gcSalesOrdersCloseOrders;
            this.gvSalesOrdersCloseOrders.Name = "gvSalesOrdersCloseOrders";
            this.gvSalesOrdersCloseOrders.OptionsPrint.UsePrintStyles = false;
            this.gvSalesOrdersCloseOrders.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvSalesOrdersCloseOrders_RowCellStyle);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.Appearance.Options.UseTextOptions = true;
            this.btnSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSave.Location = new System.Drawing.Point(0, 669);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(1372, 77);
            this.btnSave.TabIndex = 152;
            this.btnSave.Text = "Siparişleri Kapat";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // SalesOrdersCloseOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1372, 746);
            this.Controls.Add(this.gcSalesOrdersCloseOrders);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SalesOrdersCloseOrders";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sipariş Kapatma";
            this.Load += new System.EventHandler(this.SalesOrdersCloseOrders_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcSalesOrdersCloseOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesOrdersCloseOrders)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcSalesOrdersCloseOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSalesOrdersCloseOrders;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
