namespace Pelroto.Forms.Sections.Sales.FormsGALDATRA_SalesTransactions
{
    partial class GALDATRA_SalesTransactionsSummary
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
            this.gcGALDATRA_SalesTransactionsSummary = new DevExpress.XtraGrid.GridControl();
            this.gvGALDATRA_SalesTransactionsSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_SalesTransactionsSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_SalesTransactionsSummary)).BeginInit();
            this.SuspendLayout();
            // 
            // gcGALDATRA_SalesTransactionsSummary
            // 
            this.gcGALDATRA_SalesTransactionsSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGALDATRA_SalesTransactionsSummary.Location = new System.Drawing.Point(0, 0);
            this.gcGALDATRA_SalesTransactionsSummary.MainView = this.gvGALDATRA_SalesTransactionsSummary;
            this.gcGALDATRA_SalesTransactionsSummary.Name = "gcGALDATRA_SalesTransactionsSummary";
            this.gcGALDATRA_SalesTransactionsSummary.Size = new System.Drawing.Size(1272, 747);
            this.gcGALDATRA_SalesTransactionsSummary.TabIndex = 13;
            this.gcGALDATRA_SalesTransactionsSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGALDATRA_SalesTransactionsSummary});
            // 
            // gvGALDATRA_SalesTransactionsSummary
            // 
            this.gvGALDATRA_SalesTransactionsSummary.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.gvGALDATRA_SalesTransactionsSummary.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvGALDATRA_SalesTransactionsSummary.Appearance.ViewCaption.Options.UseFont = true;
            this.gvGALDATRA_SalesTransactionsSummary.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvGALDATRA_SalesTransactionsSummary.GridControl = this.gcGALDATRA_SalesTransactionsSummary;
            this.gvGALDATRA_SalesTransactionsSummary.Name = "gvGALDATRA_SalesTransactionsSummary";
            this.gvGALDATRA_SalesTransactionsSummary.OptionsView.ShowViewCaption = true;
            this.gvGALDATRA_SalesTransactionsSummary.ViewCaption = " ";
            this.gvGALDATRA_SalesTransactionsSummary.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gvGALDATRA_SalesTransactionsSummary_CustomDrawColumnHeader);
            this.gvGALDATRA_SalesTransactionsSummary.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvGALDATRA_SalesTransactionsSummary_RowCellStyle);
            // 
            // GALDATRA_SalesTransactionsSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1272, 747);
            this.Controls.Add(this.gcGALDATRA_SalesTransactionsSummary);
            this.Name = "GALDATRA_SalesTransactionsSummary";
            this.Text = "GALDATRA_SalesTransactionsSummary";
            this.Load += new System.EventHandler(this.GALDATRA_SalesTransactionsSummary_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_SalesTransactionsSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_SalesTransactionsSummary)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcGALDATRA_SalesTransactionsSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_SalesTransactionsSummary;
    }
}
