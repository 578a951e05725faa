/*
 * Shows a DataTable in a grid for the user to pick one row, and hands the pick back through static
 * fields instead of a return value. The constructor binds the table, lets PrepareGrid set the grid
 * up for the current user under a view name built from the caller, then hides the listed columns
 * and formats double columns. A double-click on a row with a non-null key stores the key and
 * closes the form. The cancel button closes it without setting the fields, so callers read
 * IsSelected once ShowDialog returns.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms
{
    /// <summary>
    /// Modal pick list: shows a table and returns the KeyField value of the double-clicked row
    /// through the static SelectedValue / IsSelected, which each new screen resets.
    /// </summary>
    public class SelectScreen : CustomXtraForm
    {
        public static string SelectedValue = "";
        public static bool IsSelected = false;

        private string KeyField;

        private DevExpress.XtraGrid.GridControl gcSelectScreen;
        private GridView gvSelectScreen;
        private LabelControl lblCaption;
        private SimpleButton btnClose;
        private System.ComponentModel.IContainer components = null;

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // F1 with no modifier opens Help for this form's Name, and the key still goes on to
            // the base handling.
            if (ModifierKeys == Keys.None && keyData == Keys.F1) new Help(Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }

        UsefulFunctions uf = new UsefulFunctions();

        /// <summary>
        /// FormName names the calling screen (the grid layout is kept under it); HiddenColumns are
        /// columns of dt that are not shown.
        /// </summary>
        public SelectScreen(string FormName, DataTable dt, string Caption, string KeyField, string[] HiddenColumns)
        {
            InitializeComponent();
            SelectedValue = "";
            IsSelected = false;

            // Set before PrepareGrid. For example, FormName "Order" gives "gvOrder_SelectScreen",
            // so each calling screen has its own view name.
            gvSelectScreen.Name = "gv" + FormName + "_SelectScreen";
            // Clearing the source and the columns before binding dt makes the grid build its
            // columns from this table alone.
            gcSelectScreen.DataSource = null;
            gvSelectScreen.Columns.Clear();
            gcSelectScreen.DataSource = dt;
            uf.PrepareGrid(Login.CurrentUser, gcSelectScreen);
            gvSelectScreen.OptionsView.ShowFooter = false;
            gvSelectScreen.RowHeight = 40;

            lblCaption.Text = Caption;
            this.KeyField = KeyField;

            foreach (GridColumn column in gvSelectScreen.Columns)
            {
                // A hidden column is never formatted, and a null HiddenColumns hides nothing. Only
                // double columns get "{0:n2}", two decimals with group separators.
                if (HiddenColumns != null && HiddenColumns.Contains(column.FieldName))
                    column.Visible = false;
                else if (column.ColumnType == typeof(double))
                    uf.NumericColumn(gvSelectScreen, column.FieldName, "{0:n2}");
            }
        }

        private void gvSelectScreen_DoubleClick(object sender, EventArgs e)
        {
            GridView gv = (sender as GridView);
            // A negative handle means no data row is focused. A row whose key is DBNull is ignored
            // and the form stays open.
            if (gv.FocusedRowHandle > -1)
                if (gv.GetRowCellValue(gv.FocusedRowHandle, KeyField) != DBNull.Value)
                {
                    IsSelected = true;
                    SelectedValue = gv.GetRowCellValue(gv.FocusedRowHandle, KeyField).ToString().Trim();
                    Close();
                }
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
            gcSelectScreen = new DevExpress.XtraGrid.GridControl();
            gvSelectScreen = new GridView();
            lblCaption = new LabelControl();
            btnClose = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)gcSelectScreen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvSelectScreen).BeginInit();
            SuspendLayout();
            // 
            // gcSelectScreen
            // 
            gcSelectScreen.Dock = DockStyle.Fill;
            gcSelectScreen.Location = new Point(0, 50);
            gcSelectScreen.MainView = gvSelectScreen;
            gcSelectScreen.Name = "gcSelectScreen";
            gcSelectScreen.Size = new Size(600, 440);
            gcSelectScreen.TabIndex = 12;
            gcSelectScreen.ViewCollection.AddRange(new BaseView[] { gvSelectScreen });
            // 
            // gvSelectScreen
            // 
            gvSelectScreen.GridControl = gcSelectScreen;
            gvSelectScreen.Name = "gvSelectScreen";
            gvSelectScreen.DoubleClick += new EventHandler(gvSelectScreen_DoubleClick);
            // 
            // lblCaption
            // 
            lblCaption.Appearance.Font = new Font("Tahoma", 15f, FontStyle.Bold);
            lblCaption.Appearance.ForeColor = Color.Maroon;
            lblCaption.Appearance.Options.UseFont = true;
            lblCaption.Appearance.Options.UseForeColor = true;
            lblCaption.Appearance.Options.UseTextOptions = true;
            lblCaption.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lblCaption.AutoSizeMode = LabelAutoSizeMode.None;
            lblCaption.Dock = DockStyle.Top;
            lblCaption.Location = new Point(0, 0);
            lblCaption.Name = "lblCaption";
            lblCaption.Size = new Size(600, 50);
            lblCaption.TabIndex = 14;
            // 
            // btnClose
            // 
            btnClose.Appearance.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            btnClose.Appearance.Options.UseFont = true;
            btnClose.Dock = DockStyle.Bottom;
            btnClose.Location = new Point(0, 490);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(600, 50);
            btnClose.TabIndex = 15;
            btnClose.Text = "İPTAL";
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // SelectScreen
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(600, 540);
            Controls.Add(gcSelectScreen);
            Controls.Add(btnClose);
            Controls.Add(lblCaption);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SelectScreen";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Seçim";
            ((System.ComponentModel.ISupportInitialize)gcSelectScreen).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvSelectScreen).EndInit();
            ResumeLayout(false);
        }
    }
}
