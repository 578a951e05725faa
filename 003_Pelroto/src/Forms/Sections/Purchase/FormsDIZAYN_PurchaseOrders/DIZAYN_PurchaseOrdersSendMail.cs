/*
 * Builds a supplier order-balance workbook from an Excel template, turns it into a PDF and opens a
 * prefilled Outlook draft carrying both files. The constructor takes the order rows, a base file
 * path and a flag. The button handler reads the flag to fill either the FOTOLU sheet, with one
 * card per grouped supplier and stock, or the GEÇMİŞ_SİPARİŞ_VERI sheet, with one line per order
 * row, and deletes the other sheet. Both paths sort by the radio group choice, write with EPPlus,
 * save to a GUID-named temp file and export a PDF through Excel automation. They then query the
 * ERP for recipient addresses, show the draft modally and close the form.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using Pelroto.Properties;
using OfficeOpenXml;
using OfficeOpenXml.Drawing;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Outlook = Microsoft.Office.Interop.Outlook;
using Excel = Microsoft.Office.Interop.Excel;

namespace Pelroto.Forms.Sections.Purchase.FormsDIZAYN_PurchaseOrders
{
    public partial class DIZAYN_PurchaseOrdersSendMail : CustomXtraForm
    {
        UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// Holds the order rows handed to the constructor; both branches read columns by their
        /// display names, so the table must carry every column a branch touches or the row indexer
        /// throws.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Base path without extension; the .xlsx and .pdf files beside it are attached only when
        /// they exist on disk.
        /// </summary>
        string rawfilename = "";
        DBTasks dbt = new DBTasks();

        /// <summary>
        /// Chooses the branch in btnSendMail_Click: true builds the FOTOLU card sheet, false the
        /// row-per-order list.
        /// </summary>
        bool WithPicture = false;

        public DIZAYN_PurchaseOrdersSendMail(string rawfilename, DataTable dt, bool WithPicture)
        {
            InitializeComponent();
            this.dt = dt;
            this.WithPicture = WithPicture;
            this.rawfilename = rawfilename;
        }
        /// <summary>
        /// Each branch ends by closing the form, so the handler runs through once per form unless
        /// the template check returns early.
        /// </summary>
        private void btnSendMail_Click(object sender, EventArgs e) // sendmail
        {
            if (WithPicture == true)
            {
                // Both branches load this same template, which must contain both sheets, since
                // each branch deletes the one it does not use.
                string TemplateFile = Login.CurrentCompany.ERP.ApplicationPath + @"\Images\Sipariş Bakiye Listesi.xlsx";


                if (!File.Exists(TemplateFile))
                {
                    XtraMessageBox.Show(TemplateFile + "\n\nYukarıda Belirtilen Yoldaki Şablon Dosya Bulunamadı.", "HATA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }

                // The overlay covers the form while the workbook and PDF are built.
                IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this, overlayWindowOptions: new OverlayWindowOptions { BackColor = Color.Black });





                // Collapses order lines into one row per supplier code, supplier name, stock code,
                // stock name and material, summing Bakiye Miktar: two lines with balances 40 and
                // 60 become one row with 100. Sum skips nulls, so a group whose balances are all
                // null gets 0. Field<double?> needs the column typed as double, and
                // CopyToDataTable throws if dt has no rows.
                DataTable uniqueCcDt128 = dt.AsEnumerable()
                .GroupBy(r => new { Col1 = r["Tedarikçi Cari Hesap Kodu"], Col2 = r["Tedarikçi Cari Hesap Adı"], Col3 = r["Stok Kodu"], Col4 = r["Stok Adı"], Col6 = r["Malzeme Cinsi"] })
                .Select(g =>
                {
                    // NewRow gives dt's full schema without adding the row to dt; columns not set
                    // here stay DBNull, so only these six are usable later.
                    DataRow row = dt.NewRow();
                    row["Tedarikçi Cari Hesap Kodu"] = g.Key.Col1;
                    row["Tedarikçi Cari Hesap Adı"] = g.Key.Col2;
                    row["Stok Kodu"] = g.Key.Col3;
                    row["Stok Adı"] = g.Key.Col4;
                    row["Malzeme Cinsi"] = g.Key.Col6;
                    row["Bakiye Miktar"] = g.Sum(r => r.Field<double?>("Bakiye Miktar"));
                    return row;
                })
                .CopyToDataTable();


                // Index 0, or no selection, sets no sort and keeps the grouping order, which
                // follows each key's first appearance in dt.
                if (radioGroup1.SelectedIndex == 1)
                    uniqueCcDt128.DefaultView.Sort = "[Stok Kodu],[Tedarikçi Cari Hesap Kodu]";
                else if (radioGroup1.SelectedIndex == 2)
                    uniqueCcDt128.DefaultView.Sort = "[Tedarikçi Cari Hesap Kodu],[Stok Kodu]";
                else if (radioGroup1.SelectedIndex == 3)
                    uniqueCcDt128.DefaultView.Sort = "[Stok Kodu],[Tedarikçi Cari Hesap Kodu]";
                // Rows ignores the view, so the sorted view is copied into a new table before the
                // loops iterate it.
                uniqueCcDt128 = uniqueCcDt128.DefaultView.ToTable();


                ExcelPackage excelApp = new ExcelPackage(new System.IO.FileInfo(TemplateFile));
                excelApp.Workbook.Worksheets.Delete(excelApp.Workbook.Worksheets["GEÇMİŞ_SİPARİŞ_VERI"]);
                ExcelWorksheet worksheetFinal = excelApp.Workbook.Worksheets["FOTOLU"];
                worksheetFinal.Select();
                // The height of the template card's first row is applied to every copied row so
                // added bands match the first one.
                double defaultRowHeight = worksheetFinal.Row(4).Height;

                worksheetFinal.Cells[2, 15].Value = DateTime.Now;
                worksheetFinal.Cells[3, 15].Value = Login.CurrentUser.Name + " " + Login.CurrentUser.Surname;
                // The template must hold text in this cell; a null value would throw on ToString.
                worksheetFinal.Cells[2, 6].Value = worksheetFinal.Cells[2, 6].Value.ToString().Replace("SATIŞ", "SATINALMA");

                // Cards go two per band: kWidth is the slot (0 or 1) and kHeight the band, and a
                // card starts at row kHeight*13+4, column kWidth*7+2, so a band is 13 rows tall
                // and a slot 7 columns wide. The third row, for example, lands at row 17, column
                // 2.
                Int32 kWidth = 0;
                Int32 kHeight = 0;
                Int32 counter = 0;
                // This first pass only prepares space: whenever a band fills and more rows follow,
                // the template band is copied below. With 5 rows, copies happen at counter 2 and
                // 4, giving bands 0, 1 and 2; with 4 rows only band 1 is copied.
                foreach (DataRow rowMain in uniqueCcDt128.Rows) // stokları fotoğraflı olarak ekle
                {
                    counter++;
                    kWidth++;


                    if (kWidth == 2)
                    {
                        kWidth = 0;
                        kHeight++;
                        if (counter < uniqueCcDt128.Rows.Count)
                        {
                            for (int i = 0; i < 13; i++)
                            {
                                // kWidth was just reset to 0, so the target is column 2 of the new
                                // band and the whole two-card block (rows 4–16, columns 2–15) is
                                // copied.
                                worksheetFinal.Cells[4, 2, 16, 15].Copy(worksheetFinal.Cells[(kHeight * 13 + 4), (kWidth * 7 + 2)]);
                                worksheetFinal.Row((kHeight * 13 + 4) + i).Height = defaultRowHeight;
                            }
                        }
                    }
                }


                // CurrentName ends as the supplier code of the last card with a non-null code, and
                // that one value selects the recipients after the loop.
                string CurrentName = "";
                // Slot and band restart at zero so this second pass fills the cards in the same
                // order the first pass laid them out.
                kWidth = 0;
                kHeight = 0;
                Int32 CmConfirmRows = 0;
                Int32 counter2 = 0;
                foreach (DataRow rowMain in uniqueCcDt128.Rows) // stokları fotoğraflı olarak ekle
                {
                    CmConfirmRows = 0;

                    counter2++;
                    string stok_kodu = "";

                    if (rowMain["Tedarikçi Cari Hesap Kodu"] != DBNull.Value) CurrentName = rowMain["Tedarikçi Cari Hesap Kodu"].ToString();
                    if (rowMain["Stok Kodu"] != DBNull.Value) stok_kodu = rowMain["Stok Kodu"].ToString();

                    // Card header: stock code and name on its first row, material and supplier
                    // name on the second, total balance on the third.
                    if (rowMain["Stok Kodu"] != DBNull.Value) worksheetFinal.Cells[(kHeight * 13 + 4), (kWidth * 7 + 3)].Value = rowMain["Stok Kodu"].ToString();
                    if (rowMain["Stok Adı"] != DBNull.Value) worksheetFinal.Cells[(kHeight * 13 + 4), (kWidth * 7 + 7)].Value = rowMain["Stok Adı"].ToString();
                    if (rowMain["Malzeme Cinsi"] != DBNull.Value) worksheetFinal.Cells[(kHeight * 13 + 5), (kWidth * 7 + 3)].Value = rowMain["Malzeme Cinsi"].ToString();

                    if (rowMain["Tedarikçi Cari Hesap Adı"] != DBNull.Value) worksheetFinal.Cells[(kHeight * 13 + 5), (kWidth * 7 + 7)].Value = rowMain["Tedarikçi Cari Hesap Adı"].ToString();

                    // n0 rounds to no decimals with the current culture's grouping, so 1234.6
                    // appears as BKY:1,235 under comma grouping.
                    if (rowMain["Bakiye Miktar"] != DBNull.Value) worksheetFinal.Cells[(kHeight * 13 + 6), (kWidth * 7 + 8)].Value = "BKY:" + String.Format("{0:n0}", Convert.ToDouble(rowMain["Bakiye Miktar"]));

                    // Lines are matched on supplier and stock code only, against the unsorted
                    // source. The ?? "" lets a null code in dt match the empty string DBNull gives
                    // for the card, so each card finds at least the rows it was grouped from.
                    DataTable tempDt128 = dt.AsEnumerable()
                        .Where(x => (x.Field<string>("Tedarikçi Cari Hesap Kodu") ?? "") == rowMain["Tedarikçi Cari Hesap Kodu"].ToString() && (x.Field<string>("Stok Kodu") ?? "") == rowMain["Stok Kodu"].ToString()).CopyToDataTable();
                    // Order lines run by revised delivery date, earliest first, starting three
                    // rows below the card top, one row each, in the order number, date and balance
                    // columns.
                    tempDt128.DefaultView.Sort = "[Revize Teslim Tarihi]";
                    tempDt128 = tempDt128.DefaultView.ToTable();

                    foreach (DataRow row in tempDt128.Rows)
                    {
                        if (row["Sipariş No"] != DBNull.Value) worksheetFinal.Cells[(kHeight * 13 + 7 + CmConfirmRows), (kWidth * 7 + 6)].Value = row["Sipariş No"].ToString();
                        if (row["Revize Teslim Tarihi"] != DBNull.Value) worksheetFinal.Cells[(kHeight * 13 + 7 + CmConfirmRows), (kWidth * 7 + 7)].Value = Convert.ToDateTime(row["Revize Teslim Tarihi"]);
                        if (row["Bakiye Miktar"] != DBNull.Value) worksheetFinal.Cells[(kHeight * 13 + 7 + CmConfirmRows), (kWidth * 7 + 8)].Value = Convert.ToDouble(row["Bakiye Miktar"]);

                        CmConfirmRows++;
                        // The count reaches 10 before the loop stops, so at most 10 order lines
                        // are written per card.
                        if (CmConfirmRows > 9)
                        {
                            break;
                        }
                    }



                    // After each card the slot advances; the second card of a band moves on to the
                    // next band, matching the copies made in the first pass.
                    kWidth++;


                    if (kWidth == 2)
                    {
                        kWidth = 0;
                        kHeight++;
                    }
                }


                // A GUID name keeps each run's temp files apart; the PDF takes the same path with
                // the .pdf extension.
                string fileNameRaw = System.IO.Path.GetTempPath() + Guid.NewGuid() +".xlsx";
                string fileNamePDFRaw = fileNameRaw.Replace(".xlsx", ".pdf");
                excelApp.SaveAs(new System.IO.FileInfo(fileNameRaw));
                // The workbook is written to disk before Excel automation opens it for the PDF
                // export.
                excelApp.Dispose();

                Excel.Application xlApp;
                Excel.Workbook xlWorkBook;

                // Excel automation needs a local Excel installation; it opens the saved file only
                // to export the PDF.
                xlApp = new Excel.Application();
                xlWorkBook = xlApp.Workbooks.Open(fileNameRaw);
                xlWorkBook.ExportAsFixedFormat(Excel.XlFixedFormatType.xlTypePDF, fileNamePDFRaw);

                // Close(0) discards changes, since the .xlsx on disk is already final.
                xlWorkBook.Close(0);
                xlApp.Quit();


                  // The overlay is removed before the contact query so the warning and the mail
                  // window are not covered.
                  SplashScreenManager.CloseOverlayForm(handle);
                  // Apostrophes in the supplier code are doubled to keep it inside the SQL string
                  // literal; GROUP BY returns each trimmed address once.
                  DataTable CcEmail128 = dbt.Run_RunSQLQueryERP("select ltrim(rtrim(SIRKET_EMAIL_1)) as 'EMail' from KONTAKT0 WHERE AP10 = 1 AND SIRKET_CH_KODU = '" + CurrentName.Replace("'", "''") + "' and MESLEK = 'SATIŞ' AND SIRKET_EMAIL_1 <> '' GROUP BY SIRKET_EMAIL_1", true);
                  string email128 = "";

                  // Addresses are joined with a trailing semicolon, so A and B give "A;B;".
                  foreach (DataRow row in CcEmail128.Rows)
                  {
                      email128 += row["EMail"].ToString().Trim() + ";";
                  }
                  // With no contacts the user is warned, but the draft still opens with an empty
                  // To field to fill by hand.
                  if (CcEmail128.Rows.Count == 0)
                  {
                      XtraMessageBox.Show(CurrentName + " Kodlu Cari Hesaba Ait SATIŞ Mail Grubuna Tanımlı Kontakt Kartı Bulunamadı.", "UYARI", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                  }

                  Outlook.Application oApp = new Outlook.Application();
                  Outlook._MailItem mailItem = (Outlook._MailItem)oApp.CreateItem(Outlook.OlItemType.olMailItem);

                  mailItem.To = email128;
                  // The new workbook and PDF are always attached; the caller's files only when
                  // present.
                  mailItem.Attachments.Add(fileNameRaw);
                  mailItem.Attachments.Add(fileNamePDFRaw);
                  if (File.Exists(this.rawfilename + ".xlsx"))
                      mailItem.Attachments.Add(this.rawfilename + ".xlsx");

                  if (File.Exists(this.rawfilename + ".pdf"))
                      mailItem.Attachments.Add(this.rawfilename + ".pdf");
                  mailItem.Subject = "Güncel Siparişleriniz Ektedir.";
                  mailItem.Body = "Değerli Tedarikçimiz\n\n"
                      + "Güncel siparişlerinizi ekte bilgilerinize sunar, teyidini rica ederiz.\n"
                      + "İyi çalışmalar dileriz.\n\n"

                      + "Saygılarımızla,\n"
                      + "Planlama Departmanı\n\n"

                      + "ÖRNEK SANAYİ VE TİCARET LTD.ŞTİ.\n"
                      + "DENEME MAHALLESİ ÖRNEK CADDESİ NO:1\n"
                      + "00000 Merkez/ÖRNEKŞEHİR/TÜRKİYE";
                  mailItem.CC = "info@ornekfirma.example;";
                  ((Outlook._MailItem)mailItem).Display(true);
                // Display(true) is modal, so the form closes only after the mail window is closed.
                this.Close();

            }
            else
            {
                // The list branch keeps every order line as its own row instead of grouping them.
                string TemplateFile = Login.CurrentCompany.ERP.ApplicationPath + @"\Images\Sipariş Bakiye Listesi.xlsx";

                if (!File.Exists(TemplateFile))
                {
                    XtraMessageBox.Show(TemplateFile + "\n\nYukarıda Belirtilen Yoldaki Şablon Dosya Bulunamadı.", "HATA", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }

                IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this, overlayWindowOptions: new OverlayWindowOptions { BackColor = Color.Black });




                // Setting Sort changes the default view of the table the caller passed in, since
                // dt still refers to it; ToTable then replaces the field with a sorted copy. Index
                // 0 leaves the existing view order.
                if (radioGroup1.SelectedIndex == 1)
                    dt.DefaultView.Sort = "[Stok Kodu],[Revize Teslim Tarihi],[Tedarikçi Cari Hesap Kodu]";
                else if (radioGroup1.SelectedIndex == 2)
                    dt.DefaultView.Sort = "[Tedarikçi Cari Hesap Kodu],[Revize Teslim Tarihi],[Stok Kodu]";
                else if (radioGroup1.SelectedIndex == 3)
                    dt.DefaultView.Sort = "[Revize Teslim Tarihi],[Stok Kodu],[Tedarikçi Cari Hesap Kodu]";
                dt = dt.DefaultView.ToTable();


                ExcelPackage excelApp = new ExcelPackage(new System.IO.FileInfo(TemplateFile));
                ExcelWorksheet worksheetStart = excelApp.Workbook.Worksheets["GEÇMİŞ_SİPARİŞ_VERI"];
                // The list starts at row 5, under the header rows, and row 5's template height is
                // applied to each written row.
                int CurrentRowsCount = 5;
                double defaultRowHeight = worksheetStart.Row(5).Height;

                Int32 counter = 0;

                worksheetStart.Cells[2, 15].Value = DateTime.Now;
                worksheetStart.Cells[3, 15].Value = Login.CurrentUser.Name + " " + Login.CurrentUser.Surname;
                // The template must hold text in both header cells, or ToString throws on a null
                // value.
                worksheetStart.Cells[2, 7].Value = "SATINALMA " + worksheetStart.Cells[2, 7].Value.ToString(); ;
                worksheetStart.Cells[4, 15].Value = worksheetStart.Cells[4, 15].Value.ToString().Replace("Müşteri", "Tedarikçi");

                string CurrentName = "";
                // CurrentName keeps the supplier code of the last row with a non-null code; that
                // single code picks the recipients after the loop, so with option 2 it is the last
                // supplier in code order.
                foreach (DataRow row in dt.Rows)
                {
                    counter++;
                    worksheetStart.Row(CurrentRowsCount).Height = defaultRowHeight;
                    uf.ExcelCellBorderAllAround(worksheetStart.Cells[CurrentRowsCount, 2, CurrentRowsCount, 15], OfficeOpenXml.Style.ExcelBorderStyle.Thin);
                    worksheetStart.Cells[CurrentRowsCount, 2, CurrentRowsCount, 15].Style.WrapText = true;
                    // Column 2 holds a 1-based sequence number, centred in a cell merged across
                    // columns 2 and 3.
                    worksheetStart.Cells[CurrentRowsCount, 2].Value = counter;

                    ExcelRange merge = worksheetStart.Cells[CurrentRowsCount, 2, CurrentRowsCount, 3];
                    merge.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                    merge.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                    merge.Merge = true;

                    if (row["Tedarikçi Cari Hesap Kodu"] != DBNull.Value) CurrentName = row["Tedarikçi Cari Hesap Kodu"].ToString();

                    if (row["Sipariş No"] != DBNull.Value) worksheetStart.Cells[CurrentRowsCount, 4].Value = row["Sipariş No"].ToString();
                    if (row["Sipariş Açılış Tarihi"] != DBNull.Value) worksheetStart.Cells[CurrentRowsCount, 5].Value = Convert.ToDateTime(row["Sipariş Açılış Tarihi"]);
                    if (row["Tedarikçi Cari Hesap Adı"] != DBNull.Value) worksheetStart.Cells[CurrentRowsCount, 6].Value = row["Tedarikçi Cari Hesap Adı"].ToString();
                    if (row["Tedarikçi Stok Kodu"] != DBNull.Value) worksheetStart.Cells[CurrentRowsCount, 7].Value = row["Tedarikçi Stok Kodu"].ToString();
                    if (row["Stok Kodu"] != DBNull.Value) worksheetStart.Cells[CurrentRowsCount, 8].Value = row["Stok Kodu"].ToString();
                    if (row["Stok Adı"] != DBNull.Value) worksheetStart.Cells[CurrentRowsCount, 9].Value = row["Stok Adı"].ToString();
                    if (row["Revize Teslim Tarihi"] != DBNull.Value) worksheetStart.Cells[CurrentRowsCount, 10].Value = Convert.ToDateTime(row["Revize Teslim Tarihi"]);
                    if (row["Sipariş Miktarı"] != DBNull.Value) worksheetStart.Cells[CurrentRowsCount, 11].Value = Convert.ToDouble(row["Sipariş Miktarı"]);
                    if (row["Sevk Edilen Miktar"] != DBNull.Value) worksheetStart.Cells[CurrentRowsCount, 12].Value = Convert.ToDouble(row["Sevk Edilen Miktar"]);
                    if (row["Bakiye Miktar"] != DBNull.Value) worksheetStart.Cells[CurrentRowsCount, 13].Value = Convert.ToDouble(row["Bakiye Miktar"]);
                    if (row["Birim"] != DBNull.Value) worksheetStart.Cells[CurrentRowsCount, 14].Value = row["Birim"].ToString();
                    if (row["Model No"] != DBNull.Value) worksheetStart.Cells[CurrentRowsCount, 15].Value = row["Model No"].ToString();

                    // Quantities in columns 11–13 are right-aligned with format #,##, which shows
                    // 1234.5 as 1,235.
                    ExcelRange merge2 = worksheetStart.Cells[CurrentRowsCount, 11, CurrentRowsCount, 13];
                    merge2.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
                    merge2.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                    merge2.Style.Numberformat.Format = "#,##";

                    ExcelRange merge3 = worksheetStart.Cells[CurrentRowsCount, 15, CurrentRowsCount, 15];
                    merge3.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Left;
                    merge3.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;

                    CurrentRowsCount++;
                }
                // Removing the card sheet leaves only the list sheet in the saved file and its
                // PDF.
                excelApp.Workbook.Worksheets.Delete(excelApp.Workbook.Worksheets["FOTOLU"]);

                // Same temp naming, save and PDF export as the card branch.
                string fileNameRaw = System.IO.Path.GetTempPath() + Guid.NewGuid() + ".xlsx";
                string fileNamePDFRaw = fileNameRaw.Replace(".xlsx", ".pdf");
                excelApp.SaveAs(new System.IO.FileInfo(fileNameRaw));
                excelApp.Dispose();

                Excel.Application xlApp;
                Excel.Workbook xlWorkBook;

                xlApp = new Excel.Application();
                xlWorkBook = xlApp.Workbooks.Open(fileNameRaw);
                xlWorkBook.ExportAsFixedFormat(Excel.XlFixedFormatType.xlTypePDF, fileNamePDFRaw);

                xlWorkBook.Close(0);
                xlApp.Quit();

                // The overlay is closed before the query so the warning and the mail window stay
                // visible.
                SplashScreenManager.CloseOverlayForm(handle);
                DataTable CcEmail128 = dbt.Run_RunSQLQueryERP("select ltrim(rtrim(SIRKET_EMAIL_1)) as 'EMail' from KONTAKT0 WHERE AP10 = 1 AND SIRKET_CH_KODU = '" + CurrentName.Replace("'", "''") + "' and MESLEK = 'SATIŞ' AND SIRKET_EMAIL_1 <> '' GROUP BY SIRKET_EMAIL_1", true);


                string email128 = "";

                foreach (DataRow row in CcEmail128.Rows)
                {
                    email128 += row["EMail"].ToString().Trim() + ";";
                }
                // As in the card branch, a missing contact only warns and the draft still opens.
                if (CcEmail128.Rows.Count == 0)
                {
                    XtraMessageBox.Show(CurrentName + " Kodlu Cari Hesaba Ait SATIŞ Mail Grubuna Tanımlı Kontakt Kartı Bulunamadı.", "UYARI", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }

                Outlook.Application oApp = new Outlook.Application();
                Outlook._MailItem mailItem = (Outlook._MailItem)oApp.CreateItem(Outlook.OlItemType.olMailItem);

                mailItem.To = email128;
                mailItem.Attachments.Add(fileNameRaw);
                mailItem.Attachments.Add(fileNamePDFRaw);
                if (File.Exists(this.rawfilename + ".xlsx"))
                    mailItem.Attachments.Add(this.rawfilename + ".xlsx");

                if (File.Exists(this.rawfilename + ".pdf"))
                    mailItem.Attachments.Add(this.rawfilename + ".pdf");

                mailItem.Subject = "Güncel Siparişleriniz Ektedir.";
                mailItem.Body = "Değerli Tedarikçimiz\n\n"
                    + "Güncel siparişlerinizi ekte bilgilerinize sunar, teyidini rica ederiz.\n"
                    + "İyi çalışmalar dileriz.\n\n"

                    + "Saygılarımızla,\n"
                    + "Planlama Departmanı\n\n"

                    + "ÖRNEK SANAYİ VE TİCARET LTD.ŞTİ.\n"
                    + "DENEME MAHALLESİ ÖRNEK CADDESİ NO:1\n"
                    + "00000 Merkez/ÖRNEKŞEHİR/TÜRKİYE";
                mailItem.CC = "info@ornekfirma.example;";
                ((Outlook._MailItem)mailItem).Display(true);
                // Reached only after the modal draft window is closed.
                this.Close();
            }
        }
    }
}
