using Pelroto.Classes;

namespace Pelroto.Forms.Sections.Project.FormsDIZAYN_ProductManagement
{
    /// <summary>
    /// The product-tree notes (GECOUST list URUNAGACINOT) shown for one product tree, in the
    /// program's grid window.
    /// </summary>
    public class DIZAYN_ProductManagementProductTreeNotes : GridForm
    {
        public DIZAYN_ProductManagementProductTreeNotes(string ProductTreeNo)
            : base(new DBTasks().List_GetProductTreeNotesList() ?? new System.Data.DataTable(), "Ürün Ağacı Notları : " + ProductTreeNo)
        {
        }
    }
}
