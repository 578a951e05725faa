/*
 * Exports the rows of gvEmployees as printable polyvalence workbooks: one workbook per department,
 * with one worksheet per task inside it, each saved to the temp folder and opened. The click
 * handler takes the table returned by uf.GetDataTable and groups it into distinct departments. For
 * each department it groups the same table into distinct tasks. For each task it reads
 * competences, employees, per-employee points and two signer names through dbt, then lays out a
 * fixed header, a grid of employee-by-competence blocks, a legend and a notes-and-signature
 * footer. Header, body and footer positions all derive from one scheme: employee o fills rows 8+4o
 * to 11+4o, and competence k fills columns 9+4k to 12+4k. An overlay covers the form for the whole
 * run and is closed in the finally block.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using Microsoft.ApplicationBlocks.Data;
using OfficeOpenXml;
using OfficeOpenXml.Drawing;
using OfficeOpenXml.Style;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.HumanResources
{
    public partial class DIZAYN_Polyvalence : CustomXtraForm
    {
        /// <summary>
        /// Runs the whole export on the UI thread inside the click event, returning only after
        /// every department's workbook has been saved and started. Database calls happen per task,
        /// per employee and per competence, so their number grows with employees times competences.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            // With no grid rows the handler leaves before the overlay is shown, so there is
            // nothing to close and no workbook is made. CopyToDataTable throws on an empty
            // sequence, so the grouping below depends on the table having at least one row.
            if (gvEmployees.RowCount == 0) return;
            // The overlay is shown before the try, so the finally block only runs once handle
            // holds a value. The black back colour dims the form while the export runs.
            var handle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = Color.Black });
            try
            {


            // This table is both the source of the grouping and its template: NewRow in the
            // projection below takes its schema, so the grouped rows carry all of its columns with
            // only the three key columns set.
            DataTable dtTempDepartments = uf.GetDataTable(gvEmployees);

            // Departments are grouped on code, name and update date together. A department whose
            // rows carry two different update dates, or two names, therefore yields two rows and
            // two separate workbooks. Anonymous-type keys compare by value, so rows with DBNull
            // dates fall into the same group.
            DataTable dtDepartments = dtTempDepartments
                .AsEnumerable()
                .GroupBy(r => new
                {
                    Col1 = r["Departman Kodu"],
                    Col2 = r["Departman Adı"],
                    Col3 = r["Polivalans Güncellenme Tarihi"],
                })
                .Select(g =>
                {
                    // Each group becomes one new row built from the temp table's schema. Columns
                    // other than the three keys keep their defaults, and CopyToDataTable gathers
                    // these detached rows into a new table with the same columns.
                    var row = dtTempDepartments.NewRow();
                    row["Departman Kodu"] = g.Key.Col1;
                    row["Departman Adı"] = g.Key.Col2;
                    row["Polivalans Güncellenme Tarihi"] = g.Key.Col3;
                    return row;
                })
                .CopyToDataTable();

            // Setting the view's sort and copying it out with ToTable replaces dtDepartments with
            // a sorted copy, so workbooks are built and opened in "Departman Kodu" order.
            dtDepartments.DefaultView.Sort = "Departman Kodu";
            dtDepartments = dtDepartments.DefaultView.ToTable();

            // One pass per department row, and each pass builds its own ExcelPackage. Three
            // department rows therefore produce and open three workbooks, one after another.
            for (int i = 0; i < dtDepartments.Rows.Count; i++)
            {
                string DepartmentCode = dtDepartments.Rows[i]["Departman Kodu"].ToString();
                string DepartmentName = dtDepartments.Rows[i]["Departman Adı"].ToString();
                // A DBNull update date stays null here, and later the update-date value cell in
                // row 5 is left without a value.
                DateTime? PolyvalenceUpdateDate = null;
                if (dtDepartments.Rows[i]["Polivalans Güncellenme Tarihi"] != DBNull.Value)
                   PolyvalenceUpdateDate = Convert.ToDateTime(dtDepartments.Rows[i]["Polivalans Güncellenme Tarihi"]);

                // uf.GetDataTable is called again on every department pass. Its result is filtered
                // to rows whose "Departman Kodu" equals this department's code as text.
                DataTable dtTempTasks = uf.GetDataTable(gvEmployees);

                // Field<string> requires the department code column to hold strings, and ==
                // compares it ordinally with the code's ToString. Tasks are then grouped on code
                // and name, so one task code paired with two names produces two task rows.
                DataTable dtTasks = dtTempTasks.AsEnumerable()
                        .Where(r => r.Field<string>("Departman Kodu") == DepartmentCode)
                        .GroupBy(r => new
                        {
                            Col1 = r["Asli Görev Kodu"],
                            Col2 = r["Asli Görev Adı"],
                        })
                        .Select(g =>
                        {
                            var row = dtTempTasks.NewRow();
                            row["Asli Görev Kodu"] = g.Key.Col1;
                            row["Asli Görev Adı"] = g.Key.Col2;
                            return row;
                        })
                        .CopyToDataTable();

                // Same sort-and-copy as for departments, so worksheets are added to the workbook
                // in "Asli Görev Kodu" order.
                dtTasks.DefaultView.Sort = "Asli Görev Kodu";
                dtTasks = dtTasks.DefaultView.ToTable();

                // The package for this department collects one worksheet per task and is saved
                // only after the task loop ends, so all of a department's tasks land in a single
                // file.
                ExcelPackage package = new ExcelPackage();
                for (int j = 0; j < dtTasks.Rows.Count; j++)
                {
                    string TaskCode = dtTasks.Rows[j]["Asli Görev Kodu"].ToString();
                    string TaskName = dtTasks.Rows[j]["Asli Görev Adı"].ToString();

                    // The sheet name is the task code plus a fixed suffix. EPPlus rejects a
                    // worksheet name that already exists in the package, so each task code must
                    // reach this point only once per department.
                    string WorksheetName = TaskCode + " Polivalans";

                    // Everything below up to the end of the task loop writes into this one
                    // worksheet; the description1 variable is reassigned to each range before it
                    // is styled.
                    ExcelWorksheet worksheet = package.Workbook.Worksheets.Add(WorksheetName);

                    // Margins are in inches. Together with landscape orientation, the 83 percent
                    // scale and horizontal centring, they apply to every printed page of this
                    // sheet.
                    worksheet.PrinterSettings.BottomMargin = 0;
                    worksheet.PrinterSettings.TopMargin = 0.27M;
                    worksheet.PrinterSettings.RightMargin = 0.038M;
                    worksheet.PrinterSettings.LeftMargin = 0.038M;
                    worksheet.PrinterSettings.Orientation = eOrientation.Landscape;
                    worksheet.PrinterSettings.Scale = 83;
                    // Rows 1 to 6 (the document header and the "Yapabileceği İşler" band) repeat
                    // at the top of each printed page. Row 7, with the competence names, is not
                    // part of the repeat.
                    worksheet.PrinterSettings.RepeatRows = new ExcelAddress("$1:$6");
                    worksheet.PrinterSettings.HorizontalCentered = true;


                    // Gridlines are hidden, so on screen only explicitly styled borders show
                    // between cells.
                    worksheet.View.ShowGridLines = false;
                    // Arial 6, neither bold nor italic, is the base font for the block from A1 to
                    // column CW, row 500. Each later range overrides only the properties it sets,
                    // so text in that block without an explicit size stays 6 point. Cells beyond
                    // that block keep the workbook's default font.
                    ExcelRange description1 = worksheet.Cells["A1:Cw500"];
                    var font = description1.Style.Font;
                    font.SetFromFont(new Font("Arial", 6));
                    font.Bold = false;
                    font.Italic = false;

                    // Widths are in Excel character units. A is a 1-wide margin, B to D (3.5 each)
                    // hold the employee label, code and name, E (3) holds the role marker, and F
                    // onward are narrow 1.6 cells that serve as the building units of the grid.
                    worksheet.Column(1).Width = 1;
                    worksheet.Column(2).Width = 3.5;
                    worksheet.Column(3).Width = 3.5;
                    worksheet.Column(4).Width = 3.5;
                    worksheet.Column(5).Width = 3;
                    // Columns 6 to 128 are F to DX, the last column any range below uses. The 30
                    // competence blocks start at column 9 and take four columns each, so the last
                    // one ends at 9 + 29 × 4 + 3 = 128.
                    for (int col = 6; col <= 128; col++)
                    {
                        worksheet.Column(col).Width = 1.6;
                    }
                    // Set after the loop, so it overrides the 1.6 width given to column 101 (CW).
                    // Since block k starts at 9 + 4k, column 101 is the first column of block 23.
                    worksheet.Column(101).Width = 0.5;

                    // Header row heights, in points. Row 1 is a thin spacer, rows 2 to 5 carry the
                    // logo, title, document data and the department and task bars, row 6 the band
                    // title, and the 37-point row 7 holds the wrapped and rotated headings.
                    worksheet.Row(1).Height = 6;
                    worksheet.Row(2).Height = 10;
                    worksheet.Row(3).Height = 16;
                    worksheet.Row(4).Height = 16;
                    worksheet.Row(5).Height = 16;
                    worksheet.Row(6).Height = 12.5;
                    worksheet.Row(7).Height = 37;

                    //LOGO
                    description1 = worksheet.Cells["B2:E5"];
                    // The logo box B2:E5 is merged first. The picture added below floats over this
                    // box as a drawing and is not stored in any cell.
                    description1.Merge = true;
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);

                    // A company saved without a logo gets none on the form.
                    Bitmap logo = Login.CurrentUser.Company.Logo == null ? null : new Bitmap(Login.CurrentUser.Company.Logo);
                    ExcelPicture Logo = null;
                    if (logo != null)
                    {
                        // GDI+ gives a new bitmap the screen's 96 dpi; mono's libgdiplus leaves 0,
                        // on which EPPlus can't size the picture.
                        if (logo.HorizontalResolution == 0) logo.SetResolution(96, 96);
                        // AddPicture takes a drawing name and the bitmap; the name only identifies
                        // the drawing inside this worksheet. A new Bitmap and picture are made for
                        // each task, so a department with five tasks embeds the logo five times.
                        Logo = worksheet.Drawings.AddPicture("Sample Author", logo);
                        // EPPlus anchors are zero-based, so column 1 and row 1 put the picture's
                        // top-left corner at cell B2, the corner of the merged logo box.
                        Logo.From.Column = 1;
                        Logo.From.Row = 1;
                        // SetSize takes pixel width and height, so the picture is drawn 87 by 50
                        // pixels whatever the logo's own dimensions or aspect ratio.
                        Logo.SetSize(87, 50);
                        // Offsets are in EMUs, at 9525 per pixel, so 28575 moves the picture 3
                        // pixels right and 3 pixels down from B2's corner, inside the box outline.
                        Logo.From.ColumnOff = 28575;
                        Logo.From.RowOff = 28575;
                    }


                    // The title spans rows 2 to 4 from F to BT, between the logo box and the
                    // document-information columns that start at BU. It uses 14-point bold text,
                    // wrapped and centred.
                    description1 = worksheet.Cells["F2:BT4"];
                    description1.Merge = true;
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    description1.Style.WrapText = true;
                    description1.Style.Font.Size = 14;
                    description1.Style.Font.Bold = true;
                    description1.Value = "POLİVALANS ( OPERASYONEL BECERİ SEVİYE  ) TABLOSU";

                    // Row 5 splits into four bars: department code (F:H), department name (I:AH),
                    // task code (AI:AL) and task name (AM:BT). The department pair uses a darker
                    // grey (191) than the task pair (242), which tells the two levels apart.
                    description1 = worksheet.Cells["F5:H5"];
                    description1.Merge = true;
                    uf.ExcelCellBackColor(description1, Color.FromArgb(255, 191, 191, 191));
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    description1.Style.WrapText = true;
                    description1.Style.Font.Size = 10;
                    description1.Style.Font.Bold = true;
                    description1.Value = DepartmentCode;


                    // The department name is left-aligned and wrapped within its merged cell.
                    // Every worksheet of the workbook repeats the same department values here.
                    description1 = worksheet.Cells["I5:AH5"];
                    description1.Merge = true;
                    uf.ExcelCellBackColor(description1, Color.FromArgb(255, 191, 191, 191));
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    description1.Style.WrapText = true;
                    description1.Style.Font.Size = 10;
                    description1.Style.Font.Bold = true;
                    description1.Value = DepartmentName;

                    // The task bars change on each worksheet of the workbook, while the department
                    // bars stay the same across all of them.
                    description1 = worksheet.Cells["AI5:AL5"];
                    description1.Merge = true;
                    uf.ExcelCellBackColor(description1, Color.FromArgb(255, 242, 242, 242));
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    description1.Style.WrapText = true;
                    description1.Style.Font.Size = 10;
                    description1.Style.Font.Bold = true;
                    description1.Value = TaskCode;


                    description1 = worksheet.Cells["AM5:BT5"];
                    description1.Merge = true;
                    uf.ExcelCellBackColor(description1, Color.FromArgb(255, 242, 242, 242));
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    description1.Style.WrapText = true;
                    description1.Style.Font.Size = 10;
                    description1.Style.Font.Bold = true;
                    description1.Value = TaskName;

                    // Columns BU to DX in rows 2 to 5 hold label and value pairs. Labels sit in
                    // BU:CL at 8 point, values in CM:DX in bold. The fixed values are written as
                    // plain strings, not as Excel dates.
                    description1 = worksheet.Cells["BU2:CL2"];
                    description1.Merge = true;
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    description1.Style.WrapText = true;
                    description1.Style.Font.Size = 8;
                    description1.Value = "Doküman No";

                    description1 = worksheet.Cells["BU3:CL3"];
                    description1.Merge = true;
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    description1.Style.WrapText = true;
                    description1.Style.Font.Size = 8;
                    description1.Value = "Yayın Tarihi";

                    description1 = worksheet.Cells["CM2:DX2"];
                    description1.Merge = true;
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    description1.Style.WrapText = true;
                    description1.Style.Font.Size = 8;
                    description1.Style.Font.Bold = true;
                    description1.Value = "PLT.008";

                    description1 = worksheet.Cells["CM3:DX3"];
                    description1.Merge = true;
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    description1.Style.WrapText = true;
                    description1.Style.Font.Size = 8;
                    description1.Style.Font.Bold = true;
                    description1.Value = "05.07.2018";
                    description1 = worksheet.Cells["BU4:CL4"];
                    description1.Merge = true;
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    description1.Style.WrapText = true;
                    description1.Style.Font.Size = 8;
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    description1.Value = "Dok.Revizyon Tarihi / Revizyon No";

                    description1 = worksheet.Cells["CM4:DX4"];
                    description1.Merge = true;
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    description1.Style.WrapText = true;
                    description1.Style.Font.Size = 8;
                    description1.Style.Font.Bold = true;
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    description1.Value = "22.04.2024 / 05";
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);

                    description1 = worksheet.Cells["BU5:CL5"];
                    description1.Merge = true;
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    description1.Style.WrapText = true;
                    description1.Style.Font.Size = 8;
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    description1.Value = "Polivalans Güncelleme Tarihi";


                    // The last document-information value cell holds the department's polyvalence
                    // update date.
                    description1 = worksheet.Cells["CM5:DX5"];
                    description1.Merge = true;
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    description1.Style.WrapText = true;
                    description1.Style.Font.Size = 8;
                    description1.Style.Font.Bold = true;
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    // The value is written only when the department's date was not DBNull.
                    // Convert.ToDateTime unwraps the checked nullable, and the text is formatted
                    // as day, month and four-digit year separated by dots, so Excel stores it as a
                    // string rather than as a date serial.
                    if (PolyvalenceUpdateDate.HasValue)
                        description1.Value = Convert.ToDateTime(PolyvalenceUpdateDate).ToString("dd.MM.yyyy");

                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);

                    // B6:E7 is the corner heading above the employee columns. Its medium bottom
                    // edge lines up with the medium bottom edges given to F7, G7, H7 and every
                    // competence slot in row 7, forming one heavier rule under the headings.
                    description1 = worksheet.Cells["B6:E7"];
                    description1.Merge = true;
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    description1.Style.Border.Bottom.Style = ExcelBorderStyle.Medium;
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    description1.Style.WrapText = true;
                    description1.Style.Font.Size = 8;
                    description1.Style.Font.Bold = true;
                    description1.Value = "Yetkinlikler";

                    // The blue band runs from F to DX, across the three fixed marker columns F to
                    // H and all 30 competence slots, the last of which ends at DX.
                    description1 = worksheet.Cells["F6:DX6"];
                    description1.Merge = true;
                    uf.ExcelCellBackColor(description1, Color.FromArgb(255, 181, 243, 251));
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    description1.Style.WrapText = true;
                    description1.Style.Font.Size = 10;
                    description1.Style.Font.Bold = true;
                    description1.Value = "Yapabileceği İşler";


                    // F, G and H in row 7 are three fixed columns whose labels are rotated 90
                    // degrees to fit the 1.6 width. Further down, every employee gets an "X" in
                    // each of these columns, whatever the data.
                    description1 = worksheet.Cells["F7"];
                    description1.Value = "Oryantasyon";
                    description1.Style.TextRotation = 90;
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    description1.Style.Border.Bottom.Style = ExcelBorderStyle.Medium;
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;

                    description1 = worksheet.Cells["G7"];
                    description1.Value = "İş Güvenliği";
                    description1.Style.TextRotation = 90;
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    description1.Style.Border.Bottom.Style = ExcelBorderStyle.Medium;
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;

                    description1 = worksheet.Cells["H7"];
                    description1.Value = "İş Eğitimi";
                    description1.Style.TextRotation = 90;
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    description1.Style.Border.Bottom.Style = ExcelBorderStyle.Medium;
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;

                    //Operatorlerin yetkinlestigi yetkinlikler
                    DataTable dtCompetences = dbt.HumanResources_IXRARIA_Polyvalence_GetCompetencesByTaskCode(TaskCode);


                    // All 30 heading slots are formatted whether or not the task has that many
                    // competences, so unused slots show as empty boxes. Slot k covers row 7,
                    // columns 9 + 4k to 12 + 4k: k = 0 is I7:L7, k = 1 is M7:P7, k = 29 is
                    // DU7:DX7.
                    for (int k = 0; k < 30; k++)
                    {
                        description1 = worksheet.Cells[7, 9 + k * 4, 7, 12 + k * 4];
                        description1.Merge = true;
                        uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                        description1.Style.Border.Bottom.Style = ExcelBorderStyle.Medium;
                        description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        description1.Style.WrapText = true;
                        // 5-point wrapped text lets a competence name spread over four 1.6-wide
                        // columns and the 37-point height of row 7.
                        description1.Style.Font.Size = 5f;
                    }

                    // Names are written in the row order of dtCompetences, which is also the order
                    // used for the point blocks below, so heading slot k and block column k refer
                    // to the same competence. With more than 30 rows, names from the 31st on land
                    // right of DX, where no slot was formatted.
                    for (int k = 0; k < dtCompetences.Rows.Count; k++)
                    {
                        description1 = worksheet.Cells[7, 9 + k * 4, 7, 12 + k * 4];
                        description1.Value = dtCompetences.Rows[k]["Yetkinlik Adı"].ToString();
                    }

                    // The employee rows are read once per task, so the same employee can appear on
                    // several worksheets. Rows appear in the order dtEmployees holds them.
                    DataTable dtEmployees = dbt.HumanResources_IXRARIA_Polyvalence_GetEmployeesByTaskCode(TaskCode);
                    // Employee o owns a four-row block starting at row 8 + 4o: o = 0 uses rows 8
                    // to 11, o = 2 uses rows 16 to 19. Every address in this loop derives from
                    // that base, and the footer position computed after the loop assumes exactly
                    // four rows per employee.
                    for (int o = 0; o < dtEmployees.Rows.Count; o++)
                    {
                        // All four rows of the block are 9.75 points tall; the 2×2 level grid and
                        // the "H:" and "M:" labels are drawn within them.
                        worksheet.Row(8 + o * 4).Height = 9.75;
                        worksheet.Row(9 + o * 4).Height = 9.75;
                        worksheet.Row(10 + o * 4).Height = 9.75;
                        worksheet.Row(11 + o * 4).Height = 9.75;



                        // Code and name are read as text. The code is also the key passed to the
                        // points query for each competence further down.
                        string EmployeeCode = dtEmployees.Rows[o]["Personel Kodu"].ToString();
                        string EmployeeName = dtEmployees.Rows[o]["Personel Adı"].ToString();
                          
                        // Columns B to D of the block stack three parts: a fixed label in the
                        // first row, the code in the second, and the name in the merged third and
                        // fourth rows.
                        description1 = worksheet.Cells[8 + o * 4, 2, 8 + o * 4, 4];
                        description1.Merge = true;
                        uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                        description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        description1.Style.Font.Size = 7;
                        description1.Value = "Kodu-Adı Soyadı";

                        // The code cell's bottom border is set to None, and the name cell below
                        // has its top border set to None, so no rule is drawn between code and
                        // name under the label.
                        description1 = worksheet.Cells[9 + o * 4, 2, 9 + o * 4, 4];
                        description1.Merge = true;
                        uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                        description1.Style.Border.Bottom.Style = ExcelBorderStyle.None;
                        description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        description1.Style.Font.Size = 7;
                        description1.Style.Font.Bold = true;
                        description1.Value = EmployeeCode;


                        // The name wraps within its two merged rows. The medium bottom edge closes
                        // the employee's block along the B to D columns.
                        description1 = worksheet.Cells[10 + o * 4, 2, 11 + o * 4, 4];
                        description1.Merge = true;
                        uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                        description1.Style.Border.Top.Style = ExcelBorderStyle.None;
                        description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        description1.Style.Font.Size = 7;
                        description1.Style.Font.Bold = true;
                        description1.Style.WrapText = true;
                        description1.Value = EmployeeName;
                        description1.Style.Border.Bottom.Style = ExcelBorderStyle.Medium;


                        // Column E spans all four rows and shows the "Asli / Tali" text rotated 90
                        // degrees. Its medium right edge separates the identity columns from the F
                        // to H markers.
                        description1 = worksheet.Cells[8 + o * 4, 5, 11 + o * 4, 5];
                        description1.Merge = true;
                        uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                        description1.Style.Border.Right.Style = ExcelBorderStyle.Medium;
                        description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        description1.Style.Font.Size = 6;
                        description1.Style.Font.Bold = true;
                        description1.Style.TextRotation = 90;
                        description1.Value = dtEmployees.Rows[o]["Asli / Tali"].ToString();
                        // The colour follows the exact text, compared ordinally and
                        // case-sensitively. "ASLİ", with a dotted capital İ, is passed the green
                        // ARGB (146, 208, 80), and "TALİ" yellow. Any other value, including a
                        // dotless "ASLI", gets no colour call.
                        if (dtEmployees.Rows[o]["Asli / Tali"].ToString() == "ASLİ")
                            uf.ExcelCellBackColor(description1, Color.FromArgb(255, 146, 208, 80));
                        else if (dtEmployees.Rows[o]["Asli / Tali"].ToString() == "TALİ")
                            uf.ExcelCellBackColor(description1, Color.FromArgb(255, 255, 255, 0));

                        // This check comes after the role colour, so for a "Yeni" employee the
                        // blue call is the last one on the cell. A TALİ employee flagged "Yeni"
                        // ends up with blue rather than yellow. The same three ARGB values are
                        // used again for the legend in footer column B.
                        if (dtEmployees.Rows[o]["Yeni"].ToString() == "Yeni")
                            uf.ExcelCellBackColor(description1, Color.FromArgb(255, 180, 198, 231));


                        // F, G and H each get a merged four-row cell holding a fixed "X". Dotted
                        // right edges separate F from G and G from H, and a medium edge after H
                        // marks where the competence grid starts at column I.
                        description1 = worksheet.Cells[8 + o * 4, 6, 11 + o * 4, 6];
                        description1.Merge = true;
                        description1.Style.Border.Right.Style = ExcelBorderStyle.Dotted;
                        description1.Style.Border.Bottom.Style = ExcelBorderStyle.Medium;
                        description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        description1.Style.Font.Size = 6;
                        description1.Style.Font.Bold = true;
                        description1.Value = "X";

                        description1 = worksheet.Cells[8 + o * 4, 7, 11 + o * 4, 7];
                        description1.Merge = true;
                        description1.Style.Border.Right.Style = ExcelBorderStyle.Dotted;
                        description1.Style.Border.Bottom.Style = ExcelBorderStyle.Medium;
                        description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        description1.Style.Font.Size = 6;
                        description1.Style.Font.Bold = true;
                        description1.Value = "X";

                        description1 = worksheet.Cells[8 + o * 4, 8, 11 + o * 4, 8];
                        description1.Merge = true;
                        description1.Style.Border.Right.Style = ExcelBorderStyle.Medium;
                        description1.Style.Border.Bottom.Style = ExcelBorderStyle.Medium;
                        description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        description1.Style.Font.Size = 6;
                        description1.Style.Font.Bold = true;
                        description1.Value = "X";


                        // Every employee gets all 30 competence blocks framed, matching the 30
                        // heading slots, even when the task has fewer competences. In block k,
                        // column 12 + 4k gets a right edge in each of the four rows, and row 11 +
                        // 4o gets a medium bottom across all four columns.
                        for (int k = 0; k < 30; k++)
                        {
                            worksheet.Cells[8 + o * 4, 12 + k * 4].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                            worksheet.Cells[9 + o * 4, 12 + k * 4].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                            worksheet.Cells[10 + o * 4, 12 + k * 4].Style.Border.Right.Style = ExcelBorderStyle.Thin;
                            worksheet.Cells[11 + o * 4, 12 + k * 4].Style.Border.Right.Style = ExcelBorderStyle.Thin;

                            worksheet.Cells[11 + o * 4, 9 + k * 4].Style.Border.Bottom.Style = ExcelBorderStyle.Medium;
                            worksheet.Cells[11 + o * 4, 10 + k * 4].Style.Border.Bottom.Style = ExcelBorderStyle.Medium;
                            worksheet.Cells[11 + o * 4, 11 + k * 4].Style.Border.Bottom.Style = ExcelBorderStyle.Medium;
                            worksheet.Cells[11 + o * 4, 12 + k * 4].Style.Border.Bottom.Style = ExcelBorderStyle.Medium;

                            // The inner 2×2 of the block (rows 9 + 4o to 10 + 4o, columns 10 + 4k
                            // to 11 + 4k) is passed to the uf border call. The level fill further
                            // down colours the cells of this square.
                            uf.ExcelCellBorderAllAround(worksheet.Cells[9 + o * 4, 10 + k * 4, 10 + o * 4, 11 + k * 4], ExcelBorderStyle.Thin);
                        }


                        // Points are read per employee, task and competence, so a sheet with 10
                        // employees and 8 competences makes 80 points queries. A block with no
                        // points row keeps only its borders.
                        for (int k = 0; k < dtCompetences.Rows.Count; k++)
                        {
                            string CompetenceCode = dtCompetences.Rows[k]["Yetkinlik Kodu"].ToString();

                            // The three keys are the employee code from the current row, the
                            // sheet's task code and this competence's "Yetkinlik Kodu"; the rest
                            // of the block only uses the returned table's first row.
                            DataTable dtPoints = dbt.HumanResources_IXRARIA_Polyvalence_GetCompetencePoints(EmployeeCode, TaskCode, CompetenceCode);

                            if (dtPoints.Rows.Count > 0)
                            {
                                int targetPoint = 0;
                                int currentPoint = 0;

                                // A DBNull target or current value counts as 0. With a null target
                                // and any current of 0 or more, the block never gets the yellow
                                // ring.
                                if (dtPoints.Rows[0]["Hedef Puan"] != DBNull.Value) targetPoint = Convert.ToInt32(dtPoints.Rows[0]["Hedef Puan"]);
                                if (dtPoints.Rows[0]["Mevcut Puan"] != DBNull.Value) currentPoint = Convert.ToInt32(dtPoints.Rows[0]["Mevcut Puan"]);





                                // The target goes into the block's top row as "H:" followed by the
                                // number, in columns 10 + 4k and 11 + 4k. The current value goes
                                // into the bottom row the same way under "M:". For o = 0 and k = 1
                                // these cells are N8:O8 and N11:O11.
                                worksheet.Cells[8 + o * 4, 10 + k * 4].Value = "H:";
                                worksheet.Cells[8 + o * 4, 11 + k * 4].Value = targetPoint;


                                worksheet.Cells[11 + o * 4, 10 + k * 4].Value = "M:";
                                worksheet.Cells[11 + o * 4, 11 + k * 4].Value = currentPoint;

                                // When current is below target, the ring cells of the block are
                                // passed Color.Yellow: the whole top and bottom rows, plus the
                                // left and right cells of the two middle rows. The ring leaves out
                                // the inner 2×2, so it never shares a cell with the green level
                                // fill. An equal or higher current gets no ring.
                                if (currentPoint < targetPoint)
                                {
                                    uf.ExcelCellBackColor(worksheet.Cells[8 + o * 4, 9 + k * 4, 8 + o * 4, 12 + k * 4], Color.Yellow);
                                    uf.ExcelCellBackColor(worksheet.Cells[9 + o * 4, 9 + k * 4], Color.Yellow);
                                    uf.ExcelCellBackColor(worksheet.Cells[10 + o * 4, 9 + k * 4], Color.Yellow);
                                    uf.ExcelCellBackColor(worksheet.Cells[9 + o * 4, 12 + k * 4], Color.Yellow);
                                    uf.ExcelCellBackColor(worksheet.Cells[10 + o * 4, 12 + k * 4], Color.Yellow);
                                    uf.ExcelCellBackColor(worksheet.Cells[11 + o * 4, 9 + k * 4, 11 + o * 4, 12 + k * 4], Color.Yellow);
                                }
                                // The inner 2×2 gets one green quarter per point, left to right
                                // and then top to bottom. 1 fills the top-left, 2 adds the
                                // top-right, 3 adds the bottom-left, and 4 or more fills all four.
                                // Example: target 4 and current 3 give a yellow ring with three
                                // green quarters and the bottom-right left uncoloured. Zero or
                                // below adds nothing.
                                if (currentPoint > 0) uf.ExcelCellBackColor(worksheet.Cells[9 + o * 4, 10 + k * 4], Color.FromArgb(255, 146, 208, 80));
                                if (currentPoint > 1) uf.ExcelCellBackColor(worksheet.Cells[9 + o * 4, 11 + k * 4], Color.FromArgb(255, 146, 208, 80));
                                if (currentPoint > 2) uf.ExcelCellBackColor(worksheet.Cells[10 + o * 4, 10 + k * 4], Color.FromArgb(255, 146, 208, 80));
                                if (currentPoint > 3) uf.ExcelCellBackColor(worksheet.Cells[10 + o * 4, 11 + k * 4], Color.FromArgb(255, 146, 208, 80));

                            }
                        }
                    }


                    // LastRowCount is the first row after the employee blocks, since (n − 1) × 4 +
                    // 12 equals 4n + 8. With 3 employees the last block ends at row 19 and the
                    // footer starts at row 20. With no employees it is 8, directly under the row-7
                    // headings.
                    int LastRowCount = ((dtEmployees.Rows.Count - 1) * 4 + 12);
                    worksheet.Row(LastRowCount).Height = 9.75;
                    // Footer rows below LastRowCount: +1 is a 3.75-point spacer, +2 to +4 are the
                    // legend rows, +5 to +7 hold notes and signatures, and +8 holds the
                    // right-aligned reference text.
                    worksheet.Row(LastRowCount + 1).Height = 3.75;

                    worksheet.Row(LastRowCount + 2).Height = 12;
                    worksheet.Row(LastRowCount + 3).Height = 12;
                    worksheet.Row(LastRowCount + 4).Height = 12;

                    worksheet.Row(LastRowCount + 5).Height = 15;
                    worksheet.Row(LastRowCount + 6).Height = 15;
                    worksheet.Row(LastRowCount + 7).Height = 15;

                    worksheet.Row(LastRowCount + 8).Height = 9;

                    // Addresses are built by string concatenation; LastRowCount 20 gives
                    // "B20:E20", and the trailing + "" adds nothing.
                    description1 = worksheet.Cells["B" + LastRowCount + ":E" + LastRowCount + ""];
                    description1.Merge = true;
                    uf.ExcelCellBackColor(description1, Color.FromArgb(255, 181, 243, 251));
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    description1.Style.Font.Size = 7;
                    description1.Style.Font.Bold = true;
                    description1.Value = "Durum";

                    // The status title spans the same F to DX width as the blue band in row 6 and
                    // uses the same colour.
                    description1 = worksheet.Cells["F" + LastRowCount + ":DX" + LastRowCount + ""];
                    description1.Merge = true;
                    uf.ExcelCellBackColor(description1, Color.FromArgb(255, 181, 243, 251));
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    description1.Style.Font.Size = 7;
                    description1.Style.Font.Bold = true;
                    description1.Value = "KALİFİKASYON GÖSTERGESİ";


                    // Column B of legend rows +2 to +4 repeats the three ARGB values used in
                    // column E of each employee block, with the labels "ASIL", "YEDEK" and "YENİ"
                    // merged across C:D beside them.
                    uf.ExcelCellBackColor(worksheet.Cells["B" + (LastRowCount + 2) + ""], Color.FromArgb(255, 146, 208, 80));
                    uf.ExcelCellBackColor(worksheet.Cells["B" + (LastRowCount + 3) + ""], Color.FromArgb(255, 255, 255, 0));
                    uf.ExcelCellBackColor(worksheet.Cells["B" + (LastRowCount + 4) + ""], Color.FromArgb(255, 180, 198, 231));

                    description1 = worksheet.Cells["C" + (LastRowCount + 2) + ":D" + (LastRowCount + 2) + ""];
                    description1.Merge = true;
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    description1.Style.Font.Size = 7;
                    description1.Value = "ASIL";

                    description1 = worksheet.Cells["C" + (LastRowCount + 3) + ":D" + (LastRowCount + 3) + ""];
                    description1.Merge = true;
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    description1.Style.Font.Size = 7;
                    description1.Value = "YEDEK";

                    description1 = worksheet.Cells["C" + (LastRowCount + 4) + ":D" + (LastRowCount + 4) + ""];
                    description1.Merge = true;
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    description1.Style.Font.Size = 7;
                    description1.Value = "YENİ";

                    // BorderAround is EPPlus's own call and frames each range as a whole: B:E and
                    // F:DX, from the spacer row through the last legend row.
                    worksheet.Cells["B" + (LastRowCount + 1) + ":E" + (LastRowCount + 4) + ""].Style.Border.BorderAround(ExcelBorderStyle.Thin);
                    worksheet.Cells["F" + (LastRowCount + 1) + ":DX" + (LastRowCount + 4) + ""].Style.Border.BorderAround(ExcelBorderStyle.Thin);


                    // The legend draws five small 2×2 samples over rows +2 and +3, at G:H, Y:Z,
                    // AR:AS, BL:BM and CD:CE. Each sits beside its text and has 0, 1, 2, 3 and 4
                    // green quarters, in the same top-left, top-right, bottom-left, bottom-right
                    // order as the employee blocks.
                    uf.ExcelCellBorderAllAround(worksheet.Cells["G" + (LastRowCount + 2) + ""], ExcelBorderStyle.Thin);
                    uf.ExcelCellBorderAllAround(worksheet.Cells["H" + (LastRowCount + 2) + ""], ExcelBorderStyle.Thin);
                    uf.ExcelCellBorderAllAround(worksheet.Cells["G" + (LastRowCount + 3) + ""], ExcelBorderStyle.Thin);
                    uf.ExcelCellBorderAllAround(worksheet.Cells["H" + (LastRowCount + 3) + ""], ExcelBorderStyle.Thin);

                    // Each sample's text sits in a merged, wrapped range to the right of the
                    // sample, spanning both legend rows.
                    description1 = worksheet.Cells["I" + (LastRowCount + 2) + ":W" + (LastRowCount + 3) + ""];
                    description1.Merge = true;
                    description1.Style.WrapText = true;
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    description1.Value = "TANIMLANAN GÖREVİ GERÇEKLEŞTİREMEZ";


                    uf.ExcelCellBorderAllAround(worksheet.Cells["Y" + (LastRowCount + 2) + ""], ExcelBorderStyle.Thin);
                    uf.ExcelCellBorderAllAround(worksheet.Cells["Z" + (LastRowCount + 2) + ""], ExcelBorderStyle.Thin);

                    uf.ExcelCellBorderAllAround(worksheet.Cells["Y" + (LastRowCount + 3) + ""], ExcelBorderStyle.Thin);
                    uf.ExcelCellBorderAllAround(worksheet.Cells["Z" + (LastRowCount + 3) + ""], ExcelBorderStyle.Thin);


                    // Only Y's top cell is coloured: one quarter, as in an employee block with a
                    // current value of 1.
                    uf.ExcelCellBackColor(worksheet.Cells["Y" + (LastRowCount + 2) + ""], Color.FromArgb(255, 146, 208, 80));


                    description1 = worksheet.Cells["AB" + (LastRowCount + 2) + ":AP" + (LastRowCount + 3) + ""];
                    description1.Merge = true;
                    description1.Style.WrapText = true;
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;

                    description1.Value = "TANIMLANAN GÖREV İÇİN EĞİTİM PLANLANDI";


                    uf.ExcelCellBorderAllAround(worksheet.Cells["AR" + (LastRowCount + 2) + ""], ExcelBorderStyle.Thin);
                    uf.ExcelCellBorderAllAround(worksheet.Cells["AS" + (LastRowCount + 2) + ""], ExcelBorderStyle.Thin);

                    uf.ExcelCellBorderAllAround(worksheet.Cells["AR" + (LastRowCount + 3) + ""], ExcelBorderStyle.Thin);
                    uf.ExcelCellBorderAllAround(worksheet.Cells["AS" + (LastRowCount + 3) + ""], ExcelBorderStyle.Thin);


                    // Both top cells are coloured: two quarters, as for a current value of 2.
                    uf.ExcelCellBackColor(worksheet.Cells["AR" + (LastRowCount + 2) + ""], Color.FromArgb(255, 146, 208, 80));
                    uf.ExcelCellBackColor(worksheet.Cells["AS" + (LastRowCount + 2) + ""], Color.FromArgb(255, 146, 208, 80));

                    description1 = worksheet.Cells["AU" + (LastRowCount + 2) + ":BJ" + (LastRowCount + 3) + ""];
                    description1.Merge = true;
                    description1.Style.WrapText = true;
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;

                    description1.Value = "TANIMLANAN GÖREVİ ANCAK KONTROL ALTINDA GERÇEKLEŞTİREBİLİR";

                    uf.ExcelCellBorderAllAround(worksheet.Cells["BL" + (LastRowCount + 2) + ""], ExcelBorderStyle.Thin);
                    uf.ExcelCellBorderAllAround(worksheet.Cells["BM" + (LastRowCount + 2) + ""], ExcelBorderStyle.Thin);

                    uf.ExcelCellBorderAllAround(worksheet.Cells["BL" + (LastRowCount + 3) + ""], ExcelBorderStyle.Thin);
                    uf.ExcelCellBorderAllAround(worksheet.Cells["BM" + (LastRowCount + 3) + ""], ExcelBorderStyle.Thin);


                    // Three quarters are coloured, leaving BM's lower cell empty, as for a current
                    // value of 3.
                    uf.ExcelCellBackColor(worksheet.Cells["BL" + (LastRowCount + 2) + ""], Color.FromArgb(255, 146, 208, 80));
                    uf.ExcelCellBackColor(worksheet.Cells["BM" + (LastRowCount + 2) + ""], Color.FromArgb(255, 146, 208, 80));
                    uf.ExcelCellBackColor(worksheet.Cells["BL" + (LastRowCount + 3) + ""], Color.FromArgb(255, 146, 208, 80));

                    description1 = worksheet.Cells["BO" + (LastRowCount + 2) + ":CB" + (LastRowCount + 3) + ""];
                    description1.Merge = true;
                    description1.Style.WrapText = true;
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;

                    description1.Value = "TANIMLANAN GÖREVİ GERÇEKLEŞTİREBİLİR";

                    uf.ExcelCellBorderAllAround(worksheet.Cells["CD" + (LastRowCount + 2) + ""], ExcelBorderStyle.Thin);
                    uf.ExcelCellBorderAllAround(worksheet.Cells["CE" + (LastRowCount + 2) + ""], ExcelBorderStyle.Thin);

                    uf.ExcelCellBorderAllAround(worksheet.Cells["CD" + (LastRowCount + 3) + ""], ExcelBorderStyle.Thin);
                    uf.ExcelCellBorderAllAround(worksheet.Cells["CE" + (LastRowCount + 3) + ""], ExcelBorderStyle.Thin);


                    // All four cells are coloured, as for a current value of 4 or more.
                    uf.ExcelCellBackColor(worksheet.Cells["CD" + (LastRowCount + 2) + ""], Color.FromArgb(255, 146, 208, 80));
                    uf.ExcelCellBackColor(worksheet.Cells["CE" + (LastRowCount + 2) + ""], Color.FromArgb(255, 146, 208, 80));
                    uf.ExcelCellBackColor(worksheet.Cells["CD" + (LastRowCount + 3) + ""], Color.FromArgb(255, 146, 208, 80));
                    uf.ExcelCellBackColor(worksheet.Cells["CE" + (LastRowCount + 3) + ""], Color.FromArgb(255, 146, 208, 80));

                    description1 = worksheet.Cells["CG" + (LastRowCount + 2) + ":CU" + (LastRowCount + 3) + ""];
                    description1.Merge = true;
                    description1.Style.WrapText = true;
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    description1.Value = "TANIMLANAN GÖREVİ GERÇEKLEŞTİREBİLİR, BAŞKA PERSONELE EĞİTİM VEREBİLİR";
                    // This overrides the 15 points set for the same row earlier, so the first
                    // notes row is 30 points tall while +6 and +7 stay at 15.
                    worksheet.Row(LastRowCount + 5).Height = 30;
                    // The notes box B:AM over rows +5 to +7 receives rich-text runs: a
                    // task-dependent note 1, then notes 2 and 3 for every task. Each note is a
                    // bold "NOT n:" run followed by a plain text run. A trailing "\r\n" starts the
                    // next note on a new line inside the wrapped cell.
                    description1 = worksheet.Cells["B" + (LastRowCount + 5) + ":AM" + (LastRowCount + 7) + ""];
                    description1.Merge = true;
                    // Note 1 depends on the exact TaskCode string, so "9" would not match "09".
                    // Any code without its own branch falls through to the final else and gets the
                    // general operator text. Each code appears in only one branch, so the order of
                    // the checks does not change the result.
                    if (TaskCode == "23")
                    {
                        ExcelRichText richText1 = description1.RichText.Add("NOT 1: ");
                        richText1.Bold = true;
                        richText1.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;
                        ExcelRichText richText2 = description1.RichText.Add("MAKİNE ARIZASI VB. SEBEPLERDEN DOLAYI MEYDANA GELEN ANİ PROGRAM DEĞİŞİKLİKLERİ VE SAĞLIK SEBEBİ NEDENİ İLE ÜRETİM USTASININ  İSTİRAHATLİ OLMASI DURUMUNDA ÜRETİM VE ÜRETİM PLANLAMA SORUMLUSU  ÜRETİM USTASI YEDEĞİ OLARAK ÇALIŞABİLİR.\r\n");
                        richText2.Bold = false;
                        richText2.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;
                    }
                    else if (TaskCode == "11")
                    {
                        ExcelRichText richText1 = description1.RichText.Add("NOT 1: ");
                        richText1.Bold = true;
                        richText1.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;
                        ExcelRichText richText2 = description1.RichText.Add("MAKİNE ARIZASI VB. SEBEPLERDEN DOLAYI MEYDANA GELEN ANİ PROGRAM DEĞİŞİKLİKLERİ VE SAĞLIK SEBEBİ NEDENİ İLE KALIPHANE TEKNİKERİNİN  İSTİRAHATLİ OLMASI DURUMLARINDA KALIPHANE SORUMLUSU KALIPHANE TEKNİKERİNİN YEDEĞİ OLARAK ÇALIŞABİLİR.\r\n");
                        richText2.Bold = false;
                        richText2.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;
                    }
                    else if (TaskCode == "09")
                    {
                        ExcelRichText richText1 = description1.RichText.Add("NOT 1: ");
                        richText1.Bold = true;
                        richText1.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;
                        ExcelRichText richText2 = description1.RichText.Add("MAKİNE ARIZASI VB. SEBEPLERDEN DOLAYI MEYDANA GELEN ANİ PROGRAM DEĞİŞİKLİKLERİ VE SAĞLIK SEBEBİ NEDENİ İLE KALIPHANE SORUMLUSUNUN  İSTİRAHATLİ OLMASI DURUMLARINDA TEKNİK MÜDÜR  KALIPHANE SORUMLUSUNUN YEDEĞİ OLARAK ÇALIŞABİLİR.\r\n");
                        richText2.Bold = false;
                        richText2.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;
                    }
                    else if (TaskCode == "27")
                    {
                        ExcelRichText richText1 = description1.RichText.Add("NOT 1: ");
                        richText1.Bold = true;
                        richText1.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;
                        ExcelRichText richText2 = description1.RichText.Add("MAKİNE ARIZASI VB. SEBEPLERDEN DOLAYI MEYDANA GELEN ANİ PROGRAM DEĞİŞİKLİKLERİ VE SAĞLIK SEBEBİ NEDENİ İLE KALIPHANE ÇIRAĞININ  İSTİRAHATLİ OLMASI DURUMLARINDA TÜM KALIPHANE ÇIRAKLARI  BİRBİRİNİN YEDEĞİ OLARAK ÇALIŞABİLİRLER.\r\n");
                        richText2.Bold = false;
                        richText2.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;
                    }
                    else if (TaskCode == "12")
                    {
                        ExcelRichText richText1 = description1.RichText.Add("NOT 1: ");
                        richText1.Bold = true;
                        richText1.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;
                        ExcelRichText richText2 = description1.RichText.Add("MAKİNE ARIZASI VB. SEBEPLERDEN DOLAYI MEYDANA GELEN ANİ PROGRAM DEĞİŞİKLİKLERİ VE SAĞLIK SEBEBİ NEDENİ İLE KALİTE MÜDÜRÜNÜN İSTİRAHATLİ OLMASI DURUMLARINDA PROJE KALİTE SORUMLUSU KALİTE MÜDÜRÜNÜN  YEDEĞİ OLARAK ÇALIŞABİLİR.\r\n");
                        richText2.Bold = false;
                        richText2.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;
                    }
                    else if (TaskCode == "05")
                    {
                        ExcelRichText richText1 = description1.RichText.Add("NOT 1: ");
                        richText1.Bold = true;
                        richText1.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;
                        ExcelRichText richText2 = description1.RichText.Add("MAKİNE ARIZASI VB. SEBEPLERDEN DOLAYI MEYDANA GELEN ANİ PROGRAM DEĞİŞİKLİKLERİ VE SAĞLIK SEBEBİ NEDENİ İLE GİRİŞ/ FİNAL KALİTE SORUMLUSUNUN  İSTİRAHATLİ OLMASI DURUMLARINDA PROSES KALİTE KONTROL SORUMLUSU YEDEĞİ OLARAK ÇALIŞABİLİR.\r\n");
                        richText2.Bold = false;
                        richText2.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;
                    }
                    else if (TaskCode == "26")
                    {
                        ExcelRichText richText1 = description1.RichText.Add("NOT 1: ");
                        richText1.Bold = true;
                        richText1.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;
                        ExcelRichText richText2 = description1.RichText.Add("MAKİNE ARIZASI VB. SEBEPLERDEN DOLAYI MEYDANA GELEN ANİ PROGRAM DEĞİŞİKLİKLERİ VE SAĞLIK SEBEBİ NEDENİ İLE PROJE KALİTE SORUMLUSUNUN  İSTİRAHATLİ OLMASI DURUMLARINDA KALİTE MÜDÜRÜ YEDEĞİ OLARAK ÇALIŞABİLİR.\r\n");
                        richText2.Bold = false;
                        richText2.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;
                    }
                    else if (TaskCode == "17")
                    {
                        ExcelRichText richText1 = description1.RichText.Add("NOT 1: ");
                        richText1.Bold = true;
                        richText1.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;
                        ExcelRichText richText2 = description1.RichText.Add("MAKİNE ARIZASI VB. SEBEPLERDEN DOLAYI MEYDANA GELEN ANİ PROGRAM DEĞİŞİKLİKLERİ VE SAĞLIK SEBEBİ NEDENİ İLE PROSES KALİTE KONTROLCÜ  İSTİRAHATLİ OLMASI DURUMLARINDA GİRİŞ FİNAL KALİTE KONTROL SOR. YEDEĞİ OLARAK ÇALIŞABİLİR.\r\n");
                        richText2.Bold = false;
                        richText2.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;
                    }
                    else if (TaskCode == "24")
                    {
                        ExcelRichText richText1 = description1.RichText.Add("NOT 1: ");
                        richText1.Bold = true;
                        richText1.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;
                        ExcelRichText richText2 = description1.RichText.Add("MAKİNE ARIZASI VB. SEBEPLERDEN DOLAYI MEYDANA GELEN ANİ PROGRAM DEĞİŞİKLİKLERİ VE SAĞLIK SEBEBİ NEDENİ İLE ÜRETİM VE ÜRETİM PLANLAMA SORUMLUSUNUN  ÜRETİM SORUMLUSU GÖREVİ İÇİN TEKNİK MÜDÜR PLANLAMA SORLUMLUSU GÖREVİ İÇİN  SATINALMA ve LOJİSTİK SORUMLUSU YEDEĞİ OLARAK ÇALIŞABİLİRLER.\r\n");
                        richText2.Bold = false;
                        richText2.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;
                    }
                    else if (TaskCode == "08")
                    {
                        ExcelRichText richText1 = description1.RichText.Add("NOT 1: ");
                        richText1.Bold = true;
                        richText1.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;
                        ExcelRichText richText2 = description1.RichText.Add("MAKİNE ARIZASI VB. SEBEPLERDEN DOLAYI MEYDANA GELEN ANİ PROGRAM DEĞİŞİKLİKLERİ VE SAĞLIK SEBEBİ NEDENİ İLE KALIP TASARIM TEKNİKERİNİN  İSTİRAHATLİ OLMASI DURUMLARINDA KALIPHANE SORUMLUSU   KALIP TASARIM TEKNİKERİ  YEDEĞİ OLARAK ÇALIŞABİLİR.\r\n");
                        richText2.Bold = false;
                        richText2.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;
                    }
                    else if (TaskCode == "19")
                    {
                        ExcelRichText richText1 = description1.RichText.Add("NOT 1: ");
                        richText1.Bold = true;
                        richText1.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;
                        ExcelRichText richText2 = description1.RichText.Add("MAKİNE ARIZASI VB. SEBEPLERDEN DOLAYI MEYDANA GELEN ANİ PROGRAM DEĞİŞİKLİKLERİ VE SAĞLIK SEBEBİ NEDENİ İLE SEVKİYAT ŞÖFÖRÜNÜN  İSTİRAHATLİ OLMASI DURUMLARINDA DEPO/SEVKİYAT GÖREVLİSİ YEDEĞİ OLARAK ÇALIŞABİLİR.\r\n");
                        richText2.Bold = false;
                        richText2.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;

                    }
                    else if (TaskCode == "03")
                    {
                        ExcelRichText richText1 = description1.RichText.Add("NOT 1: ");
                        richText1.Bold = true;
                        richText1.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;
                        ExcelRichText richText2 = description1.RichText.Add("MAKİNE ARIZASI VB. SEBEPLERDEN DOLAYI MEYDANA GELEN ANİ PROGRAM DEĞİŞİKLİKLERİ VE SAĞLIK SEBEBİ NEDENİ İLE DEPO/SEVKİYAT GÖREVLİSİNİN  İSTİRAHATLİ OLMASI DURUMLARINDA SEVKİYAT ŞÖFÖRÜ YEDEĞİ OLARAK ÇALIŞABİLİR.\r\n");
                        richText2.Bold = false;
                        richText2.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;

                    }
                    else if (TaskCode == "18")
                    {
                        ExcelRichText richText1 = description1.RichText.Add("NOT 1: ");
                        richText1.Bold = true;
                        richText1.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;
                        ExcelRichText richText2 = description1.RichText.Add("MAKİNE ARIZASI VB. SEBEPLERDEN DOLAYI MEYDANA GELEN ANİ PROGRAM DEĞİŞİKLİKLERİ VE SAĞLIK SEBEBİ NEDENİ İLE SATINALMA VE LOJİSTİK SORUMLUSUNUN  İSTİRAHATLİ OLMASI DURUMLARINDA  GENEL MÜDÜR YEDEĞİ OLARAK ÇALIŞABİLİR.\r\n");
                        richText2.Bold = false;
                        richText2.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;

                    }
                    else
                    {
                        ExcelRichText richText1 = description1.RichText.Add("NOT 1: ");
                        richText1.Bold = true;
                        richText1.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;
                        ExcelRichText richText2 = description1.RichText.Add("MAKİNE ARIZASI VB. SEBEPLERDEN DOLAYI MEYDANA GELEN ANİ PROGRAM DEĞİŞİKLİKLERİ VE SAĞLIK SEBEBİ NEDENİ İLE OPERATÖRÜN İSTİRAHATLİ OLMASI DURUMLARINDA TÜM OPERATÖRLER BİRBİRİNİN YEDEĞİ OLARAK ÇALIŞABİLİRLER.\r\n");
                        richText2.Bold = false;
                        richText2.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;
                    }

                    // Added after whichever note 1 branch ran, so notes 2 and 3 follow on every
                    // worksheet.
                    ExcelRichText richText3 = description1.RichText.Add("NOT 2: ");
                    richText3.Bold = true;
                    richText3.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;
                    ExcelRichText richText4 = description1.RichText.Add("2 AY SONRA DENEME SÜRESİ DOLAN OPERATÖRÜN YENİ OPERATÖR İBRESİ KALDIRILIR.\r\n");
                    richText4.Bold = false;
                    richText4.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;

                    ExcelRichText richText5 = description1.RichText.Add("NOT 3: ");
                    richText5.Bold = true;
                    richText5.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;
                    // Note 3 has no trailing line break because it is the last run in the box.
                    ExcelRichText richText6 = description1.RichText.Add("POLİVALANS TABLOSU 3 AYDA BİRGÜNCELLENİR. (YEN İŞE GİREN OLDUĞUNDA 2 AYLIK DENEME SÜRESİ SONUNDA TABLO REVİZE EDİLİR.)");
                    richText6.Bold = false;
                    richText6.VerticalAlign = ExcelVerticalAlignmentFont.Baseline;

                    // Alignment and wrapping are set after the runs are added. Wrapping makes the
                    // embedded line breaks show as separate lines within the merged box.
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    description1.Style.WrapText = true;
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);

                    // AN:AY on row +5 is an empty bordered cell above the row labels written below
                    // it. AZ:BV and BW:DX on the same row head the two signer columns.
                    description1 = worksheet.Cells["AN" + (LastRowCount + 5) + ":AY" + (LastRowCount + 5) + ""];
                    description1.Merge = true;
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);

                    description1 = worksheet.Cells["AZ" + (LastRowCount + 5) + ":BV" + (LastRowCount + 5) + ""];
                    description1.Merge = true;
                    description1.Style.Font.Bold = true;
                    description1.Style.Font.Size = 7;
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;

                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    description1.Value = "HAZIRLAYAN";

                    description1 = worksheet.Cells["BW" + (LastRowCount + 5) + ":DX" + (LastRowCount + 5) + ""];
                    description1.Merge = true;
                    description1.Style.Font.Bold = true;
                    description1.Style.Font.Size = 7;
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;

                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    description1.Value = "ONAYLAYAN";

                    // Row labels for the signer grid: +6 carries "ADI SOYADI" and +7 carries
                    // "İMZA". The signer cells to their right are merged across both rows, so each
                    // title and name sits beside both labels.
                    description1 = worksheet.Cells["AN" + (LastRowCount + 6) + ":AY" + (LastRowCount + 6) + ""];
                    description1.Merge = true;
                    description1.Style.Font.Bold = true;
                    description1.Style.Font.Size = 7;
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;

                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    description1.Value = "ADI SOYADI";


                    description1 = worksheet.Cells["AN" + (LastRowCount + 7) + ":AY" + (LastRowCount + 7) + ""];
                    description1.Merge = true;
                    description1.Style.Font.Bold = true;
                    description1.Style.Font.Size = 7;
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;

                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    description1.Value = "İMZA";


                    // The signer cells for rows +6 and +7 come in pairs of a title cell and a name
                    // cell: AZ:BH and BI:BV for the first signer, BW:CF and CG:DX for the second.
                    // description1 keeps pointing at AZ:BH while the two queries below run; its
                    // title text is set only after them.
                    description1 = worksheet.Cells["AZ" + (LastRowCount + 6) + ":BH" + (LastRowCount + 7) + ""];
                    description1.Merge = true;
                    description1.Style.Font.Bold = true;
                    description1.Style.Font.Size = 7;
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;

                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);

                    // The names stay empty when a query returns no rows, which leaves the matching
                    // name cell blank.
                    string InsManagerCode = "";
                    string InsManagerName = "";
                    string QualityManagerCode = "";
                    string QualityManagerName = "";

                    // Both queries run once per worksheet with fixed SQL text. Only the first
                    // returned row is read, and the SQL has no ORDER BY, so when several rows
                    // match, which name appears depends on the order the query returns them in.
                    DataTable dtResponsibles = dbt.Run_RunSQLQueryERP
                        ("SELECT LTRIM(RTRIM(KOD)) as 'Kod'," +
                        "LTRIM(RTRIM(AD_SOYAD)) AS 'Ad' " +
                        "FROM PERSM0 " +
                        "WHERE GOREV = '06' AND AP10 = 1", true);
                    if (dtResponsibles.Rows.Count > 0)
                    {
                        InsManagerCode = dtResponsibles.Rows[0]["Kod"].ToString();
                        InsManagerName = dtResponsibles.Rows[0]["Ad"].ToString();
                    }

                    // The second query differs only in its GOREV value. Its first row's name fills
                    // the CG:DX cell beside the "KALİTE MÜDÜRÜ" title.
                    dtResponsibles = dbt.Run_RunSQLQueryERP
                        ("SELECT LTRIM(RTRIM(KOD)) as 'Kod'," +
                        "LTRIM(RTRIM(AD_SOYAD)) AS 'Ad' " +
                        "FROM PERSM0 " +
                        "WHERE GOREV = '12' AND AP10 = 1", true);
                    if (dtResponsibles.Rows.Count > 0)
                    {
                        QualityManagerCode = dtResponsibles.Rows[0]["Kod"].ToString();
                        QualityManagerName = dtResponsibles.Rows[0]["Ad"].ToString();
                    }


                    // description1 still refers to AZ:BH from before the queries, so this title
                    // lands in the first signer's title cell. Reassigning description1 ahead of
                    // this line would move the title into a different range.
                    description1.Value = "İNSAN KAY.VE MUHASEBE SORUMLUSU";
                    description1.Style.WrapText = true;

                    // The name found by the first query fills the merged BI:BV cell next to that
                    // title.
                    description1 = worksheet.Cells["BI" + (LastRowCount + 6) + ":BV" + (LastRowCount + 7) + ""];
                    description1.Merge = true;
                    description1.Style.Font.Bold = true;
                    description1.Style.Font.Size = 7;
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    description1.Style.WrapText = true;
                    description1.Value = InsManagerName;
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);

                    description1 = worksheet.Cells["BW" + (LastRowCount + 6) + ":CF" + (LastRowCount + 7) + ""];
                    description1.Merge = true;
                    description1.Style.Font.Bold = true;
                    description1.Style.Font.Size = 7;
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;

                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);
                    description1.Value = "KALİTE MÜDÜRÜ";
                    description1.Style.WrapText = true;

                    // The second signer's name fills CG:DX and is wrapped, so a long name can use
                    // both merged rows.
                    description1 = worksheet.Cells["CG" + (LastRowCount + 6) + ":DX" + (LastRowCount + 7) + ""];
                    description1.Merge = true;
                    description1.Style.Font.Bold = true;
                    description1.Style.Font.Size = 7;
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    description1.Style.WrapText = true;
                    description1.Value = QualityManagerName;
                    uf.ExcelCellBorderAllAround(description1, ExcelBorderStyle.Thin);

                    // A right-aligned reference text in BS:DX of row +8 closes the footer.
                    description1 = worksheet.Cells["BS" + (LastRowCount + 8) + ":DX" + (LastRowCount + 8) + ""];
                    description1.Merge = true;
                    description1.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                    description1.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    description1.Style.Font.Size = 7;
                    description1.Value = "SU05FR01-01";
                }


                // Each department's file gets a fresh GUID name in the user's temp folder, so
                // repeated exports do not collide with an earlier file that may still be open.
                // This handler does not delete the files.
                string Path = System.IO.Path.GetTempPath() + Guid.NewGuid().ToString() + ".xlsx";
                package.SaveAs(new FileInfo(Path));
                // Process.Start with a document path asks the shell to open it with the program
                // registered for .xlsx, so one window opens per department. An exception here or
                // earlier leaves the loop, skips the remaining departments, and the finally block
                // still closes the overlay.
                Process.Start(Path);

            }
            }
            finally
            {
            // The overlay is closed after every department workbook has been saved and opened,
            // or when one of them fails.
            SplashScreenManager.CloseOverlayForm(handle);
            }
        }
    }
}
