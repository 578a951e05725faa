/*
 * Builds three month-by-month comparison tables whenever the focus moves on the supplier summary
 * grid. The tables come from dtSummaryCurrentStockMonthTL, dtSummaryCurrentStockMonthEURO and
 * dtSummaryCurrentStockMonthQuantity and cover the focused supplier, or one supplier and stock
 * line. In "Detailed" mode a group row merges all of a supplier's stock rows per month, while a
 * data row filters to one supplier and stock code and also fills the stock labels and picture; in
 * any other mode only the supplier is used. Each table then has zero amounts blanked, per-month
 * percentages of the yearly totals added, captions built from ERPConnectionInformations.Period and
 * helper columns removed. It is then bound to its own item grid, whose footer summaries go to one
 * shared CustomSummaryCalculate handler after the sumitem field is reset.
 */
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.UI;
using Pelroto.Classes;
using static Pelroto.Classes.DBTasks;
using Microsoft.ApplicationBlocks.Data;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Pelroto.Forms.Sections.Purchase.FormsGALDATRA_PurchaseAnalysis
{
	public partial class GALDATRA_PurchaseAnalysisSupplierSummary : CustomXtraForm
	{
		/// <summary>
		/// Runs on every focus change and rebuilds all three item grids from scratch each time. The
		/// only thing carried between calls is the summary handler subscription, which is detached
		/// before it is attached again.
		/// </summary>
		private void gvGALDATRA_PurchaseAnalysisSupplierSummary_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			// Cell values are read through the view that raised the event, so the same code works
			// for whichever row kind the sender reports.
			GridView currentview = sender as GridView;

			// DevExpress uses very large negative handles for special rows such as the invalid,
			// new-item and auto-filter rows. Group rows use small negatives starting at -1, so
			// this check drops only the special rows and lets group rows through.
			if (e.FocusedRowHandle < -10000)
				return;

			string CurrentCode = "";
			string CurrentName = "";

			// Every branch below replaces all three tables. The marking, caption, removal and
			// binding steps further down therefore always work on a table built for the current
			// focus.
			DataTable dtYearTL = new DataTable();
			DataTable dtYearEURO = new DataTable();
			DataTable dtYearQuantity = new DataTable();

			// Yearly totals per measure, with suffixes 2, 1 and 0 matching the Year2, Year1 and
			// Year0 columns. Every branch assigns them through Enumerable.Sum over double?, which
			// skips nulls and returns 0 rather than null for no values, so they are non-null when
			// the rates are computed.
			double? sum2TL = default;
			double? sum1TL = default;
			double? sum0TL = default;

			double? sum2EURO = default;
			double? sum1EURO = default;
			double? sum0EURO = default;

			double? sum2Quantity = default;
			double? sum1Quantity = default;
			double? sum0Quantity = default;

			// Stock labels and the picture are cleared up front. Only the Detailed data-row branch
			// fills them again, so supplier-level selections show them blank.
			lblsStockCode.Text = "";
			lblStockName.Text = "";
			lblProductTreeNo.Text = "";
			lblCurrentStockCode.Text = "";

			peStock.Image = null;

			// Exact, case-sensitive comparison: any other value of Type, including null, takes the
			// supplier-only branch at the end.
			if (Type == "Detailed")
			{
				// Special handles were already returned above, so a negative handle here is a
				// group row. It stands for a whole supplier group rather than one stock line.
				if (e.FocusedRowHandle < 0)
				{
					// The first data row inside the group supplies the supplier code and name for
					// the whole group. This call goes through the form's main view field instead
					// of the sender.
					int groupRowHandle = gvGALDATRA_PurchaseAnalysisSupplierSummary.GetDataRowHandleByGroupRowHandle(e.FocusedRowHandle);

					// ToString is called directly on the cell value, so the code and name columns
					// must hold a value in that first row.
					CurrentCode = currentview.GetRowCellValue(groupRowHandle, "Tedarikçi Cari Hesap Kodu").ToString();
					CurrentName = currentview.GetRowCellValue(groupRowHandle, "Tedarikçi Cari Hesap Adı").ToString();


					lblTitleTLItem.Text = "[" + CurrentCode + "]/[" + CurrentName + "] (TL)";
					lblTitleEUROItem.Text = "[" + CurrentCode + "]/[" + CurrentName + "] (EURO)";
					lblTitleQuantityItem.Text = "[" + CurrentCode + "]/[" + CurrentName + "] (MİKTAR)";

					// The supplier's rows are grouped by code, name, month number and month name,
					// so all stock lines of one month merge into a single row. For example, two
					// stock rows in month 3 with Year0Amount 100 and 50 become one row with 150. A
					// group whose cells are all null sums to 0, which the loops below turn back
					// into a blank. CopyToDataTable raises InvalidOperationException when no row
					// matches the code.
					dtYearTL = dtSummaryCurrentStockMonthTL.AsEnumerable()
							 .Where(r => r.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode)
							 .GroupBy(r => new {
								 Col1 = r["Tedarikçi Cari Hesap Kodu"],
								 Col2 = r["Tedarikçi Cari Hesap Adı"],
								 Col3 = r["Ayno"],
								 Col4 = r["Ay"],
							 })
							 .Select(g => {
								 // NewRow on the source table gives each result row the full
								 // source schema without adding the row to the source. Columns
								 // such as Stok Kodu, the totals and the Rate columns therefore
								 // exist (left null), so the rate writes and column removals below
								 // find them.
								 var row = dtSummaryCurrentStockMonthTL.NewRow();

								 row["Ayno"] = g.Key.Col3;
								 row["Ay"] = g.Key.Col4;
								 row["Tedarikçi Cari Hesap Kodu"] = g.Key.Col1;
								 row["Tedarikçi Cari Hesap Adı"] = g.Key.Col2;

								 row["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
								 row["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
								 row["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));

								 return row;
							 })
							 .CopyToDataTable();

					// Same per-month grouping as the TL table, applied to the EURO source.
					dtYearEURO = dtSummaryCurrentStockMonthEURO.AsEnumerable()
							 .Where(r => r.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode)
							 .GroupBy(r => new {
								 Col1 = r["Tedarikçi Cari Hesap Kodu"],
								 Col2 = r["Tedarikçi Cari Hesap Adı"],
								 Col3 = r["Ayno"],
								 Col4 = r["Ay"],
							 })
							 .Select(g => {
								 var row = dtSummaryCurrentStockMonthEURO.NewRow();

								 row["Ayno"] = g.Key.Col3;
								 row["Ay"] = g.Key.Col4;
								 row["Tedarikçi Cari Hesap Kodu"] = g.Key.Col1;
								 row["Tedarikçi Cari Hesap Adı"] = g.Key.Col2;

								 row["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
								 row["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
								 row["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));

								 return row;
							 })
							 .CopyToDataTable();

					// Same per-month grouping applied to the quantity source, so the three grids
					// share one month layout when the sources hold the same months.
					dtYearQuantity = dtSummaryCurrentStockMonthQuantity.AsEnumerable()
							 .Where(r => r.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode)
							 .GroupBy(r => new {
								 Col1 = r["Tedarikçi Cari Hesap Kodu"],
								 Col2 = r["Tedarikçi Cari Hesap Adı"],
								 Col3 = r["Ayno"],
								 Col4 = r["Ay"],
							 })
							 .Select(g => {
								 var row = dtSummaryCurrentStockMonthQuantity.NewRow();

								 row["Ayno"] = g.Key.Col3;
								 row["Ay"] = g.Key.Col4;
								 row["Tedarikçi Cari Hesap Kodu"] = g.Key.Col1;
								 row["Tedarikçi Cari Hesap Adı"] = g.Key.Col2;

								 row["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
								 row["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
								 row["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));

								 return row;
							 })
							 .CopyToDataTable();

					// dtYearTL already holds only this supplier, so the repeated code filter keeps
					// every row. Each sum is the full-year column total and becomes the
					// denominator for that year's monthly percentages.
					sum2TL = dtYearTL.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode)
							 .Sum(row => row.Field<double?>("Year2Amount"));

					sum1TL = dtYearTL.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode)
							 .Sum(row => row.Field<double?>("Year1Amount"));

					sum0TL = dtYearTL.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode)
							 .Sum(row => row.Field<double?>("Year0Amount"));

					// EURO yearly totals, built the same way, feed the EURO rate columns.
					sum2EURO = dtYearEURO.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode)
							 .Sum(row => row.Field<double?>("Year2Amount"));

					sum1EURO = dtYearEURO.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode)
							 .Sum(row => row.Field<double?>("Year1Amount"));

					sum0EURO = dtYearEURO.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode)
							 .Sum(row => row.Field<double?>("Year0Amount"));

					// Quantity yearly totals make the quantity rates shares of units rather than
					// of money.
					sum2Quantity = dtYearQuantity.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode)
							 .Sum(row => row.Field<double?>("Year2Amount"));

					sum1Quantity = dtYearQuantity.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode)
							 .Sum(row => row.Field<double?>("Year1Amount"));

					sum0Quantity = dtYearQuantity.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode)
							 .Sum(row => row.Field<double?>("Year0Amount"));
				}
				else
				{
					// In Detailed mode a data row is one supplier and one stock line. These four
					// cells have ToString called on them directly, so they must not be null.
					CurrentCode = currentview.GetRowCellValue(e.FocusedRowHandle, "Tedarikçi Cari Hesap Kodu").ToString();
					CurrentName = currentview.GetRowCellValue(e.FocusedRowHandle, "Tedarikçi Cari Hesap Adı").ToString();
					string StockCode = currentview.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString();
					string StockName = currentview.GetRowCellValue(e.FocusedRowHandle, "Stok Adı").ToString();

					string ProductTreeNo = "";
					string CurrentStockCode = "";

					// Product tree number and supplier stock code may be DBNull. The checks leave
					// the strings empty in that case, and the labels show nothing.
					if (currentview.GetRowCellValue(e.FocusedRowHandle, "Ürün Ağacı No") != DBNull.Value)
						ProductTreeNo = currentview.GetRowCellValue(e.FocusedRowHandle, "Ürün Ağacı No").ToString();

					if (currentview.GetRowCellValue(e.FocusedRowHandle, "Tedarikçi Stok Kodu") != DBNull.Value)
						CurrentStockCode = currentview.GetRowCellValue(e.FocusedRowHandle, "Tedarikçi Stok Kodu").ToString();

					peStock.Image = null;

					// A picture is looked for only when the stock code is not blank, as a .jpg
					// named after the code in a fixed shared folder. If the file is missing, the
					// picture edit stays empty.
					if (!string.IsNullOrWhiteSpace(StockCode))
					{
						if (File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ" + @"\" + StockCode + ".jpg"))
						{
							// A Bitmap opened from a file keeps that file locked while it lives.
							// The image is therefore copied into a new Bitmap, the file-backed one
							// is disposed when the using block ends, and the picture edit keeps
							// only the copy.
							using (var bitmap = new Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ" + @"\" + StockCode + ".jpg"))
							{
								{
									var resizedBitmap = new Bitmap(bitmap);
									peStock.Image = resizedBitmap;
								}
							}
						}
					}

					// Stock labels are filled only on this path; every other path leaves the blank
					// values set at the top.
					lblsStockCode.Text = StockCode;
					lblStockName.Text = StockName;
					lblProductTreeNo.Text = ProductTreeNo;
					lblCurrentStockCode.Text = CurrentStockCode;

					// Titles add the stock code to the supplier code and name, so each title shows
					// which stock line the grid covers.
					lblTitleTLItem.Text = "[" + CurrentCode + "]/[" + CurrentName + "]/[" + StockCode + "] (TL)";
					lblTitleEUROItem.Text = "[" + CurrentCode + "]/[" + CurrentName + "]/[" + StockCode + "] (EURO)";
					lblTitleQuantityItem.Text = "[" + CurrentCode + "]/[" + CurrentName + "]/[" + StockCode + "] (MİKTAR)";

					// DataTable.Select matches supplier and stock code. Single quotes are doubled
					// because the expression syntax requires it inside string literals; a code O'K
					// becomes 'O''K'. Rows are copied one per source row without regrouping by
					// month, and CopyToDataTable raises InvalidOperationException when nothing
					// matches.
					dtYearTL = dtSummaryCurrentStockMonthTL.Select("[Tedarikçi Cari Hesap Kodu] = '" + CurrentCode.Replace("'", "''") + "' and [Stok Kodu] = '" + StockCode.Replace("'", "''") + "'").CopyToDataTable();
					dtYearEURO = dtSummaryCurrentStockMonthEURO.Select("[Tedarikçi Cari Hesap Kodu] = '" + CurrentCode.Replace("'", "''") + "' and [Stok Kodu] = '" + StockCode.Replace("'", "''") + "'").CopyToDataTable();
					dtYearQuantity = dtSummaryCurrentStockMonthQuantity.Select("[Tedarikçi Cari Hesap Kodu] = '" + CurrentCode.Replace("'", "''") + "' and [Stok Kodu] = '" + StockCode.Replace("'", "''") + "'").CopyToDataTable();

					// The filter repeats what Select already applied, so each sum is the column
					// total of the copied rows and serves as the denominator for this stock line's
					// monthly rates.
					sum2TL = dtYearTL.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode)
							.Sum(row => row.Field<double?>("Year2Amount"));

					sum1TL = dtYearTL.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode)
							.Sum(row => row.Field<double?>("Year1Amount"));

					sum0TL = dtYearTL.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode)
							.Sum(row => row.Field<double?>("Year0Amount"));


					// EURO totals for the same supplier and stock line.
					sum2EURO = dtYearEURO.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode)
							.Sum(row => row.Field<double?>("Year2Amount"));

					sum1EURO = dtYearEURO.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode)
							.Sum(row => row.Field<double?>("Year1Amount"));

					sum0EURO = dtYearEURO.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode)
							.Sum(row => row.Field<double?>("Year0Amount"));


					// Quantity totals for the same supplier and stock line.
					sum2Quantity = dtYearQuantity.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode)
							.Sum(row => row.Field<double?>("Year2Amount"));

					sum1Quantity = dtYearQuantity.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode)
							.Sum(row => row.Field<double?>("Year1Amount"));

					sum0Quantity = dtYearQuantity.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode)
							.Sum(row => row.Field<double?>("Year0Amount"));
				}
			}
			else
			{
				// Outside Detailed mode, group rows and data rows both stand for a supplier. A
				// group handle is mapped to its first data row, a data row is used as is, and the
				// stock code is never read.
				int FocusedRowHandle = e.FocusedRowHandle < 0 ? currentview.GetDataRowHandleByGroupRowHandle(e.FocusedRowHandle) : e.FocusedRowHandle;
				CurrentCode = currentview.GetRowCellValue(FocusedRowHandle, "Tedarikçi Cari Hesap Kodu").ToString();
				CurrentName = currentview.GetRowCellValue(FocusedRowHandle, "Tedarikçi Cari Hesap Adı").ToString();

				lblTitleTLItem.Text = "[" + CurrentCode + "]/[" + CurrentName + "] (TL)";
				lblTitleEUROItem.Text = "[" + CurrentCode + "]/[" + CurrentName + "] (EURO)";
				lblTitleQuantityItem.Text = "[" + CurrentCode + "]/[" + CurrentName + "] (MİKTAR)";

				// Same per-month grouping as the Detailed group-row case, so a supplier data row
				// here and a supplier group in Detailed mode produce the same table shape.
				dtYearTL = dtSummaryCurrentStockMonthTL.AsEnumerable()
						 .Where(r => r.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode)
						 .GroupBy(r => new {
							 Col1 = r["Tedarikçi Cari Hesap Kodu"],
							 Col2 = r["Tedarikçi Cari Hesap Adı"],
							 Col3 = r["Ayno"],
							 Col4 = r["Ay"],
						 })
						 .Select(g => {
							 var row = dtSummaryCurrentStockMonthTL.NewRow();

							 row["Ayno"] = g.Key.Col3;
							 row["Ay"] = g.Key.Col4;
							 row["Tedarikçi Cari Hesap Kodu"] = g.Key.Col1;
							 row["Tedarikçi Cari Hesap Adı"] = g.Key.Col2;

							 row["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
							 row["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
							 row["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));

							 return row;
						 })
						 .CopyToDataTable();

				dtYearEURO = dtSummaryCurrentStockMonthEURO.AsEnumerable()
						 .Where(r => r.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode)
						 .GroupBy(r => new {
							 Col1 = r["Tedarikçi Cari Hesap Kodu"],
							 Col2 = r["Tedarikçi Cari Hesap Adı"],
							 Col3 = r["Ayno"],
							 Col4 = r["Ay"],
						 })
						 .Select(g => {
							 var row = dtSummaryCurrentStockMonthEURO.NewRow();

							 row["Ayno"] = g.Key.Col3;
							 row["Ay"] = g.Key.Col4;
							 row["Tedarikçi Cari Hesap Kodu"] = g.Key.Col1;
							 row["Tedarikçi Cari Hesap Adı"] = g.Key.Col2;

							 row["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
							 row["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
							 row["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));

							 return row;
						 })
						 .CopyToDataTable();

				dtYearQuantity = dtSummaryCurrentStockMonthQuantity.AsEnumerable()
						 .Where(r => r.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode)
						 .GroupBy(r => new {
							 Col1 = r["Tedarikçi Cari Hesap Kodu"],
							 Col2 = r["Tedarikçi Cari Hesap Adı"],
							 Col3 = r["Ayno"],
							 Col4 = r["Ay"],
						 })
						 .Select(g => {
							 var row = dtSummaryCurrentStockMonthQuantity.NewRow();

							 row["Ayno"] = g.Key.Col3;
							 row["Ay"] = g.Key.Col4;
							 row["Tedarikçi Cari Hesap Kodu"] = g.Key.Col1;
							 row["Tedarikçi Cari Hesap Adı"] = g.Key.Col2;

							 row["Year2Amount"] = g.Sum(r => r.Field<double?>("Year2Amount"));
							 row["Year1Amount"] = g.Sum(r => r.Field<double?>("Year1Amount"));
							 row["Year0Amount"] = g.Sum(r => r.Field<double?>("Year0Amount"));

							 return row;
						 })
						 .CopyToDataTable();

				// Full-year totals for the supplier, used as rate denominators exactly as in the
				// grouped Detailed case.
				sum2TL = dtYearTL.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode)
						 .Sum(row => row.Field<double?>("Year2Amount"));

				sum1TL = dtYearTL.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode)
						 .Sum(row => row.Field<double?>("Year1Amount"));

				sum0TL = dtYearTL.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode)
						 .Sum(row => row.Field<double?>("Year0Amount"));

				sum2EURO = dtYearEURO.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode)
						 .Sum(row => row.Field<double?>("Year2Amount"));

				sum1EURO = dtYearEURO.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode)
						 .Sum(row => row.Field<double?>("Year1Amount"));

				sum0EURO = dtYearEURO.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode)
						 .Sum(row => row.Field<double?>("Year0Amount"));

				sum2Quantity = dtYearQuantity.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode)
						 .Sum(row => row.Field<double?>("Year2Amount"));

				sum1Quantity = dtYearQuantity.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode)
						 .Sum(row => row.Field<double?>("Year1Amount"));

				sum0Quantity = dtYearQuantity.AsEnumerable().Where(row => row.Field<string>("Tedarikçi Cari Hesap Kodu") == CurrentCode)
						 .Sum(row => row.Field<double?>("Year0Amount"));
			}

			// The supplier name label is set from whichever branch ran.
			lblCurrentName.Text = CurrentName;

			// Clearing ReadOnly lets the loops below blank zero amounts and write rates into
			// columns whose read-only flags came over from the source schema.
			foreach (DataColumn cTL in dtYearTL.Columns)
				cTL.ReadOnly = false;

			foreach (DataColumn cEURO in dtYearEURO.Columns)
				cEURO.ReadOnly = false;

			foreach (DataColumn cQuantity in dtYearQuantity.Columns)
				cQuantity.ReadOnly = false;

			// An amount of exactly 0 becomes DBNull so the grid shows a blank cell. Blanking runs
			// before the rate step, so a zero month also gets no percentage.
			foreach (DataRow rowTL in dtYearTL.Rows)
			{
				if (rowTL["Year2Amount"] != DBNull.Value)
					if (Convert.ToDouble(rowTL["Year2Amount"]) == 0) rowTL["Year2Amount"] = DBNull.Value;

				if (rowTL["Year1Amount"] != DBNull.Value)
					if (Convert.ToDouble(rowTL["Year1Amount"]) == 0) rowTL["Year1Amount"] = DBNull.Value;

				if (rowTL["Year0Amount"] != DBNull.Value)
					if (Convert.ToDouble(rowTL["Year0Amount"]) == 0) rowTL["Year0Amount"] = DBNull.Value;

				// A month's rate is its share of the yearly total times 100; months of 30 and 70
				// with a total of 100 give 30 and 70. If the total is zero or negative the
				// comparison fails, and the rate cell keeps whatever it already held.
				if (rowTL["Year2Amount"] != DBNull.Value && sum2TL > 0)
					rowTL["Year2Rate"] = (Convert.ToDouble(rowTL["Year2Amount"]) / sum2TL) * 100;

				if (rowTL["Year1Amount"] != DBNull.Value && sum1TL > 0)
					rowTL["Year1Rate"] = (Convert.ToDouble(rowTL["Year1Amount"]) / sum1TL) * 100;

				if (rowTL["Year0Amount"] != DBNull.Value && sum0TL > 0)
					rowTL["Year0Rate"] = (Convert.ToDouble(rowTL["Year0Amount"]) / sum0TL) * 100;
			}

			// EURO rows follow the same rules: zeros blanked first, then shares of the EURO yearly
			// totals.
			foreach (DataRow rowEURO in dtYearEURO.Rows)
			{
				if (rowEURO["Year2Amount"] != DBNull.Value)
					if (Convert.ToDouble(rowEURO["Year2Amount"]) == 0) rowEURO["Year2Amount"] = DBNull.Value;

				if (rowEURO["Year1Amount"] != DBNull.Value)
					if (Convert.ToDouble(rowEURO["Year1Amount"]) == 0) rowEURO["Year1Amount"] = DBNull.Value;

				if (rowEURO["Year0Amount"] != DBNull.Value)
					if (Convert.ToDouble(rowEURO["Year0Amount"]) == 0) rowEURO["Year0Amount"] = DBNull.Value;

				if (rowEURO["Year2Amount"] != DBNull.Value && sum2EURO > 0)
					rowEURO["Year2Rate"] = (Convert.ToDouble(rowEURO["Year2Amount"]) / sum2EURO) * 100;

				if (rowEURO["Year1Amount"] != DBNull.Value && sum1EURO > 0)
					rowEURO["Year1Rate"] = (Convert.ToDouble(rowEURO["Year1Amount"]) / sum1EURO) * 100;

				if (rowEURO["Year0Amount"] != DBNull.Value && sum0EURO > 0)
					rowEURO["Year0Rate"] = (Convert.ToDouble(rowEURO["Year0Amount"]) / sum0EURO) * 100;
			}

			// Quantity rows follow the same rules, with shares taken of the quantity totals.
			foreach (DataRow rowQuantity in dtYearQuantity.Rows)
			{
				if (rowQuantity["Year2Amount"] != DBNull.Value)
					if (Convert.ToDouble(rowQuantity["Year2Amount"]) == 0) rowQuantity["Year2Amount"] = DBNull.Value;

				if (rowQuantity["Year1Amount"] != DBNull.Value)
					if (Convert.ToDouble(rowQuantity["Year1Amount"]) == 0) rowQuantity["Year1Amount"] = DBNull.Value;

				if (rowQuantity["Year0Amount"] != DBNull.Value)
					if (Convert.ToDouble(rowQuantity["Year0Amount"]) == 0) rowQuantity["Year0Amount"] = DBNull.Value;

				if (rowQuantity["Year2Amount"] != DBNull.Value && sum2Quantity > 0)
					rowQuantity["Year2Rate"] = (Convert.ToDouble(rowQuantity["Year2Amount"]) / sum2Quantity) * 100;

				if (rowQuantity["Year1Amount"] != DBNull.Value && sum1Quantity > 0)
					rowQuantity["Year1Rate"] = (Convert.ToDouble(rowQuantity["Year1Amount"]) / sum1Quantity) * 100;

				if (rowQuantity["Year0Amount"] != DBNull.Value && sum0Quantity > 0)
					rowQuantity["Year0Rate"] = (Convert.ToDouble(rowQuantity["Year0Amount"]) / sum0Quantity) * 100;
			}

			// Captions are built from the ERP period parsed as an integer: Year0 is the period
			// itself, Year1 one less and Year2 two less, so a period P gives P-2 TL, P-1 TL and P
			// TL. Convert.ToInt32 throws if Period is not a number.
			dtYearTL.Columns["Year2Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " TL";
			dtYearTL.Columns["Year1Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " TL";
			dtYearTL.Columns["Year0Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period)).ToString() + " TL";

			// Rate captions use the same year numbers followed by (%), so each percentage column
			// pairs with its amount column.
			dtYearTL.Columns["Year2Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " (%)";
			dtYearTL.Columns["Year1Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " (%)";
			dtYearTL.Columns["Year0Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period)).ToString() + " (%)";

			dtYearEURO.Columns["Year2Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " EURO";
			dtYearEURO.Columns["Year1Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " EURO";
			dtYearEURO.Columns["Year0Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period)).ToString() + " EURO";

			dtYearEURO.Columns["Year2Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " (%)";
			dtYearEURO.Columns["Year1Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " (%)";
			dtYearEURO.Columns["Year0Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period)).ToString() + " (%)";

			dtYearQuantity.Columns["Year2Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
			dtYearQuantity.Columns["Year1Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
			dtYearQuantity.Columns["Year0Amount"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period)).ToString() + " Miktar";

			dtYearQuantity.Columns["Year2Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 2).ToString() + " (%)";
			dtYearQuantity.Columns["Year1Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period) - 1).ToString() + " (%)";
			dtYearQuantity.Columns["Year0Rate"].Caption = (Convert.ToInt32(ERPConnectionInformations.Period)).ToString() + " (%)";

			// Supplier, stock, month-number and total columns are removed before binding so the
			// grid never creates columns for them. Remove throws ArgumentException for a name the
			// table lacks. When there is no exact match, the name lookup ignores case, so "AyNo"
			// finds the "Ayno" column used above.
			dtYearTL.Columns.Remove("Tedarikçi Cari Hesap Kodu");
			dtYearTL.Columns.Remove("Tedarikçi Cari Hesap Adı");

			dtYearTL.Columns.Remove("Stok Kodu");
			dtYearTL.Columns.Remove("Stok Adı");

			dtYearTL.Columns.Remove("AyNo");

			dtYearTL.Columns.Remove("Toplam (TL)");
			dtYearTL.Columns.Remove("Toplam (%)");

			// The EURO table loses the same columns, with its own total column name.
			dtYearEURO.Columns.Remove("Tedarikçi Cari Hesap Kodu");
			dtYearEURO.Columns.Remove("Tedarikçi Cari Hesap Adı");

			dtYearEURO.Columns.Remove("Stok Kodu");
			dtYearEURO.Columns.Remove("Stok Adı");

			dtYearEURO.Columns.Remove("AyNo");

			dtYearEURO.Columns.Remove("Toplam (EURO)");
			dtYearEURO.Columns.Remove("Toplam (%)");

			// The quantity table loses the identifying and month-number columns; no total columns
			// are removed from it.
			dtYearQuantity.Columns.Remove("Tedarikçi Cari Hesap Kodu");
			dtYearQuantity.Columns.Remove("Tedarikçi Cari Hesap Adı");

			dtYearQuantity.Columns.Remove("Stok Kodu");
			dtYearQuantity.Columns.Remove("Stok Adı");

			dtYearQuantity.Columns.Remove("AyNo");

			// The data source is detached and the old columns are cleared before rebinding. The
			// view then builds its columns from the new table's schema instead of keeping those of
			// the previous selection.
			gcGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.DataSource = null;
			gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.Columns.Clear();

			gcGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.DataSource = dtYearTL;
			// PrepareGrid runs after binding, so it sees the freshly generated columns.
			uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_PurchaseAnalysisSupplierSummaryTLItem);

			// The footer is switched on so the summary items added below have a place to show.
			gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.OptionsView.ShowFooter = true;
			gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.OptionsView.ShowIndicator = false;

			// sumitem is shared by all three grids and reset to 0 before each one is wired.
			// Removing the handler before adding it keeps exactly one subscription however often
			// focus changes, because removing a handler that is not attached does nothing.
			sumitem = 0;
			gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.CustomSummaryCalculate -= new CustomSummaryEventHandler(gvGALDATRA_PurchaseAnalysisSupplierSummaryItem_CustomSummaryCalculate);
			gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.CustomSummaryCalculate += new CustomSummaryEventHandler(gvGALDATRA_PurchaseAnalysisSupplierSummaryItem_CustomSummaryCalculate);

			// Summary items are added only when the table has rows; an empty grid is still bound
			// and shows its footer.
			if (gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.DataRowCount > 0)
			{
				for (int j = 0; j < gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.Columns.Count; j++)
				{
					// Column kind is decided by the CLR type name. Only System.Double columns are
					// treated as numbers, and among them a field name containing "Rate" marks a
					// percentage column.
					if (gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.Columns[j].ColumnType.ToString() == "System.Double")
					{
						if (gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.Columns[j].FieldName.Contains("Rate"))
						{
							// Percentage columns show one decimal ({0:n1}). They get two custom
							// summaries with an empty format, both computed by the
							// CustomSummaryCalculate handler.
							uf.NumericColumn(gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem, gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.Columns[j].FieldName, "{0:n1}");
							gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.Columns[j].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.Columns[j].FieldName, "");
							gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.Columns[j].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.Columns[j].FieldName, "");
						}
						else
						{
							// Amount columns show whole numbers with group separators ({0:n0}).
							// The helper is given SummaryItemType.Sum, and a custom summary with
							// the same format is then added for the handler to fill.
							uf.NumericColumn(gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem, gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.Columns[j].FieldName, "{0:n0}");
							uf.NumericColumnSummary(gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem, gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.Columns[j].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
							gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.Columns[j].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.Columns[j].FieldName, "{0:n0}");
						}
					}
					else
					{
						// Non-numeric columns, such as the month name, get the same two
						// empty-format custom summaries as percentage columns.
						gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.Columns[j].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.Columns[j].FieldName, "");
						gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.Columns[j].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisSupplierSummaryTLItem.Columns[j].FieldName, "");
					}
				}
			}

			// The EURO grid goes through the same sequence: detach, clear columns, bind, prepare,
			// footer, reset sumitem, rewire the handler and add summaries.
			gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.DataSource = null;
			gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.Columns.Clear();

			gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.DataSource = dtYearEURO;
			uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem);

			gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.OptionsView.ShowFooter = true;
			gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.OptionsView.ShowIndicator = false;

			sumitem = 0;
			gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.CustomSummaryCalculate -= new CustomSummaryEventHandler(gvGALDATRA_PurchaseAnalysisSupplierSummaryItem_CustomSummaryCalculate);
			gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.CustomSummaryCalculate += new CustomSummaryEventHandler(gvGALDATRA_PurchaseAnalysisSupplierSummaryItem_CustomSummaryCalculate);

			// Same column classification as the TL grid, so EURO rates show one decimal and EURO
			// amounts whole numbers.
			if (gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.DataRowCount > 0)
			{
				for (int j = 0; j < gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.Columns.Count; j++)
				{
					if (gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.Columns[j].ColumnType.ToString() == "System.Double")
					{
						if (gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.Columns[j].FieldName.Contains("Rate"))
						{
							uf.NumericColumn(gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem, gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.Columns[j].FieldName, "{0:n1}");
							gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.Columns[j].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.Columns[j].FieldName, "");
							gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.Columns[j].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.Columns[j].FieldName, "");
						}
						else
						{
							uf.NumericColumn(gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem, gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.Columns[j].FieldName, "{0:n0}");
							uf.NumericColumnSummary(gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem, gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.Columns[j].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
							gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.Columns[j].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.Columns[j].FieldName, "{0:n0}");
						}
					}
					else
					{
						gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.Columns[j].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.Columns[j].FieldName, "");
						gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.Columns[j].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisSupplierSummaryEUROItem.Columns[j].FieldName, "");
					}
				}
			}


			// The quantity grid goes through the same rebinding and summary setup as the other two
			// grids.
			gcGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.DataSource = null;
			gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.Columns.Clear();

			gcGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.DataSource = dtYearQuantity;
			uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem);

			gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.OptionsView.ShowFooter = true;
			gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.OptionsView.ShowIndicator = false;

			sumitem = 0;
			gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.CustomSummaryCalculate -= new CustomSummaryEventHandler(gvGALDATRA_PurchaseAnalysisSupplierSummaryItem_CustomSummaryCalculate);
			gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.CustomSummaryCalculate += new CustomSummaryEventHandler(gvGALDATRA_PurchaseAnalysisSupplierSummaryItem_CustomSummaryCalculate);

			// Same classification again, so quantity amounts are shown as whole numbers with
			// {0:n0}.
			if (gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.DataRowCount > 0)
			{
				for (int j = 0; j < gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.Columns.Count; j++)
				{
					if (gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[j].ColumnType.ToString() == "System.Double")
					{
						if (gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[j].FieldName.Contains("Rate"))
						{
							uf.NumericColumn(gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem, gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[j].FieldName, "{0:n1}");
							gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[j].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[j].FieldName, "");
							gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[j].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[j].FieldName, "");
						}
						else
						{
							uf.NumericColumn(gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem, gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[j].FieldName, "{0:n0}");
							uf.NumericColumnSummary(gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem, gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[j].FieldName, "{0:n0}", DevExpress.Data.SummaryItemType.Sum);
							gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[j].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[j].FieldName, "{0:n0}");
						}
					}
					else
					{
						gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[j].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[j].FieldName, "");
						gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[j].Summary.Add(DevExpress.Data.SummaryItemType.Custom, gvGALDATRA_PurchaseAnalysisSupplierSummaryQuantityItem.Columns[j].FieldName, "");
					}
				}
			}
		}
	}
}
