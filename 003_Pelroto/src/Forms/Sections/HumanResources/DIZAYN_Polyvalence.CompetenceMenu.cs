/*
 * Adds an item to the competence grid's row context menu that passes the focused row's competence
 * code to uf.RunERPModule. A fresh menu item and click handler are built every time the popup
 * opens. The handler reads the focused row only when clicked, and opens nothing for a null, DBNull
 * or blank code.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using Pelroto.Classes;
using Pelroto.Properties;
using System;
using System.Windows.Forms;
using Font = System.Drawing.Font;
using static Pelroto.Classes.DBTasks;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.Utils.Menu;
using DevExpress.XtraCharts.Native;

namespace Pelroto.Forms.Sections.HumanResources
{
    public partial class DIZAYN_Polyvalence : CustomXtraForm
    {
        private void gvCompetences_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            GridView view = sender as GridView;
            // Only right-clicks that land on a row get the item; headers and empty space get
            // nothing.
            if (e.HitInfo.InRow)
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    // Satır menüsü oluşturuluyor
                    if (view.FocusedRowHandle > -1)
                    {
                        DevExpress.Utils.Menu.DXMenuItem btn_openworkingtype = new DevExpress.Utils.Menu.DXMenuItem("Yetkinlik Kartını Aç");
                        btn_openworkingtype.ImageOptions.Image = Resources.open16;
                        btn_openworkingtype.Click += delegate (object o, EventArgs args)
                        {
                            // DBNull and null are both ruled out before ToString, which would
                            // throw on null.
                            if (view.GetRowCellValue(view.FocusedRowHandle, "Yetkinlik Kodu") != DBNull.Value)
                            {
                                if (view.GetRowCellValue(view.FocusedRowHandle, "Yetkinlik Kodu") != null)
                                {
                                    string competence = view.GetRowCellValue(view.FocusedRowHandle, "Yetkinlik Kodu").ToString();
                                    // IsNullOrWhiteSpace also covers empty, so a code such as "  "
                                    // opens nothing.
                                    if (!string.IsNullOrEmpty(competence))
                                        if (!string.IsNullOrWhiteSpace(competence))
                                            uf.RunERPModule(sender: sender, e: e, view: view, toColumn: "Yetkinlik Kodu", HelpNo: "PERSM02",
                                                fileAddress: @"\\192.168.1.254\dinamo\WX\D7APRUN.exe", acModule: "DIZAYN", period: ERPConnectionInformations.Period);
                                }
                            }
                        };
                        e.Menu.Items.Add(btn_openworkingtype);
                    }
                }
            }
        }
    }
}
