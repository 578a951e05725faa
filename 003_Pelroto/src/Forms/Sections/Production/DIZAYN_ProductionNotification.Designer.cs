using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Production
{
    public partial class DIZAYN_ProductionNotification : Pelroto.Classes.CustomXtraForm
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnMouldConnectNotes = new DevExpress.XtraEditors.SimpleButton();
            this.btnWorkorderPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnControlPlanPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnTechnicalDrawing = new DevExpress.XtraEditors.SimpleButton();
            this.btnStartWork = new DevExpress.XtraEditors.SimpleButton();
            this.btnStockPictıre = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnEndWork = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintLabel = new DevExpress.XtraEditors.SimpleButton();
            this.btnProcessControl = new DevExpress.XtraEditors.SimpleButton();
            this.btnStartStoppage = new DevExpress.XtraEditors.SimpleButton();
            this.btnScrapInput = new DevExpress.XtraEditors.SimpleButton();
            this.btnEndStoppage = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.glueWorkNo = new Pelroto.Classes.CustomGridLookUpEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblControlLabelNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl555 = new DevExpress.XtraEditors.LabelControl();
            this.lblWorkTotalDuration = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl86 = new DevExpress.XtraEditors.LabelControl();
            this.lblWorkStartDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl106 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl107 = new DevExpress.XtraEditors.LabelControl();
            this.lblWorkDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl81 = new DevExpress.XtraEditors.LabelControl();
            this.lblWorkEndDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl102 = new DevExpress.XtraEditors.LabelControl();
            this.lblWorkScrapQuantity = new DevExpress.XtraEditors.LabelControl();
            this.lblWorkScrapQuantityUnit = new DevExpress.XtraEditors.LabelControl();
            this.labelControl101 = new DevExpress.XtraEditors.LabelControl();
            this.lblWorkValidQuantity = new DevExpress.XtraEditors.LabelControl();
            this.lblWorkValidQuantityUnit = new DevExpress.XtraEditors.LabelControl();
            this.labelControl100 = new DevExpress.XtraEditors.LabelControl();
            this.lblWorkTotalQuantity = new DevExpress.XtraEditors.LabelControl();
            this.lblWorkTotalQuantityUnit = new DevExpress.XtraEditors.LabelControl();
            this.labelControl112 = new DevExpress.XtraEditors.LabelControl();
            this.lblWorkStoppageDuration = new DevExpress.XtraEditors.LabelControl();
            this.labelControl109 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl113 = new DevExpress.XtraEditors.LabelControl();
            this.lblWorkWorkDuration = new DevExpress.XtraEditors.LabelControl();
            this.labelControl111 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.lblOtherWorkStockName5 = new DevExpress.XtraEditors.LabelControl();
            this.lblOtherWorkClientCode5 = new DevExpress.XtraEditors.LabelControl();
            this.lblOtherWorkStockCode5 = new DevExpress.XtraEditors.LabelControl();
            this.lblOtherWorkDate5 = new DevExpress.XtraEditors.LabelControl();
            this.lblOtherWorkNo5 = new DevExpress.XtraEditors.LabelControl();
            this.btnOtherWorkSelect5 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.lblOtherWorkStockName4 = new DevExpress.XtraEditors.LabelControl();
            this.lblOtherWorkClientCode4 = new DevExpress.XtraEditors.LabelControl();
            this.lblOtherWorkStockCode4 = new DevExpress.XtraEditors.LabelControl();
            this.lblOtherWorkDate4 = new DevExpress.XtraEditors.LabelControl();
            this.lblOtherWorkNo4 = new DevExpress.XtraEditors.LabelControl();
            this.btnOtherWorkSelect4 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.lblOtherWorkStockName3 = new DevExpress.XtraEditors.LabelControl();
            this.lblOtherWorkClientCode3 = new DevExpress.XtraEditors.LabelControl();
            this.lblOtherWorkStockCode3 = new DevExpress.XtraEditors.LabelControl();
            this.lblOtherWorkDate3 = new DevExpress.XtraEditors.LabelControl();
            this.lblOtherWorkNo3 = new DevExpress.XtraEditors.LabelControl();
            this.btnOtherWorkSelect3 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.lblOtherWorkStockName2 = new DevExpress.XtraEditors.LabelControl();
            this.lblOtherWorkClientCode2 = new DevExpress.XtraEditors.LabelControl();
            this.lblOtherWorkStockCode2 = new DevExpress.XtraEditors.LabelControl();
            this.lblOtherWorkDate2 = new DevExpress.XtraEditors.LabelControl();
            this.lblOtherWorkNo2 = new DevExpress.XtraEditors.LabelControl();
            this.btnOtherWorkSelect2 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblOtherWorkStockName1 = new DevExpress.XtraEditors.LabelControl();
            this.lblOtherWorkClientCode1 = new DevExpress.XtraEditors.LabelControl();
            this.lblOtherWorkStockCode1 = new DevExpress.XtraEditors.LabelControl();
            this.lblOtherWorkDate1 = new DevExpress.XtraEditors.LabelControl();
            this.lblOtherWorkNo1 = new DevExpress.XtraEditors.LabelControl();
            this.btnOtherWorkSelect1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.lblJobNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl78 = new DevExpress.XtraEditors.LabelControl();
            this.lblOperationName = new DevExpress.XtraEditors.LabelControl();
            this.lblClientName = new DevExpress.XtraEditors.LabelControl();
            this.lblStockName = new DevExpress.XtraEditors.LabelControl();
            this.lblOperatorName = new DevExpress.XtraEditors.LabelControl();
            this.lblWorkorderTotalQuantity = new DevExpress.XtraEditors.LabelControl();
            this.lblWorkorderTotalQuantityUnit = new DevExpress.XtraEditors.LabelControl();
            this.lblQuantityInBoxUnit = new DevExpress.XtraEditors.LabelControl();
            this.lblQuantityInBox = new DevExpress.XtraEditors.LabelControl();
            this.lblWorkorderBalanceQuantityUnit = new DevExpress.XtraEditors.LabelControl();
            this.lblWorkorderBalanceQuantity = new DevExpress.XtraEditors.LabelControl();
            this.lblWorkorderProducedQuantityUnit = new DevExpress.XtraEditors.LabelControl();
            this.lblWorkorderProducedQuantity = new DevExpress.XtraEditors.LabelControl();
            this.lblOperationCode = new DevExpress.XtraEditors.LabelControl();
            this.lblClientCode = new DevExpress.XtraEditors.LabelControl();
            this.lblStockCode = new DevExpress.XtraEditors.LabelControl();
            this.lblOperatorCode = new DevExpress.XtraEditors.LabelControl();
            this.lblWorkorderNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl59 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl58 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.lblInstruction = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrev = new DevExpress.XtraEditors.SimpleButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glueWorkNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 13;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.0021F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.0021F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.97479F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.0021F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.0021F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.0021F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.0021F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.0021F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.0021F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.0021F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.0021F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.0021F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.0021F));
            this.tableLayoutPanel1.Controls.Add(this.btnMouldConnectNotes, 12, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnWorkorderPrint, 11, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnControlPlanPrint, 10, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnTechnicalDrawing, 9, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnStartWork, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnStockPictıre, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnClear, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnEndWork, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnPrintLabel, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnProcessControl, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnStartStoppage, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnScrapInput, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnEndStoppage, 4, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1328, 86);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // btnMouldConnectNotes
            // 
            this.btnMouldConnectNotes.Appearance.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.btnMouldConnectNotes.Appearance.Options.UseFont = true;
            this.btnMouldConnectNotes.Appearance.Options.UseTextOptions = true;
            this.btnMouldConnectNotes.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMouldConnectNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMouldConnectNotes.Location = new System.Drawing.Point(1227, 3);
            this.btnMouldConnectNotes.Name = "btnMouldConnectNotes";
            this.btnMouldConnectNotes.Size = new System.Drawing.Size(98, 80);
            this.btnMouldConnectNotes.TabIndex = 15;
            this.btnMouldConnectNotes.Text = "KALIP BAĞLAMA NOTLARI";
            this.btnMouldConnectNotes.Click += new System.EventHandler(this.btnMouldConnectNotes_Click);
            // 
            // btnWorkorderPrint
            // 
            this.btnWorkorderPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.btnWorkorderPrint.Appearance.Options.UseFont = true;
            this.btnWorkorderPrint.Appearance.Options.UseTextOptions = true;
            this.btnWorkorderPrint.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnWorkorderPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnWorkorderPrint.Location = new System.Drawing.Point(1135, 3);
            this.btnWorkorderPrint.Name = "btnWorkorderPrint";
            this.btnWorkorderPrint.Size = new System.Drawing.Size(86, 80);
            this.btnWorkorderPrint.TabIndex = 15;
            this.btnWorkorderPrint.Text = "İŞ EMRİ";
            this.btnWorkorderPrint.Click += new System.EventHandler(this.btnWorkorderPrint_Click);
            // 
            // btnControlPlanPrint
            // 
            this.btnControlPlanPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnControlPlanPrint.Appearance.Options.UseFont = true;
            this.btnControlPlanPrint.Appearance.Options.UseTextOptions = true;
            this.btnControlPlanPrint.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnControlPlanPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnControlPlanPrint.Location = new System.Drawing.Point(1043, 3);
            this.btnControlPlanPrint.Name = "btnControlPlanPrint";
            this.btnControlPlanPrint.Size = new System.Drawing.Size(86, 80);
            this.btnControlPlanPrint.TabIndex = 15;
            this.btnControlPlanPrint.Text = "KONTROL PLANI";
            this.btnControlPlanPrint.Click += new System.EventHandler(this.btnControlPlanPrint_Click);
            // 
            // btnTechnicalDrawing
            // 
            this.btnTechnicalDrawing.Appearance.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.btnTechnicalDrawing.Appearance.Options.UseFont = true;
            this.btnTechnicalDrawing.Appearance.Options.UseTextOptions = true;
            this.btnTechnicalDrawing.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnTechnicalDrawing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTechnicalDrawing.Location = new System.Drawing.Point(951, 3);
            this.btnTechnicalDrawing.Name = "btnTechnicalDrawing";
            this.btnTechnicalDrawing.Size = new System.Drawing.Size(86, 80);
            this.btnTechnicalDrawing.TabIndex = 15;
            this.btnTechnicalDrawing.Text = "TEKNİK RESİM";
            this.btnTechnicalDrawing.Click += new System.EventHandler(this.btnTechnicalDrawing_Click);
            // 
            // btnStartWork
            // 
            this.btnStartWork.Appearance.BackColor = System.Drawing.Color.Green;
            this.btnStartWork.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.btnStartWork.Appearance.Options.UseBackColor = true;
            this.btnStartWork.Appearance.Options.UseFont = true;
            this.btnStartWork.Appearance.Options.UseTextOptions = true;
            this.btnStartWork.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnStartWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnStartWork.Location = new System.Drawing.Point(3, 3);
            this.btnStartWork.Name = "btnStartWork";
            this.btnStartWork.Size = new System.Drawing.Size(86, 80);
            this.btnStartWork.TabIndex = 14;
            this.btnStartWork.Text = "İŞ BAŞLAT";
            this.btnStartWork.Click += new System.EventHandler(this.btnStartWork_Click);
            // 
            // btnStockPictıre
            // 
            this.btnStockPictıre.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnStockPictıre.Appearance.Options.UseFont = true;
            this.btnStockPictıre.Appearance.Options.UseTextOptions = true;
            this.btnStockPictıre.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnStockPictıre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnStockPictıre.Location = new System.Drawing.Point(859, 3);
            this.btnStockPictıre.Name = "btnStockPictıre";
            this.btnStockPictıre.Size = new System.Drawing.Size(86, 80);
            this.btnStockPictıre.TabIndex = 14;
            this.btnStockPictıre.Text = "ÜRÜN FOTO";
            this.btnStockPictıre.Click += new System.EventHandler(this.btnStockPictıre_Click);
            // 
            // btnClear
            // 
            this.btnClear.Appearance.BackColor = System.Drawing.Color.DimGray;
            this.btnClear.Appearance.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.btnClear.Appearance.Options.UseBackColor = true;
            this.btnClear.Appearance.Options.UseFont = true;
            this.btnClear.Appearance.Options.UseTextOptions = true;
            this.btnClear.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClear.Location = new System.Drawing.Point(767, 3);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(86, 80);
            this.btnClear.TabIndex = 13;
            this.btnClear.Text = "TEMİZLE";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnEndWork
            // 
            this.btnEndWork.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnEndWork.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.btnEndWork.Appearance.Options.UseBackColor = true;
            this.btnEndWork.Appearance.Options.UseFont = true;
            this.btnEndWork.Appearance.Options.UseTextOptions = true;
            this.btnEndWork.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEndWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEndWork.Location = new System.Drawing.Point(95, 3);
            this.btnEndWork.Name = "btnEndWork";
            this.btnEndWork.Size = new System.Drawing.Size(86, 80);
            this.btnEndWork.TabIndex = 6;
            this.btnEndWork.Text = "İŞ BİTİR";
            this.btnEndWork.Click += new System.EventHandler(this.btnEndWork_Click);
            // 
            // btnPrintLabel
            // 
            this.btnPrintLabel.Appearance.BackColor = System.Drawing.Color.Navy;
            this.btnPrintLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.btnPrintLabel.Appearance.Options.UseBackColor = true;
            this.btnPrintLabel.Appearance.Options.UseFont = true;
            this.btnPrintLabel.Appearance.Options.UseTextOptions = true;
            this.btnPrintLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPrintLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrintLabel.Location = new System.Drawing.Point(187, 3);
            this.btnPrintLabel.Name = "btnPrintLabel";
            this.btnPrintLabel.Size = new System.Drawing.Size(206, 80);
            this.btnPrintLabel.TabIndex = 7;
            this.btnPrintLabel.Text = "ÜRETİM BİLDİR";
            this.btnPrintLabel.Click += new System.EventHandler(this.btnPrintLabel_Click);
            // 
            // btnProcessControl
            // 
            this.btnProcessControl.Appearance.BackColor = System.Drawing.Color.Olive;
            this.btnProcessControl.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnProcessControl.Appearance.Options.UseBackColor = true;
            this.btnProcessControl.Appearance.Options.UseFont = true;
            this.btnProcessControl.Appearance.Options.UseTextOptions = true;
            this.btnProcessControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnProcessControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProcessControl.Location = new System.Drawing.Point(675, 3);
            this.btnProcessControl.Name = "btnProcessControl";
            this.btnProcessControl.Size = new System.Drawing.Size(86, 80);
            this.btnProcessControl.TabIndex = 11;
            this.btnProcessControl.Text = "PROSES KONTROL";
            this.btnProcessControl.Click += new System.EventHandler(this.btnProcessControl_Click);
            // 
            // btnStartStoppage
            // 
            this.btnStartStoppage.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnStartStoppage.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.btnStartStoppage.Appearance.Options.UseBackColor = true;
            this.btnStartStoppage.Appearance.Options.UseFont = true;
            this.btnStartStoppage.Appearance.Options.UseTextOptions = true;
            this.btnStartStoppage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnStartStoppage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnStartStoppage.Location = new System.Drawing.Point(399, 3);
            this.btnStartStoppage.Name = "btnStartStoppage";
            this.btnStartStoppage.Size = new System.Drawing.Size(86, 80);
            this.btnStartStoppage.TabIndex = 8;
            this.btnStartStoppage.Text = "DURUŞ BAŞLAT";
            this.btnStartStoppage.Click += new System.EventHandler(this.btnStartStoppage_Click);
            // 
            // btnScrapInput
            // 
            this.btnScrapInput.Appearance.BackColor = System.Drawing.Color.Purple;
            this.btnScrapInput.Appearance.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.btnScrapInput.Appearance.Options.UseBackColor = true;
            this.btnScrapInput.Appearance.Options.UseFont = true;
            this.btnScrapInput.Appearance.Options.UseTextOptions = true;
            this.btnScrapInput.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnScrapInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnScrapInput.Location = new System.Drawing.Point(583, 3);
            this.btnScrapInput.Name = "btnScrapInput";
            this.btnScrapInput.Size = new System.Drawing.Size(86, 80);
            this.btnScrapInput.TabIndex = 10;
            this.btnScrapInput.Text = "ISKARTA GİRİŞ";
            this.btnScrapInput.Click += new System.EventHandler(this.btnScrapInput_Click);
            // 
            // btnEndStoppage
            // 
            this.btnEndStoppage.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnEndStoppage.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.btnEndStoppage.Appearance.Options.UseBackColor = true;
            this.btnEndStoppage.Appearance.Options.UseFont = true;
            this.btnEndStoppage.Appearance.Options.UseTextOptions = true;
            this.btnEndStoppage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEndStoppage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEndStoppage.Location = new System.Drawing.Point(491, 3);
            this.btnEndStoppage.Name = "btnEndStoppage";
            this.btnEndStoppage.Size = new System.Drawing.Size(86, 80);
            this.btnEndStoppage.TabIndex = 9;
            this.btnEndStoppage.Text = "DURUŞ BİTİR";
            this.btnEndStoppage.Click += new System.EventHandler(this.btnEndStoppage_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel2.Controls.Add(this.groupControl2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.groupControl3, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupControl1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 162);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1328, 506);
            this.tableLayoutPanel2.TabIndex = 7;
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.groupControl2.AppearanceCaption.ForeColor = System.Drawing.Color.Maroon;
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl2.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl2.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupControl2.Controls.Add(this.tableLayoutPanel10);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(3, 306);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(790, 197);
            this.groupControl2.TabIndex = 10;
            this.groupControl2.Text = "Çalışma Bildirimi Bilgileri";
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 9;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.0056F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.663865F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.663865F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.0056F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.663865F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.663865F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.0056F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.663865F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.663865F));
            this.tableLayoutPanel10.Controls.Add(this.glueWorkNo, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.lblControlLabelNo, 7, 0);
            this.tableLayoutPanel10.Controls.Add(this.labelControl7, 6, 0);
            this.tableLayoutPanel10.Controls.Add(this.labelControl555, 8, 2);
            this.tableLayoutPanel10.Controls.Add(this.lblWorkTotalDuration, 7, 2);
            this.tableLayoutPanel10.Controls.Add(this.labelControl1, 6, 2);
            this.tableLayoutPanel10.Controls.Add(this.labelControl86, 4, 1);
            this.tableLayoutPanel10.Controls.Add(this.lblWorkStartDate, 1, 1);
            this.tableLayoutPanel10.Controls.Add(this.labelControl106, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.labelControl107, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.lblWorkDate, 4, 0);
            this.tableLayoutPanel10.Controls.Add(this.labelControl81, 3, 0);
            this.tableLayoutPanel10.Controls.Add(this.lblWorkEndDate, 6, 1);
            this.tableLayoutPanel10.Controls.Add(this.labelControl102, 0, 3);
            this.tableLayoutPanel10.Controls.Add(this.lblWorkScrapQuantity, 1, 3);
            this.tableLayoutPanel10.Controls.Add(this.lblWorkScrapQuantityUnit, 2, 3);
            this.tableLayoutPanel10.Controls.Add(this.labelControl101, 3, 3);
            this.tableLayoutPanel10.Controls.Add(this.lblWorkValidQuantity, 4, 3);
            this.tableLayoutPanel10.Controls.Add(this.lblWorkValidQuantityUnit, 5, 3);
            this.tableLayoutPanel10.Controls.Add(this.labelControl100, 6, 3);
            this.tableLayoutPanel10.Controls.Add(this.lblWorkTotalQuantity, 7, 3);
            this.tableLayoutPanel10.Controls.Add(this.lblWorkTotalQuantityUnit, 8, 3);
            this.tableLayoutPanel10.Controls.Add(this.labelControl112, 0, 2);
            this.tableLayoutPanel10.Controls.Add(this.lblWorkStoppageDuration, 1, 2);
            this.tableLayoutPanel10.Controls.Add(this.labelControl109, 2, 2);
            this.tableLayoutPanel10.Controls.Add(this.labelControl113, 3, 2);
            this.tableLayoutPanel10.Controls.Add(this.lblWorkWorkDuration, 4, 2);
            this.tableLayoutPanel10.Controls.Add(this.labelControl111, 5, 2);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(2, 23);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 4;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(786, 172);
            this.tableLayoutPanel10.TabIndex = 10;
            // 
            // glueWorkNo
            // 
            this.tableLayoutPanel10.SetColumnSpan(this.glueWorkNo, 2);
            this.glueWorkNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.glueWorkNo.EditValue = "";
            this.glueWorkNo.Location = new System.Drawing.Point(113, 3);
            this.glueWorkNo.Name = "glueWorkNo";
            this.glueWorkNo.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.glueWorkNo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.glueWorkNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.glueWorkNo.Properties.Appearance.Options.UseFont = true;
            this.glueWorkNo.Properties.AutoHeight = false;
            this.glueWorkNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 30, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), ((DevExpress.Utils.SerializableAppearanceObject)(serializableAppearanceObject1)), ((DevExpress.Utils.SerializableAppearanceObject)(serializableAppearanceObject2)), ((DevExpress.Utils.SerializableAppearanceObject)(serializableAppearanceObject3)), ((DevExpress.Utils.SerializableAppearanceObject)(serializableAppearanceObject4)), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.glueWorkNo.Properties.NullText = "";
            this.glueWorkNo.Properties.PopupView = this.gridView5;
            this.glueWorkNo.Size = new System.Drawing.Size(144, 37);
            this.glueWorkNo.TabIndex = 10;
            this.glueWorkNo.EditValueChanged += new System.EventHandler(this.glueWorkNo_EditValueChanged);
            // 
            // gridView5
            // 
            this.gridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            // 
            // lblControlLabelNo
            // 
            this.lblControlLabelNo.Appearance.BackColor = System.Drawing.Color.White;
            this.lblControlLabelNo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblControlLabelNo.Appearance.Options.UseBackColor = true;
            this.lblControlLabelNo.Appearance.Options.UseFont = true;
            this.lblControlLabelNo.Appearance.Options.UseTextOptions = true;
            this.lblControlLabelNo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblControlLabelNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblControlLabelNo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tableLayoutPanel10.SetColumnSpan(this.lblControlLabelNo, 2);
            this.lblControlLabelNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblControlLabelNo.Location = new System.Drawing.Point(633, 3);
            this.lblControlLabelNo.Name = "lblControlLabelNo";
            this.lblControlLabelNo.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblControlLabelNo.Size = new System.Drawing.Size(150, 37);
            this.lblControlLabelNo.TabIndex = 14;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl7.Location = new System.Drawing.Point(523, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl7.Size = new System.Drawing.Size(104, 37);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "Kontrol Edilen Etiket No";
            // 
            // labelControl555
            // 
            this.labelControl555.Appearance.BackColor = System.Drawing.Color.White;
            this.labelControl555.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl555.Appearance.Options.UseBackColor = true;
            this.labelControl555.Appearance.Options.UseFont = true;
            this.labelControl555.Appearance.Options.UseTextOptions = true;
            this.labelControl555.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl555.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl555.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl555.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl555.Location = new System.Drawing.Point(708, 89);
            this.labelControl555.Name = "labelControl555";
            this.labelControl555.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl555.Size = new System.Drawing.Size(75, 37);
            this.labelControl555.TabIndex = 16;
            this.labelControl555.Text = "saat";
            // 
            // lblWorkTotalDuration
            // 
            this.lblWorkTotalDuration.Appearance.BackColor = System.Drawing.Color.White;
            this.lblWorkTotalDuration.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblWorkTotalDuration.Appearance.Options.UseBackColor = true;
            this.lblWorkTotalDuration.Appearance.Options.UseFont = true;
            this.lblWorkTotalDuration.Appearance.Options.UseTextOptions = true;
            this.lblWorkTotalDuration.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblWorkTotalDuration.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblWorkTotalDuration.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblWorkTotalDuration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWorkTotalDuration.Location = new System.Drawing.Point(633, 89);
            this.lblWorkTotalDuration.Name = "lblWorkTotalDuration";
            this.lblWorkTotalDuration.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblWorkTotalDuration.Size = new System.Drawing.Size(69, 37);
            this.lblWorkTotalDuration.TabIndex = 16;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(523, 89);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl1.Size = new System.Drawing.Size(104, 37);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "Toplam Süre";
            // 
            // labelControl86
            // 
            this.labelControl86.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl86.Appearance.Options.UseFont = true;
            this.labelControl86.Appearance.Options.UseTextOptions = true;
            this.labelControl86.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl86.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl86.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tableLayoutPanel10.SetColumnSpan(this.labelControl86, 2);
            this.labelControl86.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl86.Location = new System.Drawing.Point(373, 46);
            this.labelControl86.Name = "labelControl86";
            this.labelControl86.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl86.Size = new System.Drawing.Size(144, 37);
            this.labelControl86.TabIndex = 13;
            this.labelControl86.Text = "Bitiş Tarihi";
            // 
            // lblWorkStartDate
            // 
            this.lblWorkStartDate.Appearance.BackColor = System.Drawing.Color.White;
            this.lblWorkStartDate.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblWorkStartDate.Appearance.Options.UseBackColor = true;
            this.lblWorkStartDate.Appearance.Options.UseFont = true;
            this.lblWorkStartDate.Appearance.Options.UseTextOptions = true;
            this.lblWorkStartDate.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblWorkStartDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblWorkStartDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tableLayoutPanel10.SetColumnSpan(this.lblWorkStartDate, 3);
            this.lblWorkStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWorkStartDate.Location = new System.Drawing.Point(113, 46);
            this.lblWorkStartDate.Name = "lblWorkStartDate";
            this.lblWorkStartDate.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblWorkStartDate.Size = new System.Drawing.Size(254, 37);
            this.lblWorkStartDate.TabIndex = 13;
            // 
            // labelControl106
            // 
            this.labelControl106.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl106.Appearance.Options.UseFont = true;
            this.labelControl106.Appearance.Options.UseTextOptions = true;
            this.labelControl106.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl106.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl106.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl106.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl106.Location = new System.Drawing.Point(3, 46);
            this.labelControl106.Name = "labelControl106";
            this.labelControl106.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl106.Size = new System.Drawing.Size(104, 37);
            this.labelControl106.TabIndex = 12;
            this.labelControl106.Text = "Başlangıç Tarihi";
            // 
            // labelControl107
            // 
            this.labelControl107.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl107.Appearance.Options.UseFont = true;
            this.labelControl107.Appearance.Options.UseTextOptions = true;
            this.labelControl107.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl107.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl107.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl107.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl107.Location = new System.Drawing.Point(3, 3);
            this.labelControl107.Name = "labelControl107";
            this.labelControl107.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl107.Size = new System.Drawing.Size(104, 37);
            this.labelControl107.TabIndex = 11;
            this.labelControl107.Text = "Belge No";
            // 
            // lblWorkDate
            // 
            this.lblWorkDate.Appearance.BackColor = System.Drawing.Color.White;
            this.lblWorkDate.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblWorkDate.Appearance.Options.UseBackColor = true;
            this.lblWorkDate.Appearance.Options.UseFont = true;
            this.lblWorkDate.Appearance.Options.UseTextOptions = true;
            this.lblWorkDate.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblWorkDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblWorkDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tableLayoutPanel10.SetColumnSpan(this.lblWorkDate, 2);
            this.lblWorkDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWorkDate.Location = new System.Drawing.Point(373, 3);
            this.lblWorkDate.Name = "lblWorkDate";
            this.lblWorkDate.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblWorkDate.Size = new System.Drawing.Size(144, 37);
            this.lblWorkDate.TabIndex = 13;
            // 
            // labelControl81
            // 
            this.labelControl81.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl81.Appearance.Options.UseFont = true;
            this.labelControl81.Appearance.Options.UseTextOptions = true;
            this.labelControl81.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl81.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl81.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
