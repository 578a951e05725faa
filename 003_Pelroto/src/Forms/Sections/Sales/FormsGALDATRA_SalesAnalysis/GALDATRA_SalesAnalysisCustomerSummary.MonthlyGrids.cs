/*
 * Refreshes three breakdown grids (TL, EURO and quantity) and a set of detail labels whenever the
 * focused row of the main summary grid changes. The handler reads the focused CurrentCode and, in
 * Detailed mode on a data row, also the stock code, then takes that slice from the three
 * dtSummaryCurrentStockMonth tables. Code-level slices merge every stock row that shares an
 * Ayno/Ay pair into one row, while item-level slices copy the matching rows directly. For each
 * slice it totals the three year columns, blanks zero amounts, fills each row's percentage of its
 * year total, captions the year columns from the ERP period and drops the identifying columns.
 * Each grid is then rebound from scratch, the shared sumitem field is reset, the summary handler
 * is reattached once and the numeric columns get formats and footer summaries.
 */
#region Using directives

using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.ApplicationBlocks;
using Microsoft.ApplicationBlocks.Data;

using DevExpress.Data;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraSpreadsheet;

using Pelroto.Classes;

using Export = DevExpress.Export;

using PPE = VirtualPrintEngine.PrintEngine;

#endregion

#nullable disable
namespace Pelroto.Forms.Sections.Sales.FormsGALDATRA_SalesAnalysis;

