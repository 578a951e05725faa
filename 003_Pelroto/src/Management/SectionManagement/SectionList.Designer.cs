namespace Pelroto.Management.SectionManagement
{
    partial class SectionList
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
            this.gcSectionList = new DevExpress.XtraGrid.GridControl();
            this.gvSectionList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcSectionList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSectionList)).BeginInit();
            this.SuspendLayout();
            // 
            // gcSectionList
            // 
            this.gcSectionList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSectionList.Location = new System.Drawing.Point(0, 0);
            this.gcSectionList.MainView = this.gvSectionList;
            this.gcSectionList.Name = "gcSectionList";
            this.gcSectionList.Size = new System.Drawing.Size(658, 537);
            this.gcSectionList.TabIndex = 4;
            this.gcSectionList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSectionList});
            // 
            // gvSectionList
            // 
            this.gvSectionList.GridControl = this.gcSectionList;
            this.gvSectionList.Name = "gvSectionList";
            this.gvSectionList.OptionsView.ShowGroupPanel = false;
            this.gvSectionList.DoubleClick += new System.EventHandler(this.gvSectionList_DoubleClick);
            // 
            // SectionList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 537);
            this.Controls.Add(this.gcSectionList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SectionList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bölüm Listesi";
            this.Load += new System.EventHandler(this.SectionList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcSectionList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSectionList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.Views.Grid.GridView gvSectionList;
        private DevExpress.XtraGrid.GridControl gcSectionList;
    }
}
