namespace Pelroto.Forms.Sections.Sales.FormsDIZAYN_SalesTransactions
{
    partial class DIZAYN_SalesTransactionsSummary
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcDIZAYN_SalesTransactionsSummary = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_SalesTransactionsSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_SalesTransactionsSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_SalesTransactionsSummary)).BeginInit();
            this.SuspendLayout();
            // 
            // gcDIZAYN_SalesTransactionsSummary
            // 
            this.gcDIZAYN_SalesTransactionsSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_SalesTransactionsSummary.Location = new System.Drawing.Point(0, 0);
            this.gcDIZAYN_SalesTransactionsSummary.MainView = this.gvDIZAYN_SalesTransactionsSummary;
            this.gcDIZAYN_SalesTransactionsSummary.Name = "gcDIZAYN_SalesTransactionsSummary";
            this.gcDIZAYN_SalesTransactionsSummary.Size = new System.Drawing.Size(1272, 747);
            this.gcDIZAYN_SalesTransactionsSummary.TabIndex = 13;
            this.gcDIZAYN_SalesTransactionsSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_SalesTransactionsSummary});
            // 
            // gvDIZAYN_SalesTransactionsSummary
            // 
            this.gvDIZAYN_SalesTransactionsSummary.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.gvDIZAYN_SalesTransactionsSummary.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvDIZAYN_SalesTransactionsSummary.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDIZAYN_SalesTransactionsSummary.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvDIZAYN_SalesTransactionsSummary.GridControl = this.gcDIZAYN_SalesTransactionsSummary;
            this.gvDIZAYN_SalesTransactionsSummary.Name = "gvDIZAYN_SalesTransactionsSummary";
            this.gvDIZAYN_SalesTransactionsSummary.OptionsView.ShowViewCaption = true;
            this.gvDIZAYN_SalesTransactionsSummary.ViewCaption = " ";
            this.gvDIZAYN_SalesTransactionsSummary.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gvDIZAYN_SalesTransactionsSummary_CustomDrawColumnHeader);
            this.gvDIZAYN_SalesTransactionsSummary.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvDIZAYN_SalesTransactionsSummary_RowCellStyle);
            // 
            // DIZAYN_SalesTransactionsSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1272, 747);
            this.Controls.Add(this.gcDIZAYN_SalesTransactionsSummary);
            this.Name = "DIZAYN_SalesTransactionsSummary";
            this.Text = "DIZAYN_SalesTransactionsSummary";
            this.Load += new System.EventHandler(this.DIZAYN_SalesTransactionsSummary_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_SalesTransactionsSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_SalesTransactionsSummary)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcDIZAYN_SalesTransactionsSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_SalesTransactionsSummary;
    }
}