public partial class GALDATRA_SalesAnalysisCustomerSummary : CustomXtraForm
{
/// <summary>
/// Runs on every focus change of the main grid and rebuilds all three item grids each time. The
/// three month summary tables are scanned in full on every call, so cost grows with their size.
/// </summary>
private void gvGALDATRA_SalesAnalysisCustomerSummary_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			// Cell values are read through the view that raised the event.
			GridView gridView = sender as GridView;
			// Data rows have handles of zero and above and group rows have negative handles. Only
			// handles down to -10000 pass this guard; any lower handle leaves labels, picture and
			// grids exactly as they were.
			if (e.FocusedRowHandle >= -10000)
			{
				// CurrentCode and CurrentName are filled by every branch below and drive the row
				// filters, the totals and the title labels.
				string CurrentCode = "";
				string CurrentName = "";
                // These tables are placeholders: every branch replaces them with the filtered
                // slice for TL, EURO and quantity.
                System.Data.DataTable dtTL = new System.Data.DataTable();
                System.Data.DataTable dtEURO = new System.Data.DataTable();
                System.Data.DataTable dtQuantity = new System.Data.DataTable();
                // Per-year totals of each slice, used later as percentage denominators; Y2, Y1 and
                // Y0 line up with the Year2Amount, Year1Amount and Year0Amount columns.
                double? TLTotalY2 = null;
				double? TLTotalY1 = null;
				double? TLTotalY0 = null;
				double? EUROTotalY2 = null;
				double? EUROTotalY1 = null;
				double? EUROTotalY0 = null;
				double? QuantityTotalY2 = null;
				double? QuantityTotalY1 = null;
				double? QuantityTotalY0 = null;
				// Stock labels and the picture are cleared first, so a code-level selection never
				// shows details left over from a previously focused stock row. Only the Detailed
				// data-row branch fills them again.
				lblsStockCode.Text = "";
				lblStockName.Text = "";
				lblProductTreeNo.Text = "";
				lblCurrentStockCode.Text = "";
				peStock.Image = null;
				// In Detailed mode a group row gets the merged code-level view and a data row gets
				// the item-level view with stock details. Any other Type always gets the merged
				// code-level view.
				if (Type == "Detailed")
				{
					if (e.FocusedRowHandle < 0)
					{
					// A group row carries no cell values of its own, so the handle of the group's
					// first data row is used. The code and name read from it stand for the whole
					// group.
					int FocusedRowHandle = gvGALDATRA_SalesAnalysisCustomerSummary.GetDataRowHandleByGroupRowHandle(e.FocusedRowHandle);
						CurrentCode = gridView.GetRowCellValue(FocusedRowHandle, "Müşteri Cari Hesap Kodu").ToString();
						CurrentName = gridView.GetRowCellValue(FocusedRowHandle, "Müşteri Cari Hesap Adı").ToString();
						// Titles wrap code and name in brackets followed by the unit. The Detailed
						// data-row branch adds the stock code as a third bracket.
						lblTitleTLItem.Text = "[" + CurrentCode + "]/[" + CurrentName + "] (TL)";
						lblTitleEUROItem.Text = "[" + CurrentCode + "]/[" + CurrentName + "] (EURO)";
						lblTitleQuantityItem.Text = "[" + CurrentCode + "]/[" + CurrentName + "] (MİKTAR)";
						// Keeps only rows whose code equals CurrentCode and groups them by code,
						// name, Ayno and Ay, so all stock rows of one Ayno/Ay pair collapse into a
						// single row. Example: two stock rows sharing Ayno 3 with Year0Amount 100
						// and 40 become one Ayno 3 row with Year0Amount 140. CopyToDataTable
						// throws InvalidOperationException when no row matches.
						dtTL = (from r in dtSummaryCurrentStockMonthTL.AsEnumerable().Where((System.Data.DataRow r) => r.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode)
							group r by new
							{
								Col1 = r["Müşteri Cari Hesap Kodu"],
								Col2 = r["Müşteri Cari Hesap Adı"],
								Col3 = r["Ayno"],
								Col4 = r["Ay"]
							} into g
							select g).Select(g =>
						{
							// NewRow gives the output row the source table's schema, so the rate,
							// total and stock columns exist but stay DBNull until they are filled
							// or removed further down. The row is only copied into the new table
							// and never added to the source table.
							System.Data.DataRow row = dtSummaryCurrentStockMonthTL.NewRow();
							row["Ayno"] = g.Key.Col3;
							row["Ay"] = g.Key.Col4;
							row["Müşteri Cari Hesap Kodu"] = g.Key.Col1;
							row["Müşteri Cari Hesap Adı"] = g.Key.Col2;
							// Field<double?> reads DBNull as null, and Sum over double? skips
							// nulls and yields 0 when every value in the group is null. An
							// all-empty year therefore becomes 0.0 here and is blanked again
							// later.
							row["Year2Amount"] = g.Sum((System.Data.DataRow r) => r.Field<double?>("Year2Amount"));
							row["Year1Amount"] = g.Sum((System.Data.DataRow r) => r.Field<double?>("Year1Amount"));
							row["Year0Amount"] = g.Sum((System.Data.DataRow r) => r.Field<double?>("Year0Amount"));
							return row;
						}).CopyToDataTable();
						// Same filter and grouping as the TL slice, applied to the EURO table.
						dtEURO = (from r in dtSummaryCurrentStockMonthEURO.AsEnumerable().Where((System.Data.DataRow r) => r.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode)
							group r by new
							{
								Col1 = r["Müşteri Cari Hesap Kodu"],
								Col2 = r["Müşteri Cari Hesap Adı"],
								Col3 = r["Ayno"],
								Col4 = r["Ay"]
							} into g
							select g).Select(g =>
						{
							System.Data.DataRow row = dtSummaryCurrentStockMonthEURO.NewRow();
							row["Ayno"] = g.Key.Col3;
							row["Ay"] = g.Key.Col4;
							row["Müşteri Cari Hesap Kodu"] = g.Key.Col1;
							row["Müşteri Cari Hesap Adı"] = g.Key.Col2;
							row["Year2Amount"] = g.Sum((System.Data.DataRow r) => r.Field<double?>("Year2Amount"));
							row["Year1Amount"] = g.Sum((System.Data.DataRow r) => r.Field<double?>("Year1Amount"));
							row["Year0Amount"] = g.Sum((System.Data.DataRow r) => r.Field<double?>("Year0Amount"));
							return row;
						}).CopyToDataTable();
						// Same filter and grouping again, applied to the quantity table.
						dtQuantity = (from r in dtSummaryCurrentStockMonthQuantity.AsEnumerable().Where((System.Data.DataRow r) => r.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode)
							group r by new
							{
								Col1 = r["Müşteri Cari Hesap Kodu"],
								Col2 = r["Müşteri Cari Hesap Adı"],
								Col3 = r["Ayno"],
								Col4 = r["Ay"]
							} into g
							select g).Select(g =>
						{
							System.Data.DataRow row = dtSummaryCurrentStockMonthQuantity.NewRow();
							row["Ayno"] = g.Key.Col3;
							row["Ay"] = g.Key.Col4;
							row["Müşteri Cari Hesap Kodu"] = g.Key.Col1;
							row["Müşteri Cari Hesap Adı"] = g.Key.Col2;
							row["Year2Amount"] = g.Sum((System.Data.DataRow r) => r.Field<double?>("Year2Amount"));
							row["Year1Amount"] = g.Sum((System.Data.DataRow r) => r.Field<double?>("Year1Amount"));
							row["Year0Amount"] = g.Sum((System.Data.DataRow r) => r.Field<double?>("Year0Amount"));
							return row;
						}).CopyToDataTable();
						// The code filter repeats the one already applied, so every row of the
						// slice counts toward the total. Enumerable.Sum over double? never returns
						// null, so a year with nothing recorded has a total of 0, not a missing
						// value.
						TLTotalY2 = dtTL.AsEnumerable().Where((System.Data.DataRow row) => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum((System.Data.DataRow row) => row.Field<double?>("Year2Amount"));
						TLTotalY1 = dtTL.AsEnumerable().Where((System.Data.DataRow row) => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum((System.Data.DataRow row) => row.Field<double?>("Year1Amount"));
						TLTotalY0 = dtTL.AsEnumerable().Where((System.Data.DataRow row) => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum((System.Data.DataRow row) => row.Field<double?>("Year0Amount"));
						EUROTotalY2 = dtEURO.AsEnumerable().Where((System.Data.DataRow row) => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum((System.Data.DataRow row) => row.Field<double?>("Year2Amount"));
						EUROTotalY1 = dtEURO.AsEnumerable().Where((System.Data.DataRow row) => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum((System.Data.DataRow row) => row.Field<double?>("Year1Amount"));
						EUROTotalY0 = dtEURO.AsEnumerable().Where((System.Data.DataRow row) => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum((System.Data.DataRow row) => row.Field<double?>("Year0Amount"));
						QuantityTotalY2 = dtQuantity.AsEnumerable().Where((System.Data.DataRow row) => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum((System.Data.DataRow row) => row.Field<double?>("Year2Amount"));
						QuantityTotalY1 = dtQuantity.AsEnumerable().Where((System.Data.DataRow row) => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum((System.Data.DataRow row) => row.Field<double?>("Year1Amount"));
						QuantityTotalY0 = dtQuantity.AsEnumerable().Where((System.Data.DataRow row) => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum((System.Data.DataRow row) => row.Field<double?>("Year0Amount"));
					}
					else
					{
						// A data row in Detailed mode names one stock item, so the stock labels
						// and picture are filled and the slice is narrowed to that item.
						CurrentCode = gridView.GetRowCellValue(e.FocusedRowHandle, "Müşteri Cari Hesap Kodu").ToString();
						CurrentName = gridView.GetRowCellValue(e.FocusedRowHandle, "Müşteri Cari Hesap Adı").ToString();
						string StockCode = gridView.GetRowCellValue(e.FocusedRowHandle, "Stok Kodu").ToString();
						string StockName = gridView.GetRowCellValue(e.FocusedRowHandle, "Stok Adı").ToString();
						string ProductTreeNo = "";
						string CurrentStockCode = "";
						// Ürün Ağacı No and Müşteri Stok Kodu are read only when the cell is not
						// DBNull; otherwise their labels stay empty.
						if (gridView.GetRowCellValue(e.FocusedRowHandle, "Ürün Ağacı No") != System.DBNull.Value)
						{
							ProductTreeNo = gridView.GetRowCellValue(e.FocusedRowHandle, "Ürün Ağacı No").ToString();
						}
						if (gridView.GetRowCellValue(e.FocusedRowHandle, "Müşteri Stok Kodu") != System.DBNull.Value)
						{
							CurrentStockCode = gridView.GetRowCellValue(e.FocusedRowHandle, "Müşteri Stok Kodu").ToString();
						}
						peStock.Image = null;
						// The picture is looked up as a .jpg file named after the stock code in a
						// shared folder. A blank stock code or a missing file leaves the picture
						// box empty.
						if (!string.IsNullOrWhiteSpace(StockCode) && File.Exists("\\\\192.168.1.254\\dinamo\\MAMUL RESİMLERİ\\" + StockCode + ".jpg"))
						{
							Bitmap bitmap = new Bitmap("\\\\192.168.1.254\\dinamo\\MAMUL RESİMLERİ\\" + StockCode + ".jpg");
							try
							{
								// GDI+ keeps a file locked while a Bitmap loaded from it is alive.
								// Copying into a second Bitmap lets the file-backed one be
								// disposed in the finally block, so the picture box holds only the
								// in-memory copy.
								Bitmap stockImage = new Bitmap(bitmap);
								peStock.Image = stockImage;
							}
							finally
							{
								if (bitmap != null)
								{
									bitmap.Dispose();
								}
							}
						}
						// These labels are set only here; every other path keeps the empty values
						// assigned at the top.
						lblsStockCode.Text = StockCode;
						lblStockName.Text = StockName;
						lblProductTreeNo.Text = ProductTreeNo;
						lblCurrentStockCode.Text = CurrentStockCode;
						lblTitleTLItem.Text = "[" + CurrentCode + "]/[" + CurrentName + "]/[" + StockCode + "] (TL)";
						lblTitleEUROItem.Text = "[" + CurrentCode + "]/[" + CurrentName + "]/[" + StockCode + "] (EURO)";
						lblTitleQuantityItem.Text = "[" + CurrentCode + "]/[" + CurrentName + "]/[" + StockCode + "] (MİKTAR)";
						// Item-level slices are plain row copies filtered by code and stock code,
						// without grouping. Single quotes are doubled, so a code such as O'K
						// becomes 'O''K' inside the filter expression. CopyToDataTable throws when
						// the filter matches nothing.
						dtTL = dtSummaryCurrentStockMonthTL.Select("[Müşteri Cari Hesap Kodu] = '" + CurrentCode.Replace("'", "''") + "' and [Stok Kodu] = '" + StockCode.Replace("'", "''") + "'").CopyToDataTable();
						dtEURO = dtSummaryCurrentStockMonthEURO.Select("[Müşteri Cari Hesap Kodu] = '" + CurrentCode.Replace("'", "''") + "' and [Stok Kodu] = '" + StockCode.Replace("'", "''") + "'").CopyToDataTable();
						dtQuantity = dtSummaryCurrentStockMonthQuantity.Select("[Müşteri Cari Hesap Kodu] = '" + CurrentCode.Replace("'", "''") + "' and [Stok Kodu] = '" + StockCode.Replace("'", "''") + "'").CopyToDataTable();
						// The Where clause repeats the filter already applied by Select, so each
						// total is the sum of the whole slice for that year.
						TLTotalY2 = dtTL.AsEnumerable().Where((System.Data.DataRow row) => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum((System.Data.DataRow row) => row.Field<double?>("Year2Amount"));
						TLTotalY1 = dtTL.AsEnumerable().Where((System.Data.DataRow row) => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum((System.Data.DataRow row) => row.Field<double?>("Year1Amount"));
						TLTotalY0 = dtTL.AsEnumerable().Where((System.Data.DataRow row) => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum((System.Data.DataRow row) => row.Field<double?>("Year0Amount"));
						EUROTotalY2 = dtEURO.AsEnumerable().Where((System.Data.DataRow row) => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum((System.Data.DataRow row) => row.Field<double?>("Year2Amount"));
						EUROTotalY1 = dtEURO.AsEnumerable().Where((System.Data.DataRow row) => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum((System.Data.DataRow row) => row.Field<double?>("Year1Amount"));
						EUROTotalY0 = dtEURO.AsEnumerable().Where((System.Data.DataRow row) => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum((System.Data.DataRow row) => row.Field<double?>("Year0Amount"));
						QuantityTotalY2 = dtQuantity.AsEnumerable().Where((System.Data.DataRow row) => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum((System.Data.DataRow row) => row.Field<double?>("Year2Amount"));
						QuantityTotalY1 = dtQuantity.AsEnumerable().Where((System.Data.DataRow row) => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum((System.Data.DataRow row) => row.Field<double?>("Year1Amount"));
						QuantityTotalY0 = dtQuantity.AsEnumerable().Where((System.Data.DataRow row) => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode && row.Field<string>("Stok Kodu") == StockCode).Sum((System.Data.DataRow row) => row.Field<double?>("Year0Amount"));
					}
				}
				else
				{
					// Outside Detailed mode, group rows and data rows are handled alike. A
					// negative handle is first mapped to its group's first data row, and only the
					// code and name are used, never the stock columns.
					int FocusedRowHandle = e.FocusedRowHandle < 0 ? gridView.GetDataRowHandleByGroupRowHandle(e.FocusedRowHandle) : e.FocusedRowHandle;
					CurrentCode = gridView.GetRowCellValue(FocusedRowHandle, "Müşteri Cari Hesap Kodu").ToString();
					CurrentName = gridView.GetRowCellValue(FocusedRowHandle, "Müşteri Cari Hesap Adı").ToString();
					lblTitleTLItem.Text = "[" + CurrentCode + "]/[" + CurrentName + "] (TL)";
					lblTitleEUROItem.Text = "[" + CurrentCode + "]/[" + CurrentName + "] (EURO)";
					lblTitleQuantityItem.Text = "[" + CurrentCode + "]/[" + CurrentName + "] (MİKTAR)";
					// Merges every stock row of each Ayno/Ay pair for CurrentCode, exactly as the
					// Detailed group-row branch does.
					dtTL = (from r in dtSummaryCurrentStockMonthTL.AsEnumerable().Where((System.Data.DataRow r) => r.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode)
						group r by new
						{
							Col1 = r["Müşteri Cari Hesap Kodu"],
							Col2 = r["Müşteri Cari Hesap Adı"],
							Col3 = r["Ayno"],
							Col4 = r["Ay"]
						} into g
						select g).Select(g =>
					{
						System.Data.DataRow row = dtSummaryCurrentStockMonthTL.NewRow();
						row["Ayno"] = g.Key.Col3;
						row["Ay"] = g.Key.Col4;
						row["Müşteri Cari Hesap Kodu"] = g.Key.Col1;
						row["Müşteri Cari Hesap Adı"] = g.Key.Col2;
						row["Year2Amount"] = g.Sum((System.Data.DataRow r) => r.Field<double?>("Year2Amount"));
						row["Year1Amount"] = g.Sum((System.Data.DataRow r) => r.Field<double?>("Year1Amount"));
						row["Year0Amount"] = g.Sum((System.Data.DataRow r) => r.Field<double?>("Year0Amount"));
						return row;
					}).CopyToDataTable();
					dtEURO = (from r in dtSummaryCurrentStockMonthEURO.AsEnumerable().Where((System.Data.DataRow r) => r.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode)
						group r by new
						{
							Col1 = r["Müşteri Cari Hesap Kodu"],
							Col2 = r["Müşteri Cari Hesap Adı"],
							Col3 = r["Ayno"],
							Col4 = r["Ay"]
						} into g
						select g).Select(g =>
					{
						System.Data.DataRow row = dtSummaryCurrentStockMonthEURO.NewRow();
						row["Ayno"] = g.Key.Col3;
						row["Ay"] = g.Key.Col4;
						row["Müşteri Cari Hesap Kodu"] = g.Key.Col1;
						row["Müşteri Cari Hesap Adı"] = g.Key.Col2;
						row["Year2Amount"] = g.Sum((System.Data.DataRow r) => r.Field<double?>("Year2Amount"));
						row["Year1Amount"] = g.Sum((System.Data.DataRow r) => r.Field<double?>("Year1Amount"));
						row["Year0Amount"] = g.Sum((System.Data.DataRow r) => r.Field<double?>("Year0Amount"));
						return row;
					}).CopyToDataTable();
					dtQuantity = (from r in dtSummaryCurrentStockMonthQuantity.AsEnumerable().Where((System.Data.DataRow r) => r.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode)
						group r by new
						{
							Col1 = r["Müşteri Cari Hesap Kodu"],
							Col2 = r["Müşteri Cari Hesap Adı"],
							Col3 = r["Ayno"],
							Col4 = r["Ay"]
						} into g
						select g).Select(g =>
					{
						System.Data.DataRow row = dtSummaryCurrentStockMonthQuantity.NewRow();
						row["Ayno"] = g.Key.Col3;
						row["Ay"] = g.Key.Col4;
						row["Müşteri Cari Hesap Kodu"] = g.Key.Col1;
						row["Müşteri Cari Hesap Adı"] = g.Key.Col2;
						row["Year2Amount"] = g.Sum((System.Data.DataRow r) => r.Field<double?>("Year2Amount"));
						row["Year1Amount"] = g.Sum((System.Data.DataRow r) => r.Field<double?>("Year1Amount"));
						row["Year0Amount"] = g.Sum((System.Data.DataRow r) => r.Field<double?>("Year0Amount"));
						return row;
					}).CopyToDataTable();
					// Year totals of the merged slice, used below as percentage denominators.
					TLTotalY2 = dtTL.AsEnumerable().Where((System.Data.DataRow row) => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum((System.Data.DataRow row) => row.Field<double?>("Year2Amount"));
					TLTotalY1 = dtTL.AsEnumerable().Where((System.Data.DataRow row) => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum((System.Data.DataRow row) => row.Field<double?>("Year1Amount"));
					TLTotalY0 = dtTL.AsEnumerable().Where((System.Data.DataRow row) => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum((System.Data.DataRow row) => row.Field<double?>("Year0Amount"));
					EUROTotalY2 = dtEURO.AsEnumerable().Where((System.Data.DataRow row) => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum((System.Data.DataRow row) => row.Field<double?>("Year2Amount"));
					EUROTotalY1 = dtEURO.AsEnumerable().Where((System.Data.DataRow row) => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum((System.Data.DataRow row) => row.Field<double?>("Year1Amount"));
					EUROTotalY0 = dtEURO.AsEnumerable().Where((System.Data.DataRow row) => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum((System.Data.DataRow row) => row.Field<double?>("Year0Amount"));
					QuantityTotalY2 = dtQuantity.AsEnumerable().Where((System.Data.DataRow row) => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum((System.Data.DataRow row) => row.Field<double?>("Year2Amount"));
					QuantityTotalY1 = dtQuantity.AsEnumerable().Where((System.Data.DataRow row) => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum((System.Data.DataRow row) => row.Field<double?>("Year1Amount"));
					QuantityTotalY0 = dtQuantity.AsEnumerable().Where((System.Data.DataRow row) => row.Field<string>("Müşteri Cari Hesap Kodu") == CurrentCode).Sum((System.Data.DataRow row) => row.Field<double?>("Year0Amount"));
				}
				// The name label is set on every path.
				lblCurrentName.Text = CurrentName;
				// The loops below write into the amount and rate columns. A write to a column
				// flagged ReadOnly throws ReadOnlyException, so the flag is cleared on every
				// column of all three slices first.
				foreach (System.Data.DataColumn column in dtTL.Columns)
				{
					column.ReadOnly = false;
				}
				foreach (System.Data.DataColumn column in dtEURO.Columns)
				{
					column.ReadOnly = false;
				}
				foreach (System.Data.DataColumn column in dtQuantity.Columns)
				{
					column.ReadOnly = false;
				}
				// For each TL row, zero amounts first become DBNull so the grid shows an empty
				// cell. Each remaining amount then gets its share of the matching year total.
				foreach (System.Data.DataRow row in dtTL.Rows)
				{
					// Blanking runs before the rate checks, so a row whose amount was zero gets no
					// rate at all rather than 0 %.
					if (row["Year2Amount"] != System.DBNull.Value && Convert.ToDouble(row["Year2Amount"]) == 0.0)
					{
						row["Year2Amount"] = System.DBNull.Value;
					}
					if (row["Year1Amount"] != System.DBNull.Value && Convert.ToDouble(row["Year1Amount"]) == 0.0)
					{
						row["Year1Amount"] = System.DBNull.Value;
					}
					if (row["Year0Amount"] != System.DBNull.Value && Convert.ToDouble(row["Year0Amount"]) == 0.0)
					{
						row["Year0Amount"] = System.DBNull.Value;
					}
					// A rate is written only when the year total is positive. A zero or negative
					// total leaves the rate DBNull, so there is no division by zero. The HasValue
					// test always passes here because the totals come from Sum.
					if (row["Year2Amount"] != System.DBNull.Value && TLTotalY2.GetValueOrDefault() > 0.0 && TLTotalY2.HasValue)
					{
						// Share of the year in percent: an amount of 250 with a year total of 1000
						// gives 250 / 1000 * 100 = 25. The nullable division yields a double?,
						// which is stored in the cell as a boxed double.
						row["Year2Rate"] = Convert.ToDouble(row["Year2Amount"]) / TLTotalY2 * 100;
					}
					if (row["Year1Amount"] != System.DBNull.Value && TLTotalY1.GetValueOrDefault() > 0.0 && TLTotalY1.HasValue)
					{
						row["Year1Rate"] = Convert.ToDouble(row["Year1Amount"]) / TLTotalY1 * 100;
					}
					if (row["Year0Amount"] != System.DBNull.Value && TLTotalY0.GetValueOrDefault() > 0.0 && TLTotalY0.HasValue)
					{
						row["Year0Rate"] = Convert.ToDouble(row["Year0Amount"]) / TLTotalY0 * 100;
					}
				}
				// EURO rows follow the same blanking and rate rules, measured against the EURO
				// totals.
				foreach (System.Data.DataRow row in dtEURO.Rows)
				{
					if (row["Year2Amount"] != System.DBNull.Value && Convert.ToDouble(row["Year2Amount"]) == 0.0)
					{
						row["Year2Amount"] = System.DBNull.Value;
					}
					if (row["Year1Amount"] != System.DBNull.Value && Convert.ToDouble(row["Year1Amount"]) == 0.0)
					{
						row["Year1Amount"] = System.DBNull.Value;
					}
					if (row["Year0Amount"] != System.DBNull.Value && Convert.ToDouble(row["Year0Amount"]) == 0.0)
					{
						row["Year0Amount"] = System.DBNull.Value;
					}
					if (row["Year2Amount"] != System.DBNull.Value && EUROTotalY2.GetValueOrDefault() > 0.0 && EUROTotalY2.HasValue)
					{
						row["Year2Rate"] = Convert.ToDouble(row["Year2Amount"]) / EUROTotalY2 * 100;
					}
					if (row["Year1Amount"] != System.DBNull.Value && EUROTotalY1.GetValueOrDefault() > 0.0 && EUROTotalY1.HasValue)
					{
						row["Year1Rate"] = Convert.ToDouble(row["Year1Amount"]) / EUROTotalY1 * 100;
					}
					if (row["Year0Amount"] != System.DBNull.Value && EUROTotalY0.GetValueOrDefault() > 0.0 && EUROTotalY0.HasValue)
					{
						row["Year0Rate"] = Convert.ToDouble(row["Year0Amount"]) / EUROTotalY0 * 100;
					}
				}
				// Quantity rows follow the same rules, measured against the quantity totals.
				foreach (System.Data.DataRow row in dtQuantity.Rows)
				{
					if (row["Year2Amount"] != System.DBNull.Value && Convert.ToDouble(row["Year2Amount"]) == 0.0)
					{
						row["Year2Amount"] = System.DBNull.Value;
					}
					if (row["Year1Amount"] != System.DBNull.Value && Convert.ToDouble(row["Year1Amount"]) == 0.0)
					{
						row["Year1Amount"] = System.DBNull.Value;
					}
					if (row["Year0Amount"] != System.DBNull.Value && Convert.ToDouble(row["Year0Amount"]) == 0.0)
					{
						row["Year0Amount"] = System.DBNull.Value;
					}
					if (row["Year2Amount"] != System.DBNull.Value && QuantityTotalY2.GetValueOrDefault() > 0.0 && QuantityTotalY2.HasValue)
					{
						row["Year2Rate"] = Convert.ToDouble(row["Year2Amount"]) / QuantityTotalY2 * 100;
					}
					if (row["Year1Amount"] != System.DBNull.Value && QuantityTotalY1.GetValueOrDefault() > 0.0 && QuantityTotalY1.HasValue)
					{
						row["Year1Rate"] = Convert.ToDouble(row["Year1Amount"]) / QuantityTotalY1 * 100;
					}
					if (row["Year0Amount"] != System.DBNull.Value && QuantityTotalY0.GetValueOrDefault() > 0.0 && QuantityTotalY0.HasValue)
					{
						row["Year0Rate"] = Convert.ToDouble(row["Year0Amount"]) / QuantityTotalY0 * 100;
					}
				}
				// Captions are built from the ERP period converted to an integer. With a period of
				// N, the Year2, Year1 and Year0 columns read N-2, N-1 and N, followed by the unit
				// or (%). Convert.ToInt32 throws FormatException if the period text is not
				// numeric.
				dtTL.Columns["Year2Amount"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " TL";
				dtTL.Columns["Year1Amount"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " TL";
				dtTL.Columns["Year0Amount"].Caption = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period).ToString() + " TL";
				dtTL.Columns["Year2Rate"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " (%)";
				dtTL.Columns["Year1Rate"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " (%)";
				dtTL.Columns["Year0Rate"].Caption = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period).ToString() + " (%)";
				dtEURO.Columns["Year2Amount"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " EURO";
				dtEURO.Columns["Year1Amount"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " EURO";
				dtEURO.Columns["Year0Amount"].Caption = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period).ToString() + " EURO";
				dtEURO.Columns["Year2Rate"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " (%)";
				dtEURO.Columns["Year1Rate"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " (%)";
				dtEURO.Columns["Year0Rate"].Caption = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period).ToString() + " (%)";
				dtQuantity.Columns["Year2Amount"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " Miktar";
				dtQuantity.Columns["Year1Amount"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " Miktar";
				dtQuantity.Columns["Year0Amount"].Caption = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period).ToString() + " Miktar";
				dtQuantity.Columns["Year2Rate"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 2).ToString() + " (%)";
				dtQuantity.Columns["Year1Rate"].Caption = (Convert.ToInt32(DBTasks.ERPConnectionInformations.Period) - 1).ToString() + " (%)";
				dtQuantity.Columns["Year0Rate"].Caption = Convert.ToInt32(DBTasks.ERPConnectionInformations.Period).ToString() + " (%)";
				// Identifying and total columns are dropped before binding because the code, name
				// and stock already appear in the title labels. Columns.Remove throws
				// ArgumentException for a name the table lacks, so every listed column must exist
				// in the source schema. The name lookup falls back to a case-insensitive match,
				// which is how AyNo finds the Ayno column.
				dtTL.Columns.Remove("Müşteri Cari Hesap Kodu");
				dtTL.Columns.Remove("Müşteri Cari Hesap Adı");
				dtTL.Columns.Remove("Stok Kodu");
				dtTL.Columns.Remove("Stok Adı");
				dtTL.Columns.Remove("AyNo");
				dtTL.Columns.Remove("Toplam (TL)");
				dtTL.Columns.Remove("Toplam (%)");
				// The EURO slice drops its own total column, whose name carries the EURO unit.
				dtEURO.Columns.Remove("Müşteri Cari Hesap Kodu");
				dtEURO.Columns.Remove("Müşteri Cari Hesap Adı");
				dtEURO.Columns.Remove("Stok Kodu");
				dtEURO.Columns.Remove("Stok Adı");
				dtEURO.Columns.Remove("AyNo");
				dtEURO.Columns.Remove("Toplam (EURO)");
				dtEURO.Columns.Remove("Toplam (%)");
				// The quantity slice drops only the identifying columns and AyNo; no total columns
				// are removed from it.
				dtQuantity.Columns.Remove("Müşteri Cari Hesap Kodu");
				dtQuantity.Columns.Remove("Müşteri Cari Hesap Adı");
				dtQuantity.Columns.Remove("Stok Kodu");
				dtQuantity.Columns.Remove("Stok Adı");
				dtQuantity.Columns.Remove("AyNo");
				// Unbinding and clearing the columns before assigning the new table makes the grid
				// create its columns from the new schema instead of keeping those of the previous
				// slice.
				gcGALDATRA_SalesAnalysisCustomerSummaryTLItem.DataSource = null;
				gvGALDATRA_SalesAnalysisCustomerSummaryTLItem.Columns.Clear();
				gcGALDATRA_SalesAnalysisCustomerSummaryTLItem.DataSource = dtTL;
				uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_SalesAnalysisCustomerSummaryTLItem);
				// The footer has to be visible for the column summaries added below to appear.
				gvGALDATRA_SalesAnalysisCustomerSummaryTLItem.OptionsView.ShowFooter = true;
				gvGALDATRA_SalesAnalysisCustomerSummaryTLItem.OptionsView.ShowIndicator = false;
				// The shared sumitem field is reset to zero before each grid's summaries are set
				// up.
				sumitem = 0.0;
				// Detaching before attaching keeps exactly one subscription of the handler, even
				// though this code runs on every focus change. Without the -=, each focus change
				// would add another call per custom summary.
				gvGALDATRA_SalesAnalysisCustomerSummaryTLItem.CustomSummaryCalculate -= gvGALDATRA_SalesAnalysisCustomerSummaryItem_CustomSummaryCalculate;
				gvGALDATRA_SalesAnalysisCustomerSummaryTLItem.CustomSummaryCalculate += gvGALDATRA_SalesAnalysisCustomerSummaryItem_CustomSummaryCalculate;
				// Column formats and summaries are applied only when the slice has rows.
				if (gvGALDATRA_SalesAnalysisCustomerSummaryTLItem.DataRowCount > 0)
				{
                int i = 0;
					while (i < gvGALDATRA_SalesAnalysisCustomerSummaryTLItem.Columns.Count)
					{
						// Columns are told apart by data type. Double columns hold the amounts and
						// rates, and any other column, such as Ay, gets only custom summaries with
						// an empty format.
						if (gvGALDATRA_SalesAnalysisCustomerSummaryTLItem.Columns[i].ColumnType.ToString() == "System.Double")
						{
							// Rate columns are shown with one decimal and get custom footer items.
							// The values of those items come from the CustomSummaryCalculate
							// handler attached above, because a plain sum of percentages would not
							// mean anything.
							if (gvGALDATRA_SalesAnalysisCustomerSummaryTLItem.Columns[i].FieldName.Contains("Rate"))
							{
								uf.NumericColumn(gvGALDATRA_SalesAnalysisCustomerSummaryTLItem, gvGALDATRA_SalesAnalysisCustomerSummaryTLItem.Columns[i].FieldName, "{0:n1}");
								gvGALDATRA_SalesAnalysisCustomerSummaryTLItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_SalesAnalysisCustomerSummaryTLItem.Columns[i].FieldName, "");
							gvGALDATRA_SalesAnalysisCustomerSummaryTLItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_SalesAnalysisCustomerSummaryTLItem.Columns[i].FieldName, "");
							}
							else
							{
								// Amount columns are shown without decimals and get a Sum footer
								// item plus a custom item using the same n0 format.
								uf.NumericColumn(gvGALDATRA_SalesAnalysisCustomerSummaryTLItem, gvGALDATRA_SalesAnalysisCustomerSummaryTLItem.Columns[i].FieldName, "{0:n0}");
								uf.NumericColumnSummary(gvGALDATRA_SalesAnalysisCustomerSummaryTLItem, gvGALDATRA_SalesAnalysisCustomerSummaryTLItem.Columns[i].FieldName, "{0:n0}", SummaryItemType.Sum);
							gvGALDATRA_SalesAnalysisCustomerSummaryTLItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_SalesAnalysisCustomerSummaryTLItem.Columns[i].FieldName, "{0:n0}");
							}
						}
						else
						{
							gvGALDATRA_SalesAnalysisCustomerSummaryTLItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_SalesAnalysisCustomerSummaryTLItem.Columns[i].FieldName, "");
						gvGALDATRA_SalesAnalysisCustomerSummaryTLItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_SalesAnalysisCustomerSummaryTLItem.Columns[i].FieldName, "");
						}
						// The checked block makes the increment throw OverflowException instead of
						// wrapping around.
						checked
						{
							i++;
						}
					}
				}
				// The EURO grid is rebuilt with the same steps as the TL grid: unbind, clear
				// columns, bind, prepare, reset sumitem, reattach the handler, then format the
				// columns.
				gcGALDATRA_SalesAnalysisCustomerSummaryEUROItem.DataSource = null;
				gvGALDATRA_SalesAnalysisCustomerSummaryEUROItem.Columns.Clear();
				gcGALDATRA_SalesAnalysisCustomerSummaryEUROItem.DataSource = dtEURO;
				uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_SalesAnalysisCustomerSummaryEUROItem);
				gvGALDATRA_SalesAnalysisCustomerSummaryEUROItem.OptionsView.ShowFooter = true;
				gvGALDATRA_SalesAnalysisCustomerSummaryEUROItem.OptionsView.ShowIndicator = false;
				sumitem = 0.0;
				gvGALDATRA_SalesAnalysisCustomerSummaryEUROItem.CustomSummaryCalculate -= gvGALDATRA_SalesAnalysisCustomerSummaryItem_CustomSummaryCalculate;
				gvGALDATRA_SalesAnalysisCustomerSummaryEUROItem.CustomSummaryCalculate += gvGALDATRA_SalesAnalysisCustomerSummaryItem_CustomSummaryCalculate;
				// As for TL, columns are formatted only when the EURO slice has rows.
				if (gvGALDATRA_SalesAnalysisCustomerSummaryEUROItem.DataRowCount > 0)
				{
				int i = 0;
					while (i < gvGALDATRA_SalesAnalysisCustomerSummaryEUROItem.Columns.Count)
					{
						if (gvGALDATRA_SalesAnalysisCustomerSummaryEUROItem.Columns[i].ColumnType.ToString() == "System.Double")
						{
							if (gvGALDATRA_SalesAnalysisCustomerSummaryEUROItem.Columns[i].FieldName.Contains("Rate"))
							{
								uf.NumericColumn(gvGALDATRA_SalesAnalysisCustomerSummaryEUROItem, gvGALDATRA_SalesAnalysisCustomerSummaryEUROItem.Columns[i].FieldName, "{0:n1}");
								gvGALDATRA_SalesAnalysisCustomerSummaryEUROItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_SalesAnalysisCustomerSummaryEUROItem.Columns[i].FieldName, "");
							gvGALDATRA_SalesAnalysisCustomerSummaryEUROItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_SalesAnalysisCustomerSummaryEUROItem.Columns[i].FieldName, "");
							}
							else
							{
								uf.NumericColumn(gvGALDATRA_SalesAnalysisCustomerSummaryEUROItem, gvGALDATRA_SalesAnalysisCustomerSummaryEUROItem.Columns[i].FieldName, "{0:n0}");
								uf.NumericColumnSummary(gvGALDATRA_SalesAnalysisCustomerSummaryEUROItem, gvGALDATRA_SalesAnalysisCustomerSummaryEUROItem.Columns[i].FieldName, "{0:n0}", SummaryItemType.Sum);
							gvGALDATRA_SalesAnalysisCustomerSummaryEUROItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_SalesAnalysisCustomerSummaryEUROItem.Columns[i].FieldName, "{0:n0}");
							}
						}
						else
						{
							gvGALDATRA_SalesAnalysisCustomerSummaryEUROItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_SalesAnalysisCustomerSummaryEUROItem.Columns[i].FieldName, "");
						gvGALDATRA_SalesAnalysisCustomerSummaryEUROItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_SalesAnalysisCustomerSummaryEUROItem.Columns[i].FieldName, "");
						}
						checked
						{
							i++;
						}
					}
				}
				// The quantity grid is rebuilt the same way. Its amount columns also use the n0
				// format, and each gets a Sum footer item.
				gcGALDATRA_SalesAnalysisCustomerSummaryQuantityItem.DataSource = null;
				gvGALDATRA_SalesAnalysisCustomerSummaryQuantityItem.Columns.Clear();
				gcGALDATRA_SalesAnalysisCustomerSummaryQuantityItem.DataSource = dtQuantity;
				uf.PrepareGrid(Login.CurrentUser, gcGALDATRA_SalesAnalysisCustomerSummaryQuantityItem);
				gvGALDATRA_SalesAnalysisCustomerSummaryQuantityItem.OptionsView.ShowFooter = true;
				gvGALDATRA_SalesAnalysisCustomerSummaryQuantityItem.OptionsView.ShowIndicator = false;
				sumitem = 0.0;
				gvGALDATRA_SalesAnalysisCustomerSummaryQuantityItem.CustomSummaryCalculate -= gvGALDATRA_SalesAnalysisCustomerSummaryItem_CustomSummaryCalculate;
				gvGALDATRA_SalesAnalysisCustomerSummaryQuantityItem.CustomSummaryCalculate += gvGALDATRA_SalesAnalysisCustomerSummaryItem_CustomSummaryCalculate;
				// Rate, amount and other columns are again told apart by type and by Rate in the
				// field name.
				if (gvGALDATRA_SalesAnalysisCustomerSummaryQuantityItem.DataRowCount > 0)
				{
				int i = 0;
					while (i < gvGALDATRA_SalesAnalysisCustomerSummaryQuantityItem.Columns.Count)
					{
						if (gvGALDATRA_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].ColumnType.ToString() == "System.Double")
						{
							if (gvGALDATRA_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].FieldName.Contains("Rate"))
							{
								uf.NumericColumn(gvGALDATRA_SalesAnalysisCustomerSummaryQuantityItem, gvGALDATRA_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].FieldName, "{0:n1}");
								gvGALDATRA_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].FieldName, "");
							gvGALDATRA_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].FieldName, "");
							}
							else
							{
								uf.NumericColumn(gvGALDATRA_SalesAnalysisCustomerSummaryQuantityItem, gvGALDATRA_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].FieldName, "{0:n0}");
								uf.NumericColumnSummary(gvGALDATRA_SalesAnalysisCustomerSummaryQuantityItem, gvGALDATRA_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].FieldName, "{0:n0}", SummaryItemType.Sum);
							gvGALDATRA_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].FieldName, "{0:n0}");
							}
						}
						else
						{
							gvGALDATRA_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].FieldName, "");
						gvGALDATRA_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].Summary.Add(SummaryItemType.Custom, gvGALDATRA_SalesAnalysisCustomerSummaryQuantityItem.Columns[i].FieldName, "");
						}
						checked
						{
							i++;
						}
					}
				}
			}
		}
}
