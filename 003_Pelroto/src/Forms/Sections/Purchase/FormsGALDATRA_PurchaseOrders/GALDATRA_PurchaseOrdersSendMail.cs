/*
 * Fills a copy of an Excel template with open purchase-order balances, turns that copy into a PDF
 * through Excel, and opens an Outlook message with both files for a supplier's sales contacts. The
 * caller passes the data table, a layout flag and a base file path to the constructor. The form
 * only lets the user pick a sort order, and all the work happens in the button click. With the
 * flag set, rows are grouped per supplier and stock item and laid out as cards, two per band, on
 * the FOTOLU sheet; otherwise each row becomes one bordered line on the GEÇMİŞ_SİPARİŞ_VERI sheet.
 * In both cases the unused sheet is deleted, the recipients come from the ERP contact table for
 * the last supplier code seen, and the form closes after the mail window returns.
 */
using Pelroto.Classes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraSplashScreen;
using System.Data;
using System.Linq;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;


namespace Pelroto.Forms.Sections.Purchase.FormsGALDATRA_PurchaseOrders
{
    public partial class GALDATRA_PurchaseOrdersSendMail : CustomXtraForm
    {
        //Standart Kullanacaklarımız
        UsefulFunctions uf = new UsefulFunctions();
        /// <summary>
        /// Source rows. Every column the click handler reads by name must exist here, and the list
        /// layout replaces this reference with a sorted copy.
        /// </summary>
        DataTable dt = new DataTable();
        DBTasks dbt = new DBTasks();
        /// <summary>
        /// Path without extension; files at this path plus .xlsx or .pdf are attached to the mail
        /// when they exist.
        /// </summary>
        string rawfilename;
        /// <summary>
        /// True selects the card layout in the click handler, false the flat list layout.
        /// </summary>
        bool WithPicture = false;

        /// <summary>
        /// Only stores its arguments; nothing is read or checked until the send button is clicked.
        /// </summary>
        public GALDATRA_PurchaseOrdersSendMail(string rawfilename, DataTable dt, bool WithPicture)
        {
            InitializeComponent();
            this.dt = dt;
            this.WithPicture = WithPicture;
            this.rawfilename = rawfilename;
        }

