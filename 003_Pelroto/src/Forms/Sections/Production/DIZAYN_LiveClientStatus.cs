/*
 * A Windows Forms screen that sets ranges of filter values and fills a scrollable body with client
 * boxes. Both constructors bind pairs of grid lookup editors (client, stock, department,
 * operation, work order) and a single employee editor to lists from DBTasks and format them
 * through UsefulFunctions. The second constructor then sets both ends of each range to one given
 * value. A status filter is a checked list hosted in a popup editor, and the checked items' text,
 * joined with commas, becomes the editor's value. On load the body is rebuilt under an overlay,
 * while a timer keeps the date and time labels current.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Pelroto.Classes;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraSplashScreen;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.Spreadsheet;

namespace Pelroto.Forms.Sections.Production
{
    public partial class DIZAYN_LiveClientStatus : CustomXtraForm
    {
        private DevExpress.XtraEditors.GroupControl groupHeader;
        private CustomTextEdit teEmployeeName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GridLookUpEdit glueEmployee;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GridLookUpEdit glueOperation1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.GridLookUpEdit glueOperation2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.GridLookUpEdit glueStock1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.GridLookUpEdit glueStock2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.PopupContainerEdit pceStatus;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl lcTime;
        private DevExpress.XtraEditors.LabelControl lcDate;
        private DevExpress.XtraEditors.GroupControl groupBody;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton simpleButton13;
        private DevExpress.XtraEditors.SimpleButton simpleButton15;
        private DevExpress.XtraEditors.SimpleButton simpleButton14;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit cbeSortStyle;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraEditors.GridLookUpEdit glueDepartment1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraEditors.GridLookUpEdit glueDepartment2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private Timer timerDatetime;
        private DevExpress.XtraEditors.GridLookUpEdit glueClient1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraEditors.GridLookUpEdit glueClient2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.GridLookUpEdit glueMPS1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraEditors.GridLookUpEdit glueMPS2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Supplies every lookup data source the constructors bind, while uf applies the lookup
        /// column setup after each binding.
        /// </summary>
        private DBTasks dbt = new DBTasks();
        private UsefulFunctions uf = new UsefulFunctions();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Created here rather than in the designer, so it is filled and placed in its popup by the
        /// constructors, and pceStatus_QueryResultValue reads its checked items to produce the
        /// popup editor's text.
        /// </summary>
        private CheckedListBoxControl clbStatus = new CheckedListBoxControl();
        /// <summary>
        /// Pressing F1 with no Shift, Ctrl or Alt opens the help dialog keyed by this form's Name.
        /// ShowDialog blocks until that dialog closes, and the key is then still passed to the base
        /// class so normal dialog-key handling continues.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(this.Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }

        int locx = 0;
        int locy = 0;
        List<DIZAYN_LiveClientStatus_Client> Clients = new List<DIZAYN_LiveClientStatus_Client>();
        private System.ComponentModel.BackgroundWorker bwDIZAYN_LiveClientStatus;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl lcPerformance;
        private DevExpress.XtraEditors.LabelControl lcTotalQty;
        private DevExpress.XtraEditors.LabelControl lcScrapQty;
        private DevExpress.XtraEditors.LabelControl lcStoppageDuration;
        private DevExpress.XtraEditors.LabelControl lcWorkDuration;
        private DevExpress.XtraEditors.LabelControl lcTotalDuration;
        private DevExpress.XtraEditors.LabelControl lcEyeCount;
        private DevExpress.XtraEditors.LabelControl lcLotNo;
        private DevExpress.XtraEditors.LabelControl lcMPS;
        private DevExpress.XtraEditors.LabelControl lcEmployeeCode;
        private DevExpress.XtraEditors.LabelControl lcDocumentNo;
        private DevExpress.XtraEditors.LabelControl lcStatus;
        private DevExpress.XtraEditors.LabelControl lcClientName;
        private DevExpress.XtraEditors.LabelControl lcOperationName;
        private DevExpress.XtraEditors.LabelControl lcStockName;
        private DevExpress.XtraEditors.LabelControl lcFinishDate;
        private DevExpress.XtraEditors.LabelControl lcClientCode;
        private DevExpress.XtraEditors.LabelControl lcOperationCode;
        private DevExpress.XtraEditors.LabelControl lcStockCode;
        private DevExpress.XtraEditors.LabelControl lcStartDate;
        private DevExpress.XtraEditors.XtraScrollableControl xscBody;
        private DevExpress.XtraEditors.LabelControl lblRemainingSecond;
        private DevExpress.XtraEditors.SpinEdit seTimerInterval;
        private Timer tmrRemainingSecond;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private Timer tmrRefresh;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Binds each lookup, fills the status list with every entry checked, and sets default sort
        /// and interval values, leaving every filter editor empty.
        /// </summary>
        public DIZAYN_LiveClientStatus()
        {
            InitializeComponent();

            timerDatetime.Start();

            // The source is cleared before the list is assigned, so the editor always rebinds to
            // the newly fetched list. The list method is called again for the second editor of
            // each pair rather than sharing one result.
            glueClient1.Properties.DataSource = null;
            glueClient1.Properties.DataSource = dbt.List_GetClientList();
            // The same column name is passed for both arguments, and the department lookups below
            // use "Kod" in the same way.
            uf.PrepareGridLookUpEdit(this.glueClient1, "Tezgah Kodu", "Tezgah Kodu");

            glueClient2.Properties.DataSource = null;
            glueClient2.Properties.DataSource = dbt.List_GetClientList();
            uf.PrepareGridLookUpEdit(this.glueClient2, "Tezgah Kodu", "Tezgah Kodu");

            glueStock1.Properties.DataSource = null;
            glueStock1.Properties.DataSource = dbt.List_GetStockList();
            uf.PrepareGridLookUpEdit(this.glueStock1, "Stok Kodu", "Stok Kodu");

            glueStock2.Properties.DataSource = null;
            glueStock2.Properties.DataSource = dbt.List_GetStockList();
            uf.PrepareGridLookUpEdit(this.glueStock2, "Stok Kodu", "Stok Kodu");

            glueDepartment1.Properties.DataSource = null;
            glueDepartment1.Properties.DataSource = dbt.List_GetCustomGroupList("I00GK6");
            uf.PrepareGridLookUpEdit(this.glueDepartment1, "Kod", "Kod");

            glueDepartment2.Properties.DataSource = null;
            glueDepartment2.Properties.DataSource = dbt.List_GetCustomGroupList("I00GK6");
            uf.PrepareGridLookUpEdit(this.glueDepartment2, "Kod", "Kod");

            glueOperation1.Properties.DataSource = null;
            glueOperation1.Properties.DataSource = dbt.List_GetOperationList();
            uf.PrepareGridLookUpEdit(this.glueOperation1, "Operasyon Kodu", "Operasyon Kodu");

            glueOperation2.Properties.DataSource = null;
            glueOperation2.Properties.DataSource = dbt.List_GetOperationList();
            uf.PrepareGridLookUpEdit(this.glueOperation2, "Operasyon Kodu", "Operasyon Kodu");

            glueMPS1.Properties.DataSource = null;
            glueMPS1.Properties.DataSource = dbt.List_GetMPSList();
            uf.PrepareGridLookUpEdit(this.glueMPS1, "İş Emri No", "İş Emri No");

            glueMPS2.Properties.DataSource = null;
            glueMPS2.Properties.DataSource = dbt.List_GetMPSList();
            uf.PrepareGridLookUpEdit(this.glueMPS2, "İş Emri No", "İş Emri No");

            glueEmployee.Properties.DataSource = null;
            glueEmployee.Properties.DataSource = dbt.List_GetEmployeeList();
            uf.PrepareGridLookUpEdit(this.glueEmployee, "Personel Kodu", "Personel Kodu");

            // These three labels are the only status choices, and they become the items of the
            // popup checked list.
            List<string> sList = new List<string>();
            sList.Add("Üretim Devam Ediyor");
            sList.Add("Duruşta");
            sList.Add("İş Yok");

            foreach (string item in sList)
                clbStatus.Items.Add(item);

            clbStatus.Dock = DockStyle.Fill;
            string val = "";
            // Every item starts checked, so the initial status filter covers all three states, and
            // the editor text is built to match that state.
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in clbStatus.Items)
            {
                item.CheckState = CheckState.Checked;
                val = val + item.Value?.ToString() + ",";
            }
            // Strips the trailing comma: items A, B, C give "A,B,C," and then "A,B,C". The guard
            // matters because with no items val is empty, and Substring(0, -1) would throw
            // ArgumentOutOfRangeException.
            if (val != "")
            {
                val = val.Substring(0, val.Length - 1);
            }
            pceStatus.Text = val;

            // The popup container is made in code and takes the checked list, which is docked to
            // fill it, so opening pceStatus shows the status checkboxes.
            PopupContainerControl pcStatus = new PopupContainerControl();
            pceStatus.Properties.PopupControl = pcStatus;
            pcStatus.Controls.Add(clbStatus);
            // Default sort choice and timer interval value, which the second constructor keeps as
            // well.
            cbeSortStyle.SelectedItem = "Tezgah";
            seTimerInterval.EditValue = 300;
        }

        /// <summary>
        /// Repeats the default setup and then preselects filters from the caller. Each range pair
        /// gets the same value at both ends, so for example Stock "X" sets glueStock1 and
        /// glueStock2 to "X" and the range covers just that one code. The employee only has a
        /// single editor.
        /// </summary>
        public DIZAYN_LiveClientStatus(string Stock, string Client, string Operation, string WorkorderNo, string Department,string Employee)
        {
            InitializeComponent();

            timerDatetime.Start();

            glueClient1.Properties.DataSource = null;
            glueClient1.Properties.DataSource = dbt.List_GetClientList();
            uf.PrepareGridLookUpEdit(this.glueClient1, "Tezgah Kodu", "Tezgah Kodu");

            glueClient2.Properties.DataSource = null;
            glueClient2.Properties.DataSource = dbt.List_GetClientList();
            uf.PrepareGridLookUpEdit(this.glueClient2, "Tezgah Kodu", "Tezgah Kodu");

            glueStock1.Properties.DataSource = null;
            glueStock1.Properties.DataSource = dbt.List_GetStockList();
            uf.PrepareGridLookUpEdit(this.glueStock1, "Stok Kodu", "Stok Kodu");

            glueStock2.Properties.DataSource = null;
            glueStock2.Properties.DataSource = dbt.List_GetStockList();
            uf.PrepareGridLookUpEdit(this.glueStock2, "Stok Kodu", "Stok Kodu");

            glueDepartment1.Properties.DataSource = null;
            glueDepartment1.Properties.DataSource = dbt.List_GetCustomGroupList("I00GK6");
            uf.PrepareGridLookUpEdit(this.glueDepartment1, "Kod", "Kod");

            glueDepartment2.Properties.DataSource = null;
            glueDepartment2.Properties.DataSource = dbt.List_GetCustomGroupList("I00GK6");
            uf.PrepareGridLookUpEdit(this.glueDepartment2, "Kod", "Kod");

            glueOperation1.Properties.DataSource = null;
            glueOperation1.Properties.DataSource = dbt.List_GetOperationList();
            uf.PrepareGridLookUpEdit(this.glueOperation1, "Operasyon Kodu", "Operasyon Kodu");

            glueOperation2.Properties.DataSource = null;
            glueOperation2.Properties.DataSource = dbt.List_GetOperationList();
            uf.PrepareGridLookUpEdit(this.glueOperation2, "Operasyon Kodu", "Operasyon Kodu");

            glueMPS1.Properties.DataSource = null;
            glueMPS1.Properties.DataSource = dbt.List_GetMPSList();
            uf.PrepareGridLookUpEdit(this.glueMPS1, "İş Emri No", "İş Emri No");

            glueMPS2.Properties.DataSource = null;
            glueMPS2.Properties.DataSource = dbt.List_GetMPSList();
            uf.PrepareGridLookUpEdit(this.glueMPS2, "İş Emri No", "İş Emri No");

            glueEmployee.Properties.DataSource = null;
            glueEmployee.Properties.DataSource = dbt.List_GetEmployeeList();
            uf.PrepareGridLookUpEdit(this.glueEmployee, "Personel Kodu", "Personel Kodu");

            List<string> sList = new List<string>();
            sList.Add("Üretim Devam Ediyor");
            sList.Add("Duruşta");
            sList.Add("İş Yok");

            foreach (string item in sList)
                clbStatus.Items.Add(item);

            clbStatus.Dock = DockStyle.Fill;
            string val = "";
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in clbStatus.Items)
            {
                item.CheckState = CheckState.Checked;
                val = val + item.Value?.ToString() + ",";
            }
            if (val != "")
            {
                val = val.Substring(0, val.Length - 1);
            }
            pceStatus.Text = val;

            PopupContainerControl pcStatus = new PopupContainerControl();
            pceStatus.Properties.PopupControl = pcStatus;
            pcStatus.Controls.Add(clbStatus);
            cbeSortStyle.SelectedItem = "Tezgah";
            seTimerInterval.EditValue = 300;
            // The values are assigned only after the data sources are bound, so each lookup can
            // match the value against its rows.
            glueStock1.EditValue = Stock;
            glueStock2.EditValue = Stock;
            glueClient1.EditValue = Client;
            glueClient2.EditValue = Client;
            glueOperation1.EditValue = Operation;
            glueOperation2.EditValue = Operation;
            glueMPS1.EditValue = WorkorderNo;
            glueMPS2.EditValue = WorkorderNo;
            glueEmployee.EditValue = Employee;
            glueDepartment1.EditValue = Department;
            glueDepartment2.EditValue = Department;
        }

        /// <summary>
        /// Called on each timerDatetime tick after the constructor starts it, and rewrites the date
        /// as day-month-year and the time as 24-hour hours, minutes and seconds.
        /// </summary>
        private void timerDatetime_Tick(object sender, EventArgs e)
        {
            lcDate.Text = DateTime.Now.ToString("dd-MM-yyyy");
            lcTime.Text = DateTime.Now.ToString("HH:mm:ss");
        }

        /// <summary>
        /// Builds the client boxes first, then sizes the form to 85% of the primary screen's
        /// working area. For example, a 1920 by 1080 area gives 1920 - 288 = 1632 wide and 1080 -
        /// 162 = 918 high.
        /// </summary>
        private void DIZAYN_LiveClientStatus_Load(object sender, EventArgs e)
        {
            LoadBoxes();

            this.StartPosition = FormStartPosition.Manual;
            this.Location = this.Location;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * .15);
            this.Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * .15);

            // A form whose AccessibleDescription is "copy" runs the filter button's click handler
            // at once and switches to the Office 2007 Green skin, with default look and feel
            // turned off so the skin applies to this form alone.
            if (this.AccessibleDescription == "copy")
            {
                btnFilter.PerformClick();

                this.LookAndFeel.UseDefaultLookAndFeel = false;
                this.LookAndFeel.SetSkinStyle(DevExpress.LookAndFeel.SkinStyle.Office2007Green);
            }
        }

        /// <summary>
        /// Shows a black overlay over the form while the body is rebuilt, then closes it once the
        /// boxes are created and HiderOrShowBox has run.
        /// </summary>
        private void LoadBoxes()
        {
            IOverlaySplashScreenHandle ovr = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });

            // Iterates over a ToList snapshot because removing controls from xscBody.Controls
            // while enumerating that same collection would invalidate the enumerator. Each removed
            // control is disposed so its window handle and resources are released rather than left
            // orphaned.
            foreach (Control control in xscBody.Controls.Cast<Control>().ToList())
            {
                xscBody.Controls.Remove(control);
                control.Dispose();
            }
            // Forces a full collection after the old boxes are disposed, before the new ones are
            // created.
            GC.Collect();

            // Creates boxes numbered 1 through 50 in order, passing the index to CreateClientBox.
            for (int i = 1; i <= 50; i++)
            {
                CreateClientBox(i);
            }

            HiderOrShowBox();

            SplashScreenManager.CloseOverlayForm(ovr);
        }

        /// <summary>
        /// Shows the chosen employee's name beside the code by reading the "Personel Adı" column of
        /// the selected row. The cast assumes the sender is a GridLookUpEdit.
        /// </summary>
        private void glueEmployee_EditValueChanged(object sender, EventArgs e)
        {
            GridLookUpEdit ed = sender as GridLookUpEdit;
            DataRowView row = ed.GetSelectedDataRow() as DataRowView;
            // GetSelectedDataRow gives no DataRowView when the editor is cleared or its value has
            // no matching row, and the name box is then emptied.
            if (row != null)
            {
                teEmployeeName.Text = row["Personel Adı"].ToString();
            }
            else
            {
                teEmployeeName.Text = "";
            }
        }

        /// <summary>
        /// Supplies the popup editor's value when the popup closes, joining the text of the checked
        /// items only. For example, with the second and third items checked the value becomes
        /// "Duruşta,İş Yok".
        /// </summary>
        private void pceStatus_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            string val = "";
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in clbStatus.CheckedItems)
            {
                val = val + item.Value?.ToString() + ",";
            }
            // With nothing checked val stays empty, so the trim is skipped and the editor value
            // becomes an empty string.
            if (val != "")
            {
                val = val.Substring(0, val.Length - 1);
            }
            e.Value = val;
        }

        private void bwDIZAYN_LiveClientStatus_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
        }

        private void bwDIZAYN_LiveClientStatus_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
        }
    }
}
