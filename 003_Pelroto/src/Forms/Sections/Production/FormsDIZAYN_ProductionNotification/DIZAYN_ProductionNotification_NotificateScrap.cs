/*
 * Drives a touch-style form for recording scrap against a production work notification: the caller
 * passes the work row and the job row, and Load lists the scrap already recorded for that
 * notification in a grid and fills button grids with choices. The user moves through a tab control
 * whose headers are hidden, from level-1 scrap causes down through optional level-2 and level-3
 * causes to the material tab. Each level's click handler stores the chosen code and name, queries
 * that code's child causes, and jumps straight to materials when there are none. Every list is
 * shown on 29 fixed buttons that are first reset to grey and disabled, then enabled one per
 * returned row. A clicked button's number, taken from its name, is mapped back to its row index.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Production.FormsDIZAYN_ProductionNotification
{
    public partial class DIZAYN_ProductionNotification_NotificateScrap : CustomXtraForm
    {
        //değişkenler
        public static bool IsProcessed = false;

        //metodlar
        DBTasks dbt = new DBTasks();
        /// <summary>
        /// Helper used to locate buttons by name, prepare the grid for the current user and format
        /// numeric columns.
        /// </summary>
        UsefulFunctions uf = new UsefulFunctions();

        //tablolar
        DataTable dtWork = new DataTable();
        /// <summary>
        /// Replaced by the constructor argument; row 0's job order number is read only when the
        /// operation code is not 60.
        /// </summary>
        DataTable dtJob = new DataTable();
        /// <summary>
        /// Level-1 causes as loaded in Load; row i backs button btnLevel1ScrapCauseCode(i+1), so
        /// the row order from the query is also the button order.
        /// </summary>
        DataTable dtScrapsLevel1 = new DataTable();
        /// <summary>
        /// Children of the chosen level-1 cause, reloaded on every level-1 click; rows map to
        /// btnLevel2ScrapCauseCode buttons in the same way as level 1.
        /// </summary>
        DataTable dtScrapsLevel2 = new DataTable();
        /// <summary>
        /// Children of the chosen level-2 cause, reloaded on every level-2 click and read by the
        /// level-3 click handler.
        /// </summary>
        DataTable dtScrapsLevel3 = new DataTable();
        /// <summary>
        /// Material choices: either the work's own stock item or the job's resource lines of type
        /// H, depending on the operation code; row i backs btnMaterialCode(i+1).
        /// </summary>
        DataTable dtMaterial = new DataTable();
        /// <summary>
        /// Scrap already recorded for this work notification, bound to the grid in Load.
        /// </summary>
        DataTable dtScraps = new DataTable();

        //stringler
        string SelectedScrapCauseCode1 = "";
        /// <summary>
        /// Set only when a level-2 button is clicked; if a later path skips level 2, whatever it
        /// held before is left unchanged.
        /// </summary>
        string SelectedScrapCauseCode2 = "";
        /// <summary>
        /// Set only when a level-3 button is clicked and left as it was when a path ends at an
        /// earlier level.
        /// </summary>
        string SelectedScrapCauseCode3 = "";
        /// <summary>
        /// Material selection values start empty and are reset by the constructor; the handlers
        /// shown here do not assign them.
        /// </summary>
        string SelectedMaterialCode = "";
        string SelectedScrapCauseName1 = "";
        string SelectedScrapCauseName2 = "";
        string SelectedScrapCauseName3 = "";
        string SelectedMaterialName = "";
        string SelectedMaterialUnit = "";
        /// <summary>
        /// Remembers which of the quantity or weight boxes last received focus, set through
        /// OnFocus.
        /// </summary>
        Control focusedcontrol = null;

        /// <summary>
        /// Designer container for components that must be disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Its tab headers are hidden in the constructor, so pages change only when code sets
        /// SelectedTabPage.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtcScrap;
        private DevExpress.XtraTab.XtraTabPage xtpLevel1;
        private DevExpress.XtraTab.XtraTabPage xtpLevel2;
        private DevExpress.XtraTab.XtraTabPage xtpLevel3;
        /// <summary>
        /// Each cause page has 29 buttons named with a 1-based suffix; the handlers parse that
        /// suffix to find the matching table row, so renaming a button changes which row it
        /// selects.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnLevel1ScrapCauseCode1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnLevel1ScrapCauseCode29;
        private DevExpress.XtraEditors.SimpleButton btnLevel1ScrapCauseCode28;
        private DevExpress.XtraEditors.SimpleButton btnLevel1ScrapCauseCode27;
        private DevExpress.XtraEditors.SimpleButton btnLevel1ScrapCauseCode26;
        private DevExpress.XtraEditors.SimpleButton btnLevel1ScrapCauseCode25;
        private DevExpress.XtraEditors.SimpleButton btnLevel1ScrapCauseCode24;
        private DevExpress.XtraEditors.SimpleButton btnLevel1ScrapCauseCode23;
        private DevExpress.XtraEditors.SimpleButton btnLevel1ScrapCauseCode22;
        private DevExpress.XtraEditors.SimpleButton btnLevel1ScrapCauseCode21;
        private DevExpress.XtraEditors.SimpleButton btnLevel1ScrapCauseCode20;
        private DevExpress.XtraEditors.SimpleButton btnLevel1ScrapCauseCode19;
        private DevExpress.XtraEditors.SimpleButton btnLevel1ScrapCauseCode18;
        private DevExpress.XtraEditors.SimpleButton btnLevel1ScrapCauseCode17;
        private DevExpress.XtraEditors.SimpleButton btnLevel1ScrapCauseCode16;
        private DevExpress.XtraEditors.SimpleButton btnLevel1ScrapCauseCode15;
        private DevExpress.XtraEditors.SimpleButton btnLevel1ScrapCauseCode14;
        private DevExpress.XtraEditors.SimpleButton btnLevel1ScrapCauseCode13;
        private DevExpress.XtraEditors.SimpleButton btnLevel1ScrapCauseCode12;
        private DevExpress.XtraEditors.SimpleButton btnLevel1ScrapCauseCode11;
        private DevExpress.XtraEditors.SimpleButton btnLevel1ScrapCauseCode10;
        private DevExpress.XtraEditors.SimpleButton btnLevel1ScrapCauseCode9;
        private DevExpress.XtraEditors.SimpleButton btnLevel1ScrapCauseCode8;
        private DevExpress.XtraEditors.SimpleButton btnLevel1ScrapCauseCode7;
        private DevExpress.XtraEditors.SimpleButton btnLevel1ScrapCauseCode6;
        private DevExpress.XtraEditors.SimpleButton btnLevel1ScrapCauseCode5;
        private DevExpress.XtraEditors.SimpleButton btnLevel1ScrapCauseCode4;
        private DevExpress.XtraEditors.SimpleButton btnLevel1ScrapCauseCode3;
        private DevExpress.XtraEditors.SimpleButton btnLevel1ScrapCauseCode2;
        private DevExpress.XtraEditors.SimpleButton btnLevel1Close;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton btnLevel2ScrapCauseCode29;
        private DevExpress.XtraEditors.SimpleButton btnLevel2ScrapCauseCode28;
        private DevExpress.XtraEditors.SimpleButton btnLevel2ScrapCauseCode27;
        private DevExpress.XtraEditors.SimpleButton btnLevel2ScrapCauseCode26;
        private DevExpress.XtraEditors.SimpleButton btnLevel2ScrapCauseCode25;
        private DevExpress.XtraEditors.SimpleButton btnLevel2ScrapCauseCode24;
        private DevExpress.XtraEditors.SimpleButton btnLevel2ScrapCauseCode23;
        private DevExpress.XtraEditors.SimpleButton btnLevel2ScrapCauseCode22;
        private DevExpress.XtraEditors.SimpleButton btnLevel2ScrapCauseCode21;
        private DevExpress.XtraEditors.SimpleButton btnLevel2ScrapCauseCode20;
        private DevExpress.XtraEditors.SimpleButton btnLevel2ScrapCauseCode19;
        private DevExpress.XtraEditors.SimpleButton btnLevel2ScrapCauseCode18;
        private DevExpress.XtraEditors.SimpleButton btnLevel2ScrapCauseCode17;
        private DevExpress.XtraEditors.SimpleButton btnLevel2ScrapCauseCode16;
        private DevExpress.XtraEditors.SimpleButton btnLevel2ScrapCauseCode15;
        private DevExpress.XtraEditors.SimpleButton btnLevel2ScrapCauseCode14;
        private DevExpress.XtraEditors.SimpleButton btnLevel2ScrapCauseCode13;
        private DevExpress.XtraEditors.SimpleButton btnLevel2ScrapCauseCode12;
        private DevExpress.XtraEditors.SimpleButton btnLevel2ScrapCauseCode11;
        private DevExpress.XtraEditors.SimpleButton btnLevel2ScrapCauseCode10;
        private DevExpress.XtraEditors.SimpleButton btnLevel2ScrapCauseCode9;
        private DevExpress.XtraEditors.SimpleButton btnLevel2ScrapCauseCode8;
        private DevExpress.XtraEditors.SimpleButton btnLevel2ScrapCauseCode7;
        private DevExpress.XtraEditors.SimpleButton btnLevel2ScrapCauseCode6;
        private DevExpress.XtraEditors.SimpleButton btnLevel2ScrapCauseCode5;
        private DevExpress.XtraEditors.SimpleButton btnLevel2ScrapCauseCode4;
        private DevExpress.XtraEditors.SimpleButton btnLevel2ScrapCauseCode3;
        private DevExpress.XtraEditors.SimpleButton btnLevel2ScrapCauseCode2;
        private DevExpress.XtraEditors.SimpleButton btnLevel2ScrapCauseCode1;
        private DevExpress.XtraEditors.SimpleButton btnLevel2Close;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.SimpleButton btnLevel3ScrapCauseCode29;
        private DevExpress.XtraEditors.SimpleButton btnLevel3ScrapCauseCode28;
        private DevExpress.XtraEditors.SimpleButton btnLevel3ScrapCauseCode27;
        private DevExpress.XtraEditors.SimpleButton btnLevel3ScrapCauseCode26;
        private DevExpress.XtraEditors.SimpleButton btnLevel3ScrapCauseCode25;
        private DevExpress.XtraEditors.SimpleButton btnLevel3ScrapCauseCode24;
        private DevExpress.XtraEditors.SimpleButton btnLevel3ScrapCauseCode23;
        private DevExpress.XtraEditors.SimpleButton btnLevel3ScrapCauseCode22;
        private DevExpress.XtraEditors.SimpleButton btnLevel3ScrapCauseCode21;
        private DevExpress.XtraEditors.SimpleButton btnLevel3ScrapCauseCode20;
        private DevExpress.XtraEditors.SimpleButton btnLevel3ScrapCauseCode19;
        private DevExpress.XtraEditors.SimpleButton btnLevel3ScrapCauseCode18;
        private DevExpress.XtraEditors.SimpleButton btnLevel3ScrapCauseCode17;
        private DevExpress.XtraEditors.SimpleButton btnLevel3ScrapCauseCode16;
        private DevExpress.XtraEditors.SimpleButton btnLevel3ScrapCauseCode15;
        private DevExpress.XtraEditors.SimpleButton btnLevel3ScrapCauseCode14;
        private DevExpress.XtraEditors.SimpleButton btnLevel3ScrapCauseCode13;
        private DevExpress.XtraEditors.SimpleButton btnLevel3ScrapCauseCode12;
        private DevExpress.XtraEditors.SimpleButton btnLevel3ScrapCauseCode11;
        private DevExpress.XtraEditors.SimpleButton btnLevel3ScrapCauseCode10;
        private DevExpress.XtraEditors.SimpleButton btnLevel3ScrapCauseCode9;
        private DevExpress.XtraEditors.SimpleButton btnLevel3ScrapCauseCode8;
        private DevExpress.XtraEditors.SimpleButton btnLevel3ScrapCauseCode7;
        private DevExpress.XtraEditors.SimpleButton btnLevel3ScrapCauseCode6;
        private DevExpress.XtraEditors.SimpleButton btnLevel3ScrapCauseCode5;
        private DevExpress.XtraEditors.SimpleButton btnLevel3ScrapCauseCode4;
        private DevExpress.XtraEditors.SimpleButton btnLevel3ScrapCauseCode3;
        private DevExpress.XtraEditors.SimpleButton btnLevel3ScrapCauseCode2;
        private DevExpress.XtraEditors.SimpleButton btnLevel3ScrapCauseCode1;
        private DevExpress.XtraEditors.SimpleButton btnLevel3Close;
        /// <summary>
        /// Final step of every cause path, reached from any level once that level has no children
        /// or after level 3.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtpMaterial;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        /// <summary>
        /// Material buttons follow the same 1-to-29 naming as the cause buttons, and Load fills
        /// them by name.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnMaterialCode29;
        private DevExpress.XtraEditors.SimpleButton btnMaterialCode28;
        private DevExpress.XtraEditors.SimpleButton btnMaterialCode27;
        private DevExpress.XtraEditors.SimpleButton btnMaterialCode26;
        private DevExpress.XtraEditors.SimpleButton btnMaterialCode25;
        private DevExpress.XtraEditors.SimpleButton btnMaterialCode24;
        private DevExpress.XtraEditors.SimpleButton btnMaterialCode23;
        private DevExpress.XtraEditors.SimpleButton btnMaterialCode22;
        private DevExpress.XtraEditors.SimpleButton btnMaterialCode21;
        private DevExpress.XtraEditors.SimpleButton btnMaterialCode20;
        private DevExpress.XtraEditors.SimpleButton btnMaterialCode19;
        private DevExpress.XtraEditors.SimpleButton btnMaterialCode18;
        private DevExpress.XtraEditors.SimpleButton btnMaterialCode17;
        private DevExpress.XtraEditors.SimpleButton btnMaterialCode16;
        private DevExpress.XtraEditors.SimpleButton btnMaterialCode15;
        private DevExpress.XtraEditors.SimpleButton btnMaterialCode14;
        private DevExpress.XtraEditors.SimpleButton btnMaterialCode13;
        private DevExpress.XtraEditors.SimpleButton btnMaterialCode12;
        private DevExpress.XtraEditors.SimpleButton btnMaterialCode11;
        private DevExpress.XtraEditors.SimpleButton btnMaterialCode10;
        private DevExpress.XtraEditors.SimpleButton btnMaterialCode9;
        private DevExpress.XtraEditors.SimpleButton btnMaterialCode8;
        private DevExpress.XtraEditors.SimpleButton btnMaterialCode7;
        private DevExpress.XtraEditors.SimpleButton btnMaterialCode6;
        private DevExpress.XtraEditors.SimpleButton btnMaterialCode5;
        private DevExpress.XtraEditors.SimpleButton btnMaterialCode4;
        private DevExpress.XtraEditors.SimpleButton btnMaterialCode3;
        private DevExpress.XtraEditors.SimpleButton btnMaterialCode2;
        private DevExpress.XtraEditors.SimpleButton btnMaterialCode1;
        private DevExpress.XtraEditors.SimpleButton btnMaterialClose;
        /// <summary>
        /// Page holding the quantity and weight boxes, a numeric keypad, a save button and the grid
        /// of recorded scrap.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtpNotificateScrap;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        /// <summary>
        /// Quantity input; Load attaches OnFocus to its GotFocus so it can be tracked as the
        /// focused control.
        /// </summary>
        private CustomTextEdit teQuantity;
        private DevExpress.XtraEditors.LabelControl lblUnit;
        private DevExpress.XtraEditors.SimpleButton btnEnter;
        private DevExpress.XtraEditors.SimpleButton btnBackSpace;
        private DevExpress.XtraEditors.SimpleButton btn0;
        private DevExpress.XtraEditors.SimpleButton btnDot;
        private DevExpress.XtraEditors.SimpleButton btn7;
        private DevExpress.XtraEditors.SimpleButton btn8;
        private DevExpress.XtraEditors.SimpleButton btn9;
        private DevExpress.XtraEditors.SimpleButton btn6;
        private DevExpress.XtraEditors.SimpleButton btn5;
        private DevExpress.XtraEditors.SimpleButton btn4;
        private DevExpress.XtraEditors.SimpleButton btn1;
        private DevExpress.XtraEditors.SimpleButton btn2;
        private DevExpress.XtraEditors.SimpleButton btn3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_ProductionNotification_NotificateScrap;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_ProductionNotification_NotificateScrap;
        private DevExpress.XtraEditors.SimpleButton btnNotificateScrapClose;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private DevExpress.XtraEditors.LabelControl lblSelectedMaterialName;
        private DevExpress.XtraEditors.LabelControl lblSelectedScrapCauseName1;
        private DevExpress.XtraEditors.LabelControl lblSelectedMaterialCode;
        private DevExpress.XtraEditors.LabelControl lblSelectedScrapCauseCode1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Weight input, tracked through OnFocus in the same way as the quantity box.
        /// </summary>
        private CustomTextEdit teWeight;

        /// <summary>
        /// F1 with no modifier keys opens the help dialog keyed by this form's Name; the key is
        /// still passed to the base handler afterwards, so normal dialog key processing continues.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (Control.ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(this.Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Takes the work and job tables from the caller and clears all selection state, so each
        /// new instance starts with no cause or material chosen.
        /// </summary>
        public DIZAYN_ProductionNotification_NotificateScrap(DataTable dtWork, DataTable dtJob)
        {
            InitializeComponent();
            // Hiding the headers stops the user from jumping between levels directly; navigation
            // happens only through the click handlers.
            xtcScrap.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.dtWork = dtWork;
            this.dtJob = dtJob;
            SelectedScrapCauseCode1 = "";
            SelectedScrapCauseCode2 = "";
            SelectedScrapCauseCode3 = "";
            SelectedScrapCauseName1 = "";
            SelectedScrapCauseName2 = "";
            SelectedScrapCauseName3 = "";
            SelectedMaterialCode = "";
            SelectedMaterialName = "";
            SelectedMaterialUnit = "";
            // Resets the shared static flag so a result left by an earlier instance is not seen as
            // belonging to this one.
            IsProcessed = false;
        }

        /// <summary>
        /// Shared GotFocus handler; sender is cast with as, so a non-Control sender would leave
        /// focusedcontrol null.
        /// </summary>
        private void OnFocus(object sender, EventArgs e)
        {
            focusedcontrol = sender as Control;
        }

        /// <summary>
        /// Loads everything the form shows: the existing scrap grid, the level-1 cause buttons and
        /// the material buttons, and then opens the level-1 page.
        /// </summary>
        private void DIZAYN_ProductionNotification_NotificateScrap_Load(object sender, EventArgs e)
        {
            // Reads the scrap rows for the current work notification number, in SUBSRNUM order;
            // quotes in the number are doubled so the value stays inside the SQL string literal.
            dtScraps = dbt.Run_RunSQLQueryERP("SELECT " +
                                               "LTRIM(RTRIM(S32E.EVRAKNO)) AS 'Çalışma Bildirimi No', " +
                                               "LTRIM(RTRIM(S20S.KOD)) AS 'Stok Kodu', " +
                                               "LTRIM(RTRIM(S0.AD)) AS 'Stok Adı', " +
                                               "LTRIM(RTRIM(S20S.SEBEP)) AS 'Iskarta Kodu', " +
                                               "LTRIM(RTRIM(G.AD)) AS 'Iskarta Adı', " +
                                               "CASE WHEN S20S.SF_MIKTAR = 0 THEN NULL ELSE S20S.SF_MIKTAR END AS 'Miktar', " +
                                               "LTRIM(RTRIM(S20S.SF_SF_UNIT)) AS 'Birim' " +
                                               "FROM SFDC20S S20S " +
                                               "LEFT JOIN SFDC32E S32E ON S32E.EVRAKNO = S20S.EVRAKNO " +
                                               "LEFT JOIN SFDC32O S32O ON S32O.EVRAKNO = S32E.EVRAKNO " +
                                               "LEFT JOIN PERS00 P0 ON P0.KOD = S32O.OPERATOR " +
                                               "LEFT JOIN STOK00 S0 ON S0.KOD = S20S.KOD " +
                                               "LEFT JOIN GECOUST G ON G.EVRAKNO = 'SFDC20SEBP' AND G.KOD = S20S.SEBEP " +
                                               "WHERE LTRIM(RTRIM(S20S.EVRAKNO)) = '" + dtWork.Rows[0]["Çalışma Bildirimi No"].ToString().Replace("'", "''") + "' " +
                                               "ORDER BY S20S.SUBSRNUM; ", true);

            // Clearing the data source and the columns before binding makes the grid build its
            // columns fresh from dtScraps.
            gcDIZAYN_ProductionNotification_NotificateScrap.DataSource = null;
            gvDIZAYN_ProductionNotification_NotificateScrap.Columns.Clear();
            gcDIZAYN_ProductionNotification_NotificateScrap.DataSource = dtScraps;

            // PrepareGrid runs after binding, so the settings below override anything it sets for
            // the footer, row height and selection.
            uf.PrepareGrid(Login.CurrentUser, gcDIZAYN_ProductionNotification_NotificateScrap);
            gvDIZAYN_ProductionNotification_NotificateScrap.OptionsView.ShowFooter = true;
            gvDIZAYN_ProductionNotification_NotificateScrap.RowHeight = 30;
            // Check-box row selection with multi-select lets several recorded scrap rows be ticked
            // at once.
            gvDIZAYN_ProductionNotification_NotificateScrap.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gvDIZAYN_ProductionNotification_NotificateScrap.OptionsSelection.MultiSelect = true;

            // Numeric formatting is applied only when rows were returned; with an empty result
            // double columns keep their default format.
            if (gvDIZAYN_ProductionNotification_NotificateScrap.DataRowCount > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvDIZAYN_ProductionNotification_NotificateScrap.Columns)
                {
                    // Double columns are shown with two decimals and group separators; for example
                    // 1234.5 appears as 1,234.50 under an English culture.
                    if (col.ColumnType == typeof(double))
                        uf.NumericColumn(gvDIZAYN_ProductionNotification_NotificateScrap, col.FieldName, "{0:n2}");
                }
            }

            // Focus handlers are attached here rather than in the constructor, so tracking starts
            // once the form has loaded.
            teQuantity.GotFocus += new EventHandler(OnFocus);
            teWeight.GotFocus += new EventHandler(OnFocus);

            // Only level-1 causes with AP10 = 1 are listed, ordered by code.
            dtScrapsLevel1 = dbt.Run_RunSQLQueryERP("SELECT ltrim(rtrim(KOD)) AS 'Iskarta Kodu',ltrim(rtrim(AD)) AS 'Iskarta Adı' " +
                                                                     "FROM GECOUST WHERE EVRAKNO = 'SFDC20SEBP' AND AP10=1  ORDER BY KOD", true);

            // First pass greys out, blanks and disables all 29 buttons so none keeps a label from
            // earlier data.
            for (int i = 1; i <= 29; i++)
            {
                SimpleButton btnScrapCode = (uf.FindControlByName(this, "btnLevel1ScrapCauseCode" + i) as SimpleButton);
                btnScrapCode.LookAndFeel.UseDefaultLookAndFeel = false;
                btnScrapCode.Appearance.BackColor = Color.Gray;
                btnScrapCode.Text = "";
                btnScrapCode.Enabled = false;
            }

            // Second pass enables one button per row: row 0 goes to button 1, row 1 to button 2,
            // and so on, labelled as code - name.
            for (int i = 0; i < dtScrapsLevel1.Rows.Count; i++)
            {
                SimpleButton btnScrapCode = (uf.FindControlByName(this, "btnLevel1ScrapCauseCode" + (i + 1)) as SimpleButton);
                btnScrapCode.LookAndFeel.UseDefaultLookAndFeel = false;
                btnScrapCode.Enabled = true;
                btnScrapCode.Appearance.BackColor = Color.PowderBlue;
                btnScrapCode.Text = dtScrapsLevel1.Rows[i]["Iskarta Kodu"].ToString() + " - " + dtScrapsLevel1.Rows[i]["Iskarta Adı"].ToString(); ;
            }

            // Operation code 60 offers only the work's own stock item as the material; every other
            // operation lists the job's resource lines.
            if (dtWork.Rows[0]["Operasyon Kodu"].ToString() == "60")
            {
                // Single-item lookup in STOK00 by the work's stock code; without a matching row
                // the material buttons all stay disabled.
                dtMaterial = dbt.Run_RunSQLQueryERP("SELECT " +
                                                                      "LTRIM(RTRIM(S0.KOD)) AS 'Stok Kodu', " +
                                                                      "LTRIM(RTRIM(S0.AD)) AS 'Stok Adı', " +
                                                                      "LTRIM(RTRIM(S0.IUNIT)) AS 'Birim' " +
                                                                      "from STOK00 S0 " +
                                                                      "WHERE S0.KOD = '" + dtWork.Rows[0]["Stok Kodu"].ToString().Replace("'", "''") + "'", true);
            }
            else
            {
                // Resources of type H on the job order, ordered by resource code; STOK00 is
                // left-joined, so a code with no stock record still appears with an empty name and
                // unit.
                dtMaterial = dbt.Run_RunSQLQueryERP("SELECT " +
                                                       "LTRIM(RTRIM(M10T.R_KAYNAKKODU)) AS 'Stok Kodu', " +
                                                       "LTRIM(RTRIM(S0.AD)) AS 'Stok Adı', " +
                                                       "LTRIM(RTRIM(S0.IUNIT)) AS 'Birim' " +
                                                       "FROM MMPS10T M10T LEFT JOIN STOK00 S0 ON S0.KOD = M10T.R_KAYNAKKODU " +
                                                       "WHERE " +
                                                       "LTRIM(RTRIM(M10T.EVRAKNO)) = '" + dtJob.Rows[0]["İş Emri No"].ToString().Replace("'", "''") + "' AND M10T.R_KAYNAKTYPE = 'H' " +
                                                       "ORDER BY M10T.R_KAYNAKKODU;", true);
            }

            // Material buttons are reset and filled in the same two passes as the cause buttons.
            for (int i = 1; i <= 29; i++)
            {
                SimpleButton btnMaterialCode = (uf.FindControlByName(this, "btnMaterialCode" + i) as SimpleButton);
                btnMaterialCode.LookAndFeel.UseDefaultLookAndFeel = false;
                btnMaterialCode.Appearance.BackColor = Color.Gray;
                btnMaterialCode.Text = "";
                btnMaterialCode.Enabled = false;
            }

            for (int i = 0; i < dtMaterial.Rows.Count; i++)
            {
                SimpleButton btnMaterialCode = (uf.FindControlByName(this, "btnMaterialCode" + (i + 1)) as SimpleButton);
                btnMaterialCode.LookAndFeel.UseDefaultLookAndFeel = false;
                btnMaterialCode.Enabled = true;
                btnMaterialCode.Appearance.BackColor = Color.PowderBlue;
                btnMaterialCode.Text = dtMaterial.Rows[i]["Stok Kodu"].ToString() + " - " + dtMaterial.Rows[i]["Stok Adı"].ToString(); ;
            }


            // Every scrap entry starts at level 1, whatever page was selected in the designer.
            xtcScrap.SelectedTabPage = xtpLevel1;

        }

        /// <summary>
        /// Closes the form without changing IsProcessed.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared handler for all level-1 buttons: the suffix of the clicked button's name selects
        /// the row, for example btnLevel1ScrapCauseCode5 gives 5 - 1 = 4, the fifth row of
        /// dtScrapsLevel1.
        /// </summary>
        private void btnLevel1ScrapCauseCode_Click(object sender, EventArgs e)
        {
            SimpleButton btnScrapCause = sender as SimpleButton;
            int index = Convert.ToInt32(btnScrapCause.Name.Replace("btnLevel1ScrapCauseCode", "")) - 1;
            SelectedScrapCauseCode1 = dtScrapsLevel1.Rows[index]["Iskarta Kodu"].ToString();
            SelectedScrapCauseName1 = dtScrapsLevel1.Rows[index]["Iskarta Adı"].ToString();
            // Level-2 causes are rows of SFDC20SGK1 whose AD_L2 equals the chosen level-1 code,
            // limited to AP10 = 1 and ordered by SRNUM.
            dtScrapsLevel2 = dbt.Run_RunSQLQueryERP("SELECT LTRIM(RTRIM(KOD)) as 'Iskarta Kodu',ltrim(rtrim(AD)) AS 'Iskarta Adı' " +
                                                                     "FROM GECOUST WHERE EVRAKNO = 'SFDC20SGK1' AND AP10 = 1 AND AD_L2 = '" + SelectedScrapCauseCode1.Replace("'", "''") + "' " +
                                                                     "ORDER BY SRNUM", true);
            // Level-2 buttons are redrawn only when children exist; otherwise the level-2 page and
            // its old buttons are left as they were and the user goes straight to materials.
            if (dtScrapsLevel2.Rows.Count > 0)
            {
                for (int i = 1; i <= 29; i++)
                {
                    SimpleButton btnScrapCode = (uf.FindControlByName(this, "btnLevel2ScrapCauseCode" + i) as SimpleButton);
                    btnScrapCode.LookAndFeel.UseDefaultLookAndFeel = false;
                    btnScrapCode.Appearance.BackColor = Color.Gray;
                    btnScrapCode.Text = "";
                    btnScrapCode.Enabled = false;
                }

                for (int i = 0; i < dtScrapsLevel2.Rows.Count; i++)
                {
                    SimpleButton btnScrapCode = (uf.FindControlByName(this, "btnLevel2ScrapCauseCode" + (i + 1)) as SimpleButton);
                    btnScrapCode.LookAndFeel.UseDefaultLookAndFeel = false;
                    btnScrapCode.Enabled = true;
                    btnScrapCode.Appearance.BackColor = Color.PowderBlue;
                    btnScrapCode.Text = dtScrapsLevel2.Rows[i]["Iskarta Kodu"].ToString() + " - " + dtScrapsLevel2.Rows[i]["Iskarta Adı"].ToString(); ;
                }
                // The page switches only after the buttons are filled, so the page never appears
                // half-populated.
                xtcScrap.SelectedTabPage = xtpLevel2;
            }
            else
            {
                xtcScrap.SelectedTabPage = xtpMaterial;
            }
        }

        /// <summary>
        /// Shared handler for all level-2 buttons, mapping the name suffix to a row of
        /// dtScrapsLevel2 in the same way as level 1.
        /// </summary>
        private void btnLevel2ScrapCauseCode_Click(object sender, EventArgs e)
        {
            SimpleButton btnScrapCause = sender as SimpleButton;
            int index = Convert.ToInt32(btnScrapCause.Name.Replace("btnLevel2ScrapCauseCode", "")) - 1;
            SelectedScrapCauseCode2 = dtScrapsLevel2.Rows[index]["Iskarta Kodu"].ToString();
            SelectedScrapCauseName2 = dtScrapsLevel2.Rows[index]["Iskarta Adı"].ToString();
            // Level-3 causes come from SFDC20SGK2 and are filtered by the chosen level-2 code
            // through AD_L2.
            dtScrapsLevel3 = dbt.Run_RunSQLQueryERP("SELECT LTRIM(RTRIM(KOD)) as 'Iskarta Kodu',ltrim(rtrim(AD)) AS 'Iskarta Adı' " +
                                                                     "FROM GECOUST WHERE EVRAKNO = 'SFDC20SGK2' AND AP10 = 1 AND AD_L2 = '" + SelectedScrapCauseCode2.Replace("'", "''") + "' " +
                                                                     "ORDER BY SRNUM", true);
            // As at level 2, having no children skips the level-3 page and leaves its buttons
            // untouched.
            if (dtScrapsLevel3.Rows.Count > 0)
            {
                for (int i = 1; i <= 29; i++)
                {
                    SimpleButton btnScrapCode = (uf.FindControlByName(this, "btnLevel3ScrapCauseCode" + i) as SimpleButton);
                    btnScrapCode.LookAndFeel.UseDefaultLookAndFeel = false;
                    btnScrapCode.Appearance.BackColor = Color.Gray;
                    btnScrapCode.Text = "";
                    btnScrapCode.Enabled = false;
                }

                for (int i = 0; i < dtScrapsLevel3.Rows.Count; i++)
                {
                    SimpleButton btnScrapCode = (uf.FindControlByName(this, "btnLevel3ScrapCauseCode" + (i + 1)) as SimpleButton);
                    btnScrapCode.LookAndFeel.UseDefaultLookAndFeel = false;
                    btnScrapCode.Enabled = true;
                    btnScrapCode.Appearance.BackColor = Color.PowderBlue;
                    btnScrapCode.Text = dtScrapsLevel3.Rows[i]["Iskarta Kodu"].ToString() + " - " + dtScrapsLevel3.Rows[i]["Iskarta Adı"].ToString(); ;
                }
                xtcScrap.SelectedTabPage = xtpLevel3;
            }
            else
            {
                xtcScrap.SelectedTabPage = xtpMaterial;
            }
        }

        /// <summary>
        /// Last cause level: it records the choice from dtScrapsLevel3 by the name suffix and
        /// always moves on to materials, with no further query.
        /// </summary>
        private void btnLevel3ScrapCauseCode_Click(object sender, EventArgs e)
        {
            SimpleButton btnScrapCause = sender as SimpleButton;
            int index = Convert.ToInt32(btnScrapCause.Name.Replace("btnLevel3ScrapCauseCode", "")) - 1;
            SelectedScrapCauseCode3 = dtScrapsLevel3.Rows[index]["Iskarta Kodu"].ToString();
            SelectedScrapCauseName3 = dtScrapsLevel3.Rows[index]["Iskarta Adı"].ToString();
            xtcScrap.SelectedTabPage = xtpMaterial;
        }
    }
}
