namespace Pelroto.Management.CompanyManagement
{
    partial class CompanyList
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
            this.gcCompanyList = new DevExpress.XtraGrid.GridControl();
            this.gvCompanyList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bwCompanyList = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.gcCompanyList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCompanyList)).BeginInit();
            this.SuspendLayout();
            // 
            // gcCompanyList
            // 
            this.gcCompanyList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCompanyList.Location = new System.Drawing.Point(0, 0);
            this.gcCompanyList.MainView = this.gvCompanyList;
            this.gcCompanyList.Name = "gcCompanyList";
            this.gcCompanyList.Size = new System.Drawing.Size(658, 537);
            this.gcCompanyList.TabIndex = 1;
            this.gcCompanyList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCompanyList});
            // 
            // gvCompanyList
            // 
            this.gvCompanyList.GridControl = this.gcCompanyList;
            this.gvCompanyList.Name = "gvCompanyList";
            this.gvCompanyList.OptionsView.ShowGroupPanel = false;
            this.gvCompanyList.DoubleClick += new System.EventHandler(this.gvCompanyList_DoubleClick);
            // 
            // bwCompanyList
            // 
            this.bwCompanyList.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwCompanyList_DoWork);
            this.bwCompanyList.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwCompanyList_RunWorkerCompleted);
            // 
            // CompanyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 537);
            this.Controls.Add(this.gcCompanyList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CompanyList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Firma Listesi";
            this.Load += new System.EventHandler(this.CompanyList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcCompanyList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCompanyList)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcCompanyList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCompanyList;
        private System.ComponentModel.BackgroundWorker bwCompanyList;
    }
}
