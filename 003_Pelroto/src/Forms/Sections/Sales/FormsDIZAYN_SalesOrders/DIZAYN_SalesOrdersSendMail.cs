/*
 * Builds an order-balance workbook from a spreadsheet template, exports it to PDF through Excel,
 * and opens an Outlook message with both files attached for the customer's purchasing contacts.
 * The caller passes in the order rows, a base path for extra attachments and a flag that picks one
 * of two layouts, and all the work happens when the send button is clicked. The photo layout
 * merges rows into cards, two to a block, each holding a product picture and up to ten open order
 * lines. The plain layout writes one table line per order row. The radio group's choice at click
 * time sets the row order in both layouts.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using OfficeOpenXml;
using OfficeOpenXml.Drawing;
using OfficeOpenXml.Style;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Sales.FormsDIZAYN_SalesOrders
{
    public partial class DIZAYN_SalesOrdersSendMail : Classes.CustomXtraForm
    {
        private Classes.UsefulFunctions uf = new Classes.UsefulFunctions();
        /// <summary>
        /// Order rows passed in by the constructor. The plain layout replaces this field with a
        /// sorted copy. The photo layout reads it twice: once to build the grouped cards, and again
        /// to look up each card's order lines.
        /// </summary>
        private DataTable dt = new DataTable();
        private Classes.DBTasks dbt = new Classes.DBTasks();
        /// <summary>
        /// Path without an extension. Files with this base name plus ".xlsx" or ".pdf" are attached
        /// to the mail when they exist.
        /// </summary>
        private string rawfilename;
        /// <summary>
        /// True selects the photo card layout and false the plain list layout; each click runs only
        /// one of the two branches.
        /// </summary>
        private bool WithPicture = false;

        /// <summary>
        /// Only stores the arguments; nothing is built until the button is clicked, so the sort
        /// choice is read at that moment.
        /// </summary>
        public DIZAYN_SalesOrdersSendMail(string rawfilename, DataTable dt, bool WithPicture)
        {
            InitializeComponent();
            this.dt = dt;
            this.WithPicture = WithPicture;
            this.rawfilename = rawfilename;
        }

        /// <summary>
        /// Both branches follow the same order: check the template, show the overlay, fill the
        /// sheet, save to a temp file, export to PDF, close the overlay, query the recipients, show
        /// the mail, close the form.
        /// </summary>
        private void btnSendMail_Click(object sender, EventArgs e)
        {

            #region Fotolu Liste
            if (WithPicture)
            {
                // A missing template stops the click before the overlay is shown, so no overlay is
                // left open.
                string fullfilename = Login.CurrentCompany.ERP.ApplicationPath + "\\Images\\Sipariş Bakiye Listesi.xlsx";
                if (File.Exists(fullfilename) == false)
                {
                    XtraMessageBox.Show(fullfilename + "\n\nYukarıda Belirtilen Yoldaki Şablon Dosya Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The overlay stays up through the PDF export and is closed before the recipient
                // query and the mail window.
                var owi = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = Color.Black });



                // Rows that share all seven key columns collapse into one card whose balance is
                // the sum of theirs. For example, two lines for the same customer and product with
                // balances 100 and 250 give one card showing 350. The raw-material quantity is
                // part of the key, so rows that differ only there stay separate cards.
                var groupedTable = dt.AsEnumerable()
                   .GroupBy(r => new
                   {
                       Col1 = r["Müşteri Cari Hesap Kodu"],
                       Col2 = r["Müşteri Cari Hesap Adı"],
                       Col3 = r["Stok Kodu"],
                       Col4 = r["Stok Adı"],
                       Col6 = r["Hammadde Stok Kodu"],
                       Col7 = r["Hammadde Stok Miktarı"],
                       Col8 = r["Müşteri Stok Kodu"]
                   })
                   .Select(g =>
                   {
                       // NewRow gives the grouped row dt's schema without adding it to dt; columns
                       // outside the key keep their defaults.
                       var row = dt.NewRow();
                       row["Müşteri Cari Hesap Kodu"] = g.Key.Col1;
                       row["Müşteri Cari Hesap Adı"] = g.Key.Col2;
                       row["Stok Kodu"] = g.Key.Col3;
                       row["Stok Adı"] = g.Key.Col4;
                       row["Hammadde Stok Kodu"] = g.Key.Col6;
                       row["Hammadde Stok Miktarı"] = g.Key.Col7;
                       row["Müşteri Stok Kodu"] = g.Key.Col8;
                       row["Bakiye Miktar"] = g.Sum(r => r.Field<double?>("Bakiye Miktar"));
                       return row;
                   }).CopyToDataTable();

                // Indexes 1 and 3 sort by stock code then customer, and index 2 by customer then
                // stock code. Any other index keeps the grouping order, which is the order in
                // which each key first appears in dt.
                if (radioGroup1.SelectedIndex == 1)
                    groupedTable.DefaultView.Sort = "[Stok Kodu],[Müşteri Cari Hesap Kodu]";
                else if (radioGroup1.SelectedIndex == 2)
                    groupedTable.DefaultView.Sort = "[Müşteri Cari Hesap Kodu],[Stok Kodu]";
                else if (radioGroup1.SelectedIndex == 3)
                    groupedTable.DefaultView.Sort = "[Stok Kodu],[Müşteri Cari Hesap Kodu]";
                // The loops below walk Rows, which ignores DefaultView, so the sorted view is
                // copied into a new table first.
                groupedTable = groupedTable.DefaultView.ToTable();


                var excel = new OfficeOpenXml.ExcelPackage(new System.IO.FileInfo(fullfilename));
                // Only the photo sheet is sent from this branch. The template on disk stays
                // unchanged because the package is later saved under a temporary name.
                excel.Workbook.Worksheets.Delete(excel.Workbook.Worksheets["GEÇMİŞ_SİPARİŞ_VERI"]);
                var ws = excel.Workbook.Worksheets["FOTOLU"];
                ws.Select();

                // The template's row height is kept so the rows of copied blocks can be set to
                // match the first block.
                double defaultRowHeight = ws.Row(4).Height;


                // The header's column 15 gets the print time in row 2 and the current user's full
                // name in row 3.
                ws.Cells[2, 15].Value = DateTime.Now;
                ws.Cells[3, 15].Value = Login.CurrentUser.Name + " " + Login.CurrentUser.Surname;
                // Each card spans 7 columns and 13 rows. counter picks the left (0) or right (1)
                // card in a block and counter2 picks the block, so a card's top-left cell is at
                // row counter2*13+4, column counter*7+2.
                int counter = 0, counter2 = 0, rowIndex = 0;

                // This first pass only makes room for the cards. After every second card, if more
                // rows follow, the template block in rows 4–16, columns 2–15 is copied 13 rows
                // further down. With 5 cards, copies land at rows 17 and 30, giving three blocks;
                // the last one holds only a left card.
                foreach (DataRow row in groupedTable.Rows)
                {
                    rowIndex++;
                    counter++;

                    if (counter == 2)
                    {
                        counter = 0;
                        counter2++;

                        if (rowIndex < groupedTable.Rows.Count)
                        {
                            for (int i = 0; i < 13; i++)
                            {
                                // counter is 0 here, so the copy always starts at column 2. The
                                // copy repeats on every pass, and each pass sets the height of one
                                // of the new block's 13 rows.
                                ws.Cells[4, 2, 16, 15].Copy(ws.Cells[counter2 * 13 + 4, counter * 7 + 2]);
                                ws.Row(counter2 * 13 + 4 + i).Height = defaultRowHeight;
                            }
                        }
                    }
                }



                // The second pass visits cards in the same order as the first, so each card lands
                // in the block prepared for it. curMusteri ends as the last non-null customer code
                // in sort order, and only that customer's contacts become recipients.
                var curMusteri = "";
                counter = 0; counter2 = 0; rowIndex = 0;
                foreach (DataRow rowMain in groupedTable.Rows)
                {
                    rowIndex++;
                    var imgFilePath = "";
                    var kalinan = 0;

                    if (rowMain["Müşteri Cari Hesap Kodu"] != DBNull.Value)
                        curMusteri = rowMain["Müşteri Cari Hesap Kodu"].ToString();

                    if (rowMain["Stok Kodu"] != DBNull.Value)
                        imgFilePath = rowMain["Stok Kodu"].ToString();

                    // The card's first line shows the stock code, followed by the customer's stock
                    // code after a slash when there is one.
                    if (rowMain["Müşteri Stok Kodu"] != DBNull.Value)
                    {
                        ws.Cells[counter2 * 13 + 4, counter * 7 + 3].Value = rowMain["Stok Kodu"].ToString() + " / " + rowMain["Müşteri Stok Kodu"].ToString();
                    }
                    else
                    {
                        ws.Cells[counter2 * 13 + 4, counter * 7 + 3].Value = rowMain["Stok Kodu"].ToString();
                    }

                    if (rowMain["Stok Adı"] != DBNull.Value)
                        ws.Cells[counter2 * 13 + 4, counter * 7 + 7].Value = rowMain["Stok Adı"].ToString();

                    if (rowMain["Hammadde Stok Kodu"] != DBNull.Value)
                        ws.Cells[counter2 * 13 + 5, counter * 7 + 3].Value = rowMain["Hammadde Stok Kodu"].ToString();

                    if (rowMain["Hammadde Stok Miktarı"] != DBNull.Value)
                        ws.Cells[counter2 * 13 + 5, counter * 7 + 5].Value = Convert.ToDouble(rowMain["Hammadde Stok Miktarı"]);

                    if (rowMain["Müşteri Cari Hesap Adı"] != DBNull.Value)
                        ws.Cells[counter2 * 13 + 5, counter * 7 + 7].Value = rowMain["Müşteri Cari Hesap Adı"].ToString();

                    // The card balance is shown with thousands separators and no decimals, after a
                    // "BKY:" prefix.
                    if (rowMain["Bakiye Miktar"] != DBNull.Value)
                        ws.Cells[counter2 * 13 + 6, counter * 7 + 8].Value = "BKY:" + string.Format("{0:n0}", Convert.ToDouble(rowMain["Bakiye Miktar"]));

                    // The picture is looked up by stock code as a .jpg on a fixed network share. A
                    // card without such a file gets no picture.
                    if (!string.IsNullOrWhiteSpace(imgFilePath))
                    {
                        if (File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + imgFilePath + ".jpg"))
                        {
                            using (var oImage = new Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + imgFilePath + ".jpg"))
                            {
                                ExcelPicture excelPicture = null;
                                if (oImage != null)
                                {
                                    // Drawing names must be unique within a sheet. The same stock
                                    // code can appear on several cards, so the row index is
                                    // appended to the name.
                                    excelPicture = ws.Drawings.AddPicture(imgFilePath + rowIndex.ToString(), oImage);
                                    // EPPlus drawing anchors count from zero, so this puts the
                                    // picture at column counter*7+2 and row counter2*13+6 in
                                    // 1-based terms. It is sized 250 by 300 pixels and nudged
                                    // inward from the cell corner.
                                    excelPicture.From.Column = counter * 7 + 1;
                                    excelPicture.From.Row = counter2 * 13 + 5;
                                    excelPicture.SetSize(250, 300);
                                    excelPicture.From.ColumnOff = 28575;
                                    excelPicture.From.RowOff = 28575;
                                }
                            }
                        }
                    }
                    // The card's order lines are dt's original rows with the same customer and
                    // stock code. Null fields compare as empty strings on both sides, so cards
                    // with a missing code still find their rows. Cards that differ only in raw
                    // material share the same lines.
                    DataTable newdthist = (from x in dt.AsEnumerable()
                                           where (x.Field<string>("Müşteri Cari Hesap Kodu") ?? "") == rowMain["Müşteri Cari Hesap Kodu"].ToString() && (x.Field<string>("Stok Kodu") ?? "") == rowMain["Stok Kodu"].ToString()
                                           select x).CopyToDataTable();
                    // Lines are ordered by revised delivery date, earliest first, so with the cap
                    // below only the ten earliest are shown.
                    newdthist.DefaultView.Sort = "[Revize Teslim Tarihi]";
                    newdthist = newdthist.DefaultView.ToTable();
                    foreach (DataRow rowHist in newdthist.Rows)
                    {
                        // A line whose revised delivery date is before today is painted red across
                        // its card columns 6–8, with white text.
                        if (rowHist["Revize Teslim Tarihi"] != DBNull.Value && Convert.ToDateTime(rowHist["Revize Teslim Tarihi"]) < DateTime.Now.Date)
                        {
                            uf.ExcelCellBackColor(ws.Cells[counter2 * 13 + 7 + kalinan, counter * 7 + 6, counter2 * 13 + 7 + kalinan, counter * 7 + 8], Color.Red);
                            ws.Cells[counter2 * 13 + 7 + kalinan, counter * 7 + 6, counter2 * 13 + 7 + kalinan, counter * 7 + 8].Style.Font.Color.SetColor(Color.White);
                        }
                        if (rowHist["Sipariş No"] != DBNull.Value)
                            ws.Cells[counter2 * 13 + 7 + kalinan, counter * 7 + 6].Value = rowHist["Sipariş No"].ToString();

                        if (rowHist["Revize Teslim Tarihi"] != DBNull.Value)
                            ws.Cells[counter2 * 13 + 7 + kalinan, counter * 7 + 7].Value = Convert.ToDateTime(rowHist["Revize Teslim Tarihi"]);

                        if (rowHist["Bakiye Miktar"] != DBNull.Value)
                            ws.Cells[counter2 * 13 + 7 + kalinan, counter * 7 + 8].Value = Convert.ToDouble(rowHist["Bakiye Miktar"]);

                        kalinan++;
                        // At most 10 history lines are written per block, starting at the block's
                        // seventh row.
                        if (kalinan > 9)
                        {
                            break;
                        }
                    }

                    // Advances to the next card slot in the same way the first pass did, moving to
                    // a new block after every right-hand card.
                    counter++;
                    if (counter == 2)
                    {
                        counter = 0;
                        counter2++;
                    }
                }

                // The temp workbook and the PDF share one GUID name; the PDF path only swaps the
                // extension.
                var tempFile = Path.GetTempPath() + Guid.NewGuid().ToString() + ".xlsx";
                var pdfpath = tempFile.Replace(".xlsx", ".pdf");

                // The package has to be saved and disposed before Excel opens the same file for
                // the export.
                excel.SaveAs(new System.IO.FileInfo(tempFile));
                excel.Dispose();

                Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel.Workbook workbook = excelApp.Workbooks.Open(tempFile);
                // Close(0) closes the workbook without saving, and Quit ends the Excel instance
                // started here.
                workbook.ExportAsFixedFormat(Microsoft.Office.Interop.Excel.XlFixedFormatType.xlTypePDF, pdfpath);
                workbook.Close(0);
                excelApp.Quit();
                SplashScreenManager.CloseOverlayForm(owi);

                // Recipients are the distinct, non-empty, trimmed first company emails of
                // curMusteri's contacts that have AP10 = 1 and MESLEK 'SATINALMA'. Single quotes
                // in the code are doubled so the value stays inside the SQL literal.
                System.Data.DataTable dt_mails = dbt.Run_RunSQLQueryERP(@"select ltrim(rtrim(SIRKET_EMAIL_1)) as 'EMail' from KONTAKT0 WHERE AP10 = 1 AND SIRKET_CH_KODU = '" + curMusteri.Replace("'", "''") + "' and MESLEK = 'SATINALMA' AND SIRKET_EMAIL_1 <> '' GROUP BY SIRKET_EMAIL_1", true);

                // Each address gets a trailing semicolon, the separator Outlook takes in the To
                // field.
                string mailsto = "";
                foreach (DataRow rw in dt_mails.Rows)
                {
                    mailsto += rw["EMail"].ToString().Trim() + ";";
                }
                // If no contacts are found, the user is warned but the mail still opens with an
                // empty To field.
                if (dt_mails.Rows.Count == 0)
                    XtraMessageBox.Show(curMusteri + " Kodlu Cari Hesaba Ait SATINALMA Mail Grubuna Tanımlı Kontakt Kartı Bulunamadı.", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                Microsoft.Office.Interop.Outlook.Application oApp = new Microsoft.Office.Interop.Outlook.Application();
                Microsoft.Office.Interop.Outlook._MailItem oMailItem = (Microsoft.Office.Interop.Outlook._MailItem)oApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
                oMailItem.To = mailsto;
                // The generated workbook and PDF are always attached. The caller's files are added
                // only when they exist.
                oMailItem.Attachments.Add(Convert.ToString(tempFile), System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                oMailItem.Attachments.Add(Convert.ToString(pdfpath), System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                if (File.Exists(rawfilename + ".xlsx")) oMailItem.Attachments.Add(Convert.ToString(rawfilename + ".xlsx"), System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                if (File.Exists(rawfilename + ".pdf")) oMailItem.Attachments.Add(Convert.ToString(rawfilename + ".pdf"), System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);

                oMailItem.Subject = "Güncel Siparişleriniz Ektedir.";
                oMailItem.Body = "Değerli Müşterimiz\n\nGüncel siparişlerinizi ekte bilgilerinize sunar, teyidini rica ederiz.\nİyi çalışmalar dileriz.\n\nSaygılarımızla,\nPlanlama Departmanı\n\nÖRNEK ENDÜSTRİ A.Ş.\nÖRNEK MAH. 1. CAD. NO:1\n00000 Merkez/ŞEHİR/TÜRKİYE";
                oMailItem.CC = "info@company.example;";
                // Display(true) shows the message modally, so the form closes only after the
                // Outlook window is dismissed. Sending is left to the user.
                oMailItem.Display(true);
                this.Close();

                // Returning here keeps the plain-list branch from also running.
                return;
            }
            #endregion

            #region Fotosuz Liste

            string fullfilename1 = Login.CurrentCompany.ERP.ApplicationPath + "\\Images\\Sipariş Bakiye Listesi.xlsx";
            if (File.Exists(fullfilename1) == false)
            {
                XtraMessageBox.Show(fullfilename1 + "\n\nYukarıda Belirtilen Yoldaki Şablon Dosya Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var handle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions { BackColor = Color.Black });


            // Index 1 sorts by stock code, delivery date, customer; index 2 by customer, delivery
            // date, stock code; index 3 by delivery date, stock code, customer. Any other index
            // keeps the caller's order.
            if (radioGroup1.SelectedIndex == 1)
                dt.DefaultView.Sort = "[Stok Kodu],[Revize Teslim Tarihi],[Müşteri Cari Hesap Kodu]";
            else if (radioGroup1.SelectedIndex == 2)
                dt.DefaultView.Sort = "[Müşteri Cari Hesap Kodu],[Revize Teslim Tarihi],[Stok Kodu]";
            else if (radioGroup1.SelectedIndex == 3)
                dt.DefaultView.Sort = "[Revize Teslim Tarihi],[Stok Kodu],[Müşteri Cari Hesap Kodu]";

            // The loop reads Rows, which ignores DefaultView, so the sorted view is materialised
            // and replaces the field.
            dt = dt.DefaultView.ToTable();

            var curMusteri1 = "";
            ExcelPackage excel1 = new ExcelPackage(new System.IO.FileInfo(fullfilename1));
            ExcelWorksheet ws2 = excel1.Workbook.Worksheets["GEÇMİŞ_SİPARİŞ_VERI"];
            // Data starts at template row 5, one sheet row per order row, and every written row
            // gets row 5's template height.
            int rowIndexExcel = 5;

            double defaultRowHeight1 = ws2.Row(5).Height;

            int _srno = 0;

            ws2.Cells[2, 15].Value = DateTime.Now;
            ws2.Cells[3, 15].Value = Login.CurrentUser.Name + " " + Login.CurrentUser.Surname;
            // The title cell in row 2, column 7 gets "SATIŞ " added in front of its template text.
            ws2.Cells[2, 7].Value = "SATIŞ " + (ws2.Cells[2, 7].Value).ToString();

            foreach (DataRow row in dt.Rows)
            {
                _srno++;
                ws2.Row(rowIndexExcel).Height = defaultRowHeight1;
                // Each line gets thin borders and wrapped text across columns 2–15. Its running
                // serial number sits in merged columns 2–3.
                uf.ExcelCellBorderAllAround(ws2.Cells[rowIndexExcel, 2, rowIndexExcel, 15], ExcelBorderStyle.Thin);
                ws2.Cells[rowIndexExcel, 2, rowIndexExcel, 15].Style.WrapText = true;
                ws2.Cells[rowIndexExcel, 2].Value = _srno;
                ws2.Cells[rowIndexExcel, 2, rowIndexExcel, 3].Merge = true;
                ws2.Cells[rowIndexExcel, 2, rowIndexExcel, 3].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                ws2.Cells[rowIndexExcel, 2, rowIndexExcel, 3].Style.VerticalAlignment = ExcelVerticalAlignment.Center;

                // As in the photo layout, the last non-null customer code in sort order decides
                // the recipients.
                if (row["Müşteri Cari Hesap Kodu"] != DBNull.Value)
                    curMusteri1 = row["Müşteri Cari Hesap Kodu"].ToString();

                if (row["Sipariş No"] != DBNull.Value)
                    ws2.Cells[rowIndexExcel, 4].Value = row["Sipariş No"].ToString();

                if (row["Sipariş Açılış Tarihi"] != DBNull.Value)
                    ws2.Cells[rowIndexExcel, 5].Value = Convert.ToDateTime(row["Sipariş Açılış Tarihi"]);

                if (row["Müşteri Cari Hesap Adı"] != DBNull.Value)
                    ws2.Cells[rowIndexExcel, 6].Value = row["Müşteri Cari Hesap Adı"].ToString();

                if (row["Müşteri Stok Kodu"] != DBNull.Value)
                    ws2.Cells[rowIndexExcel, 7].Value = row["Müşteri Stok Kodu"].ToString();

                if (row["Stok Kodu"] != DBNull.Value)
                    ws2.Cells[rowIndexExcel, 8].Value = row["Stok Kodu"].ToString();

                if (row["Stok Adı"] != DBNull.Value)
                    ws2.Cells[rowIndexExcel, 9].Value = row["Stok Adı"].ToString();

                if (row["Revize Teslim Tarihi"] != DBNull.Value)
                    ws2.Cells[rowIndexExcel, 10].Value = Convert.ToDateTime(row["Revize Teslim Tarihi"]);

                if (row["Sipariş Miktarı"] != DBNull.Value)
                    ws2.Cells[rowIndexExcel, 11].Value = Convert.ToDouble(row["Sipariş Miktarı"]);

                if (row["Sevk Edilen Miktar"] != DBNull.Value)
                    ws2.Cells[rowIndexExcel, 12].Value = Convert.ToDouble(row["Sevk Edilen Miktar"]);

                if (row["Bakiye Miktar"] != DBNull.Value)
                    ws2.Cells[rowIndexExcel, 13].Value = Convert.ToDouble(row["Bakiye Miktar"]);

                if (row["Birim"] != DBNull.Value)
                    ws2.Cells[rowIndexExcel, 14].Value = row["Birim"].ToString();

                if (row["Müşteri Sipariş No"] != DBNull.Value)
                    ws2.Cells[rowIndexExcel, 15].Value = row["Müşteri Sipariş No"].ToString();

                ws2.Cells[rowIndexExcel, 11, rowIndexExcel, 13].Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                ws2.Cells[rowIndexExcel, 11, rowIndexExcel, 13].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                // Quantity columns 11–13 are right-aligned and use the "#,##" number format.
                ws2.Cells[rowIndexExcel, 11, rowIndexExcel, 13].Style.Numberformat.Format = "#,##";

                ws2.Cells[rowIndexExcel, 15, rowIndexExcel, 15].Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                ws2.Cells[rowIndexExcel, 15, rowIndexExcel, 15].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                rowIndexExcel++;
            }

            // Only the list sheet is sent from this branch, so the photo sheet is removed before
            // saving.
            excel1.Workbook.Worksheets.Delete(excel1.Workbook.Worksheets["FOTOLU"]);


            // The same temp-file, PDF export and mail sequence as in the photo branch follows.
            var tempFile1 = Path.GetTempPath() + Guid.NewGuid().ToString() + ".xlsx";
            var pdfpath1 = tempFile1.Replace(".xlsx", ".pdf");

            excel1.SaveAs(new System.IO.FileInfo(tempFile1));
            excel1.Dispose();

            Microsoft.Office.Interop.Excel.Application excelApp1 = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook workbook1 = excelApp1.Workbooks.Open(tempFile1);
            workbook1.ExportAsFixedFormat(Microsoft.Office.Interop.Excel.XlFixedFormatType.xlTypePDF, pdfpath1);
            workbook1.Close(0);
            excelApp1.Quit();
            SplashScreenManager.CloseOverlayForm(handle);

            System.Data.DataTable dt_mails1 = dbt.Run_RunSQLQueryERP(@"select ltrim(rtrim(SIRKET_EMAIL_1)) as 'EMail' from KONTAKT0 WHERE AP10 = 1 AND SIRKET_CH_KODU = '" + curMusteri1.Replace("'", "''") + "' and MESLEK = 'SATINALMA' AND SIRKET_EMAIL_1 <> '' GROUP BY SIRKET_EMAIL_1", true);

            string mailsto1 = "";
            foreach (DataRow rw in dt_mails1.Rows)
            {
                mailsto1 += rw["EMail"].ToString().Trim() + ";";
            }
            if (dt_mails1.Rows.Count == 0)
                XtraMessageBox.Show(curMusteri1 + " Kodlu Cari Hesaba Ait SATINALMA Mail Grubuna Tanımlı Kontakt Kartı Bulunamadı.", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            Microsoft.Office.Interop.Outlook.Application oApp1 = new Microsoft.Office.Interop.Outlook.Application();
            Microsoft.Office.Interop.Outlook._MailItem oMailItem1 = (Microsoft.Office.Interop.Outlook._MailItem)oApp1.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
            oMailItem1.To = mailsto1;
            oMailItem1.Attachments.Add(Convert.ToString(tempFile1), System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            oMailItem1.Attachments.Add(Convert.ToString(pdfpath1), System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            if (File.Exists(rawfilename + ".xlsx")) oMailItem1.Attachments.Add(Convert.ToString(rawfilename + ".xlsx"), System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            if (File.Exists(rawfilename + ".pdf")) oMailItem1.Attachments.Add(Convert.ToString(rawfilename + ".pdf"), System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);


            oMailItem1.Subject = "Güncel Siparişleriniz Ektedir.";
            oMailItem1.Body = "Değerli Müşterimiz\n\nGüncel siparişlerinizi ekte bilgilerinize sunar, teyidini rica ederiz.\nİyi çalışmalar dileriz.\n\nSaygılarımızla,\nPlanlama Departmanı\n\nÖRNEK ENDÜSTRİ A.Ş.\nÖRNEK MAH. 1. CAD. NO:1\n00000 Merkez/ŞEHİR/TÜRKİYE";
            oMailItem1.CC = "info@company.example;";
            oMailItem1.Display(true);
            this.Close();
            #endregion
        }
    }
}
