/*
 * Shows the lock list for the logged-in manager in a grid with checkbox multi-select, and removes
 * the selected locks. LoadLocks fetches a fresh DataTable through DBTasks.Lock_LockList and
 * rebinds the grid from scratch. It runs on form load, on Refresh and after every Delete click, so
 * the grid always shows the state read after the last action. Deletion passes each selected row's
 * "Kilit Anahtarı" value to Lock_DeleteLock.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using Pelroto.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Pelroto.Management.Locks
{
    public class Locks : CustomXtraForm
    {
        private DBTasks dbt = new DBTasks();
        private UsefulFunctions uf = new UsefulFunctions();
        private DataTable dt = new DataTable();

        private IContainer components = null;

        private GroupControl groupControl1;
        private SimpleButton btnDelete;
        private SimpleButton btnRefresh;
        private DevExpress.XtraGrid.GridControl gcLocks;
        private GridView gvLocks;
        public Locks()
        {
            this.InitializeComponent();
        }

        private void LoadLocks()
        {
            // The overlay covers the form while the database call runs synchronously on the UI
            // thread, and it is closed at the end of this method.
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });

            dt = dbt.Lock_LockList(ManagementLogin.Manager.UserId);

            // Unbinding and clearing the columns first makes the grid build its columns from the
            // new table, instead of keeping columns from the previous load.
            gcLocks.DataSource = null;
            gvLocks.Columns.Clear();

            gcLocks.DataSource = dt;

            // PrepareGrid runs after binding so that it sees the regenerated columns.
            uf.PrepareGrid(Forms.Login.CurrentUser, gcLocks);

            this.gvLocks.OptionsView.ShowFooter = true;

            SplashScreenManager.CloseOverlayForm(handle);
        }

        private void Locks_Load(object sender, EventArgs e)
        {
            this.LoadLocks();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int[] rows = gvLocks.GetSelectedRows();

            // An empty selection stops here with an error, before any confirmation is asked.
            if (rows.Length == 0)
            {
                XtraMessageBox.Show("Kilit Seçiniz.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // This local dt holds the dialog answer and hides the DataTable field of the same
            // name.
            DialogResult dt = XtraMessageBox.Show("Seçilen Kilitleri Kaldırmak İstediğinize Emin misiniz?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dt == DialogResult.Yes)
            {
                for (int i = 0; i < rows.Length; i++)
                {
                    // Group rows can be checked because group-row checkboxes are enabled, but they
                    // carry no cell values, so only data rows are deleted.
                    if (!gvLocks.IsGroupRow(rows[i]))
                    {
                        // The cell is read by the name "Kilit Anahtarı", so the table returned by
                        // Lock_LockList must have a column with exactly that name.
                        dbt.Lock_DeleteLock(gvLocks.GetRowCellValue(rows[i], "Kilit Anahtarı").ToString());
                    }
                }
            }
            // The list is reloaded whether the user answered Yes or No.
            this.LoadLocks();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.LoadLocks();

        }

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
            this.groupControl1 = new GroupControl();
            this.btnRefresh = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.gcLocks = new DevExpress.XtraGrid.GridControl();
            this.gvLocks = new GridView();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.gcLocks)).BeginInit();
            ((ISupportInitialize)(this.gvLocks)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnRefresh);
            this.groupControl1.Controls.Add(this.btnDelete);
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Location = new Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(786, 99);
            this.groupControl1.TabIndex = 30;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRefresh.ImageOptions.Image = Resources.refresh32;
            this.btnRefresh.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
            this.btnRefresh.Location = new Point(621, 23);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(75, 69);
            this.btnRefresh.TabIndex = 9;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDelete.ImageOptions.Image = Resources.delete64;
            this.btnDelete.Location = new Point(702, 23);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 69);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // gcLocks
            // 
            this.gcLocks.Dock = DockStyle.Fill;
            this.gcLocks.Location = new Point(0, 99);
            this.gcLocks.MainView = this.gvLocks;
            this.gcLocks.Name = "gcLocks";
            this.gcLocks.Size = new Size(786, 419);
            this.gcLocks.TabIndex = 31;
            this.gcLocks.ViewCollection.AddRange(new BaseView[] {
            this.gvLocks});
            // 
            // gvLocks
            // 
            this.gvLocks.GridControl = this.gcLocks;
            this.gvLocks.Name = "gvLocks";
            this.gvLocks.OptionsSelection.MultiSelect = true;
            this.gvLocks.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            this.gvLocks.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DefaultBoolean.True;
            this.gvLocks.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DefaultBoolean.True;
            this.gvLocks.OptionsView.ShowGroupPanel = false;
            this.gvLocks.ViewCaption = "Yetkiler";
            // 
            // Locks
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(786, 518);
            this.Controls.Add(this.gcLocks);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Locks";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Kilitler";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.Locks_Load);
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.gcLocks)).EndInit();
            ((ISupportInitialize)(this.gvLocks)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
