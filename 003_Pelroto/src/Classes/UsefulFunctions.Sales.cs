using Pelroto.Forms;
using System;

namespace Pelroto.Classes
{
    /// <summary>
    /// Menus of the sales screens that the other UsefulFunctions pieces lack. GALDATRA has
    /// no product-management screen or where-used procedure of its own: both read the current
    /// company's ERP database, so they open the DIZAYN ones on GALDATRA's data.
    /// </summary>
    public partial class UsefulFunctions
    {
        #region GALDATRA

        public void GALDATRA_ProductManagement(object sender, EventArgs e, string Stock) => DIZAYN_ProductManagement(sender, e, Stock);

        public void GALDATRA_UsingWhere(object sender, EventArgs e, string Stock)
        {
            using (GridForm form = new GridForm(new DBTasks().Planning_DIZAYN_UsingWhereMultiLevel(Stock), "Nerede Kullanılıyor : " + Stock))
                form.ShowDialog();
        }

        #endregion
    }
}
