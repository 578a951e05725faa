/*
 * A form that lets an operator pick a stoppage cause at up to three levels, then reports the
 * stoppage to an HTTP service. Each level's buttons are filled from an ERP query, and levels 2 and
 * 3 are filtered by the code chosen one level up. A pick whose query returns no child rows, or any
 * level-3 pick, ends the selection and runs StartStoppage. StartStoppage builds a one-row table
 * from the first row of the work table and the three selected codes, and may first open a
 * maintenance request dialog. It posts that table as XML and sets the static IsProcessed flag only
 * when the reply reports success.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Production.FormsDIZAYN_ProductionNotification
{

    public partial class DIZAYN_ProductionNotification_StartStoppage : CustomXtraForm
    {
        /// <summary>
        /// Static, so the value is shared by every instance and outlives the form. The constructor
        /// resets it to false, and only a successful service reply sets it to true, so it can be
        /// read after the form closes to learn whether the stoppage was recorded.
        /// </summary>
        public static bool IsProcessed = false;

        /// <summary>
        /// Holds one tab page per level, and a page is selected in code as each level is filled.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtcStoppage;
        private DevExpress.XtraTab.XtraTabPage xtpLevel1;
        private DevExpress.XtraTab.XtraTabPage xtpLevel2;
        private DevExpress.XtraTab.XtraTabPage xtpLevel3;
        /// <summary>
        /// Each level has 29 buttons named with a numeric suffix from 1 to 29. The fill loops put
        /// query row i on button i+1, and the click handlers turn the suffix back into a row index,
        /// so renaming a button breaks that mapping. A query returning more than 29 rows would look
        /// up a button name that none of these fields declare.
        /// </summary>
        private SimpleButton btnLevel1StoppageCauseCode1;
        private TableLayoutPanel tableLayoutPanel1;
        private SimpleButton btnLevel1StoppageCauseCode29;
        private SimpleButton btnLevel1StoppageCauseCode28;
        private SimpleButton btnLevel1StoppageCauseCode27;
        private SimpleButton btnLevel1StoppageCauseCode26;
        private SimpleButton btnLevel1StoppageCauseCode25;
        private SimpleButton btnLevel1StoppageCauseCode24;
        private SimpleButton btnLevel1StoppageCauseCode23;
        private SimpleButton btnLevel1StoppageCauseCode22;
        private SimpleButton btnLevel1StoppageCauseCode21;
        private SimpleButton btnLevel1StoppageCauseCode20;
        private SimpleButton btnLevel1StoppageCauseCode19;
        private SimpleButton btnLevel1StoppageCauseCode18;
        private SimpleButton btnLevel1StoppageCauseCode17;
        private SimpleButton btnLevel1StoppageCauseCode16;
        private SimpleButton btnLevel1StoppageCauseCode15;
        private SimpleButton btnLevel1StoppageCauseCode14;
        private SimpleButton btnLevel1StoppageCauseCode13;
        private SimpleButton btnLevel1StoppageCauseCode12;
        private SimpleButton btnLevel1StoppageCauseCode11;
        private SimpleButton btnLevel1StoppageCauseCode10;
        private SimpleButton btnLevel1StoppageCauseCode9;
        private SimpleButton btnLevel1StoppageCauseCode8;
        private SimpleButton btnLevel1StoppageCauseCode7;
        private SimpleButton btnLevel1StoppageCauseCode6;
        private SimpleButton btnLevel1StoppageCauseCode5;
        private SimpleButton btnLevel1StoppageCauseCode4;
        private SimpleButton btnLevel1StoppageCauseCode3;
        private SimpleButton btnLevel1StoppageCauseCode2;
        private SimpleButton btnLevel1Close;
        private TableLayoutPanel tableLayoutPanel2;
        private SimpleButton btnLevel2StoppageCauseCode29;
        private SimpleButton btnLevel2StoppageCauseCode28;
        private SimpleButton btnLevel2StoppageCauseCode27;
        private SimpleButton btnLevel2StoppageCauseCode26;
        private SimpleButton btnLevel2StoppageCauseCode25;
        private SimpleButton btnLevel2StoppageCauseCode24;
        private SimpleButton btnLevel2StoppageCauseCode23;
        private SimpleButton btnLevel2StoppageCauseCode22;
        private SimpleButton btnLevel2StoppageCauseCode21;
        private SimpleButton btnLevel2StoppageCauseCode20;
        private SimpleButton btnLevel2StoppageCauseCode19;
        private SimpleButton btnLevel2StoppageCauseCode18;
        private SimpleButton btnLevel2StoppageCauseCode17;
        private SimpleButton btnLevel2StoppageCauseCode16;
        private SimpleButton btnLevel2StoppageCauseCode15;
        private SimpleButton btnLevel2StoppageCauseCode14;
        private SimpleButton btnLevel2StoppageCauseCode13;
        private SimpleButton btnLevel2StoppageCauseCode12;
        private SimpleButton btnLevel2StoppageCauseCode11;
        private SimpleButton btnLevel2StoppageCauseCode10;
        private SimpleButton btnLevel2StoppageCauseCode9;
        private SimpleButton btnLevel2StoppageCauseCode8;
        private SimpleButton btnLevel2StoppageCauseCode7;
        private SimpleButton btnLevel2StoppageCauseCode6;
        private SimpleButton btnLevel2StoppageCauseCode5;
        private SimpleButton btnLevel2StoppageCauseCode4;
        private SimpleButton btnLevel2StoppageCauseCode3;
        private SimpleButton btnLevel2StoppageCauseCode2;
        private SimpleButton btnLevel2StoppageCauseCode1;
        private SimpleButton btnLevel2Close;
        private TableLayoutPanel tableLayoutPanel3;
        private SimpleButton btnLevel3StoppageCauseCode29;
        private SimpleButton btnLevel3StoppageCauseCode28;
        private SimpleButton btnLevel3StoppageCauseCode27;
        private SimpleButton btnLevel3StoppageCauseCode26;
        private SimpleButton btnLevel3StoppageCauseCode25;
        private SimpleButton btnLevel3StoppageCauseCode24;
        private SimpleButton btnLevel3StoppageCauseCode23;
        private SimpleButton btnLevel3StoppageCauseCode22;
        private SimpleButton btnLevel3StoppageCauseCode21;
        private SimpleButton btnLevel3StoppageCauseCode20;
        private SimpleButton btnLevel3StoppageCauseCode19;
        private SimpleButton btnLevel3StoppageCauseCode18;
        private SimpleButton btnLevel3StoppageCauseCode17;
        private SimpleButton btnLevel3StoppageCauseCode16;
        private SimpleButton btnLevel3StoppageCauseCode15;
        private SimpleButton btnLevel3StoppageCauseCode14;
        private SimpleButton btnLevel3StoppageCauseCode13;
        private SimpleButton btnLevel3StoppageCauseCode12;
        private SimpleButton btnLevel3StoppageCauseCode11;
        private SimpleButton btnLevel3StoppageCauseCode10;
        private SimpleButton btnLevel3StoppageCauseCode9;
        private SimpleButton btnLevel3StoppageCauseCode8;
        private SimpleButton btnLevel3StoppageCauseCode7;
        private SimpleButton btnLevel3StoppageCauseCode6;
        private SimpleButton btnLevel3StoppageCauseCode5;
        private SimpleButton btnLevel3StoppageCauseCode4;
        private SimpleButton btnLevel3StoppageCauseCode3;
        private SimpleButton btnLevel3StoppageCauseCode2;
        private SimpleButton btnLevel3StoppageCauseCode1;
        private SimpleButton btnLevel3Close;

        /// <summary>
        /// An unmodified F1 opens the help dialog for this form's Name. The key is still passed to
        /// the base class, so default dialog-key handling goes on as well.
        /// </summary>
        protected override bool ProcessDialogKey( Keys keyData )
        {
            if ( Control.ModifierKeys == Keys.None && keyData == Keys.F1 ) new Help(Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// dbt runs the ERP queries, and uf finds buttons by their name strings for the fill and
        /// disable loops.
        /// </summary>
        DBTasks dbt = new DBTasks();
        UsefulFunctions uf = new UsefulFunctions();

        /// <summary>
        /// Only row 0 of dtWork is read, in StartStoppage. It must hold the columns for work notice
        /// number, operator, machine and mould, and the mould column may be DBNull.
        /// </summary>
        DataTable dtWork = new DataTable();
        DataTable dtStoppagesLevel1 = new DataTable();
        DataTable dtStoppagesLevel2 = new DataTable();
        DataTable dtStoppagesLevel3 = new DataTable();

        /// <summary>
        /// These hold the chosen codes for each level. A level that is skipped because it has no
        /// child rows stays as an empty string, and that empty string is posted.
        /// </summary>
        string SelectedStopapgeCauseCode1 = "";
        string SelectedStopapgeCauseCode2 = "";
        string SelectedStopapgeCauseCode3 = "";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// IsProcessed is reset here because, being static, it would otherwise still hold the
        /// result left by an earlier instance of this form.
        /// </summary>
        public DIZAYN_ProductionNotification_StartStoppage( DataTable dtWork )
        {
            InitializeComponent();
            xtcStoppage.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.dtWork = dtWork;
            SelectedStopapgeCauseCode1 = "";
            SelectedStopapgeCauseCode2 = "";
            SelectedStopapgeCauseCode3 = "";
            IsProcessed = false;
        }

        /// <summary>
        /// Works in two passes. First all 29 level-1 buttons are grayed, emptied and disabled, then
        /// one button per row is enabled and labelled "code - name". For example, 5 rows enable
        /// buttons 1 to 5, and buttons 6 to 29 stay gray and disabled. Level-1 rows are ordered by
        /// KOD, while levels 2 and 3 are ordered by SRNUM.
        /// </summary>
        private void DIZAYN_ProductionNotification_StartStoppage_Load( object sender, EventArgs e )
        {
            //DURUM KODLARIN GETIRILMESI
            dtStoppagesLevel1 = dbt.Run_RunSQLQueryERP("SELECT LTRIM(RTRIM(KOD)) as 'Duruş Kodu',ltrim(rtrim(AD)) AS 'Duruş Adı' FROM GECOUST WHERE EVRAKNO = 'DURMAS' AND AP10 = 1  ORDER BY KOD", true);
            //BUTTONLARIN SİFIRLANMASI
            for ( int i = 1 ; i <= 29 ; i++ )
            {
                var btn = uf.FindControlByName(this, "btnLevel1StoppageCauseCode" + i.ToString()) as SimpleButton; btn.LookAndFeel.UseDefaultLookAndFeel = false; btn.Appearance.BackColor = System.Drawing.Color.Gray; btn.Text = ""; btn.Enabled = false;
            }
            //VERILERIN KOYULMASI
            for ( int i = 0 ; i < dtStoppagesLevel1.Rows.Count ; i++ )
            {
                var btn = uf.FindControlByName(this, "btnLevel1StoppageCauseCode" + ( ( i + 1 ).ToString() )) as SimpleButton; btn.LookAndFeel.UseDefaultLookAndFeel = false; btn.Enabled = true; btn.Appearance.BackColor = System.Drawing.Color.PowderBlue; btn.Text = dtStoppagesLevel1.Rows[i]["Duruş Kodu"].ToString() + " - " + dtStoppagesLevel1.Rows[i]["Duruş Adı"].ToString();
            }
            xtcStoppage.SelectedTabPage = xtpLevel1;
        }

        /// <summary>
        /// Shared close handler. Closing before a stoppage is sent leaves IsProcessed false.
        /// </summary>
        private void btnClose_Click( object sender, EventArgs e ) => Close();

        private void btnLevel1StoppageCauseCode_Click( object sender, EventArgs e )
        {
            var btn = sender as SimpleButton;
            // The button's own name gives the row. For example, "btnLevel1StoppageCauseCode7"
            // becomes "7", then index 6, which is the seventh row and the one the Load loop placed
            // on button 7.
            var index = Convert.ToInt32(btn.Name.Replace("btnLevel1StoppageCauseCode", "")) - 1;
            SelectedStopapgeCauseCode1 = dtStoppagesLevel1.Rows[index]["Duruş Kodu"].ToString();
            // Clearing the deeper codes stops a new level-1 pick from carrying level-2 or level-3
            // codes left over from an earlier path.
            SelectedStopapgeCauseCode2 = "";
            SelectedStopapgeCauseCode3 = "";


            //DURUM KODLARIN GETIRILMESI
            dtStoppagesLevel2 = dbt.Run_RunSQLQueryERP("SELECT LTRIM(RTRIM(KOD)) as 'Duruş Kodu',ltrim(rtrim(AD)) AS 'Duruş Adı' FROM GECOUST WHERE EVRAKNO = 'SFDC32D1' AND AP10 = 1 AND AD_L2 = '" + SelectedStopapgeCauseCode1.Replace("'", "''") + "' ORDER BY SRNUM", true);
            // The level-2 query matches AD_L2 against the chosen level-1 code, with single quotes
            // doubled so the value fits inside the SQL string literal. If any rows come back, the
            // level-2 page is reset, filled and shown. With none, the stoppage starts at once and
            // codes 2 and 3 stay empty.
            if ( dtStoppagesLevel2.Rows.Count > 0 )
            {
                //BUTTONLARIN SİFIRLANMASI
                for ( int i = 1 ; i <= 29 ; i++ )
                {
                    var _btn = uf.FindControlByName(this, "btnLevel2StoppageCauseCode" + i.ToString()) as SimpleButton; _btn.LookAndFeel.UseDefaultLookAndFeel = false; _btn.Appearance.BackColor = System.Drawing.Color.Gray; _btn.Text = ""; _btn.Enabled = false;
                }
                //VERILERIN KOYULMASI
                for ( int i = 0 ; i < dtStoppagesLevel2.Rows.Count ; i++ )
                {
                    var _btn = uf.FindControlByName(this, "btnLevel2StoppageCauseCode" + ( ( i + 1 ).ToString() )) as SimpleButton; _btn.LookAndFeel.UseDefaultLookAndFeel = false; _btn.Enabled = true; _btn.Appearance.BackColor = System.Drawing.Color.PowderBlue; _btn.Text = dtStoppagesLevel2.Rows[i]["Duruş Kodu"].ToString() + " - " + dtStoppagesLevel2.Rows[i]["Duruş Adı"].ToString();
                }
                // Moves the operator to the level-2 page; the tab headers are also visible, as set
                // in the constructor.
                xtcStoppage.SelectedTabPage = xtpLevel2;
            }
            else
            {
                //DURUSU BASLAT
                StartStoppage();
            }
        }
        private void btnLevel2StoppageCauseCode_Click( object sender , EventArgs e )
        {
            var btn = sender as SimpleButton;
            // The same suffix-to-row mapping as level 1, but it indexes dtStoppagesLevel2, which
            // the latest level-1 pick refilled together with these buttons.
            var index = Convert.ToInt32(btn.Name.Replace("btnLevel2StoppageCauseCode", "")) - 1;
            SelectedStopapgeCauseCode2 = dtStoppagesLevel2.Rows[index]["Duruş Kodu"].ToString();


            //DURUM KODLARIN GETIRILMESI
            dtStoppagesLevel3 = dbt.Run_RunSQLQueryERP("SELECT LTRIM(RTRIM(KOD)) as 'Duruş Kodu',ltrim(rtrim(AD)) AS 'Duruş Adı' FROM GECOUST WHERE EVRAKNO = 'SFDC32D2' AND AP10 = 1 AND AD_L2 = '" + SelectedStopapgeCauseCode2.Replace("'", "''") + "' ORDER BY SRNUM", true);
            // Matches AD_L2 against the level-2 code. With no child rows the stoppage starts with
            // code 3 empty; otherwise level 3 is filled the same way as the other levels.
            if ( dtStoppagesLevel3.Rows.Count > 0 )
            {
                //BUTTONLARIN SİFIRLANMASI
                for ( int i = 1 ; i <= 29 ; i++ )
                {
                    var _btn = uf.FindControlByName(this, "btnLevel3StoppageCauseCode" + i.ToString()) as SimpleButton; _btn.LookAndFeel.UseDefaultLookAndFeel = false; _btn.Appearance.BackColor = System.Drawing.Color.Gray; _btn.Text = ""; _btn.Enabled = false;
                }
                //VERILERIN KOYULMASI
                for ( int i = 0 ; i < dtStoppagesLevel3.Rows.Count ; i++ )
                {
                    var _btn = uf.FindControlByName(this, "btnLevel3StoppageCauseCode" + ( ( i + 1 ).ToString() )) as SimpleButton; _btn.LookAndFeel.UseDefaultLookAndFeel = false; _btn.Enabled = true; _btn.Appearance.BackColor = System.Drawing.Color.PowderBlue; _btn.Text = dtStoppagesLevel3.Rows[i]["Duruş Kodu"].ToString() + " - " + dtStoppagesLevel3.Rows[i]["Duruş Adı"].ToString();
                }
                xtcStoppage.SelectedTabPage = xtpLevel3;
            }
            else
            {
                //DURUSU BASLAT
                StartStoppage();
            }
        }
        private void btnLevel3StoppageCauseCode_Click( object sender , EventArgs e )
        {
            var btn = sender as SimpleButton;
            // Level 3 is the last level, so choosing a button here always starts the stoppage
            // straight away.
            var index = Convert.ToInt32(btn.Name.Replace("btnLevel3StoppageCauseCode", "")) - 1;
            SelectedStopapgeCauseCode3 = dtStoppagesLevel3.Rows[index]["Duruş Kodu"].ToString();
            StartStoppage();
        }


        /// <summary>
        /// Declared async void, so the calling click handler returns at the first await and the
        /// form stays responsive. Only the code inside the try block is caught here. All 87 cause
        /// buttons are disabled first, before any dialog or await, so further clicks cannot start a
        /// second request.
        /// </summary>
        async void StartStoppage()
        {
            //BUTTONLARIN DISABLED OLMASI
            for ( int i = 1 ; i <= 29 ; i++ )
            {
                var btn1 = uf.FindControlByName(this, "btnLevel1StoppageCauseCode" + i.ToString()) as SimpleButton; btn1.Enabled = false;
                var btn2 = uf.FindControlByName(this, "btnLevel2StoppageCauseCode" + i.ToString()) as SimpleButton; btn2.Enabled = false;
                var btn3 = uf.FindControlByName(this, "btnLevel3StoppageCauseCode" + i.ToString()) as SimpleButton; btn3.Enabled = false;
            }

            //MAIN YAZILACAK TABLONUN HAZIYRLANMASI
            DataTable dtInsertMain = new DataTable();
            // Every column is an untyped string column. The column names, and the TableName set
            // below, become the XML element names in the posted body.
            dtInsertMain.Columns.Add("EVRAKNO");                //Çalışma Bildirimi No
            dtInsertMain.Columns.Add("OPERATORKOD");            //Operatör Kodu
            dtInsertMain.Columns.Add("DURUSKOD1");              //Duruş Kodu 1
            dtInsertMain.Columns.Add("DURUSKOD2");              //Duruş Kodu 2
            dtInsertMain.Columns.Add("DURUSKOD3");              //Duruş Kodu 3
            dtInsertMain.Columns.Add("TEZGAHKOD");              //Tezgah Kodu
            dtInsertMain.Columns.Add("KALIPKOD");               //Kalıp Kodu
            dtInsertMain.Columns.Add("TARIH");                  //Tarih
            dtInsertMain.Columns.Add("SAAT");                   //Saat
            dtInsertMain.Columns.Add("PROBLEMISTEK");           //Problem ISTem HAngisi
            dtInsertMain.Columns.Add("PROBLEMISTEK_TEXT");      //Problem ISTem HAngisi
            dtInsertMain.Columns.Add("BAKIMISEMRI");            //Bakim Isemri
            dtInsertMain.Columns.Add("KALIPISEMRI");            //Kalip Isemri

            // WriteXml on a DataTable outside a DataSet needs a TableName and throws without one.
            dtInsertMain.TableName = "dtMainInsert";
            dtInsertMain.Rows.Clear();

            foreach ( DataColumn col in dtInsertMain.Columns ) { col.AllowDBNull = true; }
            // The request always carries exactly one row.
            dtInsertMain.Rows.Add(dtInsertMain.NewRow());

            // This is outside the try block, so a work table with no rows or a missing column
            // throws here instead of showing the error box.
            dtInsertMain.Rows[0]["EVRAKNO"] = dtWork.Rows[0]["Çalışma Bildirimi No"].ToString();
            dtInsertMain.Rows[0]["OPERATORKOD"] = dtWork.Rows[0]["Operatör Kodu"].ToString();
            dtInsertMain.Rows[0]["DURUSKOD1"] = SelectedStopapgeCauseCode1;
            dtInsertMain.Rows[0]["DURUSKOD2"] = SelectedStopapgeCauseCode2;
            dtInsertMain.Rows[0]["DURUSKOD3"] = SelectedStopapgeCauseCode3;
            dtInsertMain.Rows[0]["TEZGAHKOD"] = dtWork.Rows[0]["Tezgah Kodu"].ToString();
            // A DBNull mould code is sent as an empty string.
            dtInsertMain.Rows[0]["KALIPKOD"] = ( dtWork.Rows[0]["Kalıp Kodu"] != DBNull.Value ? dtWork.Rows[0]["Kalıp Kodu"].ToString() : "" );
            // The date is formatted with dashes and the dashes are then replaced. That gives
            // slashes no matter what the culture's date separator is, which a literal "/" in the
            // format string would follow. The time uses a 24-hour clock.
            dtInsertMain.Rows[0]["TARIH"] = DateTime.Now.ToString("yyyy-MM-dd").Replace("-", "/");
            dtInsertMain.Rows[0]["SAAT"] = DateTime.Now.ToString("HH:mm:ss");
            // These defaults are what gets posted unless a maintenance branch below overwrites
            // them.
            dtInsertMain.Rows[0]["PROBLEMISTEK"] = "";
            dtInsertMain.Rows[0]["PROBLEMISTEK_TEXT"] = "";
            dtInsertMain.Rows[0]["BAKIMISEMRI"] = "H";
            dtInsertMain.Rows[0]["KALIPISEMRI"] = "H";

            //İSTEK GÖNDEREBİLMESİ İÇİN KALIP VEYA FABRİKA BAKIMI KONTROLLERI
            if ( new[] { "D04" }.Contains(SelectedStopapgeCauseCode1) ) //Fabrika Bakım
            {
                // For level-1 code D04 the maintenance dialog opens modally with the argument
                // shown. After it closes, its static ProblemFaultCode and RequestText are copied,
                // with null turned into an empty string, and BAKIMISEMRI changes from "H" to "E".
                new DIZAYN_ProductionNotification_StartFactoryMaintenance("SRVBPRI").ShowDialog();
                dtInsertMain.Rows[0]["PROBLEMISTEK"] = DIZAYN_ProductionNotification_StartFactoryMaintenance.ProblemFaultCode ?? "";
                dtInsertMain.Rows[0]["PROBLEMISTEK_TEXT"] = DIZAYN_ProductionNotification_StartFactoryMaintenance.RequestText ?? "";
                dtInsertMain.Rows[0]["BAKIMISEMRI"] = "E";
            }
            // Codes D02 and D03 open the same dialog with another argument and set KALIPISEMRI
            // instead. A code can match only one of the two lists, so at most one dialog opens.
            if ( new[] { "D02", "D03" }.Contains(SelectedStopapgeCauseCode1) ) //Kalıp Bakım
            {
                new DIZAYN_ProductionNotification_StartFactoryMaintenance("SRVPPRI").ShowDialog();
                dtInsertMain.Rows[0]["PROBLEMISTEK"] = DIZAYN_ProductionNotification_StartFactoryMaintenance.ProblemFaultCode ?? "";
                dtInsertMain.Rows[0]["PROBLEMISTEK_TEXT"] = DIZAYN_ProductionNotification_StartFactoryMaintenance.RequestText ?? "";
                dtInsertMain.Rows[0]["KALIPISEMRI"] = "E";
            }

            //OVERLAY SHOW
            IOverlaySplashScreenHandle oss = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = System.Drawing.Color.Black });

            //SERVICE POST VE CEVAPLAMASI
            string result;
            // The single row is written as XML without a schema, and that string is posted as the
            // raw request body.
            using ( StringWriter sw = new StringWriter() )
            {
                dtInsertMain.WriteXml(sw);
                result = sw.ToString();

                //SERVICE İSTEK YOLLAMA    
                try
                {
                    System.Net.Http.HttpClient client = new System.Net.Http.HttpClient();
                    string content = result;
                    // The URL is built from the host returned by UsefulFunctions.Host, with port
                    // 8189 and path /startstoppage. StringContent sends the body as UTF-8 plain
                    // text.
                    HttpResponseMessage res = await client.PostAsync("http://" + Pelroto.Classes.UsefulFunctions.Host("192.168.1.254") + ":8189/startstoppage", new StringContent(content));

                    //Servisten gelen cevabı işlemek 
                    string resultstr = ( await res.Content.ReadAsStringAsync() ).ToString();
                    System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                    xmlDoc.LoadXml(resultstr.ToString());
                    // The reply must be XML whose first Success element has text that
                    // Convert.ToBoolean accepts, such as "true" or "False". A missing element,
                    // empty text or a value like "1" throws, and the catch block handles it.
                    bool resSuccess = Convert.ToBoolean(xmlDoc.GetElementsByTagName("Success")[0].ChildNodes.Item(0).InnerText.Trim());
                    // The first Message element is read the same way and is shown only when
                    // Success is false.
                    string resMessage = xmlDoc.GetElementsByTagName("Message")[0].ChildNodes.Item(0).InnerText.Trim();

                    if ( resSuccess )
                    {
                        // The overlay is closed on every path before any message box appears, so
                        // the box is not drawn beneath it.
                        SplashScreenManager.CloseOverlayForm(oss);
                        IsProcessed = true;
                        Close();
                    }
                    else
                    {
                        SplashScreenManager.CloseOverlayForm(oss);
                        // On a reported failure the server's message is shown and the form closes
                        // anyway, with IsProcessed left false.
                        XtraMessageBox.Show(resMessage, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Close();
                    }
                }
                catch ( Exception EX )
                {
                    // Any network, HTTP or XML parsing exception ends up here: the error text is
                    // shown, the form closes and IsProcessed stays false.
                    SplashScreenManager.CloseOverlayForm(oss);
                    XtraMessageBox.Show(EX.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                }
            }
        }

        protected override void Dispose( bool disposing )
        {
            // The components container is disposed only on an explicit Dispose call, not during
            // finalization.
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
