namespace Pelroto.Management.UserManagement
{
    partial class UserList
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
            this.bwUserList = new System.ComponentModel.BackgroundWorker();
            this.gvUserList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcUserList = new DevExpress.XtraGrid.GridControl();
            ((System.ComponentModel.ISupportInitialize)(this.gvUserList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUserList)).BeginInit();
            this.SuspendLayout();
            // 
            // bwUserList
            // 
            this.bwUserList.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwUserList_DoWork);
            this.bwUserList.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwUserList_RunWorkerCompleted);
            // 
            // gvUserList
            // 
            this.gvUserList.GridControl = this.gcUserList;
            this.gvUserList.Name = "gvUserList";
            this.gvUserList.OptionsView.ShowGroupPanel = false;
            this.gvUserList.DoubleClick += new System.EventHandler(this.gvUserList_DoubleClick);
            // 
            // gcUserList
            // 
            this.gcUserList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUserList.Location = new System.Drawing.Point(0, 0);
            this.gcUserList.MainView = this.gvUserList;
            this.gcUserList.Name = "gcUserList";
            this.gcUserList.Size = new System.Drawing.Size(658, 537);
            this.gcUserList.TabIndex = 2;
            this.gcUserList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUserList});
            // 
            // UserList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 537);
            this.Controls.Add(this.gcUserList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kullanıcı Listesi";
            this.Load += new System.EventHandler(this.UserList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvUserList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUserList)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.BackgroundWorker bwUserList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUserList;
        private DevExpress.XtraGrid.GridControl gcUserList;
    }
}
