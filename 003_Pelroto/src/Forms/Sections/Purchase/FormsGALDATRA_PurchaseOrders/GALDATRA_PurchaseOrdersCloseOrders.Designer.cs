namespace Pelroto.Forms.Sections.Purchase.FormsGALDATRA_PurchaseOrders
{
    partial class GALDATRA_PurchaseOrdersCloseOrders
    {
        #region ControlsDesignerDesc

        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_PurchaseOrdersCloseOrders;
        private DevExpress.XtraGrid.GridControl gcGALDATRA_PurchaseOrdersCloseOrders;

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

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.gvGALDATRA_PurchaseOrdersCloseOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcGALDATRA_PurchaseOrdersCloseOrders = new DevExpress.XtraGrid.GridControl();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_PurchaseOrdersCloseOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_PurchaseOrdersCloseOrders)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.Appearance.Options.UseTextOptions = true;
            this.btnSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSave.Location = new System.Drawing.Point(0, 669);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(1372, 77);
            this.btnSave.TabIndex = 154;
            this.btnSave.Text = "Siparişleri Kapat";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gvGALDATRA_PurchaseOrdersCloseOrders
            // 
            this.gvGALDATRA_PurchaseOrdersCloseOrders.GridControl = this.gcGALDATRA_PurchaseOrdersCloseOrders;
            this.gvGALDATRA_PurchaseOrdersCloseOrders.Name = "gvGALDATRA_PurchaseOrdersCloseOrders";
            this.gvGALDATRA_PurchaseOrdersCloseOrders.OptionsPrint.UsePrintStyles = false;
            this.gvGALDATRA_PurchaseOrdersCloseOrders.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvGALDATRA_PurchaseOrdersCloseOrders_RowCellStyle);
            // 
            // gcGALDATRA_PurchaseOrdersCloseOrders
            // 
            this.gcGALDATRA_PurchaseOrdersCloseOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGALDATRA_PurchaseOrdersCloseOrders.Location = new System.Drawing.Point(0, 0);
            this.gcGALDATRA_PurchaseOrdersCloseOrders.MainView = this.gvGALDATRA_PurchaseOrdersCloseOrders;
            this.gcGALDATRA_PurchaseOrdersCloseOrders.Name = "gcGALDATRA_PurchaseOrdersCloseOrders";
            this.gcGALDATRA_PurchaseOrdersCloseOrders.Size = new System.Drawing.Size(1372, 669);
            this.gcGALDATRA_PurchaseOrdersCloseOrders.TabIndex = 153;
            this.gcGALDATRA_PurchaseOrdersCloseOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGALDATRA_PurchaseOrdersCloseOrders});
            // 
            // GALDATRA_PurchaseOrdersCloseOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1372, 746);
            this.Controls.Add(this.gcGALDATRA_PurchaseOrdersCloseOrders);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GALDATRA_PurchaseOrdersCloseOrders";
            this.Text = "Sipariş Kapatma";
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_PurchaseOrdersCloseOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_PurchaseOrdersCloseOrders)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
