using System;

namespace Pelroto.Classes
{
    /// <summary>
    /// Menus of the order screens that the other UsefulFunctions pieces lack. GALDATRA
    /// has no final-control, warehouse-holdings or planning screen of its own: they read the current
    /// company's ERP database, so they open the DIZAYN ones on GALDATRA's data.
    /// </summary>
    public partial class UsefulFunctions
    {
        #region GALDATRA

        public void GALDATRA_FinalControl(object sender, EventArgs e, string STOKistasyonu, string VARYANTURUN, string URET, string SIPSTOK, DateTime ILKTARIH, DateTime SONTARIH) =>
            DIZAYN_FinalControl(sender, e, STOKistasyonu, VARYANTURUN, URET, SIPSTOK, ILKTARIH, SONTARIH);

        public void GALDATRA_WarehouseHoldings(object sender, EventArgs e, string STOKistasyonu, string STOK, string ReyonKodu, string DepoKodu) =>
            DIZAYN_WarehouseHoldings(sender, e, STOKistasyonu, STOK, ReyonKodu, DepoKodu);

        public void GALDATRA_Planning(object sender, EventArgs e, string Stock1, string Stock2, string Current1, string Current2, DateTime? Date1, DateTime? Date2, bool IsAllFilter, bool IsBreakdown) =>
            DIZAYN_Planning(sender, e, Stock1, Stock2, Current1, Current2, Date1, Date2, IsAllFilter, IsBreakdown);

        #endregion
    }
}
