/*
 * Opens the per-company current-account screens and reports from grid menus. Order, transaction
 * and extract screens are looked up by type name at runtime and shown as modal dialogs. Contact,
 * inspection and balance data are fetched through DBTasks and shown in a generic GridForm. The
 * reconciliation mail uses the same balance query as the summary, takes its recipients from the
 * contact list and sends only after the user confirms. The IXRARIA handlers forward to the DIZAYN
 * ones, so both companies always reach the same screens and queries.
 */
using DevExpress.XtraEditors;
using Pelroto.Forms;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Classes
{
    /// <summary>
    /// The current-account menus that many screens add to their grids (Cari Ekstre, Kontakt
    /// Kartları, Satış / Satınalma Siparişleri and Hareketleri, Giriş Kontrol, Cari Özet, Önceki Yıl
    /// Cari Hesap Ekstresi, Mutabakat Maili Gönder), one set per company. IXRARIA's screens are the
    /// DIZAYN ones, so its helpers open those.
    /// </summary>
    public partial class UsefulFunctions
    {
        #region Screens

        /// <summary>
        /// Opens Pelroto.Forms.Sections.{typeName} with the given constructor arguments as a dialog,
        /// marked "copy" so that it filters at once on load. A screen the program does not hold is
        /// reported to the user instead.
        /// </summary>
        private void ShowCopyForm(string typeName, string caption, params object[] args)
        {
            // The name is searched only in this assembly. For example,
            // "Finance.DIZAYN_CurrentExtract" resolves to
            // Pelroto.Forms.Sections.Finance.DIZAYN_CurrentExtract. Type.GetType-style lookup
            // returns null rather than throwing when the type is absent.
            Type type = typeof(UsefulFunctions).Assembly.GetType("Pelroto.Forms.Sections." + typeName);
            if (type == null)
            {
                XtraMessageBox.Show(caption + " ekranı bu programda yok.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Activator picks the constructor whose parameters match the runtime types of args,
            // such as (string, bool) or (string, string); if none matches it throws
            // MissingMethodException. The using block disposes the form after the modal dialog
            // closes, because ShowDialog does not dispose it.
            using (Form form = (Form)Activator.CreateInstance(type, args))
            {
                // The marker is set before ShowDialog, so it is already in place when the form's
                // Load handler runs.
                form.AccessibleDescription = "copy";
                form.ShowDialog();
            }
        }

        #endregion

        #region DIZAYN

        /// <summary>
        /// sender and e are ignored. The target form must have a (string, bool) constructor.
        /// </summary>
        public void DIZAYN_CurrentExtract(object sender, EventArgs e, string Current, bool IsPrevYear)
        {
            ShowCopyForm("Finance.DIZAYN_CurrentExtract", "Cari Ekstre", Current, IsPrevYear);
        }

        /// <summary>
        /// The order and transaction screens need a (string, string) constructor taking the account
        /// and the stock.
        /// </summary>
        public void DIZAYN_SalesOrders(object sender, EventArgs e, string Current, string Stock)
        {
            ShowCopyForm("Sales.DIZAYN_SalesOrders", "Satış Siparişleri", Current, Stock);
        }

        public void DIZAYN_PurchaseOrders(object sender, EventArgs e, string Current, string Stock)
        {
            ShowCopyForm("Purchase.DIZAYN_PurchaseOrders", "Satınalma Siparişleri", Current, Stock);
        }

        public void DIZAYN_SalesTransactions(object sender, EventArgs e, string Current, string Stock)
        {
            ShowCopyForm("Sales.DIZAYN_SalesTransactions", "Satış Hareketleri", Current, Stock);
        }

        public void DIZAYN_PurchaseTransactions(object sender, EventArgs e, string Current, string Stock)
        {
            ShowCopyForm("Purchase.DIZAYN_PurchaseTransactions", "Satınalma Hareketleri", Current, Stock);
        }

        public void DIZAYN_IncomingControl(object sender, EventArgs e, string Current1, string Current2, string Stock1, string Stock2, DateTime Date1, DateTime Date2, string Status = "")
        {
            // In .NET format strings the "/" is the current culture's date separator, so a culture
            // that uses dots writes dots here. Status is not passed on to the query.
            IncomingControl(new DBTasks().Quality_DIZAYN_IncomingControl(Current1, Current2, Stock1, Stock2, Date1.ToString("yyyy/MM/dd"), Date2.ToString("yyyy/MM/dd")));
        }

        public void DIZAYN_ContactCards(object sender, EventArgs e, string Current1, string Current2, string Occupation1 = null, string Occupation2 = null)
        {
            ContactCards(Current1, Current2, Occupation1, Occupation2);
        }

        public void DIZAYN_CurrentBalanceSummary(object sender, EventArgs e, string Current)
        {
            // The account is passed as both ends of the range so that the query covers that single
            // account, up to today's date.
            CurrentBalanceSummary(new DBTasks().Finance_DIZAYN_CurrentBalance(DateTime.Now.ToString("yyyy/MM/dd"), Current, Current), Current);
        }

        public void DIZAYN_SendConsensus(object sender, EventArgs e, string Current)
        {
            // Runs the same balance query as the summary; SendConsensus reads the first row of its
            // result.
            SendConsensus(new DBTasks().Finance_DIZAYN_CurrentBalance(DateTime.Now.ToString("yyyy/MM/dd"), Current, Current), Current);
        }

        #endregion

        #region GALDATRA

        public void GALDATRA_CurrentExtract(object sender, EventArgs e, string Current, bool IsPrevYear)
        {
            ShowCopyForm("Finance.GALDATRA_CurrentExtract", "Cari Ekstre", Current, IsPrevYear);
        }

        public void GALDATRA_SalesOrders(object sender, EventArgs e, string Current, string Stock)
        {
            ShowCopyForm("Sales.GALDATRA_SalesOrders", "Satış Siparişleri", Current, Stock);
        }

        public void GALDATRA_PurchaseOrders(object sender, EventArgs e, string Current, string Stock)
        {
            ShowCopyForm("Purchase.GALDATRA_PurchaseOrders", "Satınalma Siparişleri", Current, Stock);
        }

        public void GALDATRA_SalesTransactions(object sender, EventArgs e, string Current, string Stock)
        {
            ShowCopyForm("Sales.GALDATRA_SalesTransactions", "Satış Hareketleri", Current, Stock);
        }

        public void GALDATRA_PurchaseTransactions(object sender, EventArgs e, string Current, string Stock)
        {
            ShowCopyForm("Purchase.GALDATRA_PurchaseTransactions", "Satınalma Hareketleri", Current, Stock);
        }

        public void GALDATRA_IncomingControl(object sender, EventArgs e, string Current1, string Current2, string Stock1, string Stock2, DateTime Date1, DateTime Date2, string Status = "")
        {
            IncomingControl(new DBTasks().Quality_GALDATRA_IncomingControl(Current1, Current2, Stock1, Stock2, Date1.ToString("yyyy/MM/dd"), Date2.ToString("yyyy/MM/dd")));
        }

        public void GALDATRA_ContactCards(object sender, EventArgs e, string Current1, string Current2, string Occupation1 = null, string Occupation2 = null)
        {
            ContactCards(Current1, Current2, Occupation1, Occupation2);
        }

        public void GALDATRA_CurrentBalanceSummary(object sender, EventArgs e, string Current)
        {
            CurrentBalanceSummary(new DBTasks().Finance_GALDATRA_CurrentBalance(DateTime.Now.ToString("yyyy/MM/dd"), Current, Current), Current);
        }

        public void GALDATRA_SendConsensus(object sender, EventArgs e, string Current)
        {
            SendConsensus(new DBTasks().Finance_GALDATRA_CurrentBalance(DateTime.Now.ToString("yyyy/MM/dd"), Current, Current), Current);
        }

        #endregion

        #region IXRARIA

        /// <summary>
        /// Every IXRARIA handler forwards to its DIZAYN counterpart, so a change to a DIZAYN
        /// handler changes IXRARIA's behaviour as well.
        /// </summary>
        public void IXRARIA_CurrentExtract(object sender, EventArgs e, string Current, bool IsPrevYear) => DIZAYN_CurrentExtract(sender, e, Current, IsPrevYear);

        public void IXRARIA_SalesOrders(object sender, EventArgs e, string Current, string Stock) => DIZAYN_SalesOrders(sender, e, Current, Stock);

        public void IXRARIA_PurchaseOrders(object sender, EventArgs e, string Current, string Stock) => DIZAYN_PurchaseOrders(sender, e, Current, Stock);

        public void IXRARIA_SalesTransactions(object sender, EventArgs e, string Current, string Stock) => DIZAYN_SalesTransactions(sender, e, Current, Stock);

        public void IXRARIA_PurchaseTransactions(object sender, EventArgs e, string Current, string Stock) => DIZAYN_PurchaseTransactions(sender, e, Current, Stock);

        public void IXRARIA_IncomingControl(object sender, EventArgs e, string Current1, string Current2, string Stock1, string Stock2, DateTime Date1, DateTime Date2, string Status = "") => DIZAYN_IncomingControl(sender, e, Current1, Current2, Stock1, Stock2, Date1, Date2, Status);

        public void IXRARIA_ContactCards(object sender, EventArgs e, string Current1, string Current2, string Occupation1 = null, string Occupation2 = null) => DIZAYN_ContactCards(sender, e, Current1, Current2, Occupation1, Occupation2);

        public void IXRARIA_CurrentBalanceSummary(object sender, EventArgs e, string Current) => DIZAYN_CurrentBalanceSummary(sender, e, Current);

        public void IXRARIA_SendConsensus(object sender, EventArgs e, string Current) => DIZAYN_SendConsensus(sender, e, Current);

        #endregion

        #region Shared

        /// <summary>
        /// Contact cards of the current accounts Current1..Current2 (and, when given, of the
        /// occupations Occupation1..Occupation2) in GridForm; the program has no contact screen.
        /// </summary>
        private void ContactCards(string Current1, string Current2, string Occupation1, string Occupation2)
        {
            // A null result becomes an empty table, so the grid opens empty instead of throwing.
            DataTable dt = new DBTasks().List_GetContactList();
            if (dt == null)
                dt = new DataTable();

            // If the column is missing, every row passes; an empty bound leaves that side open.
            // The comparison is ordinal and text-based, not numeric. For example, with the range
            // "100".."200", both "120" and "1500" pass, because "1500" sorts before "200". DBNull
            // values become "", which fails any non-empty lower bound.
            Func<DataRow, string, string, string, bool> inRange = (row, column, from, to) =>
                !dt.Columns.Contains(column)
                || ((string.IsNullOrEmpty(from) || string.Compare(row[column].ToString(), from, StringComparison.OrdinalIgnoreCase) >= 0)
                    && (string.IsNullOrEmpty(to) || string.Compare(row[column].ToString(), to, StringComparison.OrdinalIgnoreCase) <= 0));

            // Clone copies only the schema. ImportRow then copies each matching row's values into
            // it, so the source table is left unchanged.
            DataTable dtContacts = dt.Clone();
            foreach (DataRow row in dt.Rows.Cast<DataRow>().Where(x => inRange(x, "Cari Hesap Kodu", Current1, Current2) && inRange(x, "Meslek", Occupation1, Occupation2)))
                dtContacts.ImportRow(row);

            new GridForm(dtContacts, "Kontakt Kartları").ShowDialog();
        }

        /// <summary>
        /// "Giriş Kontrol": the incoming inspections in GridForm; the program has no inspection
        /// screen.
        /// </summary>
        private void IncomingControl(DataTable dt)
        {
            // When there is no data, nothing is shown and no message appears.
            if (dt == null)
                return;
            new GridForm(dt, "Giriş Kontrol").ShowDialog();
        }

        /// <summary>
        /// "Cari Özet": the account's TL debit, credit and balance up to today in GridForm; the
        /// program has no balance screen.
        /// </summary>
        private void CurrentBalanceSummary(DataTable dt, string Current)
        {
            if (dt == null)
                return;
            new GridForm(dt, Current + " / Cari Özet").ShowDialog();
        }

        /// <summary>
        /// "Mutabakat Maili Gönder": after a confirmation, mails the account's balance up to today to
        /// the e-mail addresses of its contact cards and asks them to confirm it.
        /// </summary>
        private void SendConsensus(DataTable dtBalance, string Current)
        {
            if (dtBalance == null)
                return;

            DataTable dtContacts = new DBTasks().List_GetContactList();
            // Rows match the trimmed account code exactly, ignoring case, and must have a
            // non-blank e-mail address. Distinct removes repeated addresses only when their case
            // matches exactly. A null contact list yields no recipients, which leads to the error
            // message below.
            string[] Recipients = dtContacts == null ? new string[0] : dtContacts.Rows.Cast<DataRow>()
                .Where(x => string.Equals(x["Cari Hesap Kodu"].ToString(), Current.Trim(), StringComparison.OrdinalIgnoreCase) && !string.IsNullOrWhiteSpace(x["E-Posta"].ToString()))
                .Select(x => x["E-Posta"].ToString()).Distinct().ToArray();
            if (Recipients.Length == 0)
            {
                XtraMessageBox.Show(Current + " cari hesabının e-posta adresi olan kontakt kartı yok.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // If the balance query returns no rows, the mail uses the account code as the name and
            // a balance of 0, which the text reports as "0,00 TL borç" or "0.00 TL borç" depending
            // on culture.
            string CurrentName = Current;
            double Balance = 0;
            if (dtBalance.Rows.Count > 0)
            {
                CurrentName = dtBalance.Rows[0]["Cari Hesap Adı"].ToString();
                Balance = Convert.ToDouble(dtBalance.Rows[0]["TL Bakiye"]);
            }

            // Any answer other than Yes ends the method without sending.
            if (XtraMessageBox.Show(CurrentName + " için " + string.Join(", ", Recipients) + " adresine mutabakat maili gönderilsin mi?", "Mutabakat", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // This date appears in both the body and the subject.
            string Date = DateTime.Now.ToString("dd.MM.yyyy");
            // The sign chooses the wording and the amount is written as an absolute value. For
            // example, a balance of -1234.5 under a Turkish culture prints "1.234,50 TL alacak",
            // and 0 counts as "borç". "n2" follows the current culture's separators.
            string Body = "Sayın " + CurrentName + "," + Environment.NewLine + Environment.NewLine
                + Date + " tarihi itibarıyla kayıtlarımızda cari hesabınız " + Math.Abs(Balance).ToString("n2") + " TL " + (Balance >= 0 ? "borç" : "alacak") + " bakiye vermektedir." + Environment.NewLine
                + "Mutabık olup olmadığınızı bu maile yanıt vererek bildirmenizi rica ederiz." + Environment.NewLine + Environment.NewLine
                + Login.CurrentCompany.CompanyName;

            // The confirmation is shown only when SendMail returns true; a false result shows
            // nothing here.
            if (SendMail("smtp.mail.example", 465, true, "erp@mail.example", "SMTP_PASSWORD_PLACEHOLDER", "erp@mail.example", Recipients, null, Date + " Cari Hesap Mutabakatı (" + CurrentName + ")", Body, null, false, null))
                XtraMessageBox.Show("Mutabakat maili gönderildi.", "BİLGİ", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion
    }
}