        private void btnSendMail_Click(object sender, EventArgs e)
        {
            // Both branches repeat the same template check, PDF export and mail steps; they differ
            // only in which sheet is filled and how.
            if (WithPicture == true) // RESİMLİ
            {
                // Both layouts are separate sheets in this one template workbook, which is never
                // saved over because the package is written with SaveAs to a temp path.
                string filename = Login.CurrentCompany.ERP.ApplicationPath + @"\Images\Sipariş Bakiye Listesi.xlsx";
                if (File.Exists(filename) == false)
                {
                    XtraMessageBox.Show(filename + "\n\nYukarıda Belirtilen Yoldaki Şablon Dosya Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The overlay covers the form during the Excel and PDF work and is closed just
                // before the contact lookup.
                IOverlaySplashScreenHandle ovsh = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });


                // Collapses order lines into one row per supplier code, supplier name, stock code,
                // stock name and material kind, and sums their balance. NewRow gives each result
                // the schema of dt, so columns not set here keep their defaults. CopyToDataTable
                // throws when dt has no rows, so this branch needs at least one. Example: two
                // lines for the same supplier and item with balances 40 and 60 give one card row
                // with 100.
                DataTable dtGrouped = dt.AsEnumerable()
                .GroupBy(r => new { Col1 = r["Tedarikçi Cari Hesap Kodu"], Col2 = r["Tedarikçi Cari Hesap Adı"], Col3 = r["Stok Kodu"], Col4 = r["Stok Adı"], Col6 = r["Malzeme Cinsi"] })
                .Select(g =>
                {
                    var row = dt.NewRow();

                    row["Tedarikçi Cari Hesap Kodu"] = g.Key.Col1;
                    row["Tedarikçi Cari Hesap Adı"] = g.Key.Col2;
                    row["Stok Kodu"] = g.Key.Col3;
                    row["Stok Adı"] = g.Key.Col4;
                    row["Malzeme Cinsi"] = g.Key.Col6;
                    row["Bakiye Miktar"] = g.Sum(r => r.Field<double?>("Bakiye Miktar"));

                    return row;
                })
                .CopyToDataTable();

                // With index 0 or no selection, no sort is set and the groups keep the order in
                // which each first appears in dt. Index 3 uses the same keys as index 1 because
                // the grouped rows leave the delivery date unset.
                if (radioGroup1.SelectedIndex == 1) // STOK KODU
                {
                    dtGrouped.DefaultView.Sort = "[Stok Kodu],[Tedarikçi Cari Hesap Kodu]";
                }
                else if (radioGroup1.SelectedIndex == 2) // TEDARİKÇİ
                {
                    dtGrouped.DefaultView.Sort = "[Tedarikçi Cari Hesap Kodu],[Stok Kodu]";
                }
                else if (radioGroup1.SelectedIndex == 3) // TESLİM TARİHİ
                {
                    dtGrouped.DefaultView.Sort = "[Stok Kodu],[Tedarikçi Cari Hesap Kodu]";
                }
                // ToTable fixes the view's order into a new table, so both row loops below walk
                // the sorted sequence.
                dtGrouped = dtGrouped.DefaultView.ToTable();

                ExcelPackage pck = new ExcelPackage(new System.IO.FileInfo(filename));
                pck.Workbook.Worksheets.Delete(pck.Workbook.Worksheets["GEÇMİŞ_SİPARİŞ_VERI"]);

                ExcelWorksheet ws = pck.Workbook.Worksheets["FOTOLU"];

                ws.Select();

                // Row 4 is the top of the template card band, and its height is reused for every
                // row of each copied band.
                double rowheight = ws.Row(4).Height;

                ws.Cells[2, 15].Value = DateTime.Now;
                ws.Cells[3, 15].Value = Login.CurrentUser.Name + " " + Login.CurrentUser.Surname;
                // Reads the existing title text, so this template cell must hold a value.
                ws.Cells[2, 6].Value = ws.Cells[2, 6].Value.ToString().Replace("SATIŞ", "SATINALMA");

                // The first pass only builds the layout. Each band is 13 rows high and holds two
                // cards seven columns apart, and the template band at rows 4 to 16, columns 2 to
                // 15 is copied for each extra band. A band is added after every second card, but
                // only while cards remain. Example: with 5 cards the copies go to rows 17 and 30
                // at z = 2 and z = 4, giving three bands; with 4 cards the test 4 < 4 fails,
                // leaving two.
                int col = 0;
                int row = 0;
                int z = 0;
                foreach (DataRow row_ in dtGrouped.Rows)
                {
                    z++;
                    col++;

                    if (col == 2)
                    {
                        col = 0;
                        row++;

                        if (z < dtGrouped.Rows.Count)
                        {
                            // col was just reset to 0, so the copy always lands at column 2. The
                            // copy is the same on every pass, and x only steps through the 13 rows
                            // of the new band to set their heights.
                            for (int x = 0; x < 13; x++)
                            {
                                ws.Cells[4, 2, 16, 15].Copy(ws.Cells[row * 13 + 4, col * 7 + 2]);
                                ws.Row(row * 13 + 4 + x).Height = rowheight;
                            }
                        }
                    }
                }

                // Overwritten by every row that has a supplier code, so after the loop it holds
                // the last one in sorted order, and only that supplier's contacts are put in the
                // To field.
                string cariHesapKodu = "";
                col = 0;
                row = 0;
                int y = 0;
                // The second pass fills the cards in the same order. A card's top row is row * 13
                // + 4 and its column offset is col * 7; for the third card (row 1, col 0) the
                // stock code goes to row 17, column 3.
                foreach (DataRow rowMain in dtGrouped.Rows)
                {
                    y++;

                    string stokKodu = "";

                    if (rowMain["Tedarikçi Cari Hesap Kodu"] != DBNull.Value)
                        cariHesapKodu = rowMain["Tedarikçi Cari Hesap Kodu"].ToString();
                    if (rowMain["Stok Kodu"] != DBNull.Value)
                        stokKodu = rowMain["Stok Kodu"].ToString();

                    if (rowMain["Stok Kodu"] != DBNull.Value)
                        ws.Cells[row * 13 + 4, col * 7 + 3].Value = rowMain["Stok Kodu"].ToString();
                    if (rowMain["Stok Adı"] != DBNull.Value)
                        ws.Cells[row * 13 + 4, col * 7 + 7].Value = rowMain["Stok Adı"].ToString();
                    if (rowMain["Malzeme Cinsi"] != DBNull.Value)
                        ws.Cells[row * 13 + 5, col * 7 + 3].Value = rowMain["Malzeme Cinsi"].ToString();
                    if (rowMain["Tedarikçi Cari Hesap Adı"] != DBNull.Value)
                        ws.Cells[row * 13 + 5, col * 7 + 7].Value = rowMain["Tedarikçi Cari Hesap Adı"].ToString();
                    // The card total is written as text with thousands separators and no decimals,
                    // after the prefix BKY:.
                    if (rowMain["Bakiye Miktar"] != DBNull.Value)
                        ws.Cells[row * 13 + 6, col * 7 + 8].Value = "BKY:" + string.Format("{0:n0}", Convert.ToDouble(rowMain["Bakiye Miktar"]));

                    // Selects this card's original lines by supplier code and stock code only,
                    // treating null as an empty string on both sides (DBNull.ToString() gives an
                    // empty string). The lines that formed the group match too, so CopyToDataTable
                    // has input.
                    DataTable stokGruptest = dt.AsEnumerable().Where(x =>
                    (x.Field<string>("Tedarikçi Cari Hesap Kodu") ?? "") == rowMain["Tedarikçi Cari Hesap Kodu"].ToString() && (x.Field<string>("Stok Kodu") ?? "") == rowMain["Stok Kodu"].ToString()
                    ).CopyToDataTable();
                    stokGruptest.DefaultView.Sort = "[Revize Teslim Tarihi]";
                    stokGruptest = stokGruptest.DefaultView.ToTable();

                    // joinrow is the line's offset below the card's seventh row; order number,
                    // date and balance go to card columns +6, +7 and +8.
                    int joinrow = 0;
                    foreach (DataRow rowT in stokGruptest.Rows)
                    {
                        if (rowT["Sipariş No"] != DBNull.Value)
                            ws.Cells[row * 13 + 7 + joinrow, col * 7 + 6].Value = rowT["Sipariş No"].ToString();
                        if (rowT["Revize Teslim Tarihi"] != DBNull.Value)
                            ws.Cells[row * 13 + 7 + joinrow, col * 7 + 7].Value = Convert.ToDateTime(rowT["Revize Teslim Tarihi"]);
                        if (rowT["Bakiye Miktar"] != DBNull.Value)
                            ws.Cells[row * 13 + 7 + joinrow, col * 7 + 8].Value = Convert.ToDouble(rowT["Bakiye Miktar"]);

                        joinrow++;

                        // At most 10 order lines (joinrow 0 to 9) are written per card, and the
                        // rest are dropped.
                        if (joinrow > 9)
                        {
                            break;
                        }
                    }

                    // Advances to the next card slot the same way the layout pass did, so both
                    // passes agree on positions.
                    col++;
                    if (col == 2)
                    {
                        col = 0;
                        row++;
                    }
                }

                // The GUID name keeps runs from overwriting each other in the temp folder; the PDF
                // gets the same name with the extension swapped.
                string newfile = Path.GetTempPath() + Guid.NewGuid().ToString() + ".xlsx";
                string newpdffile = newfile.Replace(".xlsx", ".pdf");
                pck.SaveAs(new System.IO.FileInfo(newfile));
                pck.Dispose();

                // Excel is driven through COM interop to produce the PDF, so Excel must be
                // installed on this machine.
                var app = new Microsoft.Office.Interop.Excel.Application();

                var workbooks = app.Workbooks;
                var workbook = workbooks.Open(newfile);

                workbook.ExportAsFixedFormat(Microsoft.Office.Interop.Excel.XlFixedFormatType.xlTypePDF, newpdffile);

                // Close(0) closes the workbook without saving, and Quit ends the Excel instance
                // started above.
                workbook.Close(0);
                app.Quit();

                SplashScreenManager.CloseOverlayForm(ovsh);


                // Fetches distinct, trimmed company addresses of contacts for this supplier whose
                // MESLEK is SATIŞ and AP10 is 1. Single quotes in the code are doubled so the SQL
                // literal stays intact. Each address is followed by a semicolon, so a and b give
                // "a;b;".
                DataTable dtEmail = dbt.Run_RunSQLQueryERP("select ltrim(rtrim(SIRKET_EMAIL_1)) as 'EMail' from KONTAKT0 WHERE AP10 = 1 AND SIRKET_CH_KODU = '" + cariHesapKodu.Replace("'", "''") + "' and MESLEK = 'SATIŞ' AND SIRKET_EMAIL_1 <> '' GROUP BY SIRKET_EMAIL_1", true);
                string newEmails = "";

                foreach (DataRow rowMail in dtEmail.Rows)
                {
                    newEmails = newEmails + rowMail["EMail"].ToString().Trim() + ";";
                }

                // With no contacts only a warning appears; the mail is still created with an empty
                // To field for the user to fill in.
                if (dtEmail.Rows.Count == 0)
                    XtraMessageBox.Show("" + cariHesapKodu + " Kodlu Cari Hesaba Ait SATIŞ Mail Grubuna Tanımlı Kontakt Kartı Bulunamadı.", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // Outlook is also driven through COM, and the message is shown for editing instead
                // of being sent directly.
                var outlookApp = new Microsoft.Office.Interop.Outlook.Application();
                Microsoft.Office.Interop.Outlook._MailItem newMail = (Microsoft.Office.Interop.Outlook._MailItem)outlookApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);

                newMail.To = newEmails;
                newMail.Attachments.Add(newfile, System.Type.Missing, System.Type.Missing, System.Type.Missing);
                newMail.Attachments.Add(newpdffile, System.Type.Missing, System.Type.Missing, System.Type.Missing);

                if (File.Exists(rawfilename + ".xlsx"))
                    newMail.Attachments.Add(rawfilename + ".xlsx", System.Type.Missing, System.Type.Missing, System.Type.Missing);

                if (File.Exists(rawfilename + ".pdf"))
                    newMail.Attachments.Add(rawfilename + ".pdf", System.Type.Missing, System.Type.Missing, System.Type.Missing);

                newMail.Subject = "Güncel Siparişleriniz Ektedir.";
                newMail.Body = "Değerli Tedarikçimiz" + "\n\n" +
                    "Güncel siparişlerinizi ekte bilgilerinize sunar, teyidini rica ederiz." + "\n" +
                    "İyi çalışmalar dileriz.\n\nSaygılarımızla,\nPlanlama Departmanı\n\n" +
                    "ÖRNEK SANAYİ VE TİCARET LTD.ŞTİ." + "\n" +
                    "ÖRNEK MAHALLESİ 1. SOK. NO:1" + "\n" +
                    "00000 Merkez/ŞEHİR/TÜRKİYE";
                newMail.CC = "info@company.example;";
                // Display(true) is modal, so Close runs only after the user closes the mail
                // window.
                newMail.Display(true);

                Close();
            }
            else            // SADE
            {
                // The list layout fills GEÇMİŞ_SİPARİŞ_VERI from the ungrouped rows, one sheet row
                // per order line.
                string filename = Login.CurrentCompany.ERP.ApplicationPath + @"\Images\Sipariş Bakiye Listesi.xlsx";
                if (File.Exists(filename) == false)
                {
                    XtraMessageBox.Show(filename + "\n\nYukarıda Belirtilen Yoldaki Şablon Dosya Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                IOverlaySplashScreenHandle ovsh = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });


                // Each order line keeps its own date here, so every option uses the revised
                // delivery date as a key; with index 0 or no selection the input order is kept.
                if (radioGroup1.SelectedIndex == 1) // STOK KODU
                {
                    dt.DefaultView.Sort = "[Stok Kodu],[Revize Teslim Tarihi],[Tedarikçi Cari Hesap Kodu]";
                }
                else if (radioGroup1.SelectedIndex == 2) // TEDARİKÇİ
                {
                    dt.DefaultView.Sort = "[Tedarikçi Cari Hesap Kodu],[Revize Teslim Tarihi],[Stok Kodu]";
                }
                else if (radioGroup1.SelectedIndex == 3) // TESLİM TARİHİ
                {
                    dt.DefaultView.Sort = "[Revize Teslim Tarihi],[Stok Kodu],[Tedarikçi Cari Hesap Kodu]";
                }
                // Replaces the field with the sorted copy, so the loop below reads rows in the
                // chosen order.
                dt = dt.DefaultView.ToTable();

                ExcelPackage pck = new ExcelPackage(new System.IO.FileInfo(filename));

                ExcelWorksheet ws = pck.Workbook.Worksheets["GEÇMİŞ_SİPARİŞ_VERI"];
                // Data starts at row 5, and the template's row 5 height is applied to each written
                // row.
                int row = 5;
                double rowheight = ws.Row(5).Height;

                int index = 0;
                ws.Cells[2, 15].Value = DateTime.Now;
                ws.Cells[3, 15].Value = Login.CurrentUser.Name + " " + Login.CurrentUser.Surname;
                // Both header cells are read as text, so the template must hold values in them.
                ws.Cells[2, 7].Value = "SATINALMA " + ws.Cells[2, 7].Value.ToString();
                ws.Cells[4, 15].Value = ws.Cells[4, 15].Value.ToString().Replace("Müşteri", "Tedarikçi");

                string cariHesapKodu = "";
                foreach (DataRow rowMain in dt.Rows)
                {
                    // index is the 1-based running number shown in the merged first two columns.
                    index++;

                    ws.Row(row).Height = rowheight;
                    // Each written row gets thin borders around columns B to O through the shared
                    // helper, and wrapped text.
                    uf.ExcelCellBorderAllAround(ws.Cells[row, 2, row, 15], ExcelBorderStyle.Thin);
                    ws.Cells[row, 2, row, 15].Style.WrapText = true; ;
                    ws.Cells[row, 2].Value = index;

                    ExcelRange rng = ws.Cells[row, 2, row, 3];
                    rng.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    rng.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    rng.Merge = true;


                    // As in the card layout, the last non-null supplier code in sorted order
                    // decides the recipients.
                    if (rowMain["Tedarikçi Cari Hesap Kodu"] != DBNull.Value)
                        cariHesapKodu = rowMain["Tedarikçi Cari Hesap Kodu"].ToString();
                    if (rowMain["Sipariş No"] != DBNull.Value)
                        ws.Cells[row, 4].Value = rowMain["Sipariş No"].ToString();
                    if (rowMain["Sipariş Açılış Tarihi"] != DBNull.Value)
                        ws.Cells[row, 5].Value = Convert.ToDateTime(rowMain["Sipariş Açılış Tarihi"]);
                    if (rowMain["Tedarikçi Cari Hesap Adı"] != DBNull.Value)
                        ws.Cells[row, 6].Value = rowMain["Tedarikçi Cari Hesap Adı"].ToString();
                    if (rowMain["Tedarikçi Stok Kodu"] != DBNull.Value)
                        ws.Cells[row, 7].Value = rowMain["Tedarikçi Stok Kodu"].ToString();
                    if (rowMain["Stok Kodu"] != DBNull.Value)
                        ws.Cells[row, 8].Value = rowMain["Stok Kodu"].ToString();
                    if (rowMain["Stok Adı"] != DBNull.Value)
                        ws.Cells[row, 9].Value = rowMain["Stok Adı"].ToString();
                    if (rowMain["Revize Teslim Tarihi"] != DBNull.Value)
                        ws.Cells[row, 10].Value = Convert.ToDateTime(rowMain["Revize Teslim Tarihi"]);
                    if (rowMain["Sipariş Miktarı"] != DBNull.Value)
                        ws.Cells[row, 11].Value = Convert.ToDouble(rowMain["Sipariş Miktarı"]);
                    if (rowMain["Sevk Edilen Miktar"] != DBNull.Value)
                        ws.Cells[row, 12].Value = Convert.ToDouble(rowMain["Sevk Edilen Miktar"]);
                    if (rowMain["Bakiye Miktar"] != DBNull.Value)
                        ws.Cells[row, 13].Value = Convert.ToDouble(rowMain["Bakiye Miktar"]);
                    if (rowMain["Birim"] != DBNull.Value)
                        ws.Cells[row, 14].Value = rowMain["Birim"].ToString();
                    if (rowMain["Model No"] != DBNull.Value)
                        ws.Cells[row, 15].Value = rowMain["Model No"].ToString();

                    // Quantity columns 11 to 13 are right-aligned with the pattern #,##, which
                    // shows thousands separators and no decimals, so 1234.6 shows as 1,235 and 0
                    // shows as blank.
                    rng = ws.Cells[row, 11, row, 13];
                    rng.Style.HorizontalAlignment = ExcelHorizontalAlignment.Right;
                    rng.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    rng.Style.Numberformat.Format = "#,##";

                    rng = ws.Cells[row, 15, row, 15];
                    rng.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                    rng.Style.VerticalAlignment = ExcelVerticalAlignment.Center;

                    row++;
                }

                // The card sheet is removed only after filling, so this output keeps the list
                // sheet alone.
                pck.Workbook.Worksheets.Delete(pck.Workbook.Worksheets["FOTOLU"]);

                // From here on, the temp naming, PDF export and mail steps match the card layout.
                string newfile = Path.GetTempPath() + Guid.NewGuid().ToString() + ".xlsx";
                string newpdffile = newfile.Replace(".xlsx", ".pdf");
                pck.SaveAs(new System.IO.FileInfo(newfile));
                pck.Dispose();

                var app = new Microsoft.Office.Interop.Excel.Application();

                var workbooks = app.Workbooks;
                var workbook = workbooks.Open(newfile);

                workbook.ExportAsFixedFormat(Microsoft.Office.Interop.Excel.XlFixedFormatType.xlTypePDF, newpdffile);

                workbook.Close(0);
                app.Quit();

                SplashScreenManager.CloseOverlayForm(ovsh);


                // If no row had a supplier code, cariHesapKodu stays empty and the query looks for
                // contacts whose company code is empty.
                DataTable dtEmail = dbt.Run_RunSQLQueryERP("select ltrim(rtrim(SIRKET_EMAIL_1)) as 'EMail' from KONTAKT0 WHERE AP10 = 1 AND SIRKET_CH_KODU = '" + cariHesapKodu.Replace("'", "''") + "' and MESLEK = 'SATIŞ' AND SIRKET_EMAIL_1 <> '' GROUP BY SIRKET_EMAIL_1", true);
                string newEmails = "";

                foreach (DataRow rowMail in dtEmail.Rows)
                {
                    newEmails = newEmails + rowMail["EMail"].ToString().Trim() + ";";
                }

                if (dtEmail.Rows.Count == 0)
                    XtraMessageBox.Show("" + cariHesapKodu + " Kodlu Cari Hesaba Ait SATIŞ Mail Grubuna Tanımlı Kontakt Kartı Bulunamadı.", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                var outlookApp = new Microsoft.Office.Interop.Outlook.Application();
                Microsoft.Office.Interop.Outlook._MailItem newMail = (Microsoft.Office.Interop.Outlook._MailItem)outlookApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);

                newMail.To = newEmails;
                newMail.Attachments.Add(newfile, System.Type.Missing, System.Type.Missing, System.Type.Missing);
                newMail.Attachments.Add(newpdffile, System.Type.Missing, System.Type.Missing, System.Type.Missing);

                if (File.Exists(rawfilename + ".xlsx"))
                    newMail.Attachments.Add(rawfilename + ".xlsx", System.Type.Missing, System.Type.Missing, System.Type.Missing);

                if (File.Exists(rawfilename + ".pdf"))
                    newMail.Attachments.Add(rawfilename + ".pdf", System.Type.Missing, System.Type.Missing, System.Type.Missing);

                newMail.Subject = "Güncel Siparişleriniz Ektedir.";
                newMail.Body = "Değerli Tedarikçimiz" + "\n\n" +
                    "Güncel siparişlerinizi ekte bilgilerinize sunar, teyidini rica ederiz." + "\n" +
                    "İyi çalışmalar dileriz.\n\nSaygılarımızla,\nPlanlama Departmanı\n\n" +
                    "ÖRNEK SANAYİ VE TİCARET LTD.ŞTİ." + "\n" +
                    "ÖRNEK MAHALLESİ 1. SOK. NO:1" + "\n" +
                    "00000 Merkez/ŞEHİR/TÜRKİYE";
                newMail.CC = "info@company.example;";
                newMail.Display(true);

                Close();
            }
        }
    }
}
