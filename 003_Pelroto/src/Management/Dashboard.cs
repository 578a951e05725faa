/*
 * Presents the management menu as a fixed-size dialog whose tile buttons each open another
 * management window. Every working button handler follows the same sequence: hide this form, run
 * the target form with ShowDialog, which blocks until that form closes, then show this form again,
 * so only one window of the menu chain is visible at a time. On load, the current manager's
 * Authority decides which tiles stay visible, and the captions are replaced with localized
 * resource strings.
 */
namespace Pelroto.Management
{
    using Pelroto;
    using Pelroto.Classes;
    using Pelroto.Management;
    using Pelroto.Management.ConnectionManagement;
    using Pelroto.Management.Locks;
    using Pelroto.Properties;
    using System;
    using System.Windows.Forms;

    public class Dashboard : CustomXtraForm
    {
        /// <summary>
        /// Tiles placed in tableLayoutPanel1's three-column grid; the company, section, form and
        /// period transfer tiles are hidden for any manager whose Authority is not Admin.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnConnectionManagement;
        private DevExpress.XtraEditors.SimpleButton btnPeriodTransferManagement;
        private DevExpress.XtraEditors.SimpleButton btnUserManagement;
        private DevExpress.XtraEditors.SimpleButton btnCompanyManagement;
        private DevExpress.XtraEditors.SimpleButton btnSectionManagement;
        private DevExpress.XtraEditors.SimpleButton btnFormManagement;
        private TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnLocks;
        private System.ComponentModel.IContainer components = null;

        public Dashboard()
        {
            InitializeComponent();
        }

        private void btnConnectionManagement_Click(object sender, EventArgs e)
        {
            this.Hide();

            ConnectionUpdate CUpdate = new ConnectionUpdate();
            CUpdate.ShowDialog();

            this.Show();
        }

        private void btnCompanyManagement_Click(object sender, EventArgs e)
        {
            this.Hide();

            DashboardCompanyManagement CM = new DashboardCompanyManagement();
            CM.ShowDialog();

            this.Show();
        }

        private void Dashboard_Load(object sender, EventArgs e)
        {
            // This is an exact, case-sensitive ordinal comparison, so any other value, including
            // "admin", leaves only the connection, user and locks tiles visible.
            if (ManagementLogin.Manager.Authority != "Admin")
            {
                btnCompanyManagement.Visible = false;
                btnSectionManagement.Visible = false;
                btnFormManagement.Visible = false;
                btnPeriodTransferManagement.Visible = false;

            }

            // Runs after InitializeComponent, so the resource strings overwrite the Turkish
            // designer captions; hidden tiles still receive their text.
            DefineCaptions();
        }

        private void btnUserManagement_Click(object sender, EventArgs e)
        {
            this.Hide();

            DashBoardUserManagement DUserM = new DashBoardUserManagement();
            DUserM.ShowDialog();

            this.Show();
        }

        private void btnSectionManagement_Click(object sender, EventArgs e)
        {
            this.Hide();

            DashboardSectionManagement CM = new DashboardSectionManagement();
            CM.ShowDialog();

            this.Show();
        }

        private void btnFormManagement_Click(object sender, EventArgs e)
        {
            this.Hide();

            DashboardFormManagement FM = new DashboardFormManagement();
            FM.ShowDialog();

            this.Show();
        }

        private void btnLanguageManagement_Click(object sender, EventArgs e)
        {

        }
        
        private void DefineCaptions()
        {
            this.btnCompanyManagement.Text = Pelroto.Properties.strings.BTN_DASHBOARD_COMPANY_MANAGEMENT;
            this.btnConnectionManagement.Text = Pelroto.Properties.strings.BTN_DASHBOARD_CONNECTIONMANAGEMENT;
            this.btnFormManagement.Text = Pelroto.Properties.strings.BTN_DASHBOARD_FORMMANAGEMENT;
            this.btnPeriodTransferManagement.Text = Pelroto.Properties.strings.BTN_DASHBOARD_PERIODTRANSFERMANAGEMENT;
            this.btnSectionManagement.Text = Pelroto.Properties.strings.BTN_DASHBOARD_SECTION_MANAGEMENT;
            this.btnUserManagement.Text = Pelroto.Properties.strings.BTN_DASHBOARD_USERMANAGEMENT;
            this.btnLocks.Text = Pelroto.Properties.strings.BTN_DASHBOARD_LOCKS;
            this.Text = Pelroto.Properties.strings.HDR_DASHBOARD;

        }

