namespace Pelroto.Forms.Sections.Planning.FormsDIZAYN_PreProductionPlanning
{
    partial class DIZAYN_PreProductionPlanningSummary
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
            teSearch = new Classes.CustomTextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            btnExcel = new DevExpress.XtraEditors.SimpleButton();
            flpMain = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)teSearch.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            SuspendLayout();
            // 
            // teSearch
            // 
            teSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            teSearch.Location = new System.Drawing.Point(152, 2);
            teSearch.Margin = new System.Windows.Forms.Padding(4);
            teSearch.Name = "teSearch";
            teSearch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            teSearch.Properties.Appearance.Options.UseFont = true;
            teSearch.Properties.AutoHeight = false;
            teSearch.Size = new System.Drawing.Size(1351, 84);
            teSearch.TabIndex = 2;
            teSearch.EditValueChanged += teSearch_EditValueChanged;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            labelControl1.Location = new System.Drawing.Point(2, 2);
            labelControl1.Margin = new System.Windows.Forms.Padding(4);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(150, 84);
            labelControl1.TabIndex = 3;
            labelControl1.Text = "ARA";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(teSearch);
            groupControl1.Controls.Add(btnExcel);
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Margin = new System.Windows.Forms.Padding(4);
            groupControl1.Name = "groupControl1";
            groupControl1.ShowCaption = false;
            groupControl1.Size = new System.Drawing.Size(1641, 88);
            groupControl1.TabIndex = 4;
            groupControl1.Text = "groupControl1";
            // 
            // btnExcel
            // 
            btnExcel.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            btnExcel.Appearance.Options.UseFont = true;
            btnExcel.Appearance.Options.UseTextOptions = true;
            btnExcel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            btnExcel.Dock = System.Windows.Forms.DockStyle.Right;
            btnExcel.ImageOptions.Image = Properties.Resources.excel64;
            btnExcel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnExcel.Location = new System.Drawing.Point(1503, 2);
            btnExcel.Margin = new System.Windows.Forms.Padding(4);
            btnExcel.Name = "btnExcel";
            btnExcel.Size = new System.Drawing.Size(136, 84);
            btnExcel.TabIndex = 79;
            btnExcel.Click += btnExcel_Click;
            // 
            // flpMain
            // 
            flpMain.AutoScroll = true;
            flpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            flpMain.Location = new System.Drawing.Point(0, 88);
            flpMain.Margin = new System.Windows.Forms.Padding(4);
            flpMain.Name = "flpMain";
            flpMain.Size = new System.Drawing.Size(1641, 804);
            flpMain.TabIndex = 5;
            // 
            // DIZAYN_PreProductionPlanningSummary
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1641, 892);
            Controls.Add(flpMain);
            Controls.Add(groupControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Margin = new System.Windows.Forms.Padding(4);
            Name = "DIZAYN_PreProductionPlanningSummary";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += DIZAYN_PreProductionPlanningSummary_Load;
            ((System.ComponentModel.ISupportInitialize)teSearch.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private Classes.CustomTextEdit teSearch;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.FlowLayoutPanel flpMain;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
    }
}
