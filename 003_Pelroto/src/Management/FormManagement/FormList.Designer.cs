namespace Pelroto.Management.FormManagement
{
    partial class FormList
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
            this.bwFormList = new System.ComponentModel.BackgroundWorker();
            this.gcFormList = new DevExpress.XtraGrid.GridControl();
            this.gvFormList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcFormList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFormList)).BeginInit();
            this.SuspendLayout();
            // 
            // bwFormList
            // 
            this.bwFormList.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFormList_DoWork);
            this.bwFormList.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFormList_RunWorkerCompleted);
            // 
            // gcFormList
            // 
            this.gcFormList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcFormList.Location = new System.Drawing.Point(0, 0);
            this.gcFormList.MainView = this.gvFormList;
            this.gcFormList.Name = "gcFormList";
            this.gcFormList.Size = new System.Drawing.Size(658, 537);
            this.gcFormList.TabIndex = 4;
            this.gcFormList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFormList});
            // 
            // gvFormList
            // 
            this.gvFormList.GridControl = this.gcFormList;
            this.gvFormList.Name = "gvFormList";
            this.gvFormList.OptionsView.ShowGroupPanel = false;
            this.gvFormList.DoubleClick += new System.EventHandler(this.gvFormList_DoubleClick);
            // 
            // FormList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 537);
            this.Controls.Add(this.gcFormList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form Listesi";
            this.Load += new System.EventHandler(this.FormList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcFormList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFormList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.ComponentModel.BackgroundWorker bwFormList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFormList;
        private DevExpress.XtraGrid.GridControl gcFormList;
    }
}
