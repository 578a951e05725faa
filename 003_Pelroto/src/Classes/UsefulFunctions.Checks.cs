using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;

namespace Pelroto.Classes
{
    /// <summary>
    /// The members the cheque screens (received and given cheque balance aging, received and given
    /// cheques) call in another form than UsefulFunctions.cs holds.
    /// </summary>
    public partial class UsefulFunctions
    {
        /// <summary>
        /// A numeric column with two decimals, as the cheque screens' detail grids call it
        /// without a format.
        /// </summary>
        public void NumericColumn(GridView gv, string FieldName)
        {
            NumericColumn(gv, FieldName, "{0:n2}");
        }

        /// <summary>
        /// A column summary of the given format; the cheque screens call it without a type and
        /// mean the sum.
        /// </summary>
        public void NumericColumnSummary(GridView gv, string FieldName, string Format)
        {
            NumericColumnSummary(gv, FieldName, Format, SummaryItemType.Sum);
        }

        /// <summary>
        /// A two-decimal column sum, as the cheque detail screens call it without a format.
        /// </summary>
        public void NumericColumnSummary(GridView gv, string FieldName)
        {
            NumericColumnSummary(gv, FieldName, "{0:n2}", SummaryItemType.Sum);
        }
    }
}
