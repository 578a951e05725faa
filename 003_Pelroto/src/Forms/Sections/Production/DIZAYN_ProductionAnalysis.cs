/*
 * Sets up a filter form for production analysis built on DevExpress editors, with a date range and
 * paired "from/to" lookup editors for machine, stock, department, operation, work order and shift,
 * plus single lookups for employee and work report number. Both constructors build the controls
 * first, then fill every lookup from its own database query through DBTasks and format it through
 * UsefulFunctions. The parameterless constructor leaves the filters empty apart from the dates.
 * The second constructor does the same loading and then presets the filters from the caller's
 * values, collapsing each paired range onto one value. Pressing F1 with no modifier opens the
 * form's help page.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Production
{
    public partial class DIZAYN_ProductionAnalysis : CustomXtraForm
    {
        /// <summary>
        /// Start of the date range; deDate2 is its end, and both are set in each constructor.
        /// </summary>
        private DateEdit deDate1;
        private GridControl gcDIZAYN_ProductionAnalysis;
        private GridView gvDIZAYN_ProductionAnalysis;
        private DateEdit deDate2;
        private SimpleButton btnFilter;
        private GroupControl groupControl1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private BackgroundWorker bwDIZAYN_ProductionAnalysis;
        /// <summary>
        /// glueMPS1 and glueMPS2 form a work order range; the other numbered pairs (client, stock,
        /// operation, department, shift) follow the same 1 = start, 2 = end pattern.
        /// </summary>
        private GridLookUpEdit glueMPS1;
        private GridView gridView10;
        private GridLookUpEdit glueMPS2;
        private GridView gridView11;
        private LabelControl labelControl3;
        private GridLookUpEdit glueClient1;
        private GridView gridView8;
        private GridLookUpEdit glueClient2;
        private GridView gridView9;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private GridLookUpEdit glueStock1;
        private GridView gridView3;
        private GridLookUpEdit glueStock2;
        private GridView gridView4;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private GridLookUpEdit glueOperation1;
        private GridView gridView2;
        private GridLookUpEdit glueOperation2;
        private GridView gridView5;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl8;
        private GridLookUpEdit glueDepartment1;
        private GridView gridView6;
        private GridLookUpEdit glueDepartment2;
        private GridView gridView7;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        /// <summary>
        /// Single employee lookup, not a range; the second constructor fills it from its Employee
        /// argument.
        /// </summary>
        private GridLookUpEdit glueEmployee;
        private GridView gridView1;
        private CustomTextEdit teEmployeeName;
        private LabelControl labelControl11;
        private SimpleButton btnOpenTechincalDrawing;
        private SimpleButton btnOpenProductTree;
        private SimpleButton btnOpenDocument;
        private PictureEdit peStock;
        private PictureEdit peOperator;
        private PictureEdit peClient;
        private GridLookUpEdit glueShift1;
        private GridView gridView12;
        private GridLookUpEdit glueShift2;
        private GridView gridView13;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private SimpleButton btnEmployeeAnalysis;
        private SimpleButton btnProductAnalysis;
        private SimpleButton btnScrapReport;
        private SimpleButton btnStoppageReport;
        private SimpleButton btnScrapStoppageDetails;
        private SimpleButton btnProcessControlReport;
        private GroupControl groupControl2;
        private LabelControl lcDetailEfficiency;
        private LabelControl lcDetailQuality;
        private LabelControl lcDetailTargetCycleTime;
        private LabelControl lcDetailReelCycleTime;
        private LabelControl lcDetailNetProductionDuration;
        private LabelControl lcDetailTotalStoppageDuration;
        private LabelControl labelControl36;
        private LabelControl labelControl37;
        private LabelControl labelControl38;
        private LabelControl labelControl39;
        private LabelControl labelControl40;
        private LabelControl labelControl41;
        private LabelControl lcDetailStartTime;
        private LabelControl labelControl43;
        private LabelControl lcDetailCapacity;
        private LabelControl lcDetailPressQty;
        private LabelControl lcDetailScrapQty;
        private LabelControl lcDetailProducedQty;
        private LabelControl lcDetailTargetQty;
        private LabelControl labelControl22;
        private LabelControl labelControl21;
        private LabelControl labelControl20;
        private LabelControl labelControl19;
        private LabelControl labelControl18;
        private LabelControl lcDetailStartDate;
        private LabelControl labelControl16;
        private LabelControl lcDetailTotalDuration;
        private LabelControl labelControl24;
        private LabelControl lcDetailFinishTime;
        private LabelControl labelControl45;
        private LabelControl lcDetailFinishDate;
        private LabelControl labelControl47;
        private LabelControl lcDetailStockName;
        private LabelControl lcDetailStockCode;
        private SimpleButton btnCopyForm;
        private LabelControl lcDetailClientName;
        private LabelControl lcDetailClientCode;
        /// <summary>
        /// Set from the ProcessControl argument in the second constructor and left at its designer
        /// default in the parameterless one.
        /// </summary>
        private CheckEdit ceProcessControl;
        private SimpleButton btnRefractive;
        /// <summary>
        /// Lists work reports returned by the ERP query in the constructors; neither constructor
        /// presets a value for it.
        /// </summary>
        private GridLookUpEdit glueVoucherNo;
        private GridView gridView14;
        private LabelControl labelControl17;
        private SimpleButton btnWorkDIZAYN_ProductionAnalysis;
        private PictureEdit peRheometer;
        private PictureEdit peTechnicalDrawing;
        private SimpleButton btnInternalScrapReport;
        private ChartControl chartInternalScraps;

        /// <summary>
        /// Handles F1 before normal key processing and then always calls the base method, so every
        /// other dialog key keeps its usual behaviour.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Only a bare F1 opens help; Shift+F1 or Ctrl+F1 fall through. The help form gets this
            // form's Name and is shown modally, so the user must close it before returning here.
            if (System.Windows.Forms.Control.ModifierKeys == Keys.None)
                if (keyData == Keys.F1)
                    new Forms.Help(this.Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }

        #region Değişkenler
        /// <summary>
        /// Source of every lookup list loaded in the constructors, including the raw ERP query for
        /// work reports.
        /// </summary>
        DBTasks dbt = new DBTasks();
        /// <summary>
        /// Used to format each lookup editor once its DataSource is set.
        /// </summary>
        UsefulFunctions uf = new UsefulFunctions();
        System.Data.DataTable dt = new System.Data.DataTable();
        /// <summary>
        /// Stays empty unless the second constructor stores the caller's value here.
        /// </summary>
        string MainVoucherNo = "";
        private IContainer components = null;

        #endregion

        #region Genel Fonksiyonlar

        /// <summary>
        /// InitializeComponent must run first because it creates every control that the following
        /// lines use.
        /// </summary>
        public DIZAYN_ProductionAnalysis()
        {
            InitializeComponent();

            // The year comes from the ERP connection's Period and the month from today, so if it
            // is March the range starts on March 1 of the Period year. Convert.ToInt32 throws if
            // Period is not a whole number.
            deDate1.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), DateTime.Now.Month, 1);
            deDate2.EditValue = DateTime.Now;

            // Each editor gets its own result table from a separate call, so the two ends of a
            // range never share one DataSource object.
            glueClient1.Properties.DataSource = null;
            glueClient1.Properties.DataSource = dbt.List_GetClientList();
            // The column name is passed twice and must match a column name in the returned list,
            // here "Tezgah Kodu".
            uf.PrepareGridLookUpEdit(glueClient1, "Tezgah Kodu", "Tezgah Kodu");

            glueClient2.Properties.DataSource = null;
            glueClient2.Properties.DataSource = dbt.List_GetClientList();
            uf.PrepareGridLookUpEdit(glueClient2, "Tezgah Kodu", "Tezgah Kodu");

            glueStock1.Properties.DataSource = null;
            glueStock1.Properties.DataSource = dbt.List_GetStockList();
            uf.PrepareGridLookUpEdit(glueStock1, "Stok Kodu", "Stok Kodu");

            glueStock2.Properties.DataSource = null;
            glueStock2.Properties.DataSource = dbt.List_GetStockList();
            uf.PrepareGridLookUpEdit(glueStock2, "Stok Kodu", "Stok Kodu");

            glueDepartment1.Properties.DataSource = null;
            // Both department editors query the custom group list with the same group key, so both
            // ends of the range pick from the same set of codes.
            glueDepartment1.Properties.DataSource = dbt.List_GetCustomGroupList("I00GK6");
            uf.PrepareGridLookUpEdit(glueDepartment1, "Kod", "Kod");

            glueDepartment2.Properties.DataSource = null;
            glueDepartment2.Properties.DataSource = dbt.List_GetCustomGroupList("I00GK6");
            uf.PrepareGridLookUpEdit(glueDepartment2, "Kod", "Kod");

            glueOperation1.Properties.DataSource = null;
            glueOperation1.Properties.DataSource = dbt.List_GetOperationList();
            uf.PrepareGridLookUpEdit(glueOperation1, "Operasyon Kodu", "Operasyon Kodu");

            glueOperation2.Properties.DataSource = null;
            glueOperation2.Properties.DataSource = dbt.List_GetOperationList();
            uf.PrepareGridLookUpEdit(glueOperation2, "Operasyon Kodu", "Operasyon Kodu");

            glueMPS1.Properties.DataSource = null;
            glueMPS1.Properties.DataSource = dbt.List_GetMPSList();
            uf.PrepareGridLookUpEdit(glueMPS1, "İş Emri No", "İş Emri No");

            glueMPS2.Properties.DataSource = null;
            glueMPS2.Properties.DataSource = dbt.List_GetMPSList();
            uf.PrepareGridLookUpEdit(glueMPS2, "İş Emri No", "İş Emri No");

            glueShift1.Properties.DataSource = null;
            glueShift1.Properties.DataSource = dbt.List_GetShiftList();
            uf.PrepareGridLookUpEdit(glueShift1, "Vardiya Kodu", "Vardiya Kodu");

            glueShift2.Properties.DataSource = null;
            glueShift2.Properties.DataSource = dbt.List_GetShiftList();
            uf.PrepareGridLookUpEdit(glueShift2, "Vardiya Kodu", "Vardiya Kodu");

            glueEmployee.Properties.DataSource = null;
            glueEmployee.Properties.DataSource = dbt.List_GetEmployeeList();
            uf.PrepareGridLookUpEdit(glueEmployee, "Personel Kodu", "Personel Kodu");

            glueVoucherNo.Properties.DataSource = null;
            // Lists work reports with trimmed number, stock code and stock name and the date
            // without time. Only rows with a non-empty RECTIME2 and a positive SF_MIKTAR are
            // included. The LEFT JOIN keeps reports whose stock code has no STOK00 record, and
            // their stock name is then null. Numbers are ordered descending as text, not
            // numerically.
            glueVoucherNo.Properties.DataSource = dbt.Run_RunSQLQueryERP("select LTRIM(RTRIM(S32E.EVRAKNO)) as 'Çalışma Bildirimi No',CONVERT(DATE,S32E.TARIH) as 'Tarih',ltrim(rtrim(S32E.STOK_CODE)) AS 'Stok Kodu',ltrim(rtrim(S0.AD)) AS 'Stok Adı' from SFDC32E S32E LEFT JOIN STOK00 S0 ON S0.KOD = S32E.STOK_CODE where S32E.RECTIME2 <> '' AND S32E.SF_MIKTAR > 0 ORDER BY S32E.EVRAKNO DESC", true);
            // "Çalışma Bildirimi No" must match the alias given in the query above.
            uf.PrepareGridLookUpEdit(glueVoucherNo, "Çalışma Bildirimi No", "Çalışma Bildirimi No");
        }

        /// <summary>
        /// Opened with preset filters; it repeats the full lookup loading of the parameterless
        /// constructor and then applies the arguments on top.
        /// </summary>
        public DIZAYN_ProductionAnalysis(string Employee, DateTime Date1, DateTime Date2, string MPSNo, string Client, string Stock, string Operation, bool ProcessControl, string MainVoucherNo)
        {
            InitializeComponent();

            // Kept in a field; no line in this constructor reads it back.
            this.MainVoucherNo = MainVoucherNo;
            // Unlike the other constructor this defaults to January 1 of the Period year, but the
            // value is replaced by Date1 a few lines later, so it only holds while the lists load.
            deDate1.EditValue = new DateTime(Convert.ToInt32(DBTasks.ERPConnectionInformations.Period), 1, 1);
            deDate2.EditValue = DateTime.Now;

            glueClient1.Properties.DataSource = null;
            glueClient1.Properties.DataSource = dbt.List_GetClientList();
            uf.PrepareGridLookUpEdit(glueClient1, "Tezgah Kodu", "Tezgah Kodu");

            glueClient2.Properties.DataSource = null;
            glueClient2.Properties.DataSource = dbt.List_GetClientList();
            uf.PrepareGridLookUpEdit(glueClient2, "Tezgah Kodu", "Tezgah Kodu");

            glueStock1.Properties.DataSource = null;
            glueStock1.Properties.DataSource = dbt.List_GetStockList();
            uf.PrepareGridLookUpEdit(glueStock1, "Stok Kodu", "Stok Kodu");

            glueStock2.Properties.DataSource = null;
            glueStock2.Properties.DataSource = dbt.List_GetStockList();
            uf.PrepareGridLookUpEdit(glueStock2, "Stok Kodu", "Stok Kodu");

            glueDepartment1.Properties.DataSource = null;
            glueDepartment1.Properties.DataSource = dbt.List_GetCustomGroupList("I00GK6");
            uf.PrepareGridLookUpEdit(glueDepartment1, "Kod", "Kod");

            glueDepartment2.Properties.DataSource = null;
            glueDepartment2.Properties.DataSource = dbt.List_GetCustomGroupList("I00GK6");
            uf.PrepareGridLookUpEdit(glueDepartment2, "Kod", "Kod");

            glueOperation1.Properties.DataSource = null;
            glueOperation1.Properties.DataSource = dbt.List_GetOperationList();
            uf.PrepareGridLookUpEdit(glueOperation1, "Operasyon Kodu", "Operasyon Kodu");

            glueOperation2.Properties.DataSource = null;
            glueOperation2.Properties.DataSource = dbt.List_GetOperationList();
            uf.PrepareGridLookUpEdit(glueOperation2, "Operasyon Kodu", "Operasyon Kodu");

            glueMPS1.Properties.DataSource = null;
            glueMPS1.Properties.DataSource = dbt.List_GetMPSList();
            uf.PrepareGridLookUpEdit(glueMPS1, "İş Emri No", "İş Emri No");

            glueMPS2.Properties.DataSource = null;
            glueMPS2.Properties.DataSource = dbt.List_GetMPSList();
            uf.PrepareGridLookUpEdit(glueMPS2, "İş Emri No", "İş Emri No");

            glueShift1.Properties.DataSource = null;
            glueShift1.Properties.DataSource = dbt.List_GetShiftList();
            uf.PrepareGridLookUpEdit(glueShift1, "Vardiya Kodu", "Vardiya Kodu");

            glueShift2.Properties.DataSource = null;
            glueShift2.Properties.DataSource = dbt.List_GetShiftList();
            uf.PrepareGridLookUpEdit(glueShift2, "Vardiya Kodu", "Vardiya Kodu");

            glueEmployee.Properties.DataSource = null;
            glueEmployee.Properties.DataSource = dbt.List_GetEmployeeList();
            uf.PrepareGridLookUpEdit(glueEmployee, "Personel Kodu", "Personel Kodu");

            glueVoucherNo.Properties.DataSource = null;
            glueVoucherNo.Properties.DataSource = dbt.Run_RunSQLQueryERP("select LTRIM(RTRIM(S32E.EVRAKNO)) as 'Çalışma Bildirimi No',CONVERT(DATE,S32E.TARIH) as 'Tarih',ltrim(rtrim(S32E.STOK_CODE)) AS 'Stok Kodu',ltrim(rtrim(S0.AD)) AS 'Stok Adı' from SFDC32E S32E LEFT JOIN STOK00 S0 ON S0.KOD = S32E.STOK_CODE where S32E.RECTIME2 <> '' AND S32E.SF_MIKTAR > 0 ORDER BY S32E.EVRAKNO DESC", true);
            uf.PrepareGridLookUpEdit(glueVoucherNo, "Çalışma Bildirimi No", "Çalışma Bildirimi No");

            //Filtreler Doldurlaması
            glueEmployee.EditValue = Employee;
            // The caller's dates replace both defaults, so after construction the range is exactly
            // Date1 to Date2.
            deDate1.EditValue = Date1;
            deDate2.EditValue = Date2;
            // The same value goes into both ends of each range, narrowing it to one item: Client
            // "X" gives the range X to X. Stock, operation and work order are handled the same way
            // below.
            glueClient1.EditValue = Client;
            glueClient2.EditValue = Client;
            glueStock1.EditValue = Stock;
            glueStock2.EditValue = Stock;
            glueOperation1.EditValue = Operation;
            glueOperation2.EditValue = Operation;
            // Department, shift, work report number and the employee name box are not preset here
            // and keep their designer values.
            ceProcessControl.Checked = ProcessControl;
            glueMPS1.EditValue = MPSNo;
            glueMPS2.EditValue = MPSNo;
        }

        #endregion
    }
}
