/*
 * Shows a caller-supplied DataTable in a borderless grid dialog and reports the row the user
 * double-clicks through two static fields. The constructor clears those fields, binds the table,
 * applies per-user grid preparation and formats double columns with two decimals. Double-clicking
 * a focused row whose key cell is not DBNull sets IsSelected and SelectedValue, then closes the
 * form. The cancel button closes without setting them. Callers read the static fields after the
 * dialog closes.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Color = System.Drawing.Color;
using Control = System.Windows.Forms.Control;

namespace Pelroto.Forms.Sections.Terminal.FormsDIZAYN_Terminal_OrderList
{
    public class DIZAYN_Terminal_OrderList_SelectScreen : CustomXtraForm
    {
        DBTasks dbt = new DBTasks();
        /// <summary>
        /// Static, so every instance shares it, and each constructor resets it; read it before
        /// creating another instance.
        /// </summary>
        public static string SelectedValue = "";
        public static bool IsSelected = false;

        /// <summary>
        /// Name of the column whose cell value becomes SelectedValue.
        /// </summary>
        private string KeyField;

        private DevExpress.XtraGrid.GridControl gcDIZAYN_Terminal_OrderList_SelectScreen;
        private GridView gvDIZAYN_Terminal_OrderList_SelectScreen;
        private LabelControl lblCaption;
        private SimpleButton btnClose;
        private System.ComponentModel.IContainer components = null;

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Opens help for this form's Name only on a bare F1; the key still goes on to the base
            // handler.
            if (ModifierKeys == Keys.None && keyData == Keys.F1) new Help(Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }

        UsefulFunctions uf = new UsefulFunctions();

        public DIZAYN_Terminal_OrderList_SelectScreen(System.Data.DataTable dt, string Caption, string KeyField)
        {
            InitializeComponent();
            SelectedValue = "";
            IsSelected = false;

            // Clearing the data source and the columns before rebinding makes the grid build its
            // columns from dt's schema.
            gcDIZAYN_Terminal_OrderList_SelectScreen.DataSource = null;
            gvDIZAYN_Terminal_OrderList_SelectScreen.Columns.Clear();
            gcDIZAYN_Terminal_OrderList_SelectScreen.DataSource = dt;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_Terminal_OrderList_SelectScreen);
            gvDIZAYN_Terminal_OrderList_SelectScreen.OptionsView.ShowFooter = true;
            gvDIZAYN_Terminal_OrderList_SelectScreen.RowHeight = 60;
            gvDIZAYN_Terminal_OrderList_SelectScreen.Appearance.Row.Font = new Font("Tahoma", 10f);

            lblCaption.Text = Caption;
            this.KeyField = KeyField;

            // Formatting runs only when the table has rows, so an empty table leaves its double
            // columns unformatted.
            if (gvDIZAYN_Terminal_OrderList_SelectScreen.DataRowCount > 0)
            {
                foreach (GridColumn column in gvDIZAYN_Terminal_OrderList_SelectScreen.Columns)
                {
                    if (column.ColumnType == typeof(double))
                        uf.NumericColumn(gvDIZAYN_Terminal_OrderList_SelectScreen, column.FieldName, "{0:n2}");
                }
            }
        }

        private void gvDIZAYN_ProductionNotification_StartWork_DoubleClick(object sender, EventArgs e)
        {
            GridView gv=(sender as GridView);
            // A negative handle, meaning no data row is focused, does nothing, and neither does a
            // DBNull key cell; the form stays open.
            if(gv.FocusedRowHandle > -1)
            if(gv.GetRowCellValue(gv.FocusedRowHandle, KeyField) != DBNull.Value)
            {
                IsSelected = true;
                    SelectedValue=gv.GetRowCellValue(gv.FocusedRowHandle, KeyField).ToString();
                    Close();
            }
        }

        private void teSearch_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // IsSelected keeps the false value the constructor set.
            Close();
        }

        private void DIZAYN_Terminal_OrderList_SelectScreen_Load(object sender, EventArgs e)
        {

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
            gcDIZAYN_Terminal_OrderList_SelectScreen = new DevExpress.XtraGrid.GridControl();
            gvDIZAYN_Terminal_OrderList_SelectScreen = new GridView();
            lblCaption = new LabelControl();
            btnClose = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)gcDIZAYN_Terminal_OrderList_SelectScreen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvDIZAYN_Terminal_OrderList_SelectScreen).BeginInit();
            SuspendLayout();
            // 
            // gcDIZAYN_Terminal_OrderList_SelectScreen
            // 
            gcDIZAYN_Terminal_OrderList_SelectScreen.Dock = DockStyle.Fill;
            gcDIZAYN_Terminal_OrderList_SelectScreen.Location = new Point(0, 68);
            gcDIZAYN_Terminal_OrderList_SelectScreen.MainView = gvDIZAYN_Terminal_OrderList_SelectScreen;
            gcDIZAYN_Terminal_OrderList_SelectScreen.Name = "gcDIZAYN_Terminal_OrderList_SelectScreen";
            gcDIZAYN_Terminal_OrderList_SelectScreen.Size = new Size(600, 846);
            gcDIZAYN_Terminal_OrderList_SelectScreen.TabIndex = 12;
            gcDIZAYN_Terminal_OrderList_SelectScreen.ViewCollection.AddRange(new BaseView[] { gvDIZAYN_Terminal_OrderList_SelectScreen });
            // 
            // gvDIZAYN_Terminal_OrderList_SelectScreen
            // 
            gvDIZAYN_Terminal_OrderList_SelectScreen.Appearance.ViewCaption.Font = new Font("Tahoma", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
            gvDIZAYN_Terminal_OrderList_SelectScreen.Appearance.ViewCaption.ForeColor = Color.Maroon;
            gvDIZAYN_Terminal_OrderList_SelectScreen.Appearance.ViewCaption.Options.UseFont = true;
            gvDIZAYN_Terminal_OrderList_SelectScreen.Appearance.ViewCaption.Options.UseForeColor = true;
            gvDIZAYN_Terminal_OrderList_SelectScreen.GridControl = gcDIZAYN_Terminal_OrderList_SelectScreen;
            gvDIZAYN_Terminal_OrderList_SelectScreen.Name = "gvDIZAYN_Terminal_OrderList_SelectScreen";
            gvDIZAYN_Terminal_OrderList_SelectScreen.DoubleClick += new EventHandler(gvDIZAYN_ProductionNotification_StartWork_DoubleClick);
            // 
            // lblCaption
            // 
            lblCaption.Appearance.Font = new Font("Tahoma", 15f, FontStyle.Bold);
            lblCaption.Appearance.ForeColor = Color.Maroon;
            lblCaption.Appearance.Options.UseFont = true;
            lblCaption.Appearance.Options.UseForeColor = true;
            lblCaption.Appearance.Options.UseTextOptions = true;
            lblCaption.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lblCaption.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lblCaption.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            lblCaption.AutoSizeMode = LabelAutoSizeMode.None;
            lblCaption.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblCaption.Dock = DockStyle.Top;
            lblCaption.Location = new Point(0, 0);
            lblCaption.Name = "lblCaption";
            lblCaption.Size = new Size(600, 68);
            lblCaption.TabIndex = 14;
            // 
            // btnClose
            // 
            btnClose.Appearance.BackColor = Color.Black;
            btnClose.Appearance.Font = new Font("Tahoma", 20f, FontStyle.Bold);
            btnClose.Appearance.Options.UseBackColor = true;
            btnClose.Appearance.Options.UseFont = true;
            btnClose.Appearance.Options.UseTextOptions = true;
            btnClose.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            btnClose.Dock = DockStyle.Bottom;
            btnClose.Location = new Point(0, 914);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(600, 86);
            btnClose.TabIndex = 15;
            btnClose.Text = "İPTAL";
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // DIZAYN_Terminal_OrderList_SelectScreen
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(600, 1000);
            Controls.Add(gcDIZAYN_Terminal_OrderList_SelectScreen);
            Controls.Add(btnClose);
            Controls.Add(lblCaption);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DIZAYN_Terminal_OrderList_SelectScreen";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Seçim";
            Load += new EventHandler(DIZAYN_Terminal_OrderList_SelectScreen_Load);
            ((System.ComponentModel.ISupportInitialize)gcDIZAYN_Terminal_OrderList_SelectScreen).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvDIZAYN_Terminal_OrderList_SelectScreen).EndInit();
            ResumeLayout(false);
        }
    }
}
