using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace Pelroto.Forms.Sections.Purchase.FormsDIZAYN_PurchaseOrders
{
    partial class DIZAYN_PurchaseOrdersCloseOrders
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.gvDIZAYN_PurchaseOrdersCloseOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDIZAYN_PurchaseOrdersCloseOrders = new DevExpress.XtraGrid.GridControl();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_PurchaseOrdersCloseOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_PurchaseOrdersCloseOrders)).BeginInit();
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
            // gvDIZAYN_PurchaseOrdersCloseOrders
            // 
            this.gvDIZAYN_PurchaseOrdersCloseOrders.GridControl = this.gcDIZAYN_PurchaseOrdersCloseOrders;
            this.gvDIZAYN_PurchaseOrdersCloseOrders.Name = "gvDIZAYN_PurchaseOrdersCloseOrders";
            this.gvDIZAYN_PurchaseOrdersCloseOrders.OptionsPrint.UsePrintStyles = false;
            this.gvDIZAYN_PurchaseOrdersCloseOrders.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvDIZAYN_PurchaseOrdersCloseOrders_RowCellStyle);
            // 
            // gcDIZAYN_PurchaseOrdersCloseOrders
            // 
            this.gcDIZAYN_PurchaseOrdersCloseOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_PurchaseOrdersCloseOrders.Location = new System.Drawing.Point(0, 0);
            this.gcDIZAYN_PurchaseOrdersCloseOrders.MainView = this.gvDIZAYN_PurchaseOrdersCloseOrders;
            this.gcDIZAYN_PurchaseOrdersCloseOrders.Name = "gcDIZAYN_PurchaseOrdersCloseOrders";
            this.gcDIZAYN_PurchaseOrdersCloseOrders.Size = new System.Drawing.Size(1372, 669);
            this.gcDIZAYN_PurchaseOrdersCloseOrders.TabIndex = 153;
            this.gcDIZAYN_PurchaseOrdersCloseOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_PurchaseOrdersCloseOrders});
            // 
            // DIZAYN_PurchaseOrdersCloseOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1372, 746);
            this.Controls.Add(this.gcDIZAYN_PurchaseOrdersCloseOrders);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DIZAYN_PurchaseOrdersCloseOrders";
            this.Text = "Sipariş Kapatma";
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_PurchaseOrdersCloseOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_PurchaseOrdersCloseOrders)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcDIZAYN_PurchaseOrdersCloseOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_PurchaseOrdersCloseOrders;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riteCloseCause = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
    }
}
