using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Purchase.FormsIXRARIA_PurchaseTransactions
{
    partial class IXRARIA_PurchaseTransactionsSummary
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
            this.gcIXRARIA_PurchaseTransactionsSummary = new DevExpress.XtraGrid.GridControl();
            this.gvIXRARIA_PurchaseTransactionsSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcIXRARIA_PurchaseTransactionsSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIXRARIA_PurchaseTransactionsSummary)).BeginInit();
            this.SuspendLayout();
            // 
            // gcIXRARIA_PurchaseTransactionsSummary
            // 
            this.gcIXRARIA_PurchaseTransactionsSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcIXRARIA_PurchaseTransactionsSummary.Location = new System.Drawing.Point(0, 0);
            this.gcIXRARIA_PurchaseTransactionsSummary.MainView = this.gvIXRARIA_PurchaseTransactionsSummary;
            this.gcIXRARIA_PurchaseTransactionsSummary.Name = "gcIXRARIA_PurchaseTransactionsSummary";
            this.gcIXRARIA_PurchaseTransactionsSummary.Size = new System.Drawing.Size(1235, 814);
            this.gcIXRARIA_PurchaseTransactionsSummary.TabIndex = 14;
            this.gcIXRARIA_PurchaseTransactionsSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIXRARIA_PurchaseTransactionsSummary});
            // 
            // gvIXRARIA_PurchaseTransactionsSummary
            // 
            this.gvIXRARIA_PurchaseTransactionsSummary.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.gvIXRARIA_PurchaseTransactionsSummary.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvIXRARIA_PurchaseTransactionsSummary.Appearance.ViewCaption.Options.UseFont = true;
            this.gvIXRARIA_PurchaseTransactionsSummary.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvIXRARIA_PurchaseTransactionsSummary.GridControl = this.gcIXRARIA_PurchaseTransactionsSummary;
            this.gvIXRARIA_PurchaseTransactionsSummary.Name = "gvIXRARIA_PurchaseTransactionsSummary";
            this.gvIXRARIA_PurchaseTransactionsSummary.OptionsView.ShowViewCaption = true;
            this.gvIXRARIA_PurchaseTransactionsSummary.ViewCaption = " ";
            this.gvIXRARIA_PurchaseTransactionsSummary.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvIXRARIA_PurchaseTransactionsSummary_RowCellStyle);
            // 
            // IXRARIA_PurchaseTransactionsSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1235, 814);
            this.Controls.Add(this.gcIXRARIA_PurchaseTransactionsSummary);
            this.Name = "IXRARIA_PurchaseTransactionsSummary";
            this.Text = "IXRARIA_PurchaseTransactionsSummary";
            ((System.ComponentModel.ISupportInitialize)(this.gcIXRARIA_PurchaseTransactionsSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIXRARIA_PurchaseTransactionsSummary)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcIXRARIA_PurchaseTransactionsSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIXRARIA_PurchaseTransactionsSummary;
    }
}
