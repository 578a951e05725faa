/*
 * Scanned label barcodes are checked against the ERP label and stock tables, gathered in an
 * in-memory table shown in the grid, and then posted together as one merge request to an HTTP
 * service. Clear builds the empty dtAdded table and binds it to the grid. Each Enter or End key in
 * the barcode box runs Barcode, which validates the label and appends at most one row. The save
 * button needs at least two rows, turns them into an XML DataSet and reads a Success flag and a
 * Message from the XML reply. The first added row fixes the stock code and lot number that later
 * scans are compared against, so only Clear starts a new merge.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraReports;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.XtraSplashScreen;

namespace Pelroto.Forms.Sections.Terminal
{
    public partial class DIZAYN_Terminal_CombineLabel : XtraForm
    {
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // The ModifierKeys test keeps combinations such as Ctrl+F1 from opening help.
            if (ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(this.Name).ShowDialog();

            // Runs even after help has been shown, so every key, F1 included, still gets the base
            // dialog-key handling.
            return base.ProcessDialogKey(keyData);
        }
        /// <summary>
        /// Every ERP query in Barcode goes through dbt.Run_RunSQLQueryERP.
        /// </summary>
        Classes.DBTasks dbt = new Classes.DBTasks();
        Classes.UsefulFunctions uf = new Classes.UsefulFunctions();

        /// <summary>
        /// Holds the scanned labels. Row 0 is the reference for stock code and lot number. Clear
        /// replaces the table rather than emptying it, so the grid must be rebound each time.
        /// </summary>
        DataTable dtAdded = new DataTable();

        public DIZAYN_Terminal_CombineLabel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; for example
        /// AB'C becomes AB''C. Callers pass trimmed ToString results.
        /// </summary>
        static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

        private void DIZAYN_Terminal_CombineLabel_Load(object sender, EventArgs e)
        {
            // The table and grid columns must exist before the first scan, because Barcode reads
            // dtAdded's columns.
            Clear();
        }

        /// <summary>
        /// Resets the form to an empty state. It runs on load and after a successful save.
        /// </summary>
        void Clear()
        {
            teBarcode.EditValue = null;

            // The grid is unbound before its columns are cleared so that no columns from the
            // previous table are kept.
            gcDIZAYN_Terminal_CombineLabel_Added.DataSource = null;

            gvDIZAYN_Terminal_CombineLabel_Added.Columns.Clear();

            dtAdded = new DataTable();

            // All columns are untyped strings except Miktar. The column order here is the grid's
            // column order.
            dtAdded.Columns.Add("Etiket No");

            dtAdded.Columns.Add("Stok Kodu");
            dtAdded.Columns.Add("Lot No");
            dtAdded.Columns.Add("Seri No");
            dtAdded.Columns.Add("Varyant");
            dtAdded.Columns.Add("Depo Kodu");
            dtAdded.Columns.Add("L1");
            dtAdded.Columns.Add("L2");
            dtAdded.Columns.Add("L3");
            dtAdded.Columns.Add("L4");
            // Miktar is the only double column, so the ColumnType test further down formats only
            // this column as a number.
            dtAdded.Columns.Add("Miktar", typeof(double));

            gcDIZAYN_Terminal_CombineLabel_Added.DataSource = null;
            gvDIZAYN_Terminal_CombineLabel_Added.Columns.Clear();
            // Binding to a fresh table with no grid columns lets the grid build one column per
            // DataTable column.
            gcDIZAYN_Terminal_CombineLabel_Added.DataSource = dtAdded;

            //GridStyle
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_Terminal_CombineLabel_Added);

            gvDIZAYN_Terminal_CombineLabel_Added.OptionsView.ShowFooter = true;

            gvDIZAYN_Terminal_CombineLabel_Added.RowHeight = 30;
            gvDIZAYN_Terminal_CombineLabel_Added.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 8F);
            gvDIZAYN_Terminal_CombineLabel_Added.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F, FontStyle.Bold);

            if (gvDIZAYN_Terminal_CombineLabel_Added.Columns.Count > 0)
            {
                foreach (GridColumn item in this.gvDIZAYN_Terminal_CombineLabel_Added.Columns)
                {
                    // The "{0:n0}" format shows no decimals, so 1234.6 appears as 1,235 under an
                    // en-US culture.
                    if (item.ColumnType == typeof(double))
                        uf.NumericColumn(gvDIZAYN_Terminal_CombineLabel_Added, item.FieldName, "{0:n0}");
                }
            }
            // Focus goes back to the barcode box so the next scan lands there.
            this.ActiveControl = teBarcode;
        }

        /// <summary>
        /// Runs a fixed chain of checks on the scanned label. Each failing check shows an error,
        /// empties the box, refocuses it and adds nothing.
        /// </summary>
        void Barcode()
        {
            string Barcode = teBarcode.Text.Trim();

            // Empty or blank input is ignored without a message.
            if (string.IsNullOrWhiteSpace(Barcode))
                return;

            string SKOD = "";

            string LOTNUMBER = "";

            // Looks up the label by KOD. If several rows match, only Rows[0] is used below.
            DataTable dtBarcode = dbt.Run_RunSQLQueryERP("select * from D7KIDSLB WHERE KOD = '" + SqlText(Barcode) + "'", true);

            if (dtBarcode.Rows.Count == 0)
            {
                XtraMessageBox.Show(Barcode + " Numaralı Etiket Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.teBarcode.EditValue = null;
                this.ActiveControl = teBarcode;
            }
            else
            {
                // Once rows exist, the reference comes from the first added row. Otherwise it
                // comes from the scanned label itself, so the first scan always passes the
                // stock-code and lot checks.
                if (dtAdded.Rows.Count > 0)
                {
                    SKOD = dtAdded.Rows[0]["Stok Kodu"].ToString().Trim();
                    LOTNUMBER = dtAdded.Rows[0]["Lot No"].ToString().Trim();
                }
                else
                {
                    SKOD = dtBarcode.Rows[0]["SKOD"].ToString().Trim();
                    LOTNUMBER = dtBarcode.Rows[0]["LOTNUMBER"].ToString().Trim();
                }

                // Sums SF_MIKTAR over the PKT and SVK AMBCODE values for the label's exact stock
                // code, lot, serial, variant and four locations. isnull turns an empty match into
                // 0, so the sum comes back as 0 rather than null.
                DataTable dtStock = dbt.Run_RunSQLQueryERP("SELECT isnull(sum(SF_MIKTAR),0) AS 'SF_MIKTAR' FROM STOK01 WHERE AMBCODE in ('PKT','SVK') AND KOD = '" + SqlText(dtBarcode.Rows[0]["SKOD"].ToString().Trim()) + "' AND LOTNUMBER = '" + SqlText(dtBarcode.Rows[0]["LOTNUMBER"].ToString().Trim()) + "' AND SERINO = '" + SqlText(dtBarcode.Rows[0]["SERINO"].ToString().Trim()) + "' AND VRI_VR_R1 = '" + SqlText(dtBarcode.Rows[0]["VRI_VR_R1"].ToString().Trim()) + "' AND LOCATION1 = '" + SqlText(dtBarcode.Rows[0]["LOCATION1"].ToString().Trim()) + "' AND LOCATION2 = '" + SqlText(dtBarcode.Rows[0]["LOCATION2"].ToString().Trim()) + "' AND LOCATION3 = '" + SqlText(dtBarcode.Rows[0]["LOCATION3"].ToString().Trim()) + "' AND LOCATION4 = '" + SqlText(dtBarcode.Rows[0]["LOCATION4"].ToString().Trim()) + "'", true);

                if (dtStock.Rows.Count == 0)
                {
                    XtraMessageBox.Show(Barcode + " Numaralı Etikete Ait Stok Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.teBarcode.EditValue = null;
                    this.ActiveControl = teBarcode;
                }
                else
                {
                    // A zero sum is treated the same as no stock row at all.
                    if (Convert.ToDouble(dtStock.Rows[0]["SF_MIKTAR"]) == 0)
                    {
                        XtraMessageBox.Show(Barcode + " Numaralı Etikete Ait Stok Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.teBarcode.EditValue = null;
                        this.ActiveControl = teBarcode;
                    }
                    else
                    {
                        // Compares the trimmed input with the stored Etiket No values, which hold
                        // the label's trimmed KOD.
                        var result = dtAdded.AsEnumerable().Where(x => x.Field<string>("Etiket No") == Barcode);

                        if (result.Any() == true)
                        {
                            XtraMessageBox.Show("Bu Etiket Daha Önce Okutulmuş.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.teBarcode.EditValue = null;
                            this.ActiveControl = teBarcode;
                        }
                        else
                        {
                            // The item master row for the stock code supplies B_B_TECH_1, which is
                            // read as OneBoxQty.
                            DataTable dtItem = dbt.Run_RunSQLQueryERP("select * from STOK00 WHERE KOD = '" + SqlText(dtBarcode.Rows[0]["SKOD"].ToString().Trim()) + "'", true);

                            double StockQty = Convert.ToDouble(dtStock.Rows[0]["SF_MIKTAR"]);
                            double BarcodeQty = Convert.ToDouble(dtBarcode.Rows[0]["SF_MIKTAR"]);
                            double OneBoxQty = Convert.ToDouble(dtItem.Rows[0]["B_B_TECH_1"]);

                            // The row quantity is capped at the available stock. A label of 50
                            // with stock of 30 is added as 30.
                            if (StockQty < BarcodeQty)
                            {
                                BarcodeQty = StockQty;
                            }

                            // The stock code must equal the reference. On the first scan the label
                            // is compared with itself, so this always passes.
                            if (SKOD != dtBarcode.Rows[0]["SKOD"].ToString().Trim())
                            {
                                XtraMessageBox.Show("Farklı Stok Koduna Ait Etiketleri Birleştiremezsiniz.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                this.teBarcode.EditValue = null;
                                this.ActiveControl = teBarcode;
                            }
                            else
                            {
                                // The lot check uses the capped quantity and applies only when it
                                // is at least OneBoxQty. With OneBoxQty 100, a different-lot label
                                // of 40 is accepted and one of 120 is rejected.
                                if (BarcodeQty >= OneBoxQty)
                                {
                                    if (LOTNUMBER != dtBarcode.Rows[0]["LOTNUMBER"].ToString().Trim())
                                    {
                                        XtraMessageBox.Show("Farklı İş Emrine Ait Etiketleri Birleştiremezsiniz.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        this.teBarcode.EditValue = null;
                                        this.ActiveControl = teBarcode;
                                        return;
                                    }
                                }

                                // Every field comes from the label row. Depo Kodu is taken from
                                // the label's AMBCODE1, not from the PKT/SVK filter used in the
                                // stock query.
                                DataRow row = dtAdded.NewRow();
                                row["Etiket No"] = dtBarcode.Rows[0]["KOD"].ToString().Trim();
                                row["Stok Kodu"] = dtBarcode.Rows[0]["SKOD"].ToString().Trim();
                                row["Lot No"] = dtBarcode.Rows[0]["LOTNUMBER"].ToString().Trim();
                                row["Seri No"] = dtBarcode.Rows[0]["SERINO"].ToString().Trim();
                                row["Varyant"] = dtBarcode.Rows[0]["VRI_VR_R1"].ToString().Trim();
                                row["Depo Kodu"] = dtBarcode.Rows[0]["AMBCODE1"].ToString().Trim();
                                row["L1"] = dtBarcode.Rows[0]["LOCATION1"].ToString().Trim();
                                row["L2"] = dtBarcode.Rows[0]["LOCATION2"].ToString().Trim();
                                row["L3"] = dtBarcode.Rows[0]["LOCATION3"].ToString().Trim();
                                row["L4"] = dtBarcode.Rows[0]["LOCATION4"].ToString().Trim();
                                row["Miktar"] = BarcodeQty;

                                dtAdded.Rows.Add(row);

                                teBarcode.EditValue = null;
                                ActiveControl = teBarcode;

                                // Moves grid focus to the auto-filter row handle instead of the
                                // new data row, then refreshes so the added row is drawn.
                                gvDIZAYN_Terminal_CombineLabel_Added.FocusedRowHandle = GridControl.AutoFilterRowHandle;
                                gcDIZAYN_Terminal_CombineLabel_Added.Refresh();

                                // The confirmation closes itself after 1000 ms and shows a
                                // countdown on the default button, so scanning can go on without a
                                // tap.
                                XtraMessageBoxArgs args = new XtraMessageBoxArgs();
                                args.AutoCloseOptions.Delay = 1000;
                                args.AutoCloseOptions.ShowTimerOnDefaultButton = true;
                                args.DefaultButtonIndex = 0;
                                args.Caption = "Pelroto";
                                args.Text = "Etiket Başarı İle Okutuldu.";
                                XtraMessageBox.Show(args);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// At least two rows are needed, since a single label has nothing to merge with. The
        /// overlay and the disabled button cover the awaited post.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            if (dtAdded.Rows.Count < 2)
            {
                XtraMessageBox.Show("Birleştirilecek Etiket Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.teBarcode.EditValue = null;
                this.ActiveControl = teBarcode;
                return;
            }

            // The overlay handle is closed on each of the three exits below: success, failure
            // reply and exception.
            IOverlaySplashScreenHandle ossw = SplashScreenManager.ShowOverlayForm(this, overlayWindowOptions: new OverlayWindowOptions { BackColor = Color.Black });

            // The DataSet and table names set the XML element names: a DataSet root with one
            // Detail element per row and one child element per column.
            DataSet dsInsert = new DataSet("DataSet");

            DataTable dtinsertdetail = new DataTable();
            dtinsertdetail.TableName = "Detail";
            dtinsertdetail.Columns.Add("D_ID");
            dtinsertdetail.Columns.Add("KOD");
            dtinsertdetail.Columns.Add("LOTNUMBER");
            dtinsertdetail.Columns.Add("SERINO");
            dtinsertdetail.Columns.Add("OSF_VRI_VR_R1");
            dtinsertdetail.Columns.Add("AMBCODE");
            dtinsertdetail.Columns.Add("LOCATION1");
            dtinsertdetail.Columns.Add("LOCATION2");
            dtinsertdetail.Columns.Add("LOCATION3");
            dtinsertdetail.Columns.Add("LOCATION4");
            dtinsertdetail.Columns.Add("SF_MIKTAR", typeof(double));

            foreach (DataRow row in dtAdded.Rows)
            {
                // Deleted rows are skipped because reading their values throws
                // DeletedRowInaccessibleException.
                if (row.RowState != DataRowState.Deleted)
                {
                    DataRow rowinsertdetail = dtinsertdetail.NewRow();
                    // Grid columns map to service names, with Etiket No sent as D_ID, Varyant as
                    // OSF_VRI_VR_R1 and Depo Kodu as AMBCODE. DBNull becomes an empty string, or 0
                    // for Miktar.
                    rowinsertdetail["D_ID"] = row["Etiket No"] != DBNull.Value ? row["Etiket No"].ToString() : "";
                    rowinsertdetail["KOD"] = row["Stok Kodu"] != DBNull.Value ? row["Stok Kodu"].ToString() : "";
                    rowinsertdetail["LOTNUMBER"] = row["Lot No"] != DBNull.Value ? row["Lot No"].ToString() : "";
                    rowinsertdetail["SERINO"] = row["Seri No"] != DBNull.Value ? row["Seri No"].ToString() : "";
                    rowinsertdetail["OSF_VRI_VR_R1"] = row["Varyant"] != DBNull.Value ? row["Varyant"].ToString() : "";
                    rowinsertdetail["AMBCODE"] = row["Depo Kodu"] != DBNull.Value ? row["Depo Kodu"].ToString() : "";
                    rowinsertdetail["LOCATION1"] = row["L1"] != DBNull.Value ? row["L1"].ToString() : "";
                    rowinsertdetail["LOCATION2"] = row["L2"] != DBNull.Value ? row["L2"].ToString() : "";
                    rowinsertdetail["LOCATION3"] = row["L3"] != DBNull.Value ? row["L3"].ToString() : "";
                    rowinsertdetail["LOCATION4"] = row["L4"] != DBNull.Value ? row["L4"].ToString() : "";
                    rowinsertdetail["SF_MIKTAR"] = row["Miktar"] != DBNull.Value ? Convert.ToDouble(row["Miktar"]) : 0;
                    dtinsertdetail.Rows.Add(rowinsertdetail);
                }
            }

            dsInsert.Tables.Add(dtinsertdetail);

            // Disabling the button before the await keeps a second tap from posting the same rows
            // again. Every outcome below enables it again.
            btnSave.Enabled = false;

            using (var sw = new System.IO.StringWriter())
            {
                // WriteXml without a schema mode writes only the data rows, not an inline schema.
                dsInsert.WriteXml(sw);
                string result = sw.ToString();

                try
                {
                    HttpClient client = new HttpClient();
                    // A new client is made per click. A request running past ten minutes fails and
                    // is handled by the catch below.
                    client.Timeout = TimeSpan.FromMinutes(10);

                    // The XML is sent as StringContent, which defaults to text/plain in UTF-8, to
                    // the combinelabel path on the host returned by Host.
                    HttpResponseMessage res = await client.PostAsync("http://" + Classes.UsefulFunctions.Host("192.168.1.254") + ":8198/combinelabel", new StringContent(result));
                    var resultstr = await res.Content.ReadAsStringAsync();

                    var xmlDoc = new System.Xml.XmlDocument();
                    xmlDoc.LoadXml(resultstr.ToString());

                    // The reply must contain Success and Message elements with a child node, and
                    // the first of each is used. Convert.ToBoolean accepts "true" or "True". Any
                    // other text, or a missing element, throws and lands in the catch.
                    bool resSuccess = Convert.ToBoolean(xmlDoc.GetElementsByTagName("Success")[0].ChildNodes.Item(0).InnerText.Trim());
                    string resMessage = xmlDoc.GetElementsByTagName("Message")[0].ChildNodes.Item(0).InnerText.Trim();

                    if (resSuccess == true)
                    {
                        SplashScreenManager.CloseOverlayForm(ossw);

                        btnSave.Enabled = true;

                        XtraMessageBox.Show(resMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // Only success clears the table. After a failure reply or an exception the
                        // scanned rows stay, so the user can retry.
                        Clear();
                    }
                    else
                    {
                        SplashScreenManager.CloseOverlayForm(ossw);

                        btnSave.Enabled = true;

                        XtraMessageBox.Show(resMessage, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception EX)
                {
                    SplashScreenManager.CloseOverlayForm(ossw);

                    btnSave.Enabled = true;

                    // Network, timeout and reply-parsing errors all end here and show only the
                    // exception message.
                    XtraMessageBox.Show(EX.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void teBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // The End key triggers a scan the same way Return does.
            if (e.KeyCode == Keys.End || e.KeyCode == Keys.Return)
            {
                Barcode();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing discards any scanned rows that were not saved.
            this.Close();
        }
    }
}
