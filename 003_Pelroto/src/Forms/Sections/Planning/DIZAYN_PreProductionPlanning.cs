/*
 * Runs a weekly pre-production planning screen. A chosen date is turned into its Monday and a week
 * record number, and that week's plan, notes and the open sales-order pool are loaded into two
 * grids. Plan rows are edited in the grid or in a record dialog, and both work on the same dtPlan
 * rows. For a typed key column, the cell handler fills in names and BOM figures from ERP queries,
 * then works out weight, shift count and end date. Save writes a one-row header plus dtPlan and
 * lists the week again. btnFilter_Click must run first, because StartDate, RecordNo and dtPlan are
 * set only there.
 */
using Pelroto.Classes;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Pelroto.Properties;
using Microsoft.ApplicationBlocks.Data;
using System.Runtime.CompilerServices;
using System.Drawing;
using DevExpress.XtraSplashScreen;
using Pelroto.Models;
using Pelroto.Forms.Sections.Planning.FormsDIZAYN_PreProductionPlanning;
namespace Pelroto.Forms.Sections.Planning
{
	public partial class DIZAYN_PreProductionPlanning : CustomXtraForm
	{
		DBTasks dbt = new DBTasks();
		UsefulFunctions uf = new UsefulFunctions();

		/// <summary>
		/// dtPlan is the table bound to the plan grid, and the record dialog, the summary, row
		/// numbering and the overlap check all use it. The four code lists are loaded once per form
		/// instance and are not read again when another week is listed.
		/// </summary>
		DataTable dtPlan, dtSalesOrdersPool, dtStocks, dtClients, dtOperations, dtCurrents;

		/// <summary>The week listed: its plan is saved under RecordNo, from StartDate (Monday) to StartDate + 6.</summary>
		string RecordNo;
		DateTime StartDate;

		/// <summary>The plan columns typed in the grid; the rest are filled from the ERP by the cell handler.</summary>
		static readonly string[] EditableColumns = { "Stok Kodu", "Tezgah Kodu", "Operasyon Kodu", "Müşteri Cari Hesap Kodu", "Toplam Üretilecek Miktar", "Başlangıç Tarihi", "Bitiş Tarihi", "Açıklama" };

		public DIZAYN_PreProductionPlanning()
		{
			// The start-date editor is set in the constructor, before Load runs, so the first
			// listing in Load already sees this week's Monday.
			InitializeComponent();

			// The plan of this week is listed when the form opens.
			deStartDate.EditValue = Monday(DateTime.Today);
		}

		/// <summary>The Monday of the date's week (plans run Monday to Sunday).</summary>
		private static DateTime Monday(DateTime date)
		{
			// Shifts DayOfWeek so that Monday maps to 0 and Sunday to 6, then steps back that many
			// days. Wednesday is (3 + 6) % 7 = 2, so it goes back two days; Sunday is (0 + 6) % 7
			// = 6, so it goes back to the Monday before it. The time of day is dropped first.
			return date.Date.AddDays(-(((int)date.DayOfWeek + 6) % 7));
		}

		private void DIZAYN_PreProductionPlanning_Load(object sender, EventArgs e)
		{
			// Turns off the application-wide skin so that this form can use the current user's own
			// sub-style, or "DevExpress Style" when the user has none.
			LookAndFeel.UseDefaultLookAndFeel = false;
			if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub)) LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
			else LookAndFeel.SetSkinStyle("DevExpress Style");

