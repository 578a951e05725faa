/*
 * Seeds the ERP database with two subcontractor accounts, one stock item, three outbound waybills
 * and one inbound waybill, then opens the subcontracting form from the navigation bar. It filters
 * twice through the button handler: first over the account range LG-F1 to LG-F2, then over LG-F2
 * alone. It reads the grid columns and grouping inside the form callback and asserts them
 * afterwards.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace Pelroto.Tests
{
    [Collection("Pelroto")]
    public class LogisticsTests
    {
        private readonly TestEnvironment env;
        public LogisticsTests(TestEnvironment env) { this.env = env; }

        /// <summary>
        /// DIZAYN_SubcontractingOutputInput lists the waybills out to subcontractors and back in
        /// from the period's start, grouped by account; a current-account range narrows both tabs.
        /// </summary>
        [Fact]
        public void SubcontractingListsWaybillsOutAndInByAccount()
        {
            string y = Seed.Period;
            // Runs SQL on the ERP database with @y bound to the seeded period year, so a date
            // built as @y + '/01/01' falls on the first day of the period.
            Action<string> erp = sql => env.Execute(TestEnvironment.ErpDatabase, sql, "@y", y);
            erp("INSERT INTO CARI00 (KOD, AD, AP10) VALUES ('LG-F1', 'Fason Kaplama', 1), ('LG-F2', 'Fason Boya', 1)");
            erp("INSERT INTO STOK00 (KOD, AD, AP10) VALUES ('LG-S1', 'Braket', 1)");
            // LGC000 is dated in 2000, before the period start, so it must be left out; only
            // LGC001 and LGC002 are expected in the output tab.
            erp(@"INSERT INTO STOK63T (EVRAKNO, TARIH, CARIHESAPKODU, EIRSALIYENO, SRNUM, KOD, SF_MIKTAR) VALUES
                  ('LGC001', @y + '/01/01', 'LG-F1', 'EIR001', 1, 'LG-S1', 100), ('LGC002', @y + '/01/01', 'LG-F2', 'EIR002', 1, 'LG-S1', 40),
                  ('LGC000', '2000/01/01', 'LG-F1', 'EIR000', 1, 'LG-S1', 5)");
            erp("INSERT INTO STOK68T (EVRAKNO, TARIH, CARIHESAPKODU, SRNUM, KOD, SF_MIKTAR) VALUES ('LGG001', @y + '/01/01', 'LG-F1', 1, 'LG-S1', 60)");
            object[] outAll = null, inAll = null, outOne = null, groups = null;
            NavBar.InForm<Forms.Sections.Logistics.DIZAYN_SubcontractingOutputInput>(env, "Logistics", "DIZAYN_SubcontractingOutputInput", "lg_user", (main, form) =>
            {
                GridView output = Ui.Field<GridView>(form, "gvDIZAYN_SubcontractingOutput"), input = Ui.Field<GridView>(form, "gvDIZAYN_SubcontractingInput");
                Ui.Field<GridLookUpEdit>(form, "glueCurrent1").EditValue = "LG-F1";
                Ui.Field<GridLookUpEdit>(form, "glueCurrent2").EditValue = "LG-F2";
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                outAll = NavBar.Column(output, "ERP İrsaliye No");
                inAll = NavBar.Column(input, "ERP İrsaliye No");
                // Collects the field names of the grouped columns; the output grid is expected to
                // be grouped by account alone.
                groups = output.GroupedColumns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(c => c.FieldName).ToArray();
                // Moving the range start to LG-F2 leaves only that account's waybill, shown as
                // code and name joined by " - ".
                Ui.Field<GridLookUpEdit>(form, "glueCurrent1").EditValue = "LG-F2";
                Ui.Call(form, "btnFilter_Click", null, EventArgs.Empty);
                outOne = NavBar.Column(output, "Cari Hesap");
            });
            // Sorted first because the test does not fix the row order of the grouped grid.
            Assert.Equal(new object[] { "LGC001", "LGC002" }, outAll.OrderBy(o => o).ToArray());
            Assert.Equal(new object[] { "LGG001" }, inAll);
            Assert.Equal(new object[] { "Cari Hesap" }, groups);
            Assert.Equal(new object[] { "LG-F2 - Fason Boya" }, outOne);
        }
    }
}
