namespace Pelroto.Management
{
    partial class DashboardCompanyManagement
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            btnCompanyAdd = new DevExpress.XtraEditors.SimpleButton();
            btnCompanyList = new DevExpress.XtraEditors.SimpleButton();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(btnCompanyAdd);
            flowLayoutPanel1.Controls.Add(btnCompanyList);
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(366, 139);
            flowLayoutPanel1.TabIndex = 1;
            // 
            // btnCompanyAdd
            // 
            btnCompanyAdd.Appearance.BackColor = System.Drawing.Color.Tomato;
            btnCompanyAdd.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            btnCompanyAdd.Appearance.Options.UseBackColor = true;
            btnCompanyAdd.Appearance.Options.UseFont = true;
            btnCompanyAdd.Appearance.Options.UseTextOptions = true;
            btnCompanyAdd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            btnCompanyAdd.AppearanceHovered.BackColor = System.Drawing.Color.Red;
            btnCompanyAdd.AppearanceHovered.Options.UseBackColor = true;
            btnCompanyAdd.AppearancePressed.BackColor = System.Drawing.Color.DarkRed;
            btnCompanyAdd.AppearancePressed.Options.UseBackColor = true;
            btnCompanyAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            btnCompanyAdd.Location = new System.Drawing.Point(3, 3);
            btnCompanyAdd.Name = "btnCompanyAdd";
            btnCompanyAdd.Size = new System.Drawing.Size(177, 133);
            btnCompanyAdd.TabIndex = 0;
            btnCompanyAdd.Text = "Firma Ekle";
            btnCompanyAdd.Click += btnCompanyAdd_Click;
            // 
            // btnCompanyList
            // 
            btnCompanyList.Appearance.BackColor = System.Drawing.Color.Khaki;
            btnCompanyList.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            btnCompanyList.Appearance.Options.UseBackColor = true;
            btnCompanyList.Appearance.Options.UseFont = true;
            btnCompanyList.Appearance.Options.UseTextOptions = true;
            btnCompanyList.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            btnCompanyList.AppearanceHovered.BackColor = System.Drawing.Color.Yellow;
            btnCompanyList.AppearanceHovered.Options.UseBackColor = true;
            btnCompanyList.AppearancePressed.BackColor = System.Drawing.Color.Goldenrod;
            btnCompanyList.AppearancePressed.Options.UseBackColor = true;
            btnCompanyList.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            btnCompanyList.Location = new System.Drawing.Point(186, 3);
            btnCompanyList.Name = "btnCompanyList";
            btnCompanyList.Size = new System.Drawing.Size(177, 133);
            btnCompanyList.TabIndex = 1;
            btnCompanyList.Text = "Firma Listesi";
            btnCompanyList.Click += btnCompanyUpdate_Click;
            // 
            // DashboardCompanyManagement
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(366, 139);
            Controls.Add(flowLayoutPanel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DashboardCompanyManagement";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Firma Yönetimi";
            Load += DashboardCompanyManagement_Load;
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnCompanyList;
        private DevExpress.XtraEditors.SimpleButton btnCompanyAdd;
    }
}
