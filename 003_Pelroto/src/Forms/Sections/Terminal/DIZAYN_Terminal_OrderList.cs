/*
 * A terminal packing-list form that keeps a header row in STOK19E (document number, date, customer
 * code) and label lines in STOK19T. Setting lblRecordNo's text is what loads a document: its
 * TextChanged handler calls LoadRecord, which fills the date and customer code (whose own
 * TextChanged fills the customer name), then GetRequirement loads the open order lines for that
 * customer and GetAdded loads the saved label lines and recomputes the scanned and remaining
 * quantities. Each scanned barcode spreads the label's quantity over matching requirement rows and
 * adds rows to dtAdded in memory. Save posts the header and every dtAdded row as XML to an HTTP
 * service and then reloads. The navigation buttons and btnNew only assign lblRecordNo, so they go
 * through the same load path.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using Pelroto.Forms.Sections.Terminal.FormsDIZAYN_Terminal_OrderList;

namespace Pelroto.Forms.Sections.Terminal
{
    public partial class DIZAYN_Terminal_OrderList : XtraForm
    {
        public DIZAYN_Terminal_OrderList()
        {
            InitializeComponent();
            // LoadRecord reports an error for a number with no header row while isnew is false.
            isnew = false;
        }

        /// <summary>
        /// F1 with no modifier keys opens the Help dialog for this form's Name. The key is then
        /// still passed to the base class, so normal dialog-key handling goes on.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys == Keys.None && keyData == Keys.F1) new Help(Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Run_RunSQLQueryERP on this object runs every query in the form and returns a DataTable,
        /// including the DELETE statements.
        /// </summary>
        private DBTasks dbt = new DBTasks();
        private UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// Requirement lines bound to the upper grid. Their Okutulan Miktar and Kalan Miktar
        /// columns are changed in memory by GetAdded, Barcode and btnDeleteRow.
        /// </summary>
        private DataTable dtRequirement = new DataTable();
        /// <summary>
        /// Label lines bound to the lower grid, which the designer hides. Save sends exactly these
        /// rows, skipping any in the Deleted state.
        /// </summary>
        private DataTable dtAdded = new DataTable();
        private DataTable dtMain = new DataTable();
        /// <summary>
        /// Raised only inside btnNew, so that loading a document number that has no header row yet
        /// does not show the not-found error.
        /// </summary>
        private bool isnew = false;

        /// <summary>
        /// Doubles each single quote so the value can sit inside a SQL string literal, e.g. O'NEIL
        /// becomes O''NEIL. A null value becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void DIZAYN_Terminal_OrderList_Load(object sender, EventArgs e)
        {
            teBarcode.Focus();
        }

        /// <summary>
        /// The last document number loaded through TextChanged. Setting the label to the same text
        /// again does not reload. Save calls LoadRecord directly, so this guard does not apply to
        /// Save.
        /// </summary>
        private string _recordno = "";
        private void lblRecordNo_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(lblRecordNo.Text)) return;
            if (_recordno == lblRecordNo.Text) return;
            // LoadRecord blanks lblRecordNo when the number is not found. That nested TextChanged
            // returns at the blank check, and _recordno is assigned only after LoadRecord returns.
            LoadRecord(lblRecordNo.Text);
            _recordno = lblRecordNo.Text;
        }

        /// <summary>
        /// Loads one document into the form. The header query reads lblRecordNo.Text rather than
        /// the parameter; both callers pass that same text.
        /// </summary>
        private void LoadRecord(string RecordNo)
        {
            // Clear runs before the blank check, so stale labels and grid rows go away even when
            // no number is given.
            Clear();
            if (string.IsNullOrWhiteSpace(RecordNo)) return;

            IOverlaySplashScreenHandle overlaysplash = SplashScreenManager.ShowOverlayForm(this,
                                        new OverlayWindowOptions { BackColor = Color.Black });

            dtMain = dbt.Run_RunSQLQueryERP(@"select S19E.EVRAKNO,Convert(date,S19E.TARIH) AS 'TARIH',S19E.CHKODU,C0.AD
                                                from STOK19E S19E
                                                LEFT JOIN CARI00 C0 ON C0.KOD = S19E.CHKODU
                                                WHERE LTRIM(RTRIM(S19E.EVRAKNO)) = '" + SqlText(lblRecordNo.Text) + "'", true);

            // A missing header is accepted while isnew is true. In that case the date and customer
            // stay blank here, and btnNew fills them after this call returns.
            if (dtMain.Rows.Count == 0 && !isnew)
            {
                XtraMessageBox.Show(RecordNo + " Numaralı Paketleme Listesi Bulunamadı.",
                            "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SplashScreenManager.CloseOverlayForm(overlaysplash);
                lblRecordNo.Text = "";
                return;
            }

            if (dtMain.Rows.Count > 0)
            {
                // The date is written as year/month/day with slashes. GetRequirement compares this
                // same text in its SQL, and Save sends it as TARIH. Setting lblCurrentCode fires
                // its TextChanged, which fills the customer name.
                lblDate.Text = Convert.ToDateTime(dtMain.Rows[0]["TARIH"]).ToString("yyyy-MM-dd").Replace("-", "/");
                lblCurrentCode.Text = dtMain.Rows[0]["CHKODU"].ToString();
            }

            // GetRequirement must come first, because GetAdded writes the scanned totals into
            // dtRequirement's rows.
            GetRequirement();
            GetAdded();
            SplashScreenManager.CloseOverlayForm(overlaysplash);
        }

        /// <summary>
        /// Empties the rows of both tables in place; GetRequirement and GetAdded later replace
        /// these table objects. lblRecordNo is left as it is, so callers clear it themselves when
        /// needed.
        /// </summary>
        private void Clear()
        {
            lblCurrentCode.Text = "";
            lblCurrentName.Text = "";
            lblDate.Text = "";
            teBarcode.EditValue = null;
            gcDIZAYN_Terminal_OrderList.DataSource = null;
            gvDIZAYN_Terminal_OrderList.Columns.Clear();
            dtAdded.Clear();
            dtRequirement.Clear();
            ActiveControl = teBarcode;
        }

        /// <summary>
        /// Loads the open order lines (ACIKKAPALI not 'K') of the current customer whose revised
        /// delivery date is at or before lblDate. İhtiyaç Miktarı is the ordered quantity minus the
        /// net closed quantity. Lokasyon joins the four location parts of the first SVK stock row,
        /// ordered by lot and location. Stok Miktarı sums unallocated SVK stock. The ORDER BY fixes
        /// the row order that Barcode allocates over and that btnDeleteRow numbers from 1.
        /// </summary>
        private void GetRequirement()
        {
            dtRequirement = dbt.Run_RunSQLQueryERP(@"SELECT
                    ltrim(rtrim(S40T.EVRAKNO)) AS 'Sipariş No',
                    ltrim(rtrim(S40T.ARTNO)) as 'Artikel No',
                    ltrim(rtrim(S40T.KOD)) as 'Stok Kodu',
                    ltrim(rtrim(S0.AD)) as 'Stok Adı',
                    S40T.SF_MIKTAR - S40T.SF_NETKAPANANMIK AS 'İhtiyaç Miktarı',
                    ltrim(rtrim(S40T.SF_SF_UNIT)) AS 'Birim',
                    convert(date,S40T.REV_RTESTARIH) as 'Revize Teslim Tarihi',
                    ISNULL((
                        SELECT TOP 1 LTRIM(RTRIM(S01.LOCATION1)) + LTRIM(RTRIM(S01.LOCATION2)) + LTRIM(RTRIM(S01.LOCATION3)) + LTRIM(RTRIM(S01.LOCATION4))
                        FROM STOK01 S01
                        WHERE S01.KOD = S40T.KOD AND S01.AMBCODE IN('SVK')
                            ORDER BY S01.LOTNUMBER, S01.LOCATION1, S01.LOCATION2, S01.LOCATION3, S01.LOCATION4
                    ),'') AS 'Lokasyon',
                    ISNULL((
                    SELECT SUM(S01.SF_MIKTAR)
                    FROM STOK01 S01
                    WHERE 
                        S01.KOD = S40T.KOD  
                        AND S01.ALLOC_SYSSTATUS = ''
                        AND S01.AMBCODE = 'SVK'
                ),0) AS 'Stok Miktarı',
	                convert(float,null) as 'Okutulan Miktar',
	                convert(float,null) as 'Kalan Miktar'
                FROM STOK40T S40T

                LEFT JOIN STOK00 S0 ON S0.KOD = S40T.KOD
                                            
                WHERE S40T.ACIKKAPALI <> 'K' AND S40T.MUSTERIKODU = '" + SqlText(lblCurrentCode.Text) + "' AND S40T.REV_RTESTARIH <= '" + SqlText(lblDate.Text) + @"'
                ORDER BY S40T.KOD, ARTNO; ", true);

            // Unbinding the grid and clearing its columns before binding makes the grid build its
            // columns from the new table. PrepareGrid then receives the current user and the grid.
            gcDIZAYN_Terminal_OrderList.DataSource = null;
            gvDIZAYN_Terminal_OrderList.Columns.Clear();
            gcDIZAYN_Terminal_OrderList.DataSource = dtRequirement;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_Terminal_OrderList);

            gvDIZAYN_Terminal_OrderList.OptionsView.ShowFooter = true;
            gvDIZAYN_Terminal_OrderList.RowHeight = 30;
            gvDIZAYN_Terminal_OrderList.Appearance.Row.Font = new Font("Tahoma", 8);
            gvDIZAYN_Terminal_OrderList.Appearance.HeaderPanel.Font = new Font("Tahoma", 8, FontStyle.Bold);

            if (gvDIZAYN_Terminal_OrderList.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvDIZAYN_Terminal_OrderList.Columns)
                {
                    // Every double column is passed to NumericColumn with the format {0:n0}, which
                    // shows whole numbers with group separators.
                    if (col.ColumnType == typeof(double))
                        uf.NumericColumn(gvDIZAYN_Terminal_OrderList, col.FieldName, "{0:n0}");
                }
            }

            // Focus goes to the auto-filter row handle instead of to a data row.
            gvDIZAYN_Terminal_OrderList.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
        }

        /// <summary>
        /// Reads the saved label lines of this list. It then recomputes each requirement line's
        /// scanned quantity as the sum of label lines with the same order and article number.
        /// </summary>
        private void GetAdded()
        {
            // The aliases match the column names that Barcode writes and Save reads. Rows come in
            // SRNUM order.
            dtAdded = dbt.Run_RunSQLQueryERP(@"SELECT
                ltrim(rtrim(S19T.D_ID)) as 'Etiket No',
                ltrim(rtrim(S19T.REF_STOK40TA )) as 'Artikel No',
                ltrim(rtrim(S19T.REF_STOK40T )) as 'Sipariş No',
                ltrim(rtrim(S19T.KOD )) as 'Stok Kodu',
                ltrim(rtrim(S19T.LOTNUMBER )) as 'Lot No',
                ltrim(rtrim(S19T.SERINO )) as 'Seri No',
                ltrim(rtrim(S19T.SF_VRI_VR_R1 )) as 'Varyant',
                ltrim(rtrim(S19T.AMBCODE )) as 'Depo Kodu',
                ltrim(rtrim(S19T.LOCATION1 )) as 'L1',
                ltrim(rtrim(S19T.LOCATION2 )) as 'L2',
                ltrim(rtrim(S19T.LOCATION3 )) as 'L3',
                ltrim(rtrim(S19T.LOCATION4 )) as 'L4',
                S19T.SF_MIKTAR AS 'Miktar'

            FROM STOK19T S19T

            LEFT JOIN STOK00 S0 ON S0.KOD = S19T.KOD
            
            WHERE LTRIM(RTRIM(S19T.EVRAKNO )) =  '" + SqlText(lblRecordNo.Text) + @"' 
            ORDER BY S19T.SRNUM ", true);

            foreach (DataRow rowRequirement in dtRequirement.Rows)
            {
                // The sum skips rows in the Deleted state and expects Miktar to be non-null. A
                // requirement row with no label lines gets 0.
                rowRequirement["Okutulan Miktar"] = dtAdded.AsEnumerable()
                    .Where(x => x.RowState != DataRowState.Deleted)
                    .Where(x => x.Field<string>("Artikel No") == rowRequirement["Artikel No"].ToString() && x.Field<string>("Sipariş No") == rowRequirement["Sipariş No"].ToString())
                    .Sum(x => x.Field<double>("Miktar"));

                double Miktar = rowRequirement["İhtiyaç Miktarı"] != DBNull.Value ? Convert.ToDouble(rowRequirement["İhtiyaç Miktarı"]) : 0;
                double OkutulanMiktar = rowRequirement["Okutulan Miktar"] != DBNull.Value ? Convert.ToDouble(rowRequirement["Okutulan Miktar"]) : 0;
                double KalanMiktar = Miktar - OkutulanMiktar;


                // Zero results are stored as DBNull so the grid shows blank cells, and RowStyle
                // reads DBNull as 0. Example: a requirement of 10 with 4 scanned gives 4 and 6.
                // With 10 scanned, Kalan becomes DBNull. With 12 scanned, Kalan is stored as -2.
                if (Miktar == 0)
                    rowRequirement["İhtiyaç Miktarı"] = DBNull.Value;
                else
                    rowRequirement["İhtiyaç Miktarı"] = Miktar;

                if (OkutulanMiktar == 0)
                    rowRequirement["Okutulan Miktar"] = DBNull.Value;
                else
                    rowRequirement["Okutulan Miktar"] = OkutulanMiktar;

                if (KalanMiktar == 0)
                    rowRequirement["Kalan Miktar"] = DBNull.Value;
                else
                    rowRequirement["Kalan Miktar"] = KalanMiktar;
            }

            // The hidden label grid is rebound and formatted the same way as the requirement grid.
            gcDIZAYN_Terminal_OrderList_Added.DataSource = null;
            gvDIZAYN_Terminal_OrderList_Added.Columns.Clear();
            gcDIZAYN_Terminal_OrderList_Added.DataSource = dtAdded;
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_Terminal_OrderList_Added);

            gvDIZAYN_Terminal_OrderList_Added.OptionsView.ShowFooter = true;
            gvDIZAYN_Terminal_OrderList_Added.RowHeight = 30;
            gvDIZAYN_Terminal_OrderList_Added.Appearance.Row.Font = new Font("Tahoma", 8);
            gvDIZAYN_Terminal_OrderList_Added.Appearance.HeaderPanel.Font = new Font("Tahoma", 8, FontStyle.Bold);

            if (gvDIZAYN_Terminal_OrderList_Added.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvDIZAYN_Terminal_OrderList_Added.Columns)
                {
                    if (col.ColumnType == typeof(double))
                        uf.NumericColumn(gvDIZAYN_Terminal_OrderList_Added, col.FieldName, "{0:n0}");
                }
            }
        }

        /// <summary>
        /// Handles one scanned label. It rejects unknown labels, labels with no SVK stock, labels
        /// already in dtAdded, and stock codes with nothing left to fill. It then spreads the
        /// usable quantity over the open requirement rows and shows a message box that closes by
        /// itself.
        /// </summary>
        private void Barcode()
        {
            string Barcode = teBarcode.Text.Trim();
            if (string.IsNullOrWhiteSpace(Barcode)) return;

            // The first matching label row supplies the stock code, lot, serial, variant,
            // warehouse, locations and label quantity used in all later steps.
            DataTable dtLabelInfo = dbt.Run_RunSQLQueryERP("select * from D7KIDSLB WHERE KOD = '" + Barcode.Replace("'", "''") + "'", true);
            if (dtLabelInfo.Rows.Count == 0)
            {
                XtraMessageBox.Show(Barcode + " Numaralı Etiket Bulunamadı.",
                            "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                teBarcode.EditValue = null;
                ActiveControl = teBarcode;
                return;
            }

            // Sums SVK stock that matches the label exactly: stock code, lot, serial, variant and
            // all four location parts.
            DataTable dtS01 = dbt.Run_RunSQLQueryERP("SELECT isnull(sum(SF_MIKTAR),0) AS 'SF_MIKTAR' FROM STOK01 WHERE AMBCODE = 'SVK' AND KOD = '" + SqlText(dtLabelInfo.Rows[0]["SKOD"].ToString().Trim()) + "' AND LOTNUMBER = '" + SqlText(dtLabelInfo.Rows[0]["LOTNUMBER"].ToString().Trim()) + "' AND SERINO = '" + SqlText(dtLabelInfo.Rows[0]["SERINO"].ToString().Trim()) + "' AND VRI_VR_R1 = '" + SqlText(dtLabelInfo.Rows[0]["VRI_VR_R1"].ToString().Trim()) + "' AND LOCATION1 = '" + SqlText(dtLabelInfo.Rows[0]["LOCATION1"].ToString().Trim()) + "' AND LOCATION2 = '" + SqlText(dtLabelInfo.Rows[0]["LOCATION2"].ToString().Trim()) + "' AND LOCATION3 = '" + SqlText(dtLabelInfo.Rows[0]["LOCATION3"].ToString().Trim()) + "' AND LOCATION4 = '" + SqlText(dtLabelInfo.Rows[0]["LOCATION4"].ToString().Trim()) + "'", true);
            if (dtS01.Rows.Count == 0)
            {
                XtraMessageBox.Show(Barcode + " Numaralı Etikete Ait Stok Bulunamadı.",
                            "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                teBarcode.EditValue = null;
                ActiveControl = teBarcode;
                return;
            }

            // A zero total means there is no SVK stock at the label's exact lot, serial, variant
            // and location.
            if (Convert.ToDouble(dtS01.Rows[0]["SF_MIKTAR"]) == 0)
            {
                XtraMessageBox.Show(Barcode + " Numaralı Etikete Ait Stok Bulunamadı.",
                            "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                teBarcode.EditValue = null;
                ActiveControl = teBarcode;
                return;
            }

            // The check covers both saved and newly scanned rows, so a label can be added to a
            // document only once.
            if (dtAdded.AsEnumerable().Where(x => x.Field<string>("Etiket No") == Barcode).Any())
            {
                XtraMessageBox.Show("Bu Etiket Daha Önce Okutulmuş.",
                            "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                teBarcode.EditValue = null;
                ActiveControl = teBarcode;
                return;
            }

            // A requirement row whose Kalan Miktar is DBNull (fully scanned) reads as null here
            // and fails the greater-than-zero test.
            if (!dtRequirement.AsEnumerable().Where(x => x.Field<string>("Stok Kodu") == dtLabelInfo.Rows[0]["SKOD"].ToString().Trim() && x.Field<double?>("Kalan Miktar") > 0).Any())
            {
                XtraMessageBox.Show("Bu Stok Kodu İçin İhtiyaç Bulunmamaktadır.",
                            "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                teBarcode.EditValue = null;
                ActiveControl = teBarcode;
                return;
            }

            // Usable quantity is the SVK stock minus what dtAdded already takes from the same
            // stock code, lot, serial and variant; locations are not compared here. It is then
            // capped by the label quantity. Example: stock 80, 40 already added, label 50 gives a
            // usable quantity of 40.
            double StokMiktar = Convert.ToDouble(dtS01.Rows[0]["SF_MIKTAR"]);
            StokMiktar -= dtAdded.AsEnumerable().Where(x => x.Field<string>("Stok Kodu") == dtLabelInfo.Rows[0]["SKOD"].ToString().Trim() && x.Field<string>("Lot No") == dtLabelInfo.Rows[0]["LOTNUMBER"].ToString().Trim() && x.Field<string>("Seri No") == dtLabelInfo.Rows[0]["SERINO"].ToString().Trim() && x.Field<string>("Varyant") == dtLabelInfo.Rows[0]["VRI_VR_R1"].ToString().Trim())
                                    .Sum(x => x.Field<double>("Miktar"));

            double MiktarLimitVarMi = Convert.ToDouble(dtLabelInfo.Rows[0]["SF_MIKTAR"]);
            if (StokMiktar < MiktarLimitVarMi)
                MiktarLimitVarMi = StokMiktar;

            double MiktarLimitKalan = MiktarLimitVarMi;


            // Requirement rows are visited in query order. Each row with the label's stock code
            // and a positive remainder receives the smaller of its remainder and what is still
            // left to place, with one dtAdded row per order line. Example: 40 to place over
            // remainders of 25 and 30 gives 25, then 15, then the loop stops.
            foreach (DataRow rowRequirement in dtRequirement.Rows)
            {
                if (rowRequirement["Stok Kodu"].ToString() == dtLabelInfo.Rows[0]["SKOD"].ToString().Trim())
                {
                    double Miktar = rowRequirement["İhtiyaç Miktarı"] != DBNull.Value ? Convert.ToDouble(rowRequirement["İhtiyaç Miktarı"]) : 0;
                    double OkutulanMiktar = rowRequirement["Okutulan Miktar"] != DBNull.Value ? Convert.ToDouble(rowRequirement["Okutulan Miktar"]) : 0;
                    double KalanMiktar = Miktar - OkutulanMiktar;

                    if (KalanMiktar > 0 && MiktarLimitKalan > 0)
                    {
                        double EklenecekMiktar = 0;
                        if (KalanMiktar < MiktarLimitKalan)
                            EklenecekMiktar = KalanMiktar;
                        else
                            EklenecekMiktar = MiktarLimitKalan;

                        MiktarLimitKalan -= EklenecekMiktar;

                        // A DBNull value is read as 0 before adding or subtracting. A result of 0
                        // is then set back to DBNull, keeping the same display rule as GetAdded.
                        rowRequirement["Okutulan Miktar"] = (rowRequirement["Okutulan Miktar"] != DBNull.Value ? Convert.ToDouble(rowRequirement["Okutulan Miktar"]) : 0) + EklenecekMiktar;
                        rowRequirement["Kalan Miktar"] = (rowRequirement["Kalan Miktar"] != DBNull.Value ? Convert.ToDouble(rowRequirement["Kalan Miktar"]) : 0) - EklenecekMiktar;
                        if (rowRequirement["Kalan Miktar"] != DBNull.Value)
                            if (Convert.ToDouble(rowRequirement["Kalan Miktar"]) == 0)
                                rowRequirement["Kalan Miktar"] = DBNull.Value;

                        if (rowRequirement["Okutulan Miktar"] != DBNull.Value)
                            if (Convert.ToDouble(rowRequirement["Okutulan Miktar"]) == 0)
                                rowRequirement["Okutulan Miktar"] = DBNull.Value;

                        DataRow rowAdded = dtAdded.NewRow();
                        rowAdded["Etiket No"] = dtLabelInfo.Rows[0]["KOD"].ToString().Trim();
                        rowAdded["Sipariş No"] = rowRequirement["Sipariş No"];
                        rowAdded["Artikel No"] = rowRequirement["Artikel No"];
                        rowAdded["Stok Kodu"] = dtLabelInfo.Rows[0]["SKOD"].ToString().Trim();
                        rowAdded["Lot No"] = dtLabelInfo.Rows[0]["LOTNUMBER"].ToString().Trim();
                        rowAdded["Seri No"] = dtLabelInfo.Rows[0]["SERINO"].ToString().Trim();
                        rowAdded["Varyant"] = dtLabelInfo.Rows[0]["VRI_VR_R1"].ToString().Trim();
                        rowAdded["Depo Kodu"] = dtLabelInfo.Rows[0]["AMBCODE1"].ToString().Trim();
                        rowAdded["L1"] = dtLabelInfo.Rows[0]["LOCATION1"].ToString().Trim();
                        rowAdded["L2"] = dtLabelInfo.Rows[0]["LOCATION2"].ToString().Trim();
                        rowAdded["L3"] = dtLabelInfo.Rows[0]["LOCATION3"].ToString().Trim();
                        rowAdded["L4"] = dtLabelInfo.Rows[0]["LOCATION4"].ToString().Trim();
                        rowAdded["Miktar"] = EklenecekMiktar;
                        dtAdded.Rows.Add(rowAdded);

                        if (MiktarLimitKalan == 0)
                        {
                            break;
                        }
                    }
                }
            }

            // Quantity left after all matching rows are filled becomes one extra line with empty
            // order and article numbers. It counts toward no requirement row, but Save stores it
            // and later scans subtract it from the usable stock. Example: 40 to place against 25
            // remaining leaves a line of 15.
            if (MiktarLimitKalan > 0)
            {
                DataRow rowAdded = dtAdded.NewRow();
                rowAdded["Etiket No"] = dtLabelInfo.Rows[0]["KOD"].ToString().Trim();
                rowAdded["Sipariş No"] = "";
                rowAdded["Artikel No"] = "";
                rowAdded["Stok Kodu"] = dtLabelInfo.Rows[0]["SKOD"].ToString().Trim();
                rowAdded["Lot No"] = dtLabelInfo.Rows[0]["LOTNUMBER"].ToString().Trim();
                rowAdded["Seri No"] = dtLabelInfo.Rows[0]["SERINO"].ToString().Trim();
                rowAdded["Varyant"] = dtLabelInfo.Rows[0]["VRI_VR_R1"].ToString().Trim();
                rowAdded["Depo Kodu"] = dtLabelInfo.Rows[0]["AMBCODE1"].ToString().Trim();
                rowAdded["L1"] = dtLabelInfo.Rows[0]["LOCATION1"].ToString().Trim();
                rowAdded["L2"] = dtLabelInfo.Rows[0]["LOCATION2"].ToString().Trim();
                rowAdded["L3"] = dtLabelInfo.Rows[0]["LOCATION3"].ToString().Trim();
                rowAdded["L4"] = dtLabelInfo.Rows[0]["LOCATION4"].ToString().Trim();
                rowAdded["Miktar"] = MiktarLimitKalan;
                dtAdded.Rows.Add(rowAdded);
            }

            teBarcode.EditValue = null;
            ActiveControl = teBarcode;
            gvDIZAYN_Terminal_OrderList.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            // Refreshing the grid makes RowStyle recolor the rows whose quantities just changed.
            gcDIZAYN_Terminal_OrderList.Refresh();

            var args = new XtraMessageBoxArgs();
            // Delay is in milliseconds, so the confirmation closes after one second on its own.
            args.AutoCloseOptions.Delay = 1000;
            args.AutoCloseOptions.ShowTimerOnDefaultButton = true;
            args.DefaultButtonIndex = 0;
            args.Caption = "Pelroto";
            args.Text = "Etiket Başarı İle Okutuldu.";
            XtraMessageBox.Show(args);
        }

        /// <summary>
        /// Starts a new document in this order: check that some customer has open lines due within
        /// five days, get the next number, ask for confirmation, pick a date, pick a customer, then
        /// save an empty document.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // The rows of this query are used only for the empty check; dtCari is replaced later.
            DataTable dtCari = dbt.Run_RunSQLQueryERP(@"SELECT
ltrim(rtrim(S40T.MUSTERIKODU)) AS 'Cari Hesap Kodu',
ltrim(rtrim(C0.AD)) AS 'Cari Hesap Adı'

FROM STOK40T S40T

LEFT JOIN CARI00 C0 ON C0.KOD = S40T.MUSTERIKODU

WHERE S40T.ACIKKAPALI <> 'K' AND S40T.REV_RTESTARIH <= replace(CONVERT(DATE, DATEADD(DAY,5,GETDATE())), '-', '/')

GROUP BY S40T.MUSTERIKODU, C0.AD
ORDER BY S40T.MUSTERIKODU; ", true);

            if (dtCari.Rows.Count == 0)
            {
                XtraMessageBox.Show("Sevkiyat Yapılacak Müşteri Bulunamadı.",
                            "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                teBarcode.EditValue = null;
                ActiveControl = teBarcode;
                return;
            }

            // The next number is the largest EVRAKNO taken as an integer, plus 1, right-aligned by
            // STR to width 10 and then trimmed. Example: a maximum of 41 gives 42; an empty table
            // gives 1.
            DataTable dtLastRecord = dbt.Run_RunSQLQueryERP("SELECT str(isnull(Convert(int,MAX(EVRAKNO)),0)+1,10) as 'RecordNo' FROM STOK19E", true);
            if (dtLastRecord.Rows.Count == 0)
            {
                XtraMessageBox.Show("Yeni Belge Numarası Alınamadı.",
                            "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string RecordNo = dtLastRecord.Rows[0]["RecordNo"].ToString().Trim();
            DialogResult dr = XtraMessageBox.Show(RecordNo + " Numarası İle Yeni Bir Paketleme Listesi Kaydı Oluşturmak İstediğinize Emin misiniz?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr != DialogResult.Yes) return;

            // The date choices are the distinct past-due dates of open lines plus today and the
            // next six days. Seven rows are added, each filling the single Tarih column.
            dtCari = dbt.Run_RunSQLQueryERP("select CONVERT(date,REV_RTESTARIH) AS 'Tarih' from STOK40T where ACIKKAPALI <> 'K' AND REV_RTESTARIH < replace(convert(date,getdate()),'-','/') group by REV_RTESTARIH", true);
            for (int i = 0; i <= 6; i++)
            {
                dtCari.Rows.Add(DateTime.Now.AddDays(i));
            }
            // The select screen is modal; its choice is read afterwards from the static IsSelected
            // and SelectedValue.
            new DIZAYN_Terminal_OrderList_SelectScreen(dtCari, "Tarih Seçin.", "Tarih").ShowDialog();

            if (!DIZAYN_Terminal_OrderList_SelectScreen.IsSelected) return;
            DateTime dt = Convert.ToDateTime(DIZAYN_Terminal_OrderList_SelectScreen.SelectedValue);

            // The customer list is filtered to customers with open lines due on or before the
            // chosen date.
            dtCari = dbt.Run_RunSQLQueryERP(@"SELECT
ltrim(rtrim(S40T.MUSTERIKODU)) AS 'Cari Hesap Kodu',
ltrim(rtrim(C0.AD)) AS 'Cari Hesap Adı'

FROM STOK40T S40T

LEFT JOIN CARI00 C0 ON C0.KOD = S40T.MUSTERIKODU

WHERE S40T.ACIKKAPALI <> 'K' AND S40T.REV_RTESTARIH <= '" + dt.ToString("yyyy-MM-dd").Replace("-", "/") + @"'

GROUP BY S40T.MUSTERIKODU, C0.AD
ORDER BY S40T.MUSTERIKODU; ", true);

            new DIZAYN_Terminal_OrderList_SelectScreen(dtCari, "Müşteri Seçin.", "Cari Hesap Kodu").ShowDialog();

            if (!DIZAYN_Terminal_OrderList_SelectScreen.IsSelected) return;
            string Customer = DIZAYN_Terminal_OrderList_SelectScreen.SelectedValue;

            // isnew is raised before lblRecordNo is set, because that assignment fires TextChanged
            // and LoadRecord, which would otherwise reject the unsaved number. The customer and
            // date are set afterwards because LoadRecord's Clear blanks them.
            isnew = true;
            lblRecordNo.Text = RecordNo;
            lblCurrentCode.Text = Customer;
            lblDate.Text = dt.ToString("yyyy-MM-dd").Replace("-", "/");

            // Messages are suppressed here; a successful save ends by reloading the new document.
            Save(false);
            // Save is async void and returns to this point at its first await, so isnew is already
            // false when Save later reloads after the server answers.
            isnew = false;
        }

        /// <summary>
        /// Sends the document to the service as a DataSet of two tables. Main holds one header row;
        /// Detail holds one row per dtAdded row. When ismessage is false, no result or error is
        /// shown. btnSave is disabled during the request and enabled again on every path after the
        /// overlay appears.
        /// </summary>
        private async void Save(bool ismessage)
        {
            if (string.IsNullOrWhiteSpace(lblRecordNo.Text))
            {
                XtraMessageBox.Show("Belge Yükleyin.",
                            "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (string.IsNullOrWhiteSpace(lblDate.Text))
            {
                XtraMessageBox.Show("Tarih Seçin.",
                            "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (string.IsNullOrWhiteSpace(lblCurrentCode.Text))
            {
                XtraMessageBox.Show("Müşteri Seçin.",
                            "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            IOverlaySplashScreenHandle overlaysplash = SplashScreenManager.ShowOverlayForm(this,
                                        new OverlayWindowOptions { BackColor = Color.Black });

            DataSet dsInsert = new DataSet("DataSet");

            DataTable dtinsertmain = new DataTable();
            dtinsertmain.TableName = "Main";
            dtinsertmain.Columns.Add("EVRAKNO");
            dtinsertmain.Columns.Add("TARIH");
            dtinsertmain.Columns.Add("CHKOD");
            dsInsert.Tables.Add(dtinsertmain);

            DataTable dtinsertdetail = new DataTable();
            dtinsertdetail.TableName = "Detail";
            dtinsertdetail.Columns.Add("D_ID");
            dtinsertdetail.Columns.Add("REF_STOK40T");
            dtinsertdetail.Columns.Add("REF_STOK40TA");
            dtinsertdetail.Columns.Add("KOD");
            dtinsertdetail.Columns.Add("LOTNUMBER");
            dtinsertdetail.Columns.Add("SERINO");
            dtinsertdetail.Columns.Add("SF_VRI_VR_R1");
            dtinsertdetail.Columns.Add("AMBCODE");
            dtinsertdetail.Columns.Add("LOCATION1");
            dtinsertdetail.Columns.Add("LOCATION2");
            dtinsertdetail.Columns.Add("LOCATION3");
            dtinsertdetail.Columns.Add("LOCATION4");
            dtinsertdetail.Columns.Add("SF_MIKTAR", typeof(double));

            DataRow rowinsertmain = dtinsertmain.NewRow();
            rowinsertmain["EVRAKNO"] = lblRecordNo.Text;
            rowinsertmain["TARIH"] = lblDate.Text;
            rowinsertmain["CHKOD"] = lblCurrentCode.Text;
            dtinsertmain.Rows.Add(rowinsertmain);

            // Deleted rows are skipped. DBNull text fields become empty strings, and a DBNull
            // quantity becomes 0.
            foreach (DataRow row in dtAdded.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;

                DataRow rowinsertdetail = dtinsertdetail.NewRow();
                rowinsertdetail["D_ID"] = row["Etiket No"] != DBNull.Value ? row["Etiket No"].ToString() : "";
                rowinsertdetail["REF_STOK40T"] = row["Sipariş No"] != DBNull.Value ? row["Sipariş No"].ToString() : "";
                rowinsertdetail["REF_STOK40TA"] = row["Artikel No"] != DBNull.Value ? row["Artikel No"].ToString() : "";
                rowinsertdetail["KOD"] = row["Stok Kodu"] != DBNull.Value ? row["Stok Kodu"].ToString() : "";
                rowinsertdetail["LOTNUMBER"] = row["Lot No"] != DBNull.Value ? row["Lot No"].ToString() : "";
                rowinsertdetail["SERINO"] = row["Seri No"] != DBNull.Value ? row["Seri No"].ToString() : "";
                rowinsertdetail["SF_VRI_VR_R1"] = row["Varyant"] != DBNull.Value ? row["Varyant"].ToString() : "";
                rowinsertdetail["AMBCODE"] = row["Depo Kodu"] != DBNull.Value ? row["Depo Kodu"].ToString() : "";
                rowinsertdetail["LOCATION1"] = row["L1"] != DBNull.Value ? row["L1"].ToString() : "";
                rowinsertdetail["LOCATION2"] = row["L2"] != DBNull.Value ? row["L2"].ToString() : "";
                rowinsertdetail["LOCATION3"] = row["L3"] != DBNull.Value ? row["L3"].ToString() : "";
                rowinsertdetail["LOCATION4"] = row["L4"] != DBNull.Value ? row["L4"].ToString() : "";
                rowinsertdetail["SF_MIKTAR"] = row["Miktar"] != DBNull.Value ? Convert.ToDouble(row["Miktar"]) : 0;
                dtinsertdetail.Rows.Add(rowinsertdetail);
            }

            dsInsert.Tables.Add(dtinsertdetail);

            btnSave.Enabled = false;
            string result;
            using (StringWriter sw = new StringWriter())
            {
                dsInsert.WriteXml(sw);
                result = sw.ToString();

                try
                {
                    HttpClient client = new HttpClient();
                    client.Timeout = TimeSpan.FromMinutes(10);
                    // The host name comes from UsefulFunctions.Host. The ten-minute timeout bounds
                    // how long the overlay and the disabled save button can stay up.
                    var res = await client.PostAsync("http://" + UsefulFunctions.Host("192.168.1.254") + ":8196/saveshipmentpackinglist", new StringContent(result));
                    var resultstr = (await res.Content.ReadAsStringAsync()).ToString();
                    System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                    xmlDoc.LoadXml(resultstr.ToString());

                    // The reply must be XML whose first Success element holds true or false and
                    // whose first Message element holds text. A missing element or an unparsable
                    // value throws, and the catch below handles it like any other failure.
                    bool resSuccess = Convert.ToBoolean(xmlDoc.GetElementsByTagName("Success")[0].ChildNodes.Item(0).InnerText.Trim());
                    string resMessage = xmlDoc.GetElementsByTagName("Message")[0].ChildNodes.Item(0).InnerText.Trim();

                    if (resSuccess)
                    {
                        SplashScreenManager.CloseOverlayForm(overlaysplash);
                        btnSave.Enabled = true;

                        if (ismessage)
                            XtraMessageBox.Show(resMessage, "",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Reloading replaces dtAdded and dtRequirement with what the database now
                        // holds.
                        LoadRecord(lblRecordNo.Text);
                    }
                    else
                    {
                        SplashScreenManager.CloseOverlayForm(overlaysplash);
                        btnSave.Enabled = true;

                        if (ismessage)
                            XtraMessageBox.Show(resMessage, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception EX)
                {
                    SplashScreenManager.CloseOverlayForm(overlaysplash);
                    btnSave.Enabled = true;

                    if (ismessage)
                        XtraMessageBox.Show(EX.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save(true);
        }

        /// <summary>
        /// Looks up the customer name on every change of the code, including when Clear blanks it.
        /// An unknown code leaves the name empty.
        /// </summary>
        private void lblCurrentCode_TextChanged(object sender, EventArgs e)
        {
            lblCurrentName.Text = "";
            DataTable dtCari = dbt.Run_RunSQLQueryERP("select * from CARI00 WHERE KOD = '" + SqlText(lblCurrentCode.Text) + "'", true);
            if (dtCari.Rows.Count > 0)
                lblCurrentName.Text = dtCari.Rows[0]["AD"].ToString().Trim();
        }

        /// <summary>
        /// Deletes the document directly with SQL and does not call the service. Lines go first,
        /// then the header, then the D7WLOCK rows whose LOCKDOC is 'STOK19E' for this number.
        /// Blanking lblRecordNo does not trigger a load, because TextChanged returns on blank text.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(lblRecordNo.Text)) return;

            DialogResult dr = XtraMessageBox.Show(lblRecordNo.Text + " Numaralı Paketleme Listesini Silmek İstediğinize Emin misiniz?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr != DialogResult.Yes) return;

            dbt.Run_RunSQLQueryERP("delete from STOK19T WHERE LTRIM(RTRIM(EVRAKNO)) = '" + SqlText(lblRecordNo.Text) + "'", true);
            dbt.Run_RunSQLQueryERP("delete from STOK19E WHERE LTRIM(RTRIM(EVRAKNO)) = '" + SqlText(lblRecordNo.Text) + "'", true);
            dbt.Run_RunSQLQueryERP("DELETE from D7WLOCK WHERE LTRIM(RTRIM(LOCKDOC)) = 'STOK19E' AND LTRIM(RTRIM(LOCKVOUCHER)) = '" + SqlText(lblRecordNo.Text) + "'", true);
            lblRecordNo.Text = "";
            Clear();
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            // EVRAKNO is ordered as text. Assigning the result triggers a load unless it equals
            // the number already loaded.
            DataTable dt = dbt.Run_RunSQLQueryERP("SELECT TOP 1 EVRAKNO FROM STOK19E ORDER BY EVRAKNO DESC", true);
            if (dt.Rows.Count > 0)
                lblRecordNo.Text = dt.Rows[0]["EVRAKNO"].ToString().Trim();
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            // The current number is right-aligned with STR to width 10 before the text comparison.
            // For example, 42 becomes eight spaces followed by 42. When no earlier number exists,
            // it goes to the first document.
            DataTable dt = dbt.Run_RunSQLQueryERP("SELECT TOP 1 EVRAKNO FROM STOK19E WHERE EVRAKNO < STR('" + SqlText(lblRecordNo.Text) + "',10) ORDER BY EVRAKNO DESC", true);
            if (dt.Rows.Count > 0)
                lblRecordNo.Text = dt.Rows[0]["EVRAKNO"].ToString().Trim();
            else
                btnFirst.PerformClick();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Past the last document this falls back to btnFirst, so stepping forward wraps to the
            // first document.
            DataTable dt = dbt.Run_RunSQLQueryERP("SELECT TOP 1 EVRAKNO FROM STOK19E WHERE EVRAKNO > STR('" + SqlText(lblRecordNo.Text) + "',10) ORDER BY EVRAKNO", true);
            if (dt.Rows.Count > 0)
                lblRecordNo.Text = dt.Rows[0]["EVRAKNO"].ToString().Trim();
            else
                btnFirst.PerformClick();
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            DataTable dt = dbt.Run_RunSQLQueryERP("SELECT TOP 1 EVRAKNO FROM STOK19E ORDER BY EVRAKNO", true);
            if (dt.Rows.Count > 0)
                lblRecordNo.Text = dt.Rows[0]["EVRAKNO"].ToString().Trim();
        }

        private void gvDIZAYN_Terminal_OrderList_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Only data rows are colored; negative handles such as the auto-filter row are
            // skipped. DBNull cells read as 0, so a fully scanned row (Kalan DBNull) is green. A
            // partly scanned or over-scanned row, with Kalan non-zero and Okutulan above 0, is
            // yellow. A row with nothing scanned keeps the default color.
            if (e.RowHandle > -1)
            {
                double Kalan = 0;
                double Okutulan = 0;
                if (gvDIZAYN_Terminal_OrderList.GetRowCellValue(e.RowHandle, "Kalan Miktar") != DBNull.Value) Kalan = Convert.ToDouble(gvDIZAYN_Terminal_OrderList.GetRowCellValue(e.RowHandle, "Kalan Miktar"));
                if (gvDIZAYN_Terminal_OrderList.GetRowCellValue(e.RowHandle, "Okutulan Miktar") != DBNull.Value) Okutulan = Convert.ToDouble(gvDIZAYN_Terminal_OrderList.GetRowCellValue(e.RowHandle, "Okutulan Miktar"));

                if (Kalan == 0)
                {
                    e.Appearance.BackColor = Color.LightGreen;
                }
                else
                {
                    if (Okutulan > 0)
                        e.Appearance.BackColor = Color.Yellow;
                }
            }
        }

        private void teBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // Both Enter and End start a scan.
            if (e.KeyCode == Keys.End || e.KeyCode == Keys.Enter)
            {
                Barcode();
            }
        }

        /// <summary>
        /// Asks for a 1-based row number and counts rows in dtRequirement's own order, not in the
        /// grid's current sort. It then removes every label line with that row's stock code, not
        /// only the lines for that order line. Blank input becomes 0, which fails the range check.
        /// </summary>
        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(lblRecordNo.Text)) return;

            new KeyBoard("", "Silmek İstediğiniz Satır Numarasını Girin.").ShowDialog();
            string newnumber = KeyBoard.TypedText;
            if (string.IsNullOrWhiteSpace(newnumber)) newnumber = "0";
            if (!int.TryParse(newnumber, out int x))
            {
                XtraMessageBox.Show("Hatalı Giriş Yaptınız.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!(Convert.ToInt32(newnumber) > 0))
            {
                XtraMessageBox.Show("Hatalı Giriş Yaptınız.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (Convert.ToInt32(newnumber) > dtRequirement.Rows.Count)
            {
                XtraMessageBox.Show("Hatalı Giriş Yaptınız.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int rowno = Convert.ToInt32(newnumber);
            DataRow row = dtRequirement.Rows[rowno - 1];
            string stokkodu = row["Stok Kodu"].ToString().Trim();
            int rows = dtAdded.Rows.Count;
            // Each pass removes the first remaining row with the stock code. The pass count is the
            // original row count, which is enough to remove them all. Rows.Remove drops them
            // outright, not into the Deleted state.
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < dtAdded.Rows.Count; j++)
                {
                    if (dtAdded.Rows[j]["Stok Kodu"].ToString().Trim() == stokkodu)
                    {
                        dtAdded.Rows.Remove(dtAdded.Rows[j]);
                        break;
                    }
                }
            }

            // Every requirement row with this stock code is reset: nothing scanned, and the
            // remainder equals the requirement.
            foreach (DataRow rowRequirement in dtRequirement.Rows)
            {
                if (rowRequirement["Stok Kodu"].ToString() == stokkodu)
                {
                    rowRequirement["Okutulan Miktar"] = DBNull.Value;
                    rowRequirement["Kalan Miktar"] = rowRequirement["İhtiyaç Miktarı"];
                }
            }

            // The saved lines with this stock code are deleted from the database at once, without
            // Save. Unsaved lines for other stock codes stay in memory only.
            dbt.Run_RunSQLQueryERP("delete from STOK19T WHERE LTRIM(RTRIM(EVRAKNO)) = '" + SqlText(lblRecordNo.Text.Trim()) + "' AND KOD = '" + SqlText(stokkodu) + "'", true);

            var args = new XtraMessageBoxArgs();
            args.AutoCloseOptions.Delay = 1000;
            args.AutoCloseOptions.ShowTimerOnDefaultButton = true;
            args.DefaultButtonIndex = 0;
            args.Caption = "Pelroto";
            args.Text = "Satır Silme İşlemi Gerçekleşti.";
            XtraMessageBox.Show(args);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
