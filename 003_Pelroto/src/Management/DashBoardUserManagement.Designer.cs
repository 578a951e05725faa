namespace Pelroto.Management
{
    partial class DashBoardUserManagement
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
            btnUserAdd = new DevExpress.XtraEditors.SimpleButton();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            btnUserList = new DevExpress.XtraEditors.SimpleButton();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // btnUserAdd
            // 
            btnUserAdd.Appearance.BackColor = System.Drawing.Color.Tomato;
            btnUserAdd.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            btnUserAdd.Appearance.Options.UseBackColor = true;
            btnUserAdd.Appearance.Options.UseFont = true;
            btnUserAdd.Appearance.Options.UseTextOptions = true;
            btnUserAdd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnUserAdd.AppearanceHovered.BackColor = System.Drawing.Color.Red;
            btnUserAdd.AppearanceHovered.Options.UseBackColor = true;
            btnUserAdd.AppearancePressed.BackColor = System.Drawing.Color.DarkRed;
            btnUserAdd.AppearancePressed.Options.UseBackColor = true;
            btnUserAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            btnUserAdd.Location = new System.Drawing.Point(3, 3);
            btnUserAdd.Name = "btnUserAdd";
            btnUserAdd.Size = new System.Drawing.Size(177, 133);
            btnUserAdd.TabIndex = 0;
            btnUserAdd.Text = "Kullanıcı Ekle";
            btnUserAdd.Click += btnUserAdd_Click;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(btnUserAdd);
            flowLayoutPanel1.Controls.Add(btnUserList);
            flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(366, 139);
            flowLayoutPanel1.TabIndex = 2;
            // 
            // btnUserList
            // 
            btnUserList.Appearance.BackColor = System.Drawing.Color.Khaki;
            btnUserList.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            btnUserList.Appearance.Options.UseBackColor = true;
            btnUserList.Appearance.Options.UseFont = true;
            btnUserList.Appearance.Options.UseTextOptions = true;
            btnUserList.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnUserList.AppearanceHovered.BackColor = System.Drawing.Color.Yellow;
            btnUserList.AppearanceHovered.Options.UseBackColor = true;
            btnUserList.AppearancePressed.BackColor = System.Drawing.Color.Goldenrod;
            btnUserList.AppearancePressed.Options.UseBackColor = true;
            btnUserList.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            btnUserList.Location = new System.Drawing.Point(186, 3);
            btnUserList.Name = "btnUserList";
            btnUserList.Size = new System.Drawing.Size(177, 133);
            btnUserList.TabIndex = 1;
            btnUserList.Text = "Kullanıcı Listesi";
            btnUserList.Click += btnUserUpdate_Click;
            // 
            // DashBoardUserManagement
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(366, 139);
            Controls.Add(flowLayoutPanel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DashBoardUserManagement";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Kullanıcı Yönetimi";
            Load += DashBoardUserManagement_Load;
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnUserAdd;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnUserList;
    }
}
