using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Purchase.FormsDIZAYN_PurchaseTransactions
{
    partial class DIZAYN_PurchaseTransactionsSummary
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
            this.gcDIZAYN_PurchaseTransactionsSummary = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_PurchaseTransactionsSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_PurchaseTransactionsSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_PurchaseTransactionsSummary)).BeginInit();
            this.SuspendLayout();
            // 
            // gcDIZAYN_PurchaseTransactionsSummary
            // 
            this.gcDIZAYN_PurchaseTransactionsSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_PurchaseTransactionsSummary.Location = new System.Drawing.Point(0, 0);
            this.gcDIZAYN_PurchaseTransactionsSummary.MainView = this.gvDIZAYN_PurchaseTransactionsSummary;
            this.gcDIZAYN_PurchaseTransactionsSummary.Name = "gcDIZAYN_PurchaseTransactionsSummary";
            this.gcDIZAYN_PurchaseTransactionsSummary.Size = new System.Drawing.Size(1235, 814);
            this.gcDIZAYN_PurchaseTransactionsSummary.TabIndex = 14;
            this.gcDIZAYN_PurchaseTransactionsSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_PurchaseTransactionsSummary});
            // 
            // gvDIZAYN_PurchaseTransactionsSummary
            // 
            this.gvDIZAYN_PurchaseTransactionsSummary.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.gvDIZAYN_PurchaseTransactionsSummary.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvDIZAYN_PurchaseTransactionsSummary.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDIZAYN_PurchaseTransactionsSummary.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvDIZAYN_PurchaseTransactionsSummary.GridControl = this.gcDIZAYN_PurchaseTransactionsSummary;
            this.gvDIZAYN_PurchaseTransactionsSummary.Name = "gvDIZAYN_PurchaseTransactionsSummary";
            this.gvDIZAYN_PurchaseTransactionsSummary.OptionsView.ShowViewCaption = true;
            this.gvDIZAYN_PurchaseTransactionsSummary.ViewCaption = " ";
            this.gvDIZAYN_PurchaseTransactionsSummary.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvIXRARIA_PurchaseTransactionsSummary_RowCellStyle);
            // 
            // DIZAYN_PurchaseTransactionsSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1235, 814);
            this.Controls.Add(this.gcDIZAYN_PurchaseTransactionsSummary);
            this.Name = "DIZAYN_PurchaseTransactionsSummary";
            this.Text = "DIZAYN_PurchaseTransactionsSummary";
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_PurchaseTransactionsSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_PurchaseTransactionsSummary)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcDIZAYN_PurchaseTransactionsSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_PurchaseTransactionsSummary;
    }
}