        private void btnLocks_Click(object sender, EventArgs e)
        {
            this.Hide();

            var locks = new Locks.Locks();
            locks.ShowDialog();

            this.Show();
        }
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent here never assigns components, so this branch only matters if
            // components are later added to it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the seven tiles in a 3x3 grid (row 0: connection, user, locks; row 1: company,
        /// section, form; row 2: period transfer) and wires the click and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnConnectionManagement = new DevExpress.XtraEditors.SimpleButton();
            this.btnUserManagement = new DevExpress.XtraEditors.SimpleButton();
            this.btnPeriodTransferManagement = new DevExpress.XtraEditors.SimpleButton();
            this.btnCompanyManagement = new DevExpress.XtraEditors.SimpleButton();
            this.btnSectionManagement = new DevExpress.XtraEditors.SimpleButton();
            this.btnFormManagement = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnLocks = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnConnectionManagement
            // 
            this.btnConnectionManagement.Appearance.BackColor = System.Drawing.Color.Tomato;
            this.btnConnectionManagement.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnConnectionManagement.Appearance.Options.UseBackColor = true;
            this.btnConnectionManagement.Appearance.Options.UseFont = true;
            this.btnConnectionManagement.Appearance.Options.UseTextOptions = true;
            this.btnConnectionManagement.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnConnectionManagement.AppearanceHovered.BackColor = System.Drawing.Color.Red;
            this.btnConnectionManagement.AppearanceHovered.Options.UseBackColor = true;
            this.btnConnectionManagement.AppearancePressed.BackColor = System.Drawing.Color.DarkRed;
            this.btnConnectionManagement.AppearancePressed.Options.UseBackColor = true;
            this.btnConnectionManagement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnConnectionManagement.Location = new System.Drawing.Point(3, 3);
            this.btnConnectionManagement.Name = "btnConnectionManagement";
            this.btnConnectionManagement.Size = new System.Drawing.Size(174, 130);
            this.btnConnectionManagement.TabIndex = 0;
            this.btnConnectionManagement.Text = "Bağlantı Yönetimi";
            this.btnConnectionManagement.Click += new System.EventHandler(this.btnConnectionManagement_Click);
            // 
            // btnUserManagement
            // 
            this.btnUserManagement.Appearance.BackColor = System.Drawing.Color.Khaki;
            this.btnUserManagement.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnUserManagement.Appearance.Options.UseBackColor = true;
            this.btnUserManagement.Appearance.Options.UseFont = true;
            this.btnUserManagement.Appearance.Options.UseTextOptions = true;
            this.btnUserManagement.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnUserManagement.AppearanceHovered.BackColor = System.Drawing.Color.Yellow;
            this.btnUserManagement.AppearanceHovered.Options.UseBackColor = true;
            this.btnUserManagement.AppearancePressed.BackColor = System.Drawing.Color.Goldenrod;
            this.btnUserManagement.AppearancePressed.Options.UseBackColor = true;
            this.btnUserManagement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUserManagement.Location = new System.Drawing.Point(183, 3);
            this.btnUserManagement.Name = "btnUserManagement";
            this.btnUserManagement.Size = new System.Drawing.Size(175, 130);
            this.btnUserManagement.TabIndex = 2;
            this.btnUserManagement.Text = "Kullanıcı Yönetimi";
            this.btnUserManagement.Click += new System.EventHandler(this.btnUserManagement_Click);
            // 
            // btnPeriodTransferManagement
            // 
            this.btnPeriodTransferManagement.Appearance.BackColor = System.Drawing.Color.LightBlue;
            this.btnPeriodTransferManagement.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnPeriodTransferManagement.Appearance.Options.UseBackColor = true;
            this.btnPeriodTransferManagement.Appearance.Options.UseFont = true;
            this.btnPeriodTransferManagement.Appearance.Options.UseTextOptions = true;
            this.btnPeriodTransferManagement.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPeriodTransferManagement.AppearanceHovered.BackColor = System.Drawing.Color.Blue;
            this.btnPeriodTransferManagement.AppearanceHovered.Options.UseBackColor = true;
            this.btnPeriodTransferManagement.AppearancePressed.BackColor = System.Drawing.Color.DarkBlue;
            this.btnPeriodTransferManagement.AppearancePressed.Options.UseBackColor = true;
            this.btnPeriodTransferManagement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPeriodTransferManagement.Location = new System.Drawing.Point(3, 275);
            this.btnPeriodTransferManagement.Name = "btnPeriodTransferManagement";
            this.btnPeriodTransferManagement.Size = new System.Drawing.Size(174, 130);
            this.btnPeriodTransferManagement.TabIndex = 1;
            this.btnPeriodTransferManagement.Text = "Dönem Devir Yönetimi";
            this.btnPeriodTransferManagement.Click += new System.EventHandler(this.btnLanguageManagement_Click);
            // 
            // btnCompanyManagement
            // 
            this.btnCompanyManagement.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnCompanyManagement.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnCompanyManagement.Appearance.Options.UseBackColor = true;
            this.btnCompanyManagement.Appearance.Options.UseFont = true;
            this.btnCompanyManagement.Appearance.Options.UseTextOptions = true;
            this.btnCompanyManagement.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCompanyManagement.AppearanceHovered.BackColor = System.Drawing.Color.Fuchsia;
            this.btnCompanyManagement.AppearanceHovered.Options.UseBackColor = true;
            this.btnCompanyManagement.AppearancePressed.BackColor = System.Drawing.Color.Purple;
            this.btnCompanyManagement.AppearancePressed.Options.UseBackColor = true;
            this.btnCompanyManagement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCompanyManagement.Location = new System.Drawing.Point(3, 139);
            this.btnCompanyManagement.Name = "btnCompanyManagement";
            this.btnCompanyManagement.Size = new System.Drawing.Size(174, 130);
            this.btnCompanyManagement.TabIndex = 3;
            this.btnCompanyManagement.Text = "Firma Yönetimi";
            this.btnCompanyManagement.Click += new System.EventHandler(this.btnCompanyManagement_Click);
            // 
            // btnSectionManagement
            // 
            this.btnSectionManagement.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnSectionManagement.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSectionManagement.Appearance.Options.UseBackColor = true;
            this.btnSectionManagement.Appearance.Options.UseFont = true;
            this.btnSectionManagement.Appearance.Options.UseTextOptions = true;
            this.btnSectionManagement.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSectionManagement.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnSectionManagement.AppearanceHovered.Options.UseBackColor = true;
            this.btnSectionManagement.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnSectionManagement.AppearancePressed.Options.UseBackColor = true;
            this.btnSectionManagement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSectionManagement.Location = new System.Drawing.Point(183, 139);
            this.btnSectionManagement.Name = "btnSectionManagement";
            this.btnSectionManagement.Size = new System.Drawing.Size(175, 130);
            this.btnSectionManagement.TabIndex = 4;
            this.btnSectionManagement.Text = "Bölüm Yönetimi";
            this.btnSectionManagement.Click += new System.EventHandler(this.btnSectionManagement_Click);
            // 
            // btnFormManagement
            // 
            this.btnFormManagement.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnFormManagement.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnFormManagement.Appearance.Options.UseBackColor = true;
            this.btnFormManagement.Appearance.Options.UseFont = true;
            this.btnFormManagement.Appearance.Options.UseTextOptions = true;
            this.btnFormManagement.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnFormManagement.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnFormManagement.AppearanceHovered.Options.UseBackColor = true;
            this.btnFormManagement.AppearancePressed.BackColor = System.Drawing.Color.Lime;
            this.btnFormManagement.AppearancePressed.Options.UseBackColor = true;
            this.btnFormManagement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFormManagement.Location = new System.Drawing.Point(364, 139);
            this.btnFormManagement.Name = "btnFormManagement";
            this.btnFormManagement.Size = new System.Drawing.Size(176, 130);
            this.btnFormManagement.TabIndex = 5;
            this.btnFormManagement.Text = "Form Yönetimi";
            this.btnFormManagement.Click += new System.EventHandler(this.btnFormManagement_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.Controls.Add(this.btnFormManagement, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnSectionManagement, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnCompanyManagement, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnUserManagement, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnConnectionManagement, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnLocks, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnPeriodTransferManagement, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(543, 408);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // btnLocks
            // 
            this.btnLocks.Appearance.BackColor = System.Drawing.Color.OrangeRed;
            this.btnLocks.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnLocks.Appearance.Options.UseBackColor = true;
            this.btnLocks.Appearance.Options.UseFont = true;
            this.btnLocks.Appearance.Options.UseTextOptions = true;
            this.btnLocks.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnLocks.AppearanceHovered.BackColor = System.Drawing.Color.Silver;
            this.btnLocks.AppearanceHovered.Options.UseBackColor = true;
            this.btnLocks.AppearancePressed.BackColor = System.Drawing.Color.Gray;
            this.btnLocks.AppearancePressed.Options.UseBackColor = true;
            this.btnLocks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLocks.Location = new System.Drawing.Point(364, 3);
            this.btnLocks.Name = "btnLocks";
            this.btnLocks.Size = new System.Drawing.Size(176, 130);
            this.btnLocks.TabIndex = 6;
            this.btnLocks.Text = "Kilitler";
            this.btnLocks.Click += new System.EventHandler(this.btnLocks_Click);
            // 
            // Dashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(543, 408);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Dashboard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Yönetim Paneli";
            this.Load += new System.EventHandler(this.Dashboard_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
