/*
 * Lets the operator pick a problem code from a grid and enter a request description, then hands
 * both back in static strings. The constructor loads the problem list for the given list code
 * through DBTasks, binds it to the grid and lets UsefulFunctions lay the grid out for the current
 * user. Tapping the text box opens the on-screen keyboard dialog, which passes the text back and
 * forth through its own static TypedText. Approve fills the statics only when a row with a code is
 * focused, so an empty ProblemFaultCode after closing means nothing was approved.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Production.FormsDIZAYN_ProductionNotification
{
    /// <summary>
    /// The maintenance request of a stoppage: the operator picks the problem / fault code from
    /// the ERP list named by ListCode (GECOUST: SRVBPRI factory maintenance, SRVPPRI mould
    /// maintenance) and writes the request text on the on-screen keyboard. The answer comes back
    /// through the static ProblemFaultCode / RequestText.
    /// </summary>
    public class DIZAYN_ProductionNotification_StartFactoryMaintenance : CustomXtraForm
    {
        /// <summary>
        /// Every constructor resets both to empty. ProblemFaultCode receives the trimmed "Problem
        /// Kodu" value of the chosen row.
        /// </summary>
        public static string ProblemFaultCode = "";
        public static string RequestText = "";

        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();
        DataTable dtProblems = new DataTable();

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_ProductionNotification_StartFactoryMaintenance;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_ProductionNotification_StartFactoryMaintenance;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Pelroto.Classes.CustomTextEdit teRequestText;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnApprove;
        private DevExpress.XtraEditors.SimpleButton btnClose;

        public DIZAYN_ProductionNotification_StartFactoryMaintenance(string ListCode)
        {
            InitializeComponent();
            ProblemFaultCode = "";
            RequestText = "";
            // Any list code other than SRVPPRI, null included, gets the factory maintenance
            // caption.
            lblCaption.Text = ListCode == "SRVPPRI" ? "KALIP BAKIM İSTEĞİ" : "FABRİKA BAKIM İSTEĞİ";

            // A null result becomes an empty table, so the grid binds to no rows instead of to
            // null.
            dtProblems = dbt.Production_DIZAYN_ProductionNotification_ProblemCodes(ListCode) ?? new DataTable();
            // Unbinding and clearing the columns first makes the grid build its columns from this
            // table's schema rather than keep earlier ones.
            gcDIZAYN_ProductionNotification_StartFactoryMaintenance.DataSource = null;
            gvDIZAYN_ProductionNotification_StartFactoryMaintenance.Columns.Clear();
            gcDIZAYN_ProductionNotification_StartFactoryMaintenance.DataSource = dtProblems;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_ProductionNotification_StartFactoryMaintenance);
            gvDIZAYN_ProductionNotification_StartFactoryMaintenance.OptionsView.ShowFooter = false;
            gvDIZAYN_ProductionNotification_StartFactoryMaintenance.RowHeight = 40;
        }

        private void teRequestText_MouseUp(object sender, MouseEventArgs e)
        {
            // The terminal has no keyboard: the request is typed on the on-screen one.
            DIZAYN_ProductionNotification_KeyBoard.TypedText = teRequestText.Text;
            new DIZAYN_ProductionNotification_KeyBoard(teRequestText.Text).ShowDialog();
            // The keyboard returns its result in the static TypedText, which was seeded with the
            // current text above, so the box takes whatever the keyboard left there.
            teRequestText.EditValue = DIZAYN_ProductionNotification_KeyBoard.TypedText;
        }

        private void btnApprove_Click(object sender, EventArgs e)
        {
            GridView gv = gvDIZAYN_ProductionNotification_StartFactoryMaintenance;
            // A negative handle means no data row is focused, as with an empty list. A row whose
            // code is DBNull is refused the same way, and the form stays open.
            if (gv.FocusedRowHandle < 0 || gv.GetRowCellValue(gv.FocusedRowHandle, "Problem Kodu") == DBNull.Value)
            {
                XtraMessageBox.Show("Problem / Arıza Seçin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ProblemFaultCode = gv.GetRowCellValue(gv.FocusedRowHandle, "Problem Kodu").ToString().Trim();
            // The description may be empty, since only the problem code is checked.
            RequestText = teRequestText.Text;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.gcDIZAYN_ProductionNotification_StartFactoryMaintenance = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_ProductionNotification_StartFactoryMaintenance = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teRequestText = new Pelroto.Classes.CustomTextEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnApprove = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ProductionNotification_StartFactoryMaintenance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ProductionNotification_StartFactoryMaintenance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRequestText.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.lblCaption.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.lblCaption.Appearance.Options.UseFont = true;
            this.lblCaption.Appearance.Options.UseForeColor = true;
            this.lblCaption.Appearance.Options.UseTextOptions = true;
            this.lblCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCaption.Location = new System.Drawing.Point(0, 0);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(800, 50);
            this.lblCaption.TabIndex = 0;
            // 
            // gcDIZAYN_ProductionNotification_StartFactoryMaintenance
            // 
            this.gcDIZAYN_ProductionNotification_StartFactoryMaintenance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_ProductionNotification_StartFactoryMaintenance.Location = new System.Drawing.Point(0, 50);
            this.gcDIZAYN_ProductionNotification_StartFactoryMaintenance.MainView = this.gvDIZAYN_ProductionNotification_StartFactoryMaintenance;
            this.gcDIZAYN_ProductionNotification_StartFactoryMaintenance.Name = "gcDIZAYN_ProductionNotification_StartFactoryMaintenance";
            this.gcDIZAYN_ProductionNotification_StartFactoryMaintenance.Size = new System.Drawing.Size(800, 380);
            this.gcDIZAYN_ProductionNotification_StartFactoryMaintenance.TabIndex = 1;
            this.gcDIZAYN_ProductionNotification_StartFactoryMaintenance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_ProductionNotification_StartFactoryMaintenance});
            // 
            // gvDIZAYN_ProductionNotification_StartFactoryMaintenance
            // 
            this.gvDIZAYN_ProductionNotification_StartFactoryMaintenance.GridControl = this.gcDIZAYN_ProductionNotification_StartFactoryMaintenance;
            this.gvDIZAYN_ProductionNotification_StartFactoryMaintenance.Name = "gvDIZAYN_ProductionNotification_StartFactoryMaintenance";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.Location = new System.Drawing.Point(0, 430);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(800, 30);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "İstek Açıklaması";
            // 
            // teRequestText
            // 
            this.teRequestText.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.teRequestText.Location = new System.Drawing.Point(0, 460);
            this.teRequestText.Name = "teRequestText";
            this.teRequestText.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.teRequestText.Properties.Appearance.Options.UseFont = true;
            this.teRequestText.Properties.AutoHeight = false;
            this.teRequestText.Size = new System.Drawing.Size(800, 50);
            this.teRequestText.TabIndex = 3;
            this.teRequestText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.teRequestText_MouseUp);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.btnApprove, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnClose, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 510);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 80);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // btnApprove
            // 
            this.btnApprove.Appearance.BackColor = System.Drawing.Color.Green;
            this.btnApprove.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.btnApprove.Appearance.Options.UseBackColor = true;
            this.btnApprove.Appearance.Options.UseFont = true;
            this.btnApprove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.TabIndex = 5;
            this.btnApprove.Text = "ONAYLA";
            this.btnApprove.Click += new System.EventHandler(this.btnApprove_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "KAPAT";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // DIZAYN_ProductionNotification_StartFactoryMaintenance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 590);
            this.Controls.Add(this.gcDIZAYN_ProductionNotification_StartFactoryMaintenance);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.teRequestText);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.lblCaption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DIZAYN_ProductionNotification_StartFactoryMaintenance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BAKIM İSTEĞİ";
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_ProductionNotification_StartFactoryMaintenance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_ProductionNotification_StartFactoryMaintenance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRequestText.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
