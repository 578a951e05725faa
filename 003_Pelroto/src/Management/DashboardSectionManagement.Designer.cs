namespace Pelroto.Management
{
    partial class DashboardSectionManagement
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
            btnSectionAdd = new DevExpress.XtraEditors.SimpleButton();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            btnSectionList = new DevExpress.XtraEditors.SimpleButton();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // btnSectionAdd
            // 
            btnSectionAdd.Appearance.BackColor = System.Drawing.Color.Tomato;
            btnSectionAdd.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            btnSectionAdd.Appearance.Options.UseBackColor = true;
            btnSectionAdd.Appearance.Options.UseFont = true;
            btnSectionAdd.Appearance.Options.UseTextOptions = true;
            btnSectionAdd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnSectionAdd.AppearanceHovered.BackColor = System.Drawing.Color.Red;
            btnSectionAdd.AppearanceHovered.Options.UseBackColor = true;
            btnSectionAdd.AppearancePressed.BackColor = System.Drawing.Color.DarkRed;
            btnSectionAdd.AppearancePressed.Options.UseBackColor = true;
            btnSectionAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            btnSectionAdd.Location = new System.Drawing.Point(3, 3);
            btnSectionAdd.Name = "btnSectionAdd";
            btnSectionAdd.Size = new System.Drawing.Size(177, 133);
            btnSectionAdd.TabIndex = 0;
            btnSectionAdd.Text = "Bölüm Ekle";
            btnSectionAdd.Click += btnSectionAdd_Click;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(btnSectionAdd);
            flowLayoutPanel1.Controls.Add(btnSectionList);
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(366, 139);
            flowLayoutPanel1.TabIndex = 2;
            // 
            // btnSectionList
            // 
            btnSectionList.Appearance.BackColor = System.Drawing.Color.Khaki;
            btnSectionList.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            btnSectionList.Appearance.Options.UseBackColor = true;
            btnSectionList.Appearance.Options.UseFont = true;
            btnSectionList.Appearance.Options.UseTextOptions = true;
            btnSectionList.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnSectionList.AppearanceHovered.BackColor = System.Drawing.Color.Yellow;
            btnSectionList.AppearanceHovered.Options.UseBackColor = true;
            btnSectionList.AppearancePressed.BackColor = System.Drawing.Color.Goldenrod;
            btnSectionList.AppearancePressed.Options.UseBackColor = true;
            btnSectionList.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            btnSectionList.Location = new System.Drawing.Point(186, 3);
            btnSectionList.Name = "btnSectionList";
            btnSectionList.Size = new System.Drawing.Size(177, 133);
            btnSectionList.TabIndex = 1;
            btnSectionList.Text = "Bölüm Listesi";
            btnSectionList.Click += btnSectionList_Click;
            // 
            // DashboardSectionManagement
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(366, 139);
            Controls.Add(flowLayoutPanel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DashboardSectionManagement";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Bölüm Yönetimi";
            Load += DashboardSectionManagement_Load;
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSectionAdd;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnSectionList;
    }
}