			// Load lists the week through the filter button's handler, so the first view goes
			// through exactly the same path as a later filter.
			btnFilter_Click(sender, e);
		}

		/// <summary>
		/// Lists the plan of the week holding the chosen date, saved under its ISO year and week
		/// (e.g. 2026-51), the open sales-order pool and the code lists the record dialog offers.
		/// </summary>
		private void btnFilter_Click(object sender, EventArgs e)
		{
			// An empty editor falls back to today. Any chosen day is moved back to its Monday, and
			// that Monday is written back into the editor so the range shown always runs Monday to
			// Sunday.
			StartDate = Monday(deStartDate.EditValue == null ? DateTime.Today : deStartDate.DateTime);
			deStartDate.EditValue = StartDate;
			deEndDate.EditValue = StartDate.AddDays(6);
			// The year is taken from the week's Thursday, as ISO 8601 requires. A week whose
			// Monday falls in late December but whose Thursday falls in January is filed under the
			// new year, together with its week number padded to two digits.
			RecordNo = StartDate.AddDays(3).Year + "-" + uf.GetIso8601WeekOfYear(StartDate).ToString("00");
			lcRecordNo.Text = RecordNo;

			// The overlay is closed in the finally block, so it also goes away on the early return
			// below and when a query throws.
			IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });
			try
			{
				DataSet ds = dbt.Planning_DIZAYN_PreProductionPlanning(RecordNo);
				// With no dataset the method returns and the grids keep whatever they showed
				// before.
				if (ds == null) return;

				// Table 0 is the week's header. When it has no row, the notes are cleared rather
				// than left over from the week shown before.
				teNotes.EditValue = ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0]["Notes"] : null;
				dtPlan = ds.Tables[1];

				// Unbinding and clearing the columns before rebinding makes the grid build its
				// columns again from the new table instead of keeping the layout of the last
				// binding.
				gcDIZAYN_PreProductionPlanning_Plan.DataSource = null;
				gvDIZAYN_PreProductionPlanning_Plan.Columns.Clear();
				gcDIZAYN_PreProductionPlanning_Plan.DataSource = dtPlan;
				uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PreProductionPlanning_Plan);
				// These settings come after PrepareGrid, so they are the ones that stay in force:
				// rows can be added through a new-item row at the bottom, and only the columns in
				// EditableColumns accept typing.
				gvDIZAYN_PreProductionPlanning_Plan.OptionsBehavior.Editable = true;
				gvDIZAYN_PreProductionPlanning_Plan.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
				gvDIZAYN_PreProductionPlanning_Plan.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
				gvDIZAYN_PreProductionPlanning_Plan.OptionsView.ShowFooter = true;
				foreach (GridColumn column in gvDIZAYN_PreProductionPlanning_Plan.Columns)
					column.OptionsColumn.AllowEdit = EditableColumns.Contains(column.FieldName);
				uf.NumericColumn(gvDIZAYN_PreProductionPlanning_Plan, "Brüt Ağırlık", "{0:n2}");
				uf.NumericColumn(gvDIZAYN_PreProductionPlanning_Plan, "Çevrim Süresi", "{0:n2}");
				uf.NumericColumn(gvDIZAYN_PreProductionPlanning_Plan, "Vardiyada Üretilecek Miktar", "{0:n0}");
				uf.NumericColumn(gvDIZAYN_PreProductionPlanning_Plan, "Toplam Üretilecek Miktar", "{0:n0}");
				uf.NumericColumn(gvDIZAYN_PreProductionPlanning_Plan, "Toplam KG", "{0:n2}");
				// The footer shows sums of quantity, KG and shifts over the visible plan rows.
				uf.NumericColumnSummary(gvDIZAYN_PreProductionPlanning_Plan, "Toplam Üretilecek Miktar", "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
				uf.NumericColumnSummary(gvDIZAYN_PreProductionPlanning_Plan, "Toplam KG", "{0:n2}", DevExpress.Data.SummaryItemType.Sum);
				uf.NumericColumnSummary(gvDIZAYN_PreProductionPlanning_Plan, "Çalışılacak Vardiya", "{0:n0}", DevExpress.Data.SummaryItemType.Sum);

				dtSalesOrdersPool = dbt.Planning_DIZAYN_PreProductionPlanning_SalesOrdersPool();
				gcDIZAYN_PreProductionPlanning_SalesOrdersPool.DataSource = null;
				gvDIZAYN_PreProductionPlanning_SalesOrdersPool.Columns.Clear();
				gcDIZAYN_PreProductionPlanning_SalesOrdersPool.DataSource = dtSalesOrdersPool;
				uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_PreProductionPlanning_SalesOrdersPool);
				uf.NumericColumn(gvDIZAYN_PreProductionPlanning_SalesOrdersPool, "Sipariş Miktarı", "{0:n0}");
				uf.NumericColumn(gvDIZAYN_PreProductionPlanning_SalesOrdersPool, "Sevk Edilen Miktar", "{0:n0}");
				uf.NumericColumn(gvDIZAYN_PreProductionPlanning_SalesOrdersPool, "Bakiye Miktar", "{0:n0}");

				// Each list is loaded only while it is still null, so one query per list is made
				// per form instance.
				if (dtStocks == null) dtStocks = dbt.List_GetStockList();
				if (dtClients == null) dtClients = dbt.List_GetClientList();
				if (dtOperations == null) dtOperations = dbt.List_GetOperationList();
				if (dtCurrents == null) dtCurrents = dbt.List_GetCurrentList();
			}
			finally
			{
				SplashScreenManager.CloseOverlayForm(handle);
			}
		}

		/// <summary>The row number a new plan row gets: one past the highest in the plan.</summary>
		private int NextRowNumber()
		{
			// Skips deleted rows, because reading a field of a deleted DataRow throws, and skips
			// rows that have no number. Numbers 1, 2 and 5 give 6, and an empty plan gives 0 + 1 =
			// 1. Gaps left by deleted rows are not filled again.
			return dtPlan.AsEnumerable().Where(x => x.RowState != DataRowState.Deleted && x["Satır No"] != DBNull.Value).Select(x => x.Field<int>("Satır No")).DefaultIfEmpty(0).Max() + 1;
		}

		private void gvDIZAYN_PreProductionPlanning_Plan_InitNewRow(object sender, InitNewRowEventArgs e)
		{
			GridView grdview = sender as GridView;
			// Rows added through the grid's new-item row get their number here, while rows from
			// the Add button get theirs in btnAddRecord_Click.
			grdview.GetDataRow(e.RowHandle)["Satır No"] = NextRowNumber();
		}

		/// <summary>
		/// Opens the record dialog on the row with the past productions (Kaynak Kullanımı) of the
		/// last three months; returns whether the dialog saved into the row.
		/// </summary>
		private bool OpenRecord(DataRow row)
		{
			// Past productions are read from three months before the week's Monday up to today.
			// Both dates are written as yyyy/MM/dd with the invariant culture, so the text does
			// not change with the user's regional settings. The other arguments are passed exactly
			// as they stand.
			DataTable dtProductions = dbt.Production_DIZAYN_ProductionAnalysis(StartDate.AddMonths(-3).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture), DateTime.Today.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture),
				"", "ŞŞŞ", "", "ŞŞŞ", "", "ŞŞŞ", "", "ŞŞŞ", "", "ŞŞŞ", "", "ŞŞŞ", "", "ŞŞŞ", false, "");
			// The dialog receives the shared tables and the row itself, so whatever it saves is
			// written straight into that DataRow.
			DIZAYN_PreProductionPlanningAddRecord frm = new DIZAYN_PreProductionPlanningAddRecord(dtCurrents, dtPlan, dtStocks, dtClients, dtOperations, dtProductions, row);
			frm.ShowDialog();
			// IsSaved is static and is read after the dialog has closed, so it reflects the dialog
			// that was shown last.
			return DIZAYN_PreProductionPlanningAddRecord.IsSaved;
		}

		private void btnAddRecord_Click(object sender, EventArgs e)
		{
			// The new row is detached until the dialog saves. If the dialog is cancelled, the row
			// is dropped and dtPlan stays unchanged, although NextRowNumber has already been
			// called for it.
			DataRow row = dtPlan.NewRow();
			row["Satır No"] = NextRowNumber();
			if (OpenRecord(row))
				dtPlan.Rows.Add(row);
		}

		private void btnUpdateRecord_Click(object sender, EventArgs e)
		{
			// Closing the editor first commits a cell that is still being typed, so the dialog
			// sees its value. RefreshData then shows what the dialog wrote into the row, because
			// the dialog's result is not checked here.
			gvDIZAYN_PreProductionPlanning_Plan.CloseEditor();
			DataRow row = gvDIZAYN_PreProductionPlanning_Plan.GetFocusedDataRow();
			if (row == null) return;
			OpenRecord(row);
			gvDIZAYN_PreProductionPlanning_Plan.RefreshData();
		}

		private void btnDeleteRecord_Click(object sender, EventArgs e)
		{
			// Negative handles, such as the new-item row or no focused row, are ignored. The
			// confirmation defaults to No, and DeleteRow removes the row through the grid, which
			// updates dtPlan.
			int RowHandle = gvDIZAYN_PreProductionPlanning_Plan.FocusedRowHandle;
			if (RowHandle < 0) return;
			if (XtraMessageBox.Show("Seçili Kayıt Plandan Silinecek. Emin misiniz?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				gvDIZAYN_PreProductionPlanning_Plan.DeleteRow(RowHandle);
		}

		/// <summary>Saves the listed week's plan with its notes, then lists it again as saved.</summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			// Pushes any pending cell edit and the current row's changes into dtPlan before it is
			// sent to the database.
			gvDIZAYN_PreProductionPlanning_Plan.CloseEditor();
			gvDIZAYN_PreProductionPlanning_Plan.UpdateCurrentRow();

			// The header is a single row made of the record number, the notes (DBNull when the
			// notes are empty), and the Monday through the Sunday six days later.
			DataTable dtMain = new DataTable();
			dtMain.Columns.Add("RecordNo");
			dtMain.Columns.Add("Notes");
			dtMain.Columns.Add("StartDate", typeof(DateTime));
			dtMain.Columns.Add("EndDate", typeof(DateTime));
			dtMain.Rows.Add(RecordNo, teNotes.EditValue == null ? (object)DBNull.Value : teNotes.EditValue.ToString(), StartDate, StartDate.AddDays(6));

			// The notes and the rows are sent together under RecordNo. Only on success is the
			// message shown and the week listed again, which replaces dtPlan with the table read
			// back from the database.
			ResultModel rm = dbt.Planning_DIZAYN_PreProductionPlanning_Save(dtMain, dtPlan);
			if (rm.ResultBit)
			{
				XtraMessageBox.Show(rm.ResultStr, "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
				btnFilter_Click(sender, e);
			}
		}

		/// <summary>
		/// The week's plan per workstation and weekday; going to a record there focuses its row
		/// in the plan.
		/// </summary>
		private void btnSummary_Click(object sender, EventArgs e)
		{
			// Commits pending edits so the summary sees the current values. The check below looks
			// only at non-deleted rows.
			gvDIZAYN_PreProductionPlanning_Plan.CloseEditor();
			gvDIZAYN_PreProductionPlanning_Plan.UpdateCurrentRow();

			// Only rows with dates and quantities are spread over the days.
			if (!dtPlan.AsEnumerable().Any(x => x.RowState != DataRowState.Deleted && x["Başlangıç Tarihi"] != DBNull.Value && x["Bitiş Tarihi"] != DBNull.Value && x["Toplam Üretilecek Miktar"] != DBNull.Value && x["Vardiyada Üretilecek Miktar"] != DBNull.Value))
			{
				XtraMessageBox.Show("Özet İçin Tarihleri ve Miktarları Girilmiş Kayıt Bulunamadı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// The summary works on the same dtPlan and pool tables, together with the week's
			// Monday.
			DIZAYN_PreProductionPlanningSummary frm = new DIZAYN_PreProductionPlanningSummary(StartDate, dtPlan, dtSalesOrdersPool);
			frm.ShowDialog();

			// FocusedStock and FocusedClient are static values the summary leaves behind. When no
			// stock is set, the plan focus is left unchanged.
			if (string.IsNullOrWhiteSpace(DIZAYN_PreProductionPlanningSummary.FocusedStock)) return;
			// Walks the data rows in their current view order and focuses the first one whose Stok
			// Kodu equals FocusedStock and whose Tezgah Kodu equals FocusedClient. When nothing
			// matches, the focus stays where it was.
			for (int i = 0; i < gvDIZAYN_PreProductionPlanning_Plan.DataRowCount; i++)
			{
				if (Convert.ToString(gvDIZAYN_PreProductionPlanning_Plan.GetRowCellValue(i, "Stok Kodu")) == DIZAYN_PreProductionPlanningSummary.FocusedStock
					&& Convert.ToString(gvDIZAYN_PreProductionPlanning_Plan.GetRowCellValue(i, "Tezgah Kodu")) == DIZAYN_PreProductionPlanningSummary.FocusedClient)
				{
					gvDIZAYN_PreProductionPlanning_Plan.FocusedRowHandle = i;
					gvDIZAYN_PreProductionPlanning_Plan.MakeRowVisible(i);
					break;
				}
			}
		}

		/// <summary>The planners' shared notes workbook, editable by one user at a time.</summary>
		private void btnNotes_Click(object sender, EventArgs e)
		{
			// The form's Name is passed to the workbook dialog, which receives nothing else from
			// this screen.
			DIZAYN_PreProductionPlanningNotesExcel frm = new DIZAYN_PreProductionPlanningNotesExcel(Name);
			frm.ShowDialog();
		}

		private void gvDIZAYN_PreProductionPlanning_Plan_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			GridView grdview = sender as GridView;
			// Handles data rows and the new-item row, and leaves out group rows and other negative
			// handles.
			if (e.RowHandle > -1 || e.RowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle)
			{
				// A new stock code clears every value derived from it, reads the stock's name,
				// material and BOM figures from the ERP, and then finds a customer and that
				// customer's stock code.
				if (e.Column.FieldName == "Stok Kodu")
				{
					grdview.SetRowCellValue(e.RowHandle, "Stok Adı", DBNull.Value);
					grdview.SetRowCellValue(e.RowHandle, "Çevrim Süresi", DBNull.Value);
					grdview.SetRowCellValue(e.RowHandle, "Malzeme Cinsi", DBNull.Value);
					grdview.SetRowCellValue(e.RowHandle, "Brüt Ağırlık", DBNull.Value);
					grdview.SetRowCellValue(e.RowHandle, "Müşteri Stok Kodu", DBNull.Value);
					grdview.SetRowCellValue(e.RowHandle, "Vardiyada Üretilecek Miktar", DBNull.Value);
					string stok_kodu = "";
					string tezgah_kodu = "";
					int satirno = 0;
					string musteri_cari_hesap = "";
					if (grdview.GetRowCellValue(e.RowHandle, "Satır No") != DBNull.Value)
					{
						satirno = Convert.ToInt32(grdview.GetRowCellValue(e.RowHandle, "Satır No"));
					}
					if (grdview.GetRowCellValue(e.RowHandle, "Stok Kodu") != DBNull.Value)
					{
						stok_kodu = grdview.GetRowCellValue(e.RowHandle, "Stok Kodu").ToString();
					}
					if (grdview.GetRowCellValue(e.RowHandle, "Tezgah Kodu") != DBNull.Value)
					{
						tezgah_kodu = grdview.GetRowCellValue(e.RowHandle, "Tezgah Kodu").ToString();
					}
					if (grdview.GetRowCellValue(e.RowHandle, "Müşteri Cari Hesap Kodu") != DBNull.Value)
					{
						musteri_cari_hesap = grdview.GetRowCellValue(e.RowHandle, "Müşteri Cari Hesap Kodu").ToString();
					}
					// Brüt Ağırlık is the sum of the stock's BOM inputs whose code starts with H
					// and whose unit is KG, times 1000. Çevrim Süresi is the workstation's BOM
					// resource value times 3600, rounded to two places. The per-shift amount is
					// 420*60 = 25200 divided by that figure, so a value of 30 gives 840; nullif
					// returns NULL instead of dividing by zero. With no active BOM or no matching
					// workstation line, the LEFT JOINs still return the stock row with those
					// fields null.
					string qq = $"SELECT "
						+ $"LTRIM(RTRIM(S0.KOD)) AS 'Stok Kodu', "
						+ $"LTRIM(RTRIM(S0.AD)) AS 'Stok Adı', "
						+ $"LTRIM(RTRIM(S0.GK_3)) AS 'Malzeme Cinsi', "
						+ $"("
						+ $"	SELECT "
						+ $"	SUM(BOMREC_KAYNAK0) * 1000 AS 'BRUTAGIRLIK' "
						+ $"	FROM _RECETE R "
						+ $"	LEFT JOIN STOK00 S1 ON S1.KOD = R.BOMREC_KAYNAKCODE "
						+ $"	WHERE BOMREC_CODE = S0.KOD AND R.BOMREC_KAYNAKCODE like 'H%' AND S1.IUNIT = 'KG' AND R.BOMREC_INPUTTYPE = 'H'  "
						+ $") AS 'Brüt Ağırlık', "
						+ $"420*60/nullif(ROUND(B01T.BOMREC_KAYNAK0 * 3600,2),0) AS 'Vardiyada Üretilecek Miktar', "
						+ $"ROUND(B01T.BOMREC_KAYNAK0 * 3600,2) AS 'Çevrim Süresi' "
						+ $"FROM STOK00 S0 "
						+ $"LEFT JOIN BOMU01E B01E ON B01E.MAMULCODE = S0.KOD AND B01E.AKTIF_PASIF = '*' "
						+ $"LEFT JOIN BOMU01T B01T ON B01T.EVRAKNO = B01E.EVRAKNO AND B01T.BOMREC_INPUTTYPE = 'I' AND B01T.BOMREC_KAYNAKCODE = '{EscapeSqlLiteral(tezgah_kodu)}' "
						+ $"WHERE S0.KOD = '{EscapeSqlLiteral(stok_kodu)}';"
						+ $"";
					DataTable ERP_QUERY = dbt.Run_RunSQLQueryERP(qq, true);
					if (ERP_QUERY.Rows.Count > 0)
					{
						grdview.SetRowCellValue(e.RowHandle, "Stok Adı", ERP_QUERY.Rows[0]["Stok Adı"]);
						grdview.SetRowCellValue(e.RowHandle, "Çevrim Süresi", ERP_QUERY.Rows[0]["Çevrim Süresi"]);
						grdview.SetRowCellValue(e.RowHandle, "Malzeme Cinsi", ERP_QUERY.Rows[0]["Malzeme Cinsi"]);
						grdview.SetRowCellValue(e.RowHandle, "Brüt Ağırlık", ERP_QUERY.Rows[0]["Brüt Ağırlık"]);
						grdview.SetRowCellValue(e.RowHandle, "Vardiyada Üretilecek Miktar", ERP_QUERY.Rows[0]["Vardiyada Üretilecek Miktar"]);
					}
					// A customer is looked up only while the row has none. Stock codes starting
					// with D are rewritten as DK plus the text from the third character on, so
					// DX123 is searched as DK123. The first match by KOD, then SRNUM, is taken.
					if (string.IsNullOrWhiteSpace(musteri_cari_hesap))
					{
						string customerLookupQuery = $"select * from STOK0GT WHERE  STOKCODE = CASE WHEN '{EscapeSqlLiteral(stok_kodu)}' LIKE 'D%' THEN 'DK'+SUBSTRING('{EscapeSqlLiteral(stok_kodu)}', 3, 24) ELSE '{EscapeSqlLiteral(stok_kodu)}' END  ORDER BY KOD,SRNUM";
						DataTable cari_erp_sorgu_yx = dbt.Run_RunSQLQueryERP(customerLookupQuery, true);
						if (cari_erp_sorgu_yx.Rows.Count > 0)
						{
							grdview.SetRowCellValue(e.RowHandle, "Müşteri Cari Hesap Kodu", cari_erp_sorgu_yx.Rows[0]["KOD"].ToString().Trim());
						}
						// Reads the customer code back from the row so that the customer stock
						// code lookup below uses the customer found above, when there is one.
						if (grdview.GetRowCellValue(e.RowHandle, "Müşteri Cari Hesap Kodu") != DBNull.Value)
						{
							musteri_cari_hesap = grdview.GetRowCellValue(e.RowHandle, "Müşteri Cari Hesap Kodu").ToString();
						}
					}
					// Uses the same D-to-DK mapping, limited to the row's customer, and trims the
					// MSTOKCODE of the first match into Müşteri Stok Kodu.
					string customerStockCodeQuery = $"select * from STOK0GT WHERE KOD = '{EscapeSqlLiteral(musteri_cari_hesap)}' and STOKCODE = CASE WHEN '{EscapeSqlLiteral(stok_kodu)}' LIKE 'D%' THEN 'DK'+SUBSTRING('{EscapeSqlLiteral(stok_kodu)}', 3, 24) ELSE '{EscapeSqlLiteral(stok_kodu)}' END  ORDER BY KOD,SRNUM";
					DataTable musterikodu = dbt.Run_RunSQLQueryERP(customerStockCodeQuery, true);
					if (musterikodu.Rows.Count > 0)
					{
						grdview.SetRowCellValue(e.RowHandle, "Müşteri Stok Kodu", musterikodu.Rows[0]["MSTOKCODE"].ToString().Trim());
					}
				}
				else if (e.Column.FieldName == "Tezgah Kodu")
				{
					// A new workstation clears and refills its name, the cycle time, the operation
					// and the per-shift amount. These come from the active BOM line of the row's
					// stock whose resource is this workstation. Without such a line, only the
					// workstation's name is filled and the other values stay null.
					grdview.SetRowCellValue(e.RowHandle, "Tezgah Adı", DBNull.Value);
					grdview.SetRowCellValue(e.RowHandle, "Çevrim Süresi", DBNull.Value);
					grdview.SetRowCellValue(e.RowHandle, "Operasyon Kodu", DBNull.Value);
					grdview.SetRowCellValue(e.RowHandle, "Operasyon Adı", DBNull.Value);
					grdview.SetRowCellValue(e.RowHandle, "Vardiyada Üretilecek Miktar", DBNull.Value);
					string sk = "";
					string tk = "";
					string bo = "";
					if (grdview.GetRowCellValue(e.RowHandle, "Stok Kodu") != DBNull.Value)
					{
						sk = grdview.GetRowCellValue(e.RowHandle, "Stok Kodu").ToString();
					}
					if (grdview.GetRowCellValue(e.RowHandle, "Tezgah Kodu") != DBNull.Value)
					{
						tk = grdview.GetRowCellValue(e.RowHandle, "Tezgah Kodu").ToString();
					}
					if (grdview.GetRowCellValue(e.RowHandle, "Operasyon Kodu") != DBNull.Value)
					{
						bo = grdview.GetRowCellValue(e.RowHandle, "Operasyon Kodu").ToString();
					}
					string qq = $"SELECT "
						+ $"LTRIM(RTRIM(I00.KOD)) AS 'Tezgah Kodu', "
						+ $"LTRIM(RTRIM(I00.AD)) AS 'Tezgah Adı' , "
						+ $"ROUND(B01T.BOMREC_KAYNAK0 * 3600,2) AS 'Çevrim Süresi', "
						+ $"LTRIM(RTRIM(B01T.BOMREC_OPERASYON)) AS 'Operasyon Kodu', "
						+ $"LTRIM(RTRIM(I01.AD)) AS 'Operasyon Adı', "
						+ $"420*60/ nullif(ROUND(B01T.BOMREC_KAYNAK0 * 3600,2),0) AS 'Vardiyada Üretilecek Miktar' "
						+ $"FROM IMLT00 I00 "
						+ $"LEFT JOIN BOMU01E B01E ON B01E.MAMULCODE = '{EscapeSqlLiteral(sk)}' AND B01E.AKTIF_PASIF = '*' "
						+ $"LEFT JOIN BOMU01T B01T ON B01T.EVRAKNO = B01E.EVRAKNO AND B01T.BOMREC_INPUTTYPE = 'I' AND B01T.BOMREC_KAYNAKCODE = I00.KOD "
						+ $"LEFT JOIN IMLT01 I01 ON I01.KOD = B01T.BOMREC_OPERASYON "
						+ $"WHERE I00.KOD = '{EscapeSqlLiteral(tk)}' and I00.REFTEXT01 = ''; ";
					DataTable ERP_QUERY_TEZGAH = dbt.Run_RunSQLQueryERP(qq, true);
					if (ERP_QUERY_TEZGAH.Rows.Count > 0)
					{
						grdview.SetRowCellValue(e.RowHandle, "Tezgah Adı", ERP_QUERY_TEZGAH.Rows[0]["Tezgah Adı"]);
						grdview.SetRowCellValue(e.RowHandle, "Çevrim Süresi", ERP_QUERY_TEZGAH.Rows[0]["Çevrim Süresi"]);
						grdview.SetRowCellValue(e.RowHandle, "Operasyon Kodu", ERP_QUERY_TEZGAH.Rows[0]["Operasyon Kodu"]);
						grdview.SetRowCellValue(e.RowHandle, "Operasyon Adı", ERP_QUERY_TEZGAH.Rows[0]["Operasyon Adı"]);
						grdview.SetRowCellValue(e.RowHandle, "Vardiyada Üretilecek Miktar", ERP_QUERY_TEZGAH.Rows[0]["Vardiyada Üretilecek Miktar"]);
					}
				}
				else if (e.Column.FieldName == "Operasyon Kodu")
				{
					// The operation name is cleared first, so an unknown operation code leaves it
					// empty.
					grdview.SetRowCellValue(e.RowHandle, "Operasyon Adı", DBNull.Value);
					string bk = "";
					if (grdview.GetRowCellValue(e.RowHandle, "Operasyon Kodu") != DBNull.Value)
					{
						bk = grdview.GetRowCellValue(e.RowHandle, "Operasyon Kodu").ToString();
					}
					string qq = $"SELECT "
						+ $"LTRIM(RTRIM(I01.KOD)) AS 'Operasyon Kodu', "
						+ $"LTRIM(RTRIM(I01.AD)) AS 'Operasyon Adı' "
						+ $"FROM IMLT01 I01 "
						+ $"WHERE I01.KOD = '{EscapeSqlLiteral(bk)}'; ";
					DataTable ERP_QUERY_OPERASYON = dbt.Run_RunSQLQueryERP(qq, true);
					if (ERP_QUERY_OPERASYON.Rows.Count > 0)
					{
						grdview.SetRowCellValue(e.RowHandle, "Operasyon Adı", ERP_QUERY_OPERASYON.Rows[0]["Operasyon Adı"]);
					}
				}
				else if (e.Column.FieldName == "Müşteri Cari Hesap Kodu")
				{
					// A new customer clears both its name and the customer stock code, and then
					// looks both up again using the stock code of the row.
					grdview.SetRowCellValue(e.RowHandle, "Müşteri Cari Hesap Adı", DBNull.Value);
					string cr = "";
					string stkkodu = "";
					grdview.SetRowCellValue(e.RowHandle, "Müşteri Stok Kodu", DBNull.Value);
					if (grdview.GetRowCellValue(e.RowHandle, "Müşteri Cari Hesap Kodu") != DBNull.Value)
					{
						cr = grdview.GetRowCellValue(e.RowHandle, "Müşteri Cari Hesap Kodu").ToString();
					}
					if (grdview.GetRowCellValue(e.RowHandle, "Stok Kodu") != DBNull.Value)
					{
						stkkodu = Convert.ToString(grdview.GetRowCellValue(e.RowHandle, "Stok Kodu"));
					}
					string qq = $"SELECT "
						+ $"LTRIM(RTRIM(C0.KOD)) AS 'Müşteri Cari Hesap Kodu', "
						+ $"LTRIM(RTRIM(C0.AD)) AS 'Müşteri Cari Hesap Adı' "
						+ $"FROM CARI00 C0 "
						+ $"WHERE C0.KOD = '{EscapeSqlLiteral(cr)}'; ";
					DataTable ERP_QUERY_CARI00 = dbt.Run_RunSQLQueryERP(qq, true);
					if (ERP_QUERY_CARI00.Rows.Count > 0)
					{
						grdview.SetRowCellValue(e.RowHandle, "Müşteri Cari Hesap Adı", ERP_QUERY_CARI00.Rows[0]["Müşteri Cari Hesap Adı"]);
					}
					string hmsk = $"select * from STOK0GT WHERE KOD = '{EscapeSqlLiteral(cr)}' and STOKCODE = CASE WHEN '{EscapeSqlLiteral(stkkodu)}' LIKE 'D%' THEN 'DK'+SUBSTRING('{EscapeSqlLiteral(stkkodu)}', 3, 24) ELSE '{EscapeSqlLiteral(stkkodu)}' END ORDER BY KOD,SRNUM";
					DataTable musterikodu_hmsk = dbt.Run_RunSQLQueryERP(hmsk, true);
					if (musterikodu_hmsk.Rows.Count > 0)
					{
						grdview.SetRowCellValue(e.RowHandle, "Müşteri Stok Kodu", musterikodu_hmsk.Rows[0]["MSTOKCODE"].ToString().Trim());
					}
				}
				else if (e.Column.FieldName == "Toplam Üretilecek Miktar")
				{
					// Toplam KG is quantity × Brüt Ağırlık / 1000, so 2000 pieces at 12.5 give 25.
					// The shift count is the quantity divided by the per-shift amount, rounded up:
					// 2000 / 840 gives 3. A zero result is not written, which leaves KG empty
					// after it was cleared. This column also appears in the list handled below, so
					// the shifts and the end date are worked out again there.
					grdview.SetRowCellValue(e.RowHandle, "Toplam KG", DBNull.Value);
					double toplam_uretilecek_miktar = 0;
					double brut_agirlik = 0;
					double prod_day = 0;
					if (grdview.GetRowCellValue(e.RowHandle, "Toplam Üretilecek Miktar") != DBNull.Value)
					{
						toplam_uretilecek_miktar = Convert.ToDouble(grdview.GetRowCellValue(e.RowHandle, "Toplam Üretilecek Miktar"));
					}
					if (grdview.GetRowCellValue(e.RowHandle, "Brüt Ağırlık") != DBNull.Value)
					{
						brut_agirlik = Convert.ToDouble(grdview.GetRowCellValue(e.RowHandle, "Brüt Ağırlık"));
					}
					if (grdview.GetRowCellValue(e.RowHandle, "Vardiyada Üretilecek Miktar") != DBNull.Value)
					{
						prod_day = Convert.ToDouble(grdview.GetRowCellValue(e.RowHandle, "Vardiyada Üretilecek Miktar"));
					}
					double calisilacak_vardiya = 0;
					if (prod_day != 0)
					{
						calisilacak_vardiya = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(toplam_uretilecek_miktar) / Convert.ToDecimal(prod_day)));
					}
					double sonuc = toplam_uretilecek_miktar * brut_agirlik / 1000;
					if (!sonuc.Equals(0))
						grdview.SetRowCellValue(e.RowHandle, "Toplam KG", sonuc);
					if (!calisilacak_vardiya.Equals(0))
						grdview.SetRowCellValue(e.RowHandle, "Çalışılacak Vardiya", calisilacak_vardiya);
				}
				else if (e.Column.FieldName == "Başlangıç Tarihi" || e.Column.FieldName == "Bitiş Tarihi")
				{
					// This local StartDate hides the week field of the same name for the rest of
					// this branch.
					DateTime? StartDate;
					int RowNumber = 0;
					string Stock = "";
					if (grdview.GetRowCellValue(e.RowHandle, "Stok Kodu") != DBNull.Value)
					{
						Stock = grdview.GetRowCellValue(e.RowHandle, "Stok Kodu").ToString();
					}
					if (grdview.GetRowCellValue(e.RowHandle, "Satır No") != DBNull.Value)
					{
						RowNumber = Convert.ToInt32(grdview.GetRowCellValue(e.RowHandle, "Satır No"));
					}
					StartDate = null;
					DateTime? FinishDate = null;
					if (grdview.GetRowCellValue(e.RowHandle, "Başlangıç Tarihi") != DBNull.Value)
					{
						StartDate = Convert.ToDateTime(grdview.GetRowCellValue(e.RowHandle, "Başlangıç Tarihi"));
					}
					if (grdview.GetRowCellValue(e.RowHandle, "Bitiş Tarihi") != DBNull.Value)
					{
						FinishDate = Convert.ToDateTime(grdview.GetRowCellValue(e.RowHandle, "Bitiş Tarihi"));
					}
					// The order of the dates is checked only when the end date is edited. A wrong
					// end date is cleared and the handler returns before any overlap check or
					// recomputation.
					if (e.Column.FieldName == "Bitiş Tarihi" && StartDate != null && FinishDate != null && FinishDate < StartDate)
					{
						XtraMessageBox.Show("Başlangıç Tarihi Bitiş Tarihinden Büyük Olamaz", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						grdview.SetRowCellValue(e.RowHandle, e.Column.FieldName, DBNull.Value);
						return;
					}
					if (!string.IsNullOrWhiteSpace(Stock) && StartDate != null && FinishDate != null && RowNumber != 0 && FinishDate >= StartDate)
					{
						// Builds every day from start to end, both included, so a
						// Monday-to-Wednesday row gives three days.
						var dates = Enumerable.Range(0, 1 + Convert.ToDateTime(FinishDate).Subtract(Convert.ToDateTime(StartDate)).Days)
										  .Select(offset => Convert.ToDateTime(StartDate).AddDays(offset))
										  .ToArray();
						DateTime[] array = dates;
						for (int i = 0; i < array.Length; i++)
						{
							DateTime item = array[i];
							// A day counts as taken when another non-deleted row, with a different
							// Satır No and the same stock, has both dates and a range that covers
							// it. Time of day is ignored.
							if (dtPlan.AsEnumerable().Where(x => x.RowState != DataRowState.Deleted).Where(x => x.Field<DateTime?>("Başlangıç Tarihi") != null && x.Field<DateTime?>("Bitiş Tarihi") != null && x.Field<int>("Satır No") != RowNumber).Where(x => x.Field<string>("Stok Kodu") == Stock && Convert.ToDateTime(x.Field<DateTime?>("Başlangıç Tarihi")).Date <= item.Date && Convert.ToDateTime(x.Field<DateTime?>("Bitiş Tarihi")).Date >= item.Date).Any())
							{
								DialogResult question = XtraMessageBox.Show(Stock + " Kodlu Ürün İçin " + item.ToString("dd.MM.yyyy") + " Tarihine Zaten Bir İş Planlanmış. Yine de Planlamak İstiyor musunuz?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
								// Yes accepts the overlap and stops checking the days that remain,
								// so at most one question is asked per edit.
								if (question == DialogResult.Yes)
								{
									break;
								}
								// No clears the row's stock, workstation, quantity and both dates,
								// and then returns, which skips the recomputation of shifts and
								// end date below.
								grdview.SetRowCellValue(e.RowHandle, "Stok Kodu", DBNull.Value);
								grdview.SetRowCellValue(e.RowHandle, "Tezgah Kodu", DBNull.Value);
								grdview.SetRowCellValue(e.RowHandle, "Toplam Üretilecek Miktar", DBNull.Value);
								grdview.SetRowCellValue(e.RowHandle, "Başlangıç Tarihi", DBNull.Value);
								grdview.SetRowCellValue(e.RowHandle, "Bitiş Tarihi", DBNull.Value);
								return;
							}
						}
					}
				}
				// A change to quantity, per-shift amount, cycle time or start date clears the
				// shift count and the end date, and then works both out again from the current row
				// values.
				if (new string[5]
				{
				"Toplam Üretilecek Miktar",
				"Vardiyada Üretilecek Miktar",
				"Çevrim Süresi",
				"Vardiya Adedi",
				"Başlangıç Tarihi"
				}.Contains(e.Column.FieldName))
				{
					grdview.SetRowCellValue(e.RowHandle, "Çalışılacak Vardiya", DBNull.Value);
					grdview.SetRowCellValue(e.RowHandle, "Bitiş Tarihi", DBNull.Value);
					double toplam = 0.0;
					double vardiyatop = 0.0;
					double vardiyadaki = 0.0;
					double vardiyastop = 0.0;
					if (grdview.GetRowCellValue(e.RowHandle, "Toplam Üretilecek Miktar") != DBNull.Value)
						toplam = Convert.ToDouble(grdview.GetRowCellValue(e.RowHandle, "Toplam Üretilecek Miktar"));
					if (grdview.GetRowCellValue(e.RowHandle, "Vardiyada Üretilecek Miktar") != DBNull.Value)
						vardiyastop = Convert.ToDouble(grdview.GetRowCellValue(e.RowHandle, "Vardiyada Üretilecek Miktar"));
					if (grdview.GetRowCellValue(e.RowHandle, "Çevrim Süresi") != DBNull.Value)
						vardiyatop = Convert.ToDouble(grdview.GetRowCellValue(e.RowHandle, "Çevrim Süresi"));
					int vardiya_adedi = 0;
					// Counts whole shifts by taking away the per-shift amount until nothing is
					// left, with a partial last shift also counted. 2000 at 840 takes 840, 840 and
					// then 320, giving 3. Without a positive per-shift amount the count stays 0
					// and no shift count is written.
					if (vardiyastop > 0.0)
					{
						while (toplam > 0.0)
						{
							double planlanan_miktar = 0.0;
							planlanan_miktar = ((!(toplam < vardiyastop)) ? vardiyastop : toplam);
							toplam -= planlanan_miktar;
							vardiya_adedi++;
						}
					}
					if (vardiya_adedi != 0)
						grdview.SetRowCellValue(e.RowHandle, "Çalışılacak Vardiya", vardiya_adedi);
					// The end date is set only when the row has a start date. It is read from the
					// form's plan view rather than from the sender.
					if (gvDIZAYN_PreProductionPlanning_Plan.GetRowCellValue(e.RowHandle, "Başlangıç Tarihi") != DBNull.Value && gvDIZAYN_PreProductionPlanning_Plan.GetRowCellValue(e.RowHandle, "Başlangıç Tarihi") != null)
					{
						DateTime start_date = Convert.ToDateTime(gvDIZAYN_PreProductionPlanning_Plan.GetRowCellValue(e.RowHandle, "Başlangıç Tarihi")).Date;
						DateTime ed = Convert.ToDateTime(gvDIZAYN_PreProductionPlanning_Plan.GetRowCellValue(e.RowHandle, "Başlangıç Tarihi")).Date;
						int vardiya_mola = 0;
						int ik = 0;
						// Each day that is not a Sunday uses up one shift, and ed ends on the last
						// day used. Three shifts starting on a Friday run Friday, Saturday, then
						// skip Sunday and end on Monday. With zero shifts the loop does not run
						// and the end date equals the start date.
						while (vardiya_adedi > 0)
						{
							ed = start_date.AddDays(ik);
							if (ed.DayOfWeek != DayOfWeek.Sunday)
							{
								vardiya_adedi--;
								vardiya_mola++;
							}
							ik++;
						}
						grdview.SetRowCellValue(e.RowHandle, "Bitiş Tarihi", ed);
					}
				}
			}

        }

		/// <summary>
		/// Doubles each single quote so the value stays inside the quoted literal it is placed in,
		/// turning A'B into A''B. Null stays null, and string interpolation writes it as empty
		/// text.
		/// </summary>
		private static string EscapeSqlLiteral(string value)
		{
			return value?.Replace("'", "''");
		}
	}
}
