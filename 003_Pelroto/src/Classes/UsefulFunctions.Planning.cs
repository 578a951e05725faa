using Pelroto.Forms;
using Pelroto.Forms.Sections.Planning;
using Pelroto.Forms.Sections.Project;
using System;
using System.Globalization;

namespace Pelroto.Classes
{
    /// <summary>
    /// The planning and product menus that many screens add to their grids (Planlama, Ürün
    /// Yönetimi, Nerede Kullanılıyor, Fiyatlar, Depo Mevcutları, Final Kontrol, Üretim Doluluk) and
    /// the ISO week number of the planning board. Screens the program holds open themselves; the
    /// others show their data in GridForm. IXRARIA's screens are the DIZAYN ones.
    /// </summary>
    public partial class UsefulFunctions
    {
        #region Screens

        /// <summary>
        /// Opens the planning board pre-filled and filtering at once ("copy"). IsAllFilter and
        /// IsBreakdown name the callers' intent: every source included, shown by stock.
        /// </summary>
        public void DIZAYN_Planning(object sender, EventArgs e, string Stock1, string Stock2, string Current1, string Current2, DateTime? Date1, DateTime? Date2, bool IsAllFilter, bool IsBreakdown)
        {
            using (DIZAYN_Planning form = new DIZAYN_Planning(Stock1, Stock2, Current1, Current2, Date1, Date2))
            {
                form.AccessibleDescription = "copy";
                form.ShowDialog();
            }
        }

        public void DIZAYN_ProductManagement(object sender, EventArgs e, string Stock)
        {
            using (DIZAYN_ProductManagement form = new DIZAYN_ProductManagement(Stock))
            {
                form.AccessibleDescription = "copy";
                form.ShowDialog();
            }
        }

        public void DIZAYN_UsingWhere(object sender, EventArgs e, string Stock)
        {
            using (GridForm form = new GridForm(new DBTasks().Planning_DIZAYN_UsingWhereMultiLevel(Stock), "Nerede Kullanılıyor : " + Stock))
                form.ShowDialog();
        }

        public void DIZAYN_Prices(object sender, EventArgs e, string Current1, string Current2, string Stock1, string Stock2, string ActivePassive)
        {
            using (GridForm form = new GridForm(new DBTasks().Accounting_DIZAYN_Prices(Current1, Current2, Stock1, Stock2, ActivePassive), "Fiyatlar"))
                form.ShowDialog();
        }

        public void DIZAYN_WarehouseHoldings(object sender, EventArgs e, string STOKistasyonu, string STOK, string ReyonKodu, string DepoKodu)
        {
            using (GridForm form = new GridForm(new DBTasks().Inventory_DIZAYN_WarehouseHoldings(STOKistasyonu, STOK, ReyonKodu, DepoKodu), "Depo Mevcutları"))
                form.ShowDialog();
        }

        public void DIZAYN_FinalControl(object sender, EventArgs e, string STOKistasyonu, string VARYANTURUN, string URET, string SIPSTOK, DateTime ILKTARIH, DateTime SONTARIH)
        {
            using (GridForm form = new GridForm(new DBTasks().Quality_DIZAYN_FinalControl(STOKistasyonu, VARYANTURUN, URET, SIPSTOK, ILKTARIH, SONTARIH), "Final Kontrol"))
                form.ShowDialog();
        }

        public void DIZAYN_ProductionFullness(object sender, EventArgs e, string Current1, string Current2, string Stock1, string Stock2, string Client1, string Client2, string Operation1, string Operation2, string Workorder1, string Workorder2, string Status, string Employee, DateTime? Date1, DateTime? Date2)
        {
            using (GridForm form = new GridForm(new DBTasks().Planning_DIZAYN_ProductionFullness(Current1, Current2, Stock1, Stock2, Client1, Client2, Operation1, Operation2, Workorder1, Workorder2, Status, Employee, Date1, Date2), "Üretim Doluluk"))
                form.ShowDialog();
        }

        /// <summary>
        /// The production records (Üretim Analizi) of the given MPS, workstation, stock and
        /// operation between the dates, opened by type name as the Production screens are.
        /// </summary>
        public void DIZAYN_ProductionAnalysis(string Employee, DateTime Date1, DateTime Date2, string MPSNo, string Client, string Stock, string Operation, bool ProcessControl, string MainVoucherNo)
        {
            ShowCopyForm("Production.DIZAYN_ProductionAnalysis", "Üretim Analizi", Employee, Date1, Date2, MPSNo, Client, Stock, Operation, ProcessControl, MainVoucherNo);
        }

        public void DIZAYN_LiveClientStatus(object sender, EventArgs e, string Stock, string Client, string Operation, string WorkorderNo, string Department, string Employee)
        {
            ShowCopyForm("Production.DIZAYN_LiveClientStatus", "Canlı Tezgah Durumu", Stock, Client, Operation, WorkorderNo, Department, Employee);
        }

        /// <summary>
        /// The sales order in the ERP's own order screen (module STOK40).
        /// </summary>
        public void DIZAYN_SalesOrdersInput(object sender, EventArgs e, string OrderNo)
        {
            RunERPModuleLabel(sender, e, OrderNo, "STOK40", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period);
        }

        public void IXRARIA_Planning(object sender, EventArgs e, string Stock1, string Stock2, string Current1, string Current2, DateTime? Date1, DateTime? Date2, bool IsAllFilter, bool IsBreakdown) => DIZAYN_Planning(sender, e, Stock1, Stock2, Current1, Current2, Date1, Date2, IsAllFilter, IsBreakdown);

        public void IXRARIA_ProductManagement(object sender, EventArgs e, string Stock) => DIZAYN_ProductManagement(sender, e, Stock);

        public void IXRARIA_UsingWhere(object sender, EventArgs e, string Stock) => DIZAYN_UsingWhere(sender, e, Stock);

        public void IXRARIA_Prices(object sender, EventArgs e, string Current1, string Current2, string Stock1, string Stock2, string ActivePassive) => DIZAYN_Prices(sender, e, Current1, Current2, Stock1, Stock2, ActivePassive);

        public void IXRARIA_WarehouseHoldings(object sender, EventArgs e, string STOKistasyonu, string STOK, string ReyonKodu, string DepoKodu) => DIZAYN_WarehouseHoldings(sender, e, STOKistasyonu, STOK, ReyonKodu, DepoKodu);

        public void IXRARIA_FinalControl(object sender, EventArgs e, string Current1, string Current2, string Stock1, string Stock2, DateTime Date1, DateTime Date2) => DIZAYN_FinalControl(sender, e, Current1, Current2, Stock1, Stock2, Date1, Date2);

        #endregion

        /// <summary>
        /// A thin border on every side of the range.
        /// </summary>
        public void ExcelCellBorderAllAround(OfficeOpenXml.ExcelRange range) => ExcelCellBorderAllAround(range, OfficeOpenXml.Style.ExcelBorderStyle.Thin);

        /// <summary>
        /// The ISO 8601 week of a date (weeks start on Monday; week 1 holds the year's first
        /// Thursday), as the planning board's H columns count them.
        /// </summary>
        public int GetIso8601WeekOfYear(DateTime time)
        {
            DayOfWeek day = CultureInfo.InvariantCulture.Calendar.GetDayOfWeek(time);
            if (day >= DayOfWeek.Monday && day <= DayOfWeek.Wednesday)
                time = time.AddDays(3);
            return CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(time, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
        }
    }
}
