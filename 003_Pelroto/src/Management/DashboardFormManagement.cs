/*
 * Shows a small fixed dialog with two tiles that open the form-adding and form-listing windows.
 * Each click hides this menu, runs the target window modally with ShowDialog, and shows this menu
 * again once that window closes; on load, the captions are swapped for localized resource strings.
 */
namespace Pelroto.Management
{
    using Pelroto.Classes;
    using Pelroto.Management.FormManagement;
    using System;
    using System.Windows.Forms;

    public class DashboardFormManagement : CustomXtraForm
    {
        private FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnFormAdd;
        private DevExpress.XtraEditors.SimpleButton btnFormList;
        private System.ComponentModel.IContainer components = null;

        public DashboardFormManagement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to btnFormAdd despite its name; it opens FormAdd.
        /// </summary>
        private void btnSectionAdd_Click(object sender, EventArgs e)
        {
            this.Hide();

            FormAdd FA = new FormAdd();
            FA.ShowDialog();

            this.Show();
        }

        /// <summary>
        /// Wired to btnFormList; it opens FormList.
        /// </summary>
        private void btnSectionList_Click(object sender, EventArgs e)
        {
            this.Hide();

            FormList FL = new FormList();
            FL.ShowDialog();

            this.Show();
        }

        private void DefineCaptions()
        {
            this.Text = Pelroto.Properties.strings.HDR_DASHBOARDFORMMANAGEMENT;
            this.btnFormAdd.Text = Pelroto.Properties.strings.BTN_DASHBOARDFORMMANAGEMENT_FORMADD;
            this.btnFormList.Text = Pelroto.Properties.strings.BTN_DASHBOARDFORMMANAGEMENT_FORMLIST;

        }

        /// <summary>
        /// Captions are set here, after InitializeComponent, so the resource strings replace the
        /// Turkish designer text.
        /// </summary>
        private void DashboardFormManagement_Load(object sender, EventArgs e)
        {
            this.DefineCaptions();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Two buttons flow left to right in a 366x139 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnFormAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnFormList = new DevExpress.XtraEditors.SimpleButton();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnFormAdd);
            this.flowLayoutPanel1.Controls.Add(this.btnFormList);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(366, 139);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // btnFormAdd
            // 
            this.btnFormAdd.Appearance.BackColor = System.Drawing.Color.Tomato;
            this.btnFormAdd.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnFormAdd.Appearance.Options.UseBackColor = true;
            this.btnFormAdd.Appearance.Options.UseFont = true;
            this.btnFormAdd.Appearance.Options.UseTextOptions = true;
            this.btnFormAdd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnFormAdd.AppearanceHovered.BackColor = System.Drawing.Color.Red;
            this.btnFormAdd.AppearanceHovered.Options.UseBackColor = true;
            this.btnFormAdd.AppearancePressed.BackColor = System.Drawing.Color.DarkRed;
            this.btnFormAdd.AppearancePressed.Options.UseBackColor = true;
            this.btnFormAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnFormAdd.Location = new System.Drawing.Point(3, 3);
            this.btnFormAdd.Name = "btnFormAdd";
            this.btnFormAdd.Size = new System.Drawing.Size(177, 133);
            this.btnFormAdd.TabIndex = 0;
            this.btnFormAdd.Text = "Form Ekle";
            this.btnFormAdd.Click += new System.EventHandler(this.btnSectionAdd_Click);
            // 
            // btnFormList
            // 
            this.btnFormList.Appearance.BackColor = System.Drawing.Color.Khaki;
            this.btnFormList.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnFormList.Appearance.Options.UseBackColor = true;
            this.btnFormList.Appearance.Options.UseFont = true;
            this.btnFormList.Appearance.Options.UseTextOptions = true;
            this.btnFormList.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnFormList.AppearanceHovered.BackColor = System.Drawing.Color.Yellow;
            this.btnFormList.AppearanceHovered.Options.UseBackColor = true;
            this.btnFormList.AppearancePressed.BackColor = System.Drawing.Color.Goldenrod;
            this.btnFormList.AppearancePressed.Options.UseBackColor = true;
            this.btnFormList.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnFormList.Location = new System.Drawing.Point(186, 3);
            this.btnFormList.Name = "btnFormList";
            this.btnFormList.Size = new System.Drawing.Size(177, 133);
            this.btnFormList.TabIndex = 1;
            this.btnFormList.Text = "Form Listesi";
            this.btnFormList.Click += new System.EventHandler(this.btnSectionList_Click);
            // 
            // DashboardFormManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 139);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DashboardFormManagement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form Yönetimi";
            this.Load += new System.EventHandler(this.DashboardFormManagement_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
