/*
 * Builds an order-balance workbook from the rows the caller passes in, turns it into a PDF, and
 * opens a prefilled Outlook mail with both files attached. The constructor takes the rows, a base
 * file path and a flag. The flag picks one of two layouts from the same template. One is a card
 * layout with product photos on the "FOTOLU" sheet. The other is a flat list with one line per
 * order on the "GEÇMİŞ_SİPARİŞ_VERI" sheet. The click handler sorts by the radio choice, fills the
 * template with EPPlus, saves it to a temp .xlsx and has Excel export a PDF. It then looks up
 * purchasing contacts for a customer code in the ERP database and shows the mail modally before
 * closing the form.
 */
using Pelroto.Classes;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System.IO;
using OfficeOpenXml.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace Pelroto.Forms.Sections.Sales.FormsGALDATRA_SalesOrders
{
    public partial class GALDATRA_SalesOrdersSendMail : CustomXtraForm
    {
        /// <summary>
        /// Helper that colours and borders EPPlus cell ranges for both layouts.
        /// </summary>
        UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// The empty table created here is replaced by the constructor argument. In list mode the
        /// handler later replaces it again with a sorted copy.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Runs the contact lookup that fills the mail's To line.
        /// </summary>
        DBTasks dbt = new DBTasks();
        /// <summary>
        /// Base path without an extension. If a ".xlsx" or ".pdf" file with this base exists when
        /// the mail is built, it is attached as well.
        /// </summary>
        string rawfilename;
        /// <summary>
        /// True selects the photo card layout, false selects the flat order list.
        /// </summary>
        bool WithPicture = false;

        public GALDATRA_SalesOrdersSendMail(string rawfilename, DataTable dt, bool WithPicture)
        {
            InitializeComponent();
            this.dt = dt;
            this.WithPicture = WithPicture;
            this.rawfilename = rawfilename;
        }

        private void btnSendMail_Click(object sender, EventArgs e)
        {
            if (WithPicture)
            {
                // The template holds both sheets, and each branch deletes the one it does not use.
                // If the template is missing, an error is shown and the handler returns before the
                // overlay opens.
                string tempPath = Login.CurrentCompany.ERP.ApplicationPath + @"\Images\Sipariş Bakiye Listesi.xlsx";
                if (!File.Exists(tempPath)) { XtraMessageBox.Show(tempPath + "\n\nYukarıda Belirtilen Yoldaki Şablon Dosya Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                // The overlay covers the form while the workbook is built and exported. It is
                // closed just before the contact lookup.
                IOverlaySplashScreenHandle itemOverlayHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });

                //gruplama
                DataTable gdt = dt.AsEnumerable()
                    .GroupBy(r => new { Col1 = r["Müşteri Cari Hesap Kodu"], Col2 = r["Müşteri Cari Hesap Adı"], Col3 = r["Stok Kodu"], Col4 = r["Stok Adı"], Col6 = r["Hammadde Stok Kodu"], Col7 = r["Hammadde Stok Miktarı"], Col8 = r["Müşteri Stok Kodu"] })
                    .Select(g => { var row = dt.NewRow(); row["Müşteri Cari Hesap Kodu"] = g.Key.Col1; row["Müşteri Cari Hesap Adı"] = g.Key.Col2; row["Stok Kodu"] = g.Key.Col3; row["Stok Adı"] = g.Key.Col4; row["Hammadde Stok Kodu"] = g.Key.Col6; row["Hammadde Stok Miktarı"] = g.Key.Col7; row["Müşteri Stok Kodu"] = g.Key.Col8; row["Bakiye Miktar"] = g.Sum(r => r.Field<double?>("Bakiye Miktar")); return row; })
                    .CopyToDataTable();

                //sıralama
                if (radioGroup1.SelectedIndex == 1) gdt.DefaultView.Sort = "[Stok Kodu],[Müşteri Cari Hesap Kodu]";
                else if (radioGroup1.SelectedIndex == 2) gdt.DefaultView.Sort = "[Müşteri Cari Hesap Kodu],[Stok Kodu]";
                else if (radioGroup1.SelectedIndex == 3) gdt.DefaultView.Sort = "[Stok Kodu],[Müşteri Cari Hesap Kodu]";
                // The rows above were collapsed to one per customer, stock and raw-material
                // combination, with Bakiye Miktar summed through Field<double?>, so that column
                // must hold doubles or DBNull. CopyToDataTable throws on an empty source, so this
                // path needs at least one row. ToTable fixes the sort into the table: choices 1
                // and 3 order by stock code then customer code, choice 2 by customer then stock,
                // and 0 or no selection keeps the grouped order.
                gdt = gdt.DefaultView.ToTable();

                // Opens the template in memory and drops the list sheet, so the output holds only
                // the photo sheet.
                OfficeOpenXml.ExcelPackage excelPackage = new OfficeOpenXml.ExcelPackage(new System.IO.FileInfo(tempPath));
                excelPackage.Workbook.Worksheets.Delete(excelPackage.Workbook.Worksheets["GEÇMİŞ_SİPARİŞ_VERI"]);

                OfficeOpenXml.ExcelWorksheet targetWorksheetPhoto = excelPackage.Workbook.Worksheets["FOTOLU"];
                targetWorksheetPhoto.Select();
                // Row 4 is the first row of the template card band. Its height is reapplied to
                // copied rows, which do not take it from the copy.
                double baseHeight = targetWorksheetPhoto.Row(4).Height;

                // O2 gets the creation time and O3 the current user's full name.
                targetWorksheetPhoto.Cells[2, 15].Value = System.DateTime.Now;
                targetWorksheetPhoto.Cells[3, 15].Value = Login.CurrentUser.Name + " " + Login.CurrentUser.Surname;

                // First pass: bands are added before any data is written. Each band is 13 rows
                // tall and holds two cards side by side, 7 columns apart. The template band covers
                // rows 4–16, columns B–O.
                int subIndex = 0, mainIndex = 0, index = 0;
                foreach (DataRow rowMain in gdt.Rows)
                {
                    index++;
                    subIndex++;

                    if (subIndex == 2)
                    {
                        subIndex = 0;
                        mainIndex++;

                        // The band is copied only if more rows follow. With 5 rows, the band is
                        // copied to row 17 after row 2 and to row 30 after row 4. With 4 rows, the
                        // check 4 < 4 fails, so no empty band is added.
                        if (index < gdt.Rows.Count)
                        {
                            for (int i = 0; i < 13; i++)
                            {
                                targetWorksheetPhoto.Cells[4, 2, 16, 15].Copy(targetWorksheetPhoto.Cells[mainIndex * 13 + 4, subIndex * 7 + 2]);
                                // Sets each of the band's 13 rows to the template height.
                                targetWorksheetPhoto.Row(mainIndex * 13 + 4 + i).Height = baseHeight;
                            }
                        }
                    }
                }

                // Keeps the last non-null customer code seen across all cards. Only this one code
                // is used for the recipient lookup.
                string carikod = "";
                subIndex = 0;
                mainIndex = 0;
                int fotoIndex = 0;
                // Second pass: it uses the same two-per-band counting as the first pass, so card n
                // lands in band n/2 at column offset (n%2)*7.
                foreach (DataRow rowMain in gdt.Rows)
                {
                    // Adds a running number to the stock code so each drawing name is unique, even
                    // when one stock code appears for several customers.
                    fotoIndex++;
                    string stokkodu = "";
                    int detailIndex = 0;

                    if (rowMain["Müşteri Cari Hesap Kodu"] != DBNull.Value) carikod = rowMain["Müşteri Cari Hesap Kodu"].ToString();
                    if (rowMain["Stok Kodu"] != DBNull.Value) stokkodu = rowMain["Stok Kodu"].ToString();

                    // The card's title cell shows the stock code, followed by " / " and the
                    // customer's own code when one exists.
                    if (rowMain["Müşteri Stok Kodu"] != DBNull.Value)
                    {
                        targetWorksheetPhoto.Cells[(mainIndex * 13) + 4, (subIndex * 7) + 3].Value = rowMain["Stok Kodu"].ToString() + " / " + rowMain["Müşteri Stok Kodu"].ToString();
                    }
                    else
                    {
                        targetWorksheetPhoto.Cells[(mainIndex * 13) + 4, (subIndex * 7) + 3].Value = rowMain["Stok Kodu"].ToString();
                    }

                    if (rowMain["Stok Adı"] != DBNull.Value)
                        targetWorksheetPhoto.Cells[(mainIndex * 13) + 4, (subIndex * 7) + 7].Value = rowMain["Stok Adı"].ToString();

                    if (rowMain["Hammadde Stok Kodu"] != DBNull.Value)
                        targetWorksheetPhoto.Cells[(mainIndex * 13) + 5, (subIndex * 7) + 3].Value = rowMain["Hammadde Stok Kodu"].ToString();

                    if (rowMain["Hammadde Stok Miktarı"] != DBNull.Value)
                        targetWorksheetPhoto.Cells[(mainIndex * 13) + 5, (subIndex * 7) + 5].Value = Convert.ToDouble(rowMain["Hammadde Stok Miktarı"]);

                    if (rowMain["Müşteri Cari Hesap Adı"] != DBNull.Value)
                        targetWorksheetPhoto.Cells[(mainIndex * 13) + 5, (subIndex * 7) + 7].Value = rowMain["Müşteri Cari Hesap Adı"].ToString();

                    // The summed balance is written as text, prefixed with "BKY:" and formatted
                    // with no decimals using the current culture's group separator; 12345.6
                    // becomes "BKY:12,346" under an English culture.
                    if (rowMain["Bakiye Miktar"] != DBNull.Value)
                        targetWorksheetPhoto.Cells[(mainIndex * 13) + 6, (subIndex * 7) + 8].Value = "BKY:" + string.Format("{0:n0}", Convert.ToDouble(rowMain["Bakiye Miktar"]));

                    // The photo is read from a fixed shared folder as "<stock code>.jpg". A card
                    // whose file is missing gets no picture.
                    if (!string.IsNullOrWhiteSpace(stokkodu))
                    {
                        if (File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + stokkodu + ".jpg"))
                            using (var bitmap = new Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + stokkodu + ".jpg"))
                            {
                                ExcelPicture photoPicture = null;
                                if (bitmap != null)
                                {
                                    photoPicture = targetWorksheetPhoto.Drawings.AddPicture(stokkodu + fotoIndex.ToString(), bitmap);
                                    photoPicture.From.Column = (subIndex * 7) + 1;
                                    photoPicture.From.Row = ((mainIndex) * 13) + 5;
                                    // The picture is set to 250×300 pixels. The offsets of 28575
                                    // EMU equal 3 pixels at 96 DPI (9525 EMU per pixel), which
                                    // moves the picture slightly inside the anchor cell.
                                    photoPicture.SetSize(250, 300);
                                    photoPicture.From.ColumnOff = 28575;
                                    photoPicture.From.RowOff = 28575;
                                }
                            }
                    }

                    // Detail lines come from the ungrouped rows with the same customer and stock
                    // code. object.Equals lets DBNull match DBNull. Every grouped row came from at
                    // least one such row, so CopyToDataTable here always has input.
                    DataTable t1_dt = dt.AsEnumerable()
                        .Where(x => object.Equals(x["Müşteri Cari Hesap Kodu"], rowMain["Müşteri Cari Hesap Kodu"]) &&
                        object.Equals(x["Stok Kodu"], rowMain["Stok Kodu"]))
                        .CopyToDataTable();

                    // Sorts by revised delivery date, so the first ten lines written are the
                    // earliest ones.
                    t1_dt.DefaultView.Sort = "[Revize Teslim Tarihi]";
                    t1_dt = t1_dt.DefaultView.ToTable();

                    foreach (DataRow rowDetail in t1_dt.Rows)
                    {
                        // A line whose revised date is before today gets a red fill and white text
                        // across its order number, date and balance cells.
                        if (rowDetail["Revize Teslim Tarihi"] != DBNull.Value && Convert.ToDateTime(rowDetail["Revize Teslim Tarihi"]) < DateTime.Now.Date)
                        {
                            uf.ExcelCellBackColor(targetWorksheetPhoto.Cells[(mainIndex * 13) + 7 + detailIndex, (subIndex * 7) + 6, (mainIndex * 13) + 7 + detailIndex, (subIndex * 7) + 8], Color.Red);
                            targetWorksheetPhoto.Cells[(mainIndex * 13) + 7 + detailIndex, (subIndex * 7) + 6, (mainIndex * 13) + 7 + detailIndex, (subIndex * 7) + 8].Style.Font.Color.SetColor(Color.White);
                        }
                        if (rowDetail["Sipariş No"] != DBNull.Value)
                            targetWorksheetPhoto.Cells[(mainIndex * 13) + 7 + detailIndex, (subIndex * 7) + 6].Value = rowDetail["Sipariş No"].ToString();

                        if (rowDetail["Revize Teslim Tarihi"] != DBNull.Value)
                            targetWorksheetPhoto.Cells[(mainIndex * 13) + 7 + detailIndex, (subIndex * 7) + 7].Value = Convert.ToDateTime(rowDetail["Revize Teslim Tarihi"]);

                        if (rowDetail["Bakiye Miktar"] != DBNull.Value)
                            targetWorksheetPhoto.Cells[(mainIndex * 13) + 7 + detailIndex, (subIndex * 7) + 8].Value = Convert.ToDouble(rowDetail["Bakiye Miktar"]);
                        // At most 10 detail lines (indices 0 to 9) are written, starting at card
                        // row 7. The rest are cut off so they do not run into the next band.
                        detailIndex++;
                        if (detailIndex > 9) break;
                    }
                    // Moves to the next slot, starting a new band after every second card, the
                    // same way the first pass counted.
                    subIndex++;
                    if (subIndex == 2)
                    {
                        subIndex = 0;
                        mainIndex++;
                    }
                }

                // A GUID gives each run its own temp file, and the PDF takes the same name with a
                // .pdf extension.
                string tempPathXLS = Path.GetTempPath() + Guid.NewGuid().ToString() + ".xlsx";
                string tempPathPDF = tempPathXLS.Replace(".xlsx", ".pdf");
                excelPackage.SaveAs(new System.IO.FileInfo(tempPathXLS));
                // The package is disposed after saving and before Excel opens the file.
                excelPackage.Dispose();
                // Excel opens the saved workbook and exports it to PDF, which needs Excel
                // installed on the machine.
                Microsoft.Office.Interop.Excel.Application app = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel.Workbook workbook = app.Workbooks.Open(tempPathXLS);
                workbook.ExportAsFixedFormat(Microsoft.Office.Interop.Excel.XlFixedFormatType.xlTypePDF, tempPathPDF);
                workbook.Close(false);
                app.Quit();

                SplashScreenManager.CloseOverlayForm(itemOverlayHandle);

                //Mail Gönderimi
                DataTable mail_dt = dbt.Run_RunSQLQueryERP("select ltrim(rtrim(SIRKET_EMAIL_1)) as 'EMail' from KONTAKT0 WHERE AP10 = 1 AND SIRKET_CH_KODU = '" + carikod.Replace("'", "''") + "' and MESLEK = 'SATINALMA' AND SIRKET_EMAIL_1 <> '' GROUP BY SIRKET_EMAIL_1", true);
                // The lookup above returns trimmed company emails from KONTAKT0 rows for the
                // customer code where MESLEK is SATINALMA, AP10 is 1 and the email is not empty.
                // Quotes in the code are doubled to stay inside the SQL literal. The addresses are
                // joined with ";", leaving a trailing separator.
                string mailAll = "";
                foreach (DataRow row in mail_dt.Rows)
                {
                    mailAll = mailAll + row["EMail"].ToString().Trim() + ";";
                }
                // With no contacts found, a warning is shown, but the mail still opens with an
                // empty To line for the user to fill.
                if (mail_dt.Rows.Count == 0) XtraMessageBox.Show(carikod + " Kodlu Cari Hesaba Ait SATINALMA Mail Grubuna Tanımlı Kontakt Kartı Bulunamadı.", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Microsoft.Office.Interop.Outlook.Application objApp = new Microsoft.Office.Interop.Outlook.Application();
                Microsoft.Office.Interop.Outlook._MailItem mailItem = (Microsoft.Office.Interop.Outlook._MailItem)objApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);

                mailItem.To = mailAll;
                mailItem.Attachments.Add(tempPathXLS);
                mailItem.Attachments.Add(tempPathPDF);

                // Adds the caller's own files for the same list when they exist on disk.
                if (File.Exists(rawfilename + ".xlsx")) mailItem.Attachments.Add(rawfilename + ".xlsx");
                if (File.Exists(rawfilename + ".pdf")) mailItem.Attachments.Add(rawfilename + ".pdf");

                mailItem.Subject = "Güncel Siparişleriniz Ektedir.";
                mailItem.Body = "Değerli Müşterimiz\n\n" +
                "Güncel siparişlerinizi ekte bilgilerinize sunar, teyidini rica ederiz.\n" +
                "İyi çalışmalar dileriz.\n" +
                "\n" +
                "Saygılarımızla,\n" +
                "Planlama Departmanı\n" +
                "\n" +
                "ÖRNEK ÜRETİM A.Ş.\n" +
                "Örnek Cad. No:1\n" +
                "00000 Örnekkent";
                mailItem.CC = "info@company.example;";
                // Display(true) is modal, so the form closes only after the mail window is
                // dismissed.
                mailItem.Display(true);
                this.Close();
            }
            else
            {
                // List mode uses the same template and checks as photo mode.
                string tempPath = Login.CurrentCompany.ERP.ApplicationPath + @"\Images\Sipariş Bakiye Listesi.xlsx";
                if (!File.Exists(tempPath)) { XtraMessageBox.Show(tempPath + "\n\nYukarıda Belirtilen Yoldaki Şablon Dosya Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                IOverlaySplashScreenHandle itemOverlayHandle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });

                //sıralama
                if (radioGroup1.SelectedIndex == 1) dt.DefaultView.Sort = "[Stok Kodu],[Revize Teslim Tarihi],[Müşteri Cari Hesap Kodu]";
                else if (radioGroup1.SelectedIndex == 2) dt.DefaultView.Sort = "[Müşteri Cari Hesap Kodu],[Revize Teslim Tarihi],[Stok Kodu]";
                else if (radioGroup1.SelectedIndex == 3) dt.DefaultView.Sort = "[Revize Teslim Tarihi],[Stok Kodu],[Müşteri Cari Hesap Kodu]";
                // In this mode all three sort choices include the revised delivery date. The
                // sorted copy replaces dt.
                dt = dt.DefaultView.ToTable();

                OfficeOpenXml.ExcelPackage excelPackage = new OfficeOpenXml.ExcelPackage(new System.IO.FileInfo(tempPath));
                OfficeOpenXml.ExcelWorksheet ws = excelPackage.Workbook.Worksheets["GEÇMİŞ_SİPARİŞ_VERI"];
                // Data rows start at row 5, and row 5's template height is reapplied to every
                // filled row.
                int firstCellRowNumber = 5;
                double baseHeight = ws.Row(5).Height;
                int indexInt = 0;

                ws.Cells[2, 15].Value = System.DateTime.Now;
                ws.Cells[3, 15].Value = Login.CurrentUser.Name + " " + Login.CurrentUser.Surname;
                // Prefixes the title in G2. The ToString call requires that G2 in the template has
                // a value.
                ws.Cells[2, 7].Value = "SATIŞ " + ws.Cells[2, 7].Value.ToString();
                string carikod = "";

                // Each order gets one row with thin borders across B–O, wrapped text and a running
                // number in merged cells B:C.
                foreach (DataRow rows in dt.Rows)
                {
                    indexInt++;
                    ws.Row(firstCellRowNumber).Height = baseHeight;
                    uf.ExcelCellBorderAllAround(ws.Cells[firstCellRowNumber, 2, firstCellRowNumber, 15], ExcelBorderStyle.Thin);
                    ws.Cells[firstCellRowNumber, 2, firstCellRowNumber, 15].Style.WrapText = true;
                    ws.Cells[firstCellRowNumber, 2].Value = indexInt;
                    ExcelRange cell = ws.Cells[firstCellRowNumber, 2, firstCellRowNumber, 3];
                    cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    cell.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    cell.Merge = true;
                    // Same last-seen customer code rule as in photo mode; it decides the
                    // recipients.
                    if (rows["Müşteri Cari Hesap Kodu"] != DBNull.Value) carikod = rows["Müşteri Cari Hesap Kodu"].ToString();
                    if (rows["Sipariş No"] != DBNull.Value) ws.Cells[firstCellRowNumber, 4].Value = rows["Sipariş No"].ToString();
                    if (rows["Sipariş Açılış Tarihi"] != DBNull.Value) ws.Cells[firstCellRowNumber, 5].Value = Convert.ToDateTime(rows["Sipariş Açılış Tarihi"]);
                    if (rows["Müşteri Cari Hesap Adı"] != DBNull.Value) ws.Cells[firstCellRowNumber, 6].Value = rows["Müşteri Cari Hesap Adı"].ToString();
                    if (rows["Müşteri Stok Kodu"] != DBNull.Value) ws.Cells[firstCellRowNumber, 7].Value = rows["Müşteri Stok Kodu"].ToString();
                    if (rows["Stok Kodu"] != DBNull.Value) ws.Cells[firstCellRowNumber, 8].Value = rows["Stok Kodu"].ToString();
                    if (rows["Stok Adı"] != DBNull.Value) ws.Cells[firstCellRowNumber, 9].Value = rows["Stok Adı"].ToString();
                    if (rows["Revize Teslim Tarihi"] != DBNull.Value) ws.Cells[firstCellRowNumber, 10].Value = Convert.ToDateTime(rows["Revize Teslim Tarihi"]);
                    if (rows["Sipariş Miktarı"] != DBNull.Value) ws.Cells[firstCellRowNumber, 11].Value = Convert.ToDouble(rows["Sipariş Miktarı"]);
                    if (rows["Sevk Edilen Miktar"] != DBNull.Value) ws.Cells[firstCellRowNumber, 12].Value = Convert.ToDouble(rows["Sevk Edilen Miktar"]);
                    if (rows["Bakiye Miktar"] != DBNull.Value) ws.Cells[firstCellRowNumber, 13].Value = Convert.ToDouble(rows["Bakiye Miktar"]);
                    if (rows["Birim"] != DBNull.Value) ws.Cells[firstCellRowNumber, 14].Value = rows["Birim"].ToString();
                    if (rows["Müşteri Sipariş No"] != DBNull.Value) ws.Cells[firstCellRowNumber, 15].Value = rows["Müşteri Sipariş No"].ToString();

                    // Quantities in K–M are right-aligned with format "#,##". For example, 12345.6
                    // shows as 12,346, and 0 shows as an empty cell.
                    cell = ws.Cells[firstCellRowNumber, 11, firstCellRowNumber, 13];
                    cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                    cell.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    cell.Style.Numberformat.Format = "#,##";

                    // The customer order number in column O is centred.
                    cell = ws.Cells[firstCellRowNumber, 15, firstCellRowNumber, 15];
                    cell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    cell.Style.VerticalAlignment = ExcelVerticalAlignment.Center;

                    firstCellRowNumber++;
                }
                // The photo sheet is removed, so the output holds only the list sheet.
                excelPackage.Workbook.Worksheets.Delete(excelPackage.Workbook.Worksheets["FOTOLU"]);
                // Save and PDF export follow the same steps as photo mode.
                string tempPathXLS = Path.GetTempPath() + Guid.NewGuid().ToString() + ".xlsx";
                string tempPathPDF = tempPathXLS.Replace(".xlsx", ".pdf");
                excelPackage.SaveAs(new System.IO.FileInfo(tempPathXLS));
                excelPackage.Dispose();
                Microsoft.Office.Interop.Excel.Application app = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel.Workbook workbook = app.Workbooks.Open(tempPathXLS);
                workbook.ExportAsFixedFormat(Microsoft.Office.Interop.Excel.XlFixedFormatType.xlTypePDF, tempPathPDF);
                workbook.Close(false);
                app.Quit();

                SplashScreenManager.CloseOverlayForm(itemOverlayHandle);

                //Mail Gönderimi
                DataTable mail_dt = dbt.Run_RunSQLQueryERP("select ltrim(rtrim(SIRKET_EMAIL_1)) as 'EMail' from KONTAKT0 WHERE AP10 = 1 AND SIRKET_CH_KODU = '" + carikod.Replace("'", "''") + "' and MESLEK = 'SATINALMA' AND SIRKET_EMAIL_1 <> '' GROUP BY SIRKET_EMAIL_1", true);
                // The recipient list is built exactly as in photo mode.
                string mailAll = "";
                foreach (DataRow row in mail_dt.Rows)
                {
                    mailAll = mailAll + row["EMail"].ToString().Trim() + ";";
                }
                // The mail still opens when no contacts are found, after the warning.
                if (mail_dt.Rows.Count == 0) XtraMessageBox.Show(carikod + " Kodlu Cari Hesaba Ait SATINALMA Mail Grubuna Tanımlı Kontakt Kartı Bulunamadı.", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Microsoft.Office.Interop.Outlook.Application objApp = new Microsoft.Office.Interop.Outlook.Application();
                Microsoft.Office.Interop.Outlook._MailItem mailItem = (Microsoft.Office.Interop.Outlook._MailItem)objApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);

                mailItem.To = mailAll;
                mailItem.Attachments.Add(tempPathXLS);
                mailItem.Attachments.Add(tempPathPDF);

                // Attaches the caller's own files for the same list when they exist.
                if (File.Exists(rawfilename + ".xlsx")) mailItem.Attachments.Add(rawfilename + ".xlsx");
                if (File.Exists(rawfilename + ".pdf")) mailItem.Attachments.Add(rawfilename + ".pdf");

                mailItem.Subject = "Güncel Siparişleriniz Ektedir.";
                mailItem.Body = "Değerli Müşterimiz\n\n" +
                "Güncel siparişlerinizi ekte bilgilerinize sunar, teyidini rica ederiz.\n" +
                "İyi çalışmalar dileriz.\n" +
                "\n" +
                "Saygılarımızla,\n" +
                "Planlama Departmanı\n" +
                "\n" +
                "ÖRNEK ÜRETİM A.Ş.\n" +
                "Örnek Cad. No:1\n" +
                "00000 Örnekkent";
                mailItem.CC = "info@company.example;";
                // Modal display, after which the form closes.
                mailItem.Display(true);
                this.Close();
            }
        }
    }
}
