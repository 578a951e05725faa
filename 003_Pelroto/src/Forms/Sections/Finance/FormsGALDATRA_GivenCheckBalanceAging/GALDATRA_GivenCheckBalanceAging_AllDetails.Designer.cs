namespace Pelroto.Forms.Sections.Finance.FormsGALDATRA_GivenCheckBalanceAging
{
    partial class GALDATRA_GivenCheckBalanceAging_AllDetails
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
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            this.gcGALDATRA_GivenCheckBalanceAging_AllDetails = new DevExpress.XtraGrid.GridControl();
            this.gvGALDATRA_GivenCheckBalanceAging_AllDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gcGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails = new DevExpress.XtraGrid.GridControl();
            this.gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.peCheck2 = new DevExpress.XtraEditors.PictureEdit();
            this.peCheck1 = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_GivenCheckBalanceAging_AllDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_GivenCheckBalanceAging_AllDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCheck2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCheck1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // gcGALDATRA_GivenCheckBalanceAging_AllDetails
            // 
            this.gcGALDATRA_GivenCheckBalanceAging_AllDetails.Location = new System.Drawing.Point(2, 2);
            this.gcGALDATRA_GivenCheckBalanceAging_AllDetails.MainView = this.gvGALDATRA_GivenCheckBalanceAging_AllDetails;
            this.gcGALDATRA_GivenCheckBalanceAging_AllDetails.Name = "gcGALDATRA_GivenCheckBalanceAging_AllDetails";
            this.gcGALDATRA_GivenCheckBalanceAging_AllDetails.Size = new System.Drawing.Size(1070, 382);
            this.gcGALDATRA_GivenCheckBalanceAging_AllDetails.TabIndex = 0;
            this.gcGALDATRA_GivenCheckBalanceAging_AllDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGALDATRA_GivenCheckBalanceAging_AllDetails});
            // 
            // gvGALDATRA_GivenCheckBalanceAging_AllDetails
            // 
            this.gvGALDATRA_GivenCheckBalanceAging_AllDetails.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.gvGALDATRA_GivenCheckBalanceAging_AllDetails.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvGALDATRA_GivenCheckBalanceAging_AllDetails.Appearance.ViewCaption.Options.UseFont = true;
            this.gvGALDATRA_GivenCheckBalanceAging_AllDetails.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvGALDATRA_GivenCheckBalanceAging_AllDetails.GridControl = this.gcGALDATRA_GivenCheckBalanceAging_AllDetails;
            this.gvGALDATRA_GivenCheckBalanceAging_AllDetails.Name = "gvGALDATRA_GivenCheckBalanceAging_AllDetails";
            this.gvGALDATRA_GivenCheckBalanceAging_AllDetails.OptionsView.ShowViewCaption = true;
            this.gvGALDATRA_GivenCheckBalanceAging_AllDetails.ViewCaption = "TÜM ALINAN ÇEK HAREKETLERİ";
            this.gvGALDATRA_GivenCheckBalanceAging_AllDetails.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvGALDATRA_GivenCheckBalanceAging_AllDetails_RowStyle);
            this.gvGALDATRA_GivenCheckBalanceAging_AllDetails.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvGALDATRA_GivenCheckBalanceAging_AllDetails_PopupMenuShowing);
            this.gvGALDATRA_GivenCheckBalanceAging_AllDetails.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gvGALDATRA_GivenCheckBalanceAging_AllDetails_CustomSummaryCalculate);
            this.gvGALDATRA_GivenCheckBalanceAging_AllDetails.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvGALDATRA_GivenCheckBalanceAging_AllDetails_FocusedRowChanged);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gcGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails);
            this.layoutControl1.Controls.Add(this.peCheck2);
            this.layoutControl1.Controls.Add(this.peCheck1);
            this.layoutControl1.Controls.Add(this.gcGALDATRA_GivenCheckBalanceAging_AllDetails);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1074, 686);
            this.layoutControl1.TabIndex = 28;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gcGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails
            // 
            this.gcGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Location = new System.Drawing.Point(324, 388);
            this.gcGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.MainView = this.gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails;
            this.gcGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Name = "gcGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails";
            this.gcGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Size = new System.Drawing.Size(748, 296);
            this.gcGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.TabIndex = 88;
            this.gcGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails});
            // 
            // gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails
            // 
            this.gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Appearance.ViewCaption.Options.UseFont = true;
            this.gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.GridControl = this.gcGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails;
            this.gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.Name = "gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails";
            this.gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.OptionsView.ShowViewCaption = true;
            this.gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails_PopupMenuShowing);
            this.gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails_CustomSummaryCalculate);
            // 
            // peCheck2
            // 
            this.peCheck2.Location = new System.Drawing.Point(163, 388);
            this.peCheck2.Name = "peCheck2";
            this.peCheck2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peCheck2.Properties.Appearance.Options.UseBackColor = true;
            this.peCheck2.Properties.NullText = " ";
            this.peCheck2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peCheck2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peCheck2.Size = new System.Drawing.Size(157, 296);
            this.peCheck2.StyleController = this.layoutControl1;
            this.peCheck2.TabIndex = 1;
            this.peCheck2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peCheck2_MouseDoubleClick);
            // 
            // peCheck1
            // 
            this.peCheck1.Location = new System.Drawing.Point(2, 388);
            this.peCheck1.Name = "peCheck1";
            this.peCheck1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peCheck1.Properties.Appearance.Options.UseBackColor = true;
            this.peCheck1.Properties.NullText = " ";
            this.peCheck1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peCheck1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peCheck1.Size = new System.Drawing.Size(157, 296);
            this.peCheck1.StyleController = this.layoutControl1;
            this.peCheck1.TabIndex = 1;
            this.peCheck1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peCheck1_MouseDoubleClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 15D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 15D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition3.Width = 70D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2,
            columnDefinition3});
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition2.Height = 300D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2});
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1074, 686);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gcGALDATRA_GivenCheckBalanceAging_AllDetails;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.OptionsTableLayoutItem.ColumnSpan = 3;
            this.layoutControlItem1.Size = new System.Drawing.Size(1074, 386);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.peCheck1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 386);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem2.Size = new System.Drawing.Size(161, 300);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.peCheck2;
            this.layoutControlItem3.Location = new System.Drawing.Point(161, 386);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem3.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem3.Size = new System.Drawing.Size(161, 300);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gcGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails;
            this.layoutControlItem4.Location = new System.Drawing.Point(322, 386);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItem4.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem4.Size = new System.Drawing.Size(752, 300);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // GALDATRA_GivenCheckBalanceAging_AllDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1074, 686);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "GALDATRA_GivenCheckBalanceAging_AllDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.GALDATRA_GivenCheckBalanceAging_AllDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_GivenCheckBalanceAging_AllDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_GivenCheckBalanceAging_AllDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCheck2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCheck1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcGALDATRA_GivenCheckBalanceAging_AllDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_GivenCheckBalanceAging_AllDetails;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.PictureEdit peCheck2;
        private DevExpress.XtraEditors.PictureEdit peCheck1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.GridControl gcGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGALDATRA_GivenCheckBalanceAging_AllDetailsCheckCardDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    }
}
