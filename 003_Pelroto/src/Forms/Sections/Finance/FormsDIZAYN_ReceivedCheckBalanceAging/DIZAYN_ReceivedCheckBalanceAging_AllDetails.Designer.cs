namespace Pelroto.Forms.Sections.Finance.FormsDIZAYN_ReceivedCheckBalanceAging
{
    partial class DIZAYN_ReceivedCheckBalanceAging_AllDetails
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
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            this.gcDIZAYN_ReceivedCheckBalanceAging_AllDetails = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gcDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.peCheck1 = new DevExpress.XtraEditors.PictureEdit();
            this.peCheck2 = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ReceivedCheckBalanceAging_AllDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCheck1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCheck2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // gcDIZAYN_ReceivedCheckBalanceAging_AllDetails
            // 
            this.gcDIZAYN_ReceivedCheckBalanceAging_AllDetails.Location = new System.Drawing.Point(2, 2);
            this.gcDIZAYN_ReceivedCheckBalanceAging_AllDetails.MainView = this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetails;
            this.gcDIZAYN_ReceivedCheckBalanceAging_AllDetails.Name = "gcDIZAYN_ReceivedCheckBalanceAging_AllDetails";
            this.gcDIZAYN_ReceivedCheckBalanceAging_AllDetails.Size = new System.Drawing.Size(994, 313);
            this.gcDIZAYN_ReceivedCheckBalanceAging_AllDetails.TabIndex = 0;
            this.gcDIZAYN_ReceivedCheckBalanceAging_AllDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetails});
            // 
            // gvDIZAYN_ReceivedCheckBalanceAging_AllDetails
            // 
            this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.GridControl = this.gcDIZAYN_ReceivedCheckBalanceAging_AllDetails;
            this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.Name = "gvDIZAYN_ReceivedCheckBalanceAging_AllDetails";
            this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.OptionsView.ShowViewCaption = true;
            this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.ViewCaption = "TÜM ALINAN ÇEK HAREKETLERİ";
            this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetails_CustomDrawColumnHeader);
            this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetails_RowCellStyle);
            this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetails_RowStyle);
            this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetails_PopupMenuShowing);
            this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetails_CustomSummaryCalculate);
            this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetails.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetails_FocusedRowChanged);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gcDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails);
            this.layoutControl1.Controls.Add(this.peCheck1);
            this.layoutControl1.Controls.Add(this.peCheck2);
            this.layoutControl1.Controls.Add(this.gcDIZAYN_ReceivedCheckBalanceAging_AllDetails);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(998, 617);
            this.layoutControl1.TabIndex = 28;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gcDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails
            // 
            this.gcDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.Location = new System.Drawing.Point(301, 319);
            this.gcDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.MainView = this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails;
            this.gcDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.Name = "gcDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails";
            this.gcDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.Size = new System.Drawing.Size(695, 296);
            this.gcDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.TabIndex = 89;
            this.gcDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails});
            // 
            // gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails
            // 
            this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.GridControl = this.gcDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails;
            this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.Name = "gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails";
            this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.OptionsView.ShowViewCaption = true;
            this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails_RowCellStyle);
            this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails_PopupMenuShowing);
            // 
            // peCheck1
            // 
            this.peCheck1.Location = new System.Drawing.Point(151, 319);
            this.peCheck1.Name = "peCheck1";
            this.peCheck1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peCheck1.Properties.Appearance.Options.UseBackColor = true;
            this.peCheck1.Properties.NullText = " ";
            this.peCheck1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peCheck1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peCheck1.Size = new System.Drawing.Size(146, 296);
            this.peCheck1.StyleController = this.layoutControl1;
            this.peCheck1.TabIndex = 1;
            this.peCheck1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peCheck1_MouseDoubleClick);
            // 
            // peCheck2
            // 
            this.peCheck2.Location = new System.Drawing.Point(2, 319);
            this.peCheck2.Name = "peCheck2";
            this.peCheck2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peCheck2.Properties.Appearance.Options.UseBackColor = true;
            this.peCheck2.Properties.NullText = " ";
            this.peCheck2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peCheck2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.peCheck2.Size = new System.Drawing.Size(145, 296);
            this.peCheck2.StyleController = this.layoutControl1;
            this.peCheck2.TabIndex = 1;
            this.peCheck2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.peCheck2_MouseDoubleClick);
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(998, 617);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gcDIZAYN_ReceivedCheckBalanceAging_AllDetails;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.OptionsTableLayoutItem.ColumnSpan = 3;
            this.layoutControlItem1.Size = new System.Drawing.Size(998, 317);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.peCheck2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 317);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem2.Size = new System.Drawing.Size(149, 300);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.peCheck1;
            this.layoutControlItem3.Location = new System.Drawing.Point(149, 317);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem3.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem3.Size = new System.Drawing.Size(150, 300);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gcDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails;
            this.layoutControlItem4.Location = new System.Drawing.Point(299, 317);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItem4.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem4.Size = new System.Drawing.Size(699, 300);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // DIZAYN_ReceivedCheckBalanceAging_AllDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 617);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DIZAYN_ReceivedCheckBalanceAging_AllDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.DIZAYN_ReceivedCheckBalanceAging_AllDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ReceivedCheckBalanceAging_AllDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCheck1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peCheck2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcDIZAYN_ReceivedCheckBalanceAging_AllDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_ReceivedCheckBalanceAging_AllDetails;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.PictureEdit peCheck2;
        private DevExpress.XtraEditors.PictureEdit peCheck1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_ReceivedCheckBalanceAging_AllDetailsCheckCardDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    }
}
