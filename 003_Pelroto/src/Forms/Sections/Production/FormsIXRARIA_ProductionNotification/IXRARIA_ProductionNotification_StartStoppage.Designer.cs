using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Http;
using System.Net.Http.Headers;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Pelroto.Forms.Sections.Production.FormsDIZAYN_ProductionNotification
{
	public partial class DIZAYN_ProductionNotification_StartStoppage : Classes.CustomXtraForm
	{

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			xtcStoppage = new DevExpress.XtraTab.XtraTabControl();
			xtpLevel1 = new DevExpress.XtraTab.XtraTabPage();
			tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			btnLevel1StoppageCauseCode29 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel1StoppageCauseCode28 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel1StoppageCauseCode27 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel1StoppageCauseCode26 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel1StoppageCauseCode25 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel1StoppageCauseCode24 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel1StoppageCauseCode23 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel1StoppageCauseCode22 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel1StoppageCauseCode21 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel1StoppageCauseCode20 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel1StoppageCauseCode19 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel1StoppageCauseCode18 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel1StoppageCauseCode17 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel1StoppageCauseCode16 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel1StoppageCauseCode15 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel1StoppageCauseCode14 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel1StoppageCauseCode13 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel1StoppageCauseCode12 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel1StoppageCauseCode11 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel1StoppageCauseCode10 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel1StoppageCauseCode9 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel1StoppageCauseCode8 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel1StoppageCauseCode7 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel1StoppageCauseCode6 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel1StoppageCauseCode5 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel1StoppageCauseCode4 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel1StoppageCauseCode3 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel1StoppageCauseCode2 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel1StoppageCauseCode1 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel1Close = new DevExpress.XtraEditors.SimpleButton();
			xtpLevel2 = new DevExpress.XtraTab.XtraTabPage();
			tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			btnLevel2StoppageCauseCode29 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel2StoppageCauseCode28 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel2StoppageCauseCode27 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel2StoppageCauseCode26 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel2StoppageCauseCode25 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel2StoppageCauseCode24 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel2StoppageCauseCode23 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel2StoppageCauseCode22 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel2StoppageCauseCode21 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel2StoppageCauseCode20 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel2StoppageCauseCode19 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel2StoppageCauseCode18 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel2StoppageCauseCode17 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel2StoppageCauseCode16 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel2StoppageCauseCode15 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel2StoppageCauseCode14 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel2StoppageCauseCode13 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel2StoppageCauseCode12 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel2StoppageCauseCode11 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel2StoppageCauseCode10 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel2StoppageCauseCode9 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel2StoppageCauseCode8 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel2StoppageCauseCode7 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel2StoppageCauseCode6 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel2StoppageCauseCode5 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel2StoppageCauseCode4 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel2StoppageCauseCode3 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel2StoppageCauseCode2 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel2StoppageCauseCode1 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel2Close = new DevExpress.XtraEditors.SimpleButton();
			xtpLevel3 = new DevExpress.XtraTab.XtraTabPage();
			tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			btnLevel3StoppageCauseCode29 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel3StoppageCauseCode28 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel3StoppageCauseCode27 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel3StoppageCauseCode26 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel3StoppageCauseCode25 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel3StoppageCauseCode24 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel3StoppageCauseCode23 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel3StoppageCauseCode22 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel3StoppageCauseCode21 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel3StoppageCauseCode20 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel3StoppageCauseCode19 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel3StoppageCauseCode18 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel3StoppageCauseCode17 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel3StoppageCauseCode16 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel3StoppageCauseCode15 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel3StoppageCauseCode14 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel3StoppageCauseCode13 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel3StoppageCauseCode12 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel3StoppageCauseCode11 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel3StoppageCauseCode10 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel3StoppageCauseCode9 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel3StoppageCauseCode8 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel3StoppageCauseCode7 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel3StoppageCauseCode6 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel3StoppageCauseCode5 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel3StoppageCauseCode4 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel3StoppageCauseCode3 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel3StoppageCauseCode2 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel3StoppageCauseCode1 = new DevExpress.XtraEditors.SimpleButton();
			btnLevel3Close = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(xtcStoppage)).BeginInit();
			xtcStoppage.SuspendLayout();
			xtpLevel1.SuspendLayout();
			tableLayoutPanel1.SuspendLayout();
			xtpLevel2.SuspendLayout();
			tableLayoutPanel2.SuspendLayout();
			xtpLevel3.SuspendLayout();
			tableLayoutPanel3.SuspendLayout();
			SuspendLayout();
			// 
			// xtcStoppage
			// 
			xtcStoppage.Dock = System.Windows.Forms.DockStyle.Fill;
			xtcStoppage.Location = new System.Drawing.Point(0, 0);
			xtcStoppage.Name = "xtcStoppage";
			xtcStoppage.SelectedTabPage = xtpLevel1;
			xtcStoppage.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
			xtcStoppage.Size = new System.Drawing.Size(1328, 668);
			xtcStoppage.TabIndex = 0;
			xtcStoppage.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtpLevel1, xtpLevel2, xtpLevel3 });
			// 
			// xtpLevel1
			// 
			xtpLevel1.Controls.Add(tableLayoutPanel1);
			xtpLevel1.Name = "xtpLevel1";
			xtpLevel1.Size = new System.Drawing.Size(1326, 643);
			xtpLevel1.Text = "xtraTabPage1";
			// 
			// tableLayoutPanel1
			// 
			tableLayoutPanel1.ColumnCount = 6;
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanel1.Controls.Add(btnLevel1StoppageCauseCode29, 4, 4);
			tableLayoutPanel1.Controls.Add(btnLevel1StoppageCauseCode28, 3, 4);
			tableLayoutPanel1.Controls.Add(btnLevel1StoppageCauseCode27, 2, 4);
			tableLayoutPanel1.Controls.Add(btnLevel1StoppageCauseCode26, 1, 4);
			tableLayoutPanel1.Controls.Add(btnLevel1StoppageCauseCode25, 0, 4);
			tableLayoutPanel1.Controls.Add(btnLevel1StoppageCauseCode24, 5, 3);
			tableLayoutPanel1.Controls.Add(btnLevel1StoppageCauseCode23, 4, 3);
			tableLayoutPanel1.Controls.Add(btnLevel1StoppageCauseCode22, 3, 3);
			tableLayoutPanel1.Controls.Add(btnLevel1StoppageCauseCode21, 2, 3);
			tableLayoutPanel1.Controls.Add(btnLevel1StoppageCauseCode20, 1, 3);
			tableLayoutPanel1.Controls.Add(btnLevel1StoppageCauseCode19, 0, 3);
			tableLayoutPanel1.Controls.Add(btnLevel1StoppageCauseCode18, 5, 2);
			tableLayoutPanel1.Controls.Add(btnLevel1StoppageCauseCode17, 4, 2);
			tableLayoutPanel1.Controls.Add(btnLevel1StoppageCauseCode16, 3, 2);
			tableLayoutPanel1.Controls.Add(btnLevel1StoppageCauseCode15, 2, 2);
			tableLayoutPanel1.Controls.Add(btnLevel1StoppageCauseCode14, 1, 2);
			tableLayoutPanel1.Controls.Add(btnLevel1StoppageCauseCode13, 0, 2);
			tableLayoutPanel1.Controls.Add(btnLevel1StoppageCauseCode12, 5, 1);
			tableLayoutPanel1.Controls.Add(btnLevel1StoppageCauseCode11, 4, 1);
			tableLayoutPanel1.Controls.Add(btnLevel1StoppageCauseCode10, 3, 1);
			tableLayoutPanel1.Controls.Add(btnLevel1StoppageCauseCode9, 2, 1);
			tableLayoutPanel1.Controls.Add(btnLevel1StoppageCauseCode8, 1, 1);
			tableLayoutPanel1.Controls.Add(btnLevel1StoppageCauseCode7, 0, 1);
			tableLayoutPanel1.Controls.Add(btnLevel1StoppageCauseCode6, 5, 0);
			tableLayoutPanel1.Controls.Add(btnLevel1StoppageCauseCode5, 4, 0);
			tableLayoutPanel1.Controls.Add(btnLevel1StoppageCauseCode4, 3, 0);
			tableLayoutPanel1.Controls.Add(btnLevel1StoppageCauseCode3, 2, 0);
			tableLayoutPanel1.Controls.Add(btnLevel1StoppageCauseCode2, 1, 0);
			tableLayoutPanel1.Controls.Add(btnLevel1StoppageCauseCode1, 0, 0);
			tableLayoutPanel1.Controls.Add(btnLevel1Close, 5, 4);
			tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 5;
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			tableLayoutPanel1.Size = new System.Drawing.Size(1326, 643);
			tableLayoutPanel1.TabIndex = 0;
			// 
			// btnLevel1StoppageCauseCode29
			// 
			btnLevel1StoppageCauseCode29.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1StoppageCauseCode29.Appearance.Options.UseFont = true;
			btnLevel1StoppageCauseCode29.Appearance.Options.UseTextOptions = true;
			btnLevel1StoppageCauseCode29.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel1StoppageCauseCode29.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel1StoppageCauseCode29.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel1StoppageCauseCode29.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1StoppageCauseCode29.Location = new System.Drawing.Point(883, 515);
			btnLevel1StoppageCauseCode29.Name = "btnLevel1StoppageCauseCode29";
			btnLevel1StoppageCauseCode29.Size = new System.Drawing.Size(214, 125);
			btnLevel1StoppageCauseCode29.TabIndex = 2;
			btnLevel1StoppageCauseCode29.Click += new System.EventHandler(btnLevel1StoppageCauseCode_Click);
			// 
			// btnLevel1StoppageCauseCode28
			// 
			btnLevel1StoppageCauseCode28.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1StoppageCauseCode28.Appearance.Options.UseFont = true;
			btnLevel1StoppageCauseCode28.Appearance.Options.UseTextOptions = true;
			btnLevel1StoppageCauseCode28.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel1StoppageCauseCode28.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel1StoppageCauseCode28.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel1StoppageCauseCode28.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1StoppageCauseCode28.Location = new System.Drawing.Point(663, 515);
			btnLevel1StoppageCauseCode28.Name = "btnLevel1StoppageCauseCode28";
			btnLevel1StoppageCauseCode28.Size = new System.Drawing.Size(214, 125);
			btnLevel1StoppageCauseCode28.TabIndex = 2;
			btnLevel1StoppageCauseCode28.Click += new System.EventHandler(btnLevel1StoppageCauseCode_Click);
			// 
			// btnLevel1StoppageCauseCode27
			// 
			btnLevel1StoppageCauseCode27.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1StoppageCauseCode27.Appearance.Options.UseFont = true;
			btnLevel1StoppageCauseCode27.Appearance.Options.UseTextOptions = true;
			btnLevel1StoppageCauseCode27.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel1StoppageCauseCode27.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel1StoppageCauseCode27.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel1StoppageCauseCode27.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1StoppageCauseCode27.Location = new System.Drawing.Point(443, 515);
			btnLevel1StoppageCauseCode27.Name = "btnLevel1StoppageCauseCode27";
			btnLevel1StoppageCauseCode27.Size = new System.Drawing.Size(214, 125);
			btnLevel1StoppageCauseCode27.TabIndex = 2;
			btnLevel1StoppageCauseCode27.Click += new System.EventHandler(btnLevel1StoppageCauseCode_Click);
			// 
			// btnLevel1StoppageCauseCode26
			// 
			btnLevel1StoppageCauseCode26.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1StoppageCauseCode26.Appearance.Options.UseFont = true;
			btnLevel1StoppageCauseCode26.Appearance.Options.UseTextOptions = true;
			btnLevel1StoppageCauseCode26.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel1StoppageCauseCode26.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel1StoppageCauseCode26.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel1StoppageCauseCode26.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1StoppageCauseCode26.Location = new System.Drawing.Point(223, 515);
			btnLevel1StoppageCauseCode26.Name = "btnLevel1StoppageCauseCode26";
			btnLevel1StoppageCauseCode26.Size = new System.Drawing.Size(214, 125);
			btnLevel1StoppageCauseCode26.TabIndex = 2;
			btnLevel1StoppageCauseCode26.Click += new System.EventHandler(btnLevel1StoppageCauseCode_Click);
			// 
			// btnLevel1StoppageCauseCode25
			// 
			btnLevel1StoppageCauseCode25.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1StoppageCauseCode25.Appearance.Options.UseFont = true;
			btnLevel1StoppageCauseCode25.Appearance.Options.UseTextOptions = true;
			btnLevel1StoppageCauseCode25.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel1StoppageCauseCode25.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel1StoppageCauseCode25.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel1StoppageCauseCode25.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1StoppageCauseCode25.Location = new System.Drawing.Point(3, 515);
			btnLevel1StoppageCauseCode25.Name = "btnLevel1StoppageCauseCode25";
			btnLevel1StoppageCauseCode25.Size = new System.Drawing.Size(214, 125);
			btnLevel1StoppageCauseCode25.TabIndex = 2;
			btnLevel1StoppageCauseCode25.Click += new System.EventHandler(btnLevel1StoppageCauseCode_Click);
			// 
			// btnLevel1StoppageCauseCode24
			// 
			btnLevel1StoppageCauseCode24.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1StoppageCauseCode24.Appearance.Options.UseFont = true;
			btnLevel1StoppageCauseCode24.Appearance.Options.UseTextOptions = true;
			btnLevel1StoppageCauseCode24.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel1StoppageCauseCode24.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel1StoppageCauseCode24.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel1StoppageCauseCode24.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1StoppageCauseCode24.Location = new System.Drawing.Point(1103, 387);
			btnLevel1StoppageCauseCode24.Name = "btnLevel1StoppageCauseCode24";
			btnLevel1StoppageCauseCode24.Size = new System.Drawing.Size(220, 122);
			btnLevel1StoppageCauseCode24.TabIndex = 2;
			btnLevel1StoppageCauseCode24.Click += new System.EventHandler(btnLevel1StoppageCauseCode_Click);
			// 
			// btnLevel1StoppageCauseCode23
			// 
			btnLevel1StoppageCauseCode23.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1StoppageCauseCode23.Appearance.Options.UseFont = true;
			btnLevel1StoppageCauseCode23.Appearance.Options.UseTextOptions = true;
			btnLevel1StoppageCauseCode23.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel1StoppageCauseCode23.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel1StoppageCauseCode23.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel1StoppageCauseCode23.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1StoppageCauseCode23.Location = new System.Drawing.Point(883, 387);
			btnLevel1StoppageCauseCode23.Name = "btnLevel1StoppageCauseCode23";
			btnLevel1StoppageCauseCode23.Size = new System.Drawing.Size(214, 122);
			btnLevel1StoppageCauseCode23.TabIndex = 2;
			btnLevel1StoppageCauseCode23.Click += new System.EventHandler(btnLevel1StoppageCauseCode_Click);
			// 
			// btnLevel1StoppageCauseCode22
			// 
			btnLevel1StoppageCauseCode22.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1StoppageCauseCode22.Appearance.Options.UseFont = true;
			btnLevel1StoppageCauseCode22.Appearance.Options.UseTextOptions = true;
			btnLevel1StoppageCauseCode22.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel1StoppageCauseCode22.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel1StoppageCauseCode22.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel1StoppageCauseCode22.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1StoppageCauseCode22.Location = new System.Drawing.Point(663, 387);
			btnLevel1StoppageCauseCode22.Name = "btnLevel1StoppageCauseCode22";
			btnLevel1StoppageCauseCode22.Size = new System.Drawing.Size(214, 122);
			btnLevel1StoppageCauseCode22.TabIndex = 2;
			btnLevel1StoppageCauseCode22.Click += new System.EventHandler(btnLevel1StoppageCauseCode_Click);
			// 
			// btnLevel1StoppageCauseCode21
			// 
			btnLevel1StoppageCauseCode21.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1StoppageCauseCode21.Appearance.Options.UseFont = true;
			btnLevel1StoppageCauseCode21.Appearance.Options.UseTextOptions = true;
			btnLevel1StoppageCauseCode21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel1StoppageCauseCode21.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel1StoppageCauseCode21.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel1StoppageCauseCode21.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1StoppageCauseCode21.Location = new System.Drawing.Point(443, 387);
			btnLevel1StoppageCauseCode21.Name = "btnLevel1StoppageCauseCode21";
			btnLevel1StoppageCauseCode21.Size = new System.Drawing.Size(214, 122);
			btnLevel1StoppageCauseCode21.TabIndex = 2;
			btnLevel1StoppageCauseCode21.Click += new System.EventHandler(btnLevel1StoppageCauseCode_Click);
			// 
			// btnLevel1StoppageCauseCode20
			// 
			btnLevel1StoppageCauseCode20.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1StoppageCauseCode20.Appearance.Options.UseFont = true;
			btnLevel1StoppageCauseCode20.Appearance.Options.UseTextOptions = true;
			btnLevel1StoppageCauseCode20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel1StoppageCauseCode20.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel1StoppageCauseCode20.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel1StoppageCauseCode20.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1StoppageCauseCode20.Location = new System.Drawing.Point(223, 387);
			btnLevel1StoppageCauseCode20.Name = "btnLevel1StoppageCauseCode20";
			btnLevel1StoppageCauseCode20.Size = new System.Drawing.Size(214, 122);
			btnLevel1StoppageCauseCode20.TabIndex = 2;
			btnLevel1StoppageCauseCode20.Click += new System.EventHandler(btnLevel1StoppageCauseCode_Click);
			// 
			// btnLevel1StoppageCauseCode19
			// 
			btnLevel1StoppageCauseCode19.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1StoppageCauseCode19.Appearance.Options.UseFont = true;
			btnLevel1StoppageCauseCode19.Appearance.Options.UseTextOptions = true;
			btnLevel1StoppageCauseCode19.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel1StoppageCauseCode19.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel1StoppageCauseCode19.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel1StoppageCauseCode19.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1StoppageCauseCode19.Location = new System.Drawing.Point(3, 387);
			btnLevel1StoppageCauseCode19.Name = "btnLevel1StoppageCauseCode19";
			btnLevel1StoppageCauseCode19.Size = new System.Drawing.Size(214, 122);
			btnLevel1StoppageCauseCode19.TabIndex = 2;
			btnLevel1StoppageCauseCode19.Click += new System.EventHandler(btnLevel1StoppageCauseCode_Click);
			// 
			// btnLevel1StoppageCauseCode18
			// 
			btnLevel1StoppageCauseCode18.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1StoppageCauseCode18.Appearance.Options.UseFont = true;
			btnLevel1StoppageCauseCode18.Appearance.Options.UseTextOptions = true;
			btnLevel1StoppageCauseCode18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel1StoppageCauseCode18.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel1StoppageCauseCode18.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel1StoppageCauseCode18.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1StoppageCauseCode18.Location = new System.Drawing.Point(1103, 259);
			btnLevel1StoppageCauseCode18.Name = "btnLevel1StoppageCauseCode18";
			btnLevel1StoppageCauseCode18.Size = new System.Drawing.Size(220, 122);
			btnLevel1StoppageCauseCode18.TabIndex = 2;
			btnLevel1StoppageCauseCode18.Click += new System.EventHandler(btnLevel1StoppageCauseCode_Click);
			// 
			// btnLevel1StoppageCauseCode17
			// 
			btnLevel1StoppageCauseCode17.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1StoppageCauseCode17.Appearance.Options.UseFont = true;
			btnLevel1StoppageCauseCode17.Appearance.Options.UseTextOptions = true;
			btnLevel1StoppageCauseCode17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel1StoppageCauseCode17.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel1StoppageCauseCode17.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel1StoppageCauseCode17.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1StoppageCauseCode17.Location = new System.Drawing.Point(883, 259);
			btnLevel1StoppageCauseCode17.Name = "btnLevel1StoppageCauseCode17";
			btnLevel1StoppageCauseCode17.Size = new System.Drawing.Size(214, 122);
			btnLevel1StoppageCauseCode17.TabIndex = 2;
			btnLevel1StoppageCauseCode17.Click += new System.EventHandler(btnLevel1StoppageCauseCode_Click);
			// 
			// btnLevel1StoppageCauseCode16
			// 
			btnLevel1StoppageCauseCode16.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1StoppageCauseCode16.Appearance.Options.UseFont = true;
			btnLevel1StoppageCauseCode16.Appearance.Options.UseTextOptions = true;
			btnLevel1StoppageCauseCode16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel1StoppageCauseCode16.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel1StoppageCauseCode16.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel1StoppageCauseCode16.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1StoppageCauseCode16.Location = new System.Drawing.Point(663, 259);
			btnLevel1StoppageCauseCode16.Name = "btnLevel1StoppageCauseCode16";
			btnLevel1StoppageCauseCode16.Size = new System.Drawing.Size(214, 122);
			btnLevel1StoppageCauseCode16.TabIndex = 2;
			btnLevel1StoppageCauseCode16.Click += new System.EventHandler(btnLevel1StoppageCauseCode_Click);
			// 
			// btnLevel1StoppageCauseCode15
			// 
			btnLevel1StoppageCauseCode15.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1StoppageCauseCode15.Appearance.Options.UseFont = true;
			btnLevel1StoppageCauseCode15.Appearance.Options.UseTextOptions = true;
			btnLevel1StoppageCauseCode15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel1StoppageCauseCode15.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel1StoppageCauseCode15.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel1StoppageCauseCode15.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1StoppageCauseCode15.Location = new System.Drawing.Point(443, 259);
			btnLevel1StoppageCauseCode15.Name = "btnLevel1StoppageCauseCode15";
			btnLevel1StoppageCauseCode15.Size = new System.Drawing.Size(214, 122);
			btnLevel1StoppageCauseCode15.TabIndex = 2;
			btnLevel1StoppageCauseCode15.Click += new System.EventHandler(btnLevel1StoppageCauseCode_Click);
			// 
			// btnLevel1StoppageCauseCode14
			// 
			btnLevel1StoppageCauseCode14.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1StoppageCauseCode14.Appearance.Options.UseFont = true;
			btnLevel1StoppageCauseCode14.Appearance.Options.UseTextOptions = true;
			btnLevel1StoppageCauseCode14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel1StoppageCauseCode14.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel1StoppageCauseCode14.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel1StoppageCauseCode14.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1StoppageCauseCode14.Location = new System.Drawing.Point(223, 259);
			btnLevel1StoppageCauseCode14.Name = "btnLevel1StoppageCauseCode14";
			btnLevel1StoppageCauseCode14.Size = new System.Drawing.Size(214, 122);
			btnLevel1StoppageCauseCode14.TabIndex = 2;
			btnLevel1StoppageCauseCode14.Click += new System.EventHandler(btnLevel1StoppageCauseCode_Click);
			// 
			// btnLevel1StoppageCauseCode13
			// 
			btnLevel1StoppageCauseCode13.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1StoppageCauseCode13.Appearance.Options.UseFont = true;
			btnLevel1StoppageCauseCode13.Appearance.Options.UseTextOptions = true;
			btnLevel1StoppageCauseCode13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel1StoppageCauseCode13.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel1StoppageCauseCode13.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel1StoppageCauseCode13.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1StoppageCauseCode13.Location = new System.Drawing.Point(3, 259);
			btnLevel1StoppageCauseCode13.Name = "btnLevel1StoppageCauseCode13";
			btnLevel1StoppageCauseCode13.Size = new System.Drawing.Size(214, 122);
			btnLevel1StoppageCauseCode13.TabIndex = 2;
			btnLevel1StoppageCauseCode13.Click += new System.EventHandler(btnLevel1StoppageCauseCode_Click);
			// 
			// btnLevel1StoppageCauseCode12
			// 
			btnLevel1StoppageCauseCode12.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1StoppageCauseCode12.Appearance.Options.UseFont = true;
			btnLevel1StoppageCauseCode12.Appearance.Options.UseTextOptions = true;
			btnLevel1StoppageCauseCode12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel1StoppageCauseCode12.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel1StoppageCauseCode12.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel1StoppageCauseCode12.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1StoppageCauseCode12.Location = new System.Drawing.Point(1103, 131);
			btnLevel1StoppageCauseCode12.Name = "btnLevel1StoppageCauseCode12";
			btnLevel1StoppageCauseCode12.Size = new System.Drawing.Size(220, 122);
			btnLevel1StoppageCauseCode12.TabIndex = 2;
			btnLevel1StoppageCauseCode12.Click += new System.EventHandler(btnLevel1StoppageCauseCode_Click);
			// 
			// btnLevel1StoppageCauseCode11
			// 
			btnLevel1StoppageCauseCode11.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1StoppageCauseCode11.Appearance.Options.UseFont = true;
			btnLevel1StoppageCauseCode11.Appearance.Options.UseTextOptions = true;
			btnLevel1StoppageCauseCode11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel1StoppageCauseCode11.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel1StoppageCauseCode11.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel1StoppageCauseCode11.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1StoppageCauseCode11.Location = new System.Drawing.Point(883, 131);
			btnLevel1StoppageCauseCode11.Name = "btnLevel1StoppageCauseCode11";
			btnLevel1StoppageCauseCode11.Size = new System.Drawing.Size(214, 122);
			btnLevel1StoppageCauseCode11.TabIndex = 2;
			btnLevel1StoppageCauseCode11.Click += new System.EventHandler(btnLevel1StoppageCauseCode_Click);
			// 
			// btnLevel1StoppageCauseCode10
			// 
			btnLevel1StoppageCauseCode10.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1StoppageCauseCode10.Appearance.Options.UseFont = true;
			btnLevel1StoppageCauseCode10.Appearance.Options.UseTextOptions = true;
			btnLevel1StoppageCauseCode10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel1StoppageCauseCode10.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel1StoppageCauseCode10.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel1StoppageCauseCode10.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1StoppageCauseCode10.Location = new System.Drawing.Point(663, 131);
			btnLevel1StoppageCauseCode10.Name = "btnLevel1StoppageCauseCode10";
			btnLevel1StoppageCauseCode10.Size = new System.Drawing.Size(214, 122);
			btnLevel1StoppageCauseCode10.TabIndex = 2;
			btnLevel1StoppageCauseCode10.Click += new System.EventHandler(btnLevel1StoppageCauseCode_Click);
			// 
			// btnLevel1StoppageCauseCode9
			// 
			btnLevel1StoppageCauseCode9.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1StoppageCauseCode9.Appearance.Options.UseFont = true;
			btnLevel1StoppageCauseCode9.Appearance.Options.UseTextOptions = true;
			btnLevel1StoppageCauseCode9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel1StoppageCauseCode9.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel1StoppageCauseCode9.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel1StoppageCauseCode9.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1StoppageCauseCode9.Location = new System.Drawing.Point(443, 131);
			btnLevel1StoppageCauseCode9.Name = "btnLevel1StoppageCauseCode9";
			btnLevel1StoppageCauseCode9.Size = new System.Drawing.Size(214, 122);
			btnLevel1StoppageCauseCode9.TabIndex = 2;
			btnLevel1StoppageCauseCode9.Click += new System.EventHandler(btnLevel1StoppageCauseCode_Click);
			// 
			// btnLevel1StoppageCauseCode8
			// 
			btnLevel1StoppageCauseCode8.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1StoppageCauseCode8.Appearance.Options.UseFont = true;
			btnLevel1StoppageCauseCode8.Appearance.Options.UseTextOptions = true;
			btnLevel1StoppageCauseCode8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel1StoppageCauseCode8.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel1StoppageCauseCode8.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel1StoppageCauseCode8.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1StoppageCauseCode8.Location = new System.Drawing.Point(223, 131);
			btnLevel1StoppageCauseCode8.Name = "btnLevel1StoppageCauseCode8";
			btnLevel1StoppageCauseCode8.Size = new System.Drawing.Size(214, 122);
			btnLevel1StoppageCauseCode8.TabIndex = 2;
			btnLevel1StoppageCauseCode8.Click += new System.EventHandler(btnLevel1StoppageCauseCode_Click);
			// 
			// btnLevel1StoppageCauseCode7
			// 
			btnLevel1StoppageCauseCode7.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1StoppageCauseCode7.Appearance.Options.UseFont = true;
			btnLevel1StoppageCauseCode7.Appearance.Options.UseTextOptions = true;
			btnLevel1StoppageCauseCode7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel1StoppageCauseCode7.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel1StoppageCauseCode7.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel1StoppageCauseCode7.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1StoppageCauseCode7.Location = new System.Drawing.Point(3, 131);
			btnLevel1StoppageCauseCode7.Name = "btnLevel1StoppageCauseCode7";
			btnLevel1StoppageCauseCode7.Size = new System.Drawing.Size(214, 122);
			btnLevel1StoppageCauseCode7.TabIndex = 2;
			btnLevel1StoppageCauseCode7.Click += new System.EventHandler(btnLevel1StoppageCauseCode_Click);
			// 
			// btnLevel1StoppageCauseCode6
			// 
			btnLevel1StoppageCauseCode6.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1StoppageCauseCode6.Appearance.Options.UseFont = true;
			btnLevel1StoppageCauseCode6.Appearance.Options.UseTextOptions = true;
			btnLevel1StoppageCauseCode6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel1StoppageCauseCode6.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel1StoppageCauseCode6.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel1StoppageCauseCode6.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1StoppageCauseCode6.Location = new System.Drawing.Point(1103, 3);
			btnLevel1StoppageCauseCode6.Name = "btnLevel1StoppageCauseCode6";
			btnLevel1StoppageCauseCode6.Size = new System.Drawing.Size(220, 122);
			btnLevel1StoppageCauseCode6.TabIndex = 2;
			btnLevel1StoppageCauseCode6.Click += new System.EventHandler(btnLevel1StoppageCauseCode_Click);
			// 
			// btnLevel1StoppageCauseCode5
			// 
			btnLevel1StoppageCauseCode5.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1StoppageCauseCode5.Appearance.Options.UseFont = true;
			btnLevel1StoppageCauseCode5.Appearance.Options.UseTextOptions = true;
			btnLevel1StoppageCauseCode5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel1StoppageCauseCode5.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel1StoppageCauseCode5.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel1StoppageCauseCode5.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1StoppageCauseCode5.Location = new System.Drawing.Point(883, 3);
			btnLevel1StoppageCauseCode5.Name = "btnLevel1StoppageCauseCode5";
			btnLevel1StoppageCauseCode5.Size = new System.Drawing.Size(214, 122);
			btnLevel1StoppageCauseCode5.TabIndex = 2;
			btnLevel1StoppageCauseCode5.Click += new System.EventHandler(btnLevel1StoppageCauseCode_Click);
			// 
			// btnLevel1StoppageCauseCode4
			// 
			btnLevel1StoppageCauseCode4.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1StoppageCauseCode4.Appearance.Options.UseFont = true;
			btnLevel1StoppageCauseCode4.Appearance.Options.UseTextOptions = true;
			btnLevel1StoppageCauseCode4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel1StoppageCauseCode4.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel1StoppageCauseCode4.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel1StoppageCauseCode4.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1StoppageCauseCode4.Location = new System.Drawing.Point(663, 3);
			btnLevel1StoppageCauseCode4.Name = "btnLevel1StoppageCauseCode4";
			btnLevel1StoppageCauseCode4.Size = new System.Drawing.Size(214, 122);
			btnLevel1StoppageCauseCode4.TabIndex = 2;
			btnLevel1StoppageCauseCode4.Click += new System.EventHandler(btnLevel1StoppageCauseCode_Click);
			// 
			// btnLevel1StoppageCauseCode3
			// 
			btnLevel1StoppageCauseCode3.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1StoppageCauseCode3.Appearance.Options.UseFont = true;
			btnLevel1StoppageCauseCode3.Appearance.Options.UseTextOptions = true;
			btnLevel1StoppageCauseCode3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel1StoppageCauseCode3.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel1StoppageCauseCode3.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel1StoppageCauseCode3.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1StoppageCauseCode3.Location = new System.Drawing.Point(443, 3);
			btnLevel1StoppageCauseCode3.Name = "btnLevel1StoppageCauseCode3";
			btnLevel1StoppageCauseCode3.Size = new System.Drawing.Size(214, 122);
			btnLevel1StoppageCauseCode3.TabIndex = 2;
			btnLevel1StoppageCauseCode3.Click += new System.EventHandler(btnLevel1StoppageCauseCode_Click);
			// 
			// btnLevel1StoppageCauseCode2
			// 
			btnLevel1StoppageCauseCode2.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1StoppageCauseCode2.Appearance.Options.UseFont = true;
			btnLevel1StoppageCauseCode2.Appearance.Options.UseTextOptions = true;
			btnLevel1StoppageCauseCode2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel1StoppageCauseCode2.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel1StoppageCauseCode2.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel1StoppageCauseCode2.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1StoppageCauseCode2.Location = new System.Drawing.Point(223, 3);
			btnLevel1StoppageCauseCode2.Name = "btnLevel1StoppageCauseCode2";
			btnLevel1StoppageCauseCode2.Size = new System.Drawing.Size(214, 122);
			btnLevel1StoppageCauseCode2.TabIndex = 2;
			btnLevel1StoppageCauseCode2.Click += new System.EventHandler(btnLevel1StoppageCauseCode_Click);
			// 
			// btnLevel1StoppageCauseCode1
			// 
			btnLevel1StoppageCauseCode1.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1StoppageCauseCode1.Appearance.Options.UseFont = true;
			btnLevel1StoppageCauseCode1.Appearance.Options.UseTextOptions = true;
			btnLevel1StoppageCauseCode1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel1StoppageCauseCode1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel1StoppageCauseCode1.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel1StoppageCauseCode1.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1StoppageCauseCode1.Location = new System.Drawing.Point(3, 3);
			btnLevel1StoppageCauseCode1.Name = "btnLevel1StoppageCauseCode1";
			btnLevel1StoppageCauseCode1.Size = new System.Drawing.Size(214, 122);
			btnLevel1StoppageCauseCode1.TabIndex = 1;
			btnLevel1StoppageCauseCode1.Click += new System.EventHandler(btnLevel1StoppageCauseCode_Click);
			// 
			// btnLevel1Close
			// 
			btnLevel1Close.Appearance.BackColor = System.Drawing.Color.Black;
			btnLevel1Close.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel1Close.Appearance.ForeColor = System.Drawing.Color.White;
			btnLevel1Close.Appearance.Options.UseBackColor = true;
			btnLevel1Close.Appearance.Options.UseFont = true;
			btnLevel1Close.Appearance.Options.UseForeColor = true;
			btnLevel1Close.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel1Close.Location = new System.Drawing.Point(1103, 515);
			btnLevel1Close.Name = "btnLevel1Close";
			btnLevel1Close.Size = new System.Drawing.Size(220, 125);
			btnLevel1Close.TabIndex = 2;
			btnLevel1Close.Text = "İPTAL";
			btnLevel1Close.Click += new System.EventHandler(btnClose_Click);
			// 
			// xtpLevel2
			// 
			xtpLevel2.Controls.Add(tableLayoutPanel2);
			xtpLevel2.Name = "xtpLevel2";
			xtpLevel2.Size = new System.Drawing.Size(1326, 643);
			xtpLevel2.Text = "xtraTabPage2";
			// 
			// tableLayoutPanel2
			// 
			tableLayoutPanel2.ColumnCount = 6;
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanel2.Controls.Add(btnLevel2StoppageCauseCode29, 4, 4);
			tableLayoutPanel2.Controls.Add(btnLevel2StoppageCauseCode28, 3, 4);
			tableLayoutPanel2.Controls.Add(btnLevel2StoppageCauseCode27, 2, 4);
			tableLayoutPanel2.Controls.Add(btnLevel2StoppageCauseCode26, 1, 4);
			tableLayoutPanel2.Controls.Add(btnLevel2StoppageCauseCode25, 0, 4);
			tableLayoutPanel2.Controls.Add(btnLevel2StoppageCauseCode24, 5, 3);
			tableLayoutPanel2.Controls.Add(btnLevel2StoppageCauseCode23, 4, 3);
			tableLayoutPanel2.Controls.Add(btnLevel2StoppageCauseCode22, 3, 3);
			tableLayoutPanel2.Controls.Add(btnLevel2StoppageCauseCode21, 2, 3);
			tableLayoutPanel2.Controls.Add(btnLevel2StoppageCauseCode20, 1, 3);
			tableLayoutPanel2.Controls.Add(btnLevel2StoppageCauseCode19, 0, 3);
			tableLayoutPanel2.Controls.Add(btnLevel2StoppageCauseCode18, 5, 2);
			tableLayoutPanel2.Controls.Add(btnLevel2StoppageCauseCode17, 4, 2);
			tableLayoutPanel2.Controls.Add(btnLevel2StoppageCauseCode16, 3, 2);
			tableLayoutPanel2.Controls.Add(btnLevel2StoppageCauseCode15, 2, 2);
			tableLayoutPanel2.Controls.Add(btnLevel2StoppageCauseCode14, 1, 2);
			tableLayoutPanel2.Controls.Add(btnLevel2StoppageCauseCode13, 0, 2);
			tableLayoutPanel2.Controls.Add(btnLevel2StoppageCauseCode12, 5, 1);
			tableLayoutPanel2.Controls.Add(btnLevel2StoppageCauseCode11, 4, 1);
			tableLayoutPanel2.Controls.Add(btnLevel2StoppageCauseCode10, 3, 1);
			tableLayoutPanel2.Controls.Add(btnLevel2StoppageCauseCode9, 2, 1);
			tableLayoutPanel2.Controls.Add(btnLevel2StoppageCauseCode8, 1, 1);
			tableLayoutPanel2.Controls.Add(btnLevel2StoppageCauseCode7, 0, 1);
			tableLayoutPanel2.Controls.Add(btnLevel2StoppageCauseCode6, 5, 0);
			tableLayoutPanel2.Controls.Add(btnLevel2StoppageCauseCode5, 4, 0);
			tableLayoutPanel2.Controls.Add(btnLevel2StoppageCauseCode4, 3, 0);
			tableLayoutPanel2.Controls.Add(btnLevel2StoppageCauseCode3, 2, 0);
			tableLayoutPanel2.Controls.Add(btnLevel2StoppageCauseCode2, 1, 0);
			tableLayoutPanel2.Controls.Add(btnLevel2StoppageCauseCode1, 0, 0);
			tableLayoutPanel2.Controls.Add(btnLevel2Close, 5, 4);
			tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanel2.Name = "tableLayoutPanel2";
			tableLayoutPanel2.RowCount = 5;
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			tableLayoutPanel2.Size = new System.Drawing.Size(1326, 643);
			tableLayoutPanel2.TabIndex = 1;
			// 
			// btnLevel2StoppageCauseCode29
			// 
			btnLevel2StoppageCauseCode29.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2StoppageCauseCode29.Appearance.Options.UseFont = true;
			btnLevel2StoppageCauseCode29.Appearance.Options.UseTextOptions = true;
			btnLevel2StoppageCauseCode29.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel2StoppageCauseCode29.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel2StoppageCauseCode29.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel2StoppageCauseCode29.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2StoppageCauseCode29.Location = new System.Drawing.Point(883, 515);
			btnLevel2StoppageCauseCode29.Name = "btnLevel2StoppageCauseCode29";
			btnLevel2StoppageCauseCode29.Size = new System.Drawing.Size(214, 125);
			btnLevel2StoppageCauseCode29.TabIndex = 2;
			btnLevel2StoppageCauseCode29.Click += new System.EventHandler(btnLevel2StoppageCauseCode_Click);
			// 
			// btnLevel2StoppageCauseCode28
			// 
			btnLevel2StoppageCauseCode28.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2StoppageCauseCode28.Appearance.Options.UseFont = true;
			btnLevel2StoppageCauseCode28.Appearance.Options.UseTextOptions = true;
			btnLevel2StoppageCauseCode28.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel2StoppageCauseCode28.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel2StoppageCauseCode28.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel2StoppageCauseCode28.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2StoppageCauseCode28.Location = new System.Drawing.Point(663, 515);
			btnLevel2StoppageCauseCode28.Name = "btnLevel2StoppageCauseCode28";
			btnLevel2StoppageCauseCode28.Size = new System.Drawing.Size(214, 125);
			btnLevel2StoppageCauseCode28.TabIndex = 2;
			btnLevel2StoppageCauseCode28.Click += new System.EventHandler(btnLevel2StoppageCauseCode_Click);
			// 
			// btnLevel2StoppageCauseCode27
			// 
			btnLevel2StoppageCauseCode27.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2StoppageCauseCode27.Appearance.Options.UseFont = true;
			btnLevel2StoppageCauseCode27.Appearance.Options.UseTextOptions = true;
			btnLevel2StoppageCauseCode27.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel2StoppageCauseCode27.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel2StoppageCauseCode27.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel2StoppageCauseCode27.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2StoppageCauseCode27.Location = new System.Drawing.Point(443, 515);
			btnLevel2StoppageCauseCode27.Name = "btnLevel2StoppageCauseCode27";
			btnLevel2StoppageCauseCode27.Size = new System.Drawing.Size(214, 125);
			btnLevel2StoppageCauseCode27.TabIndex = 2;
			btnLevel2StoppageCauseCode27.Click += new System.EventHandler(btnLevel2StoppageCauseCode_Click);
			// 
			// btnLevel2StoppageCauseCode26
			// 
			btnLevel2StoppageCauseCode26.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2StoppageCauseCode26.Appearance.Options.UseFont = true;
			btnLevel2StoppageCauseCode26.Appearance.Options.UseTextOptions = true;
			btnLevel2StoppageCauseCode26.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel2StoppageCauseCode26.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel2StoppageCauseCode26.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel2StoppageCauseCode26.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2StoppageCauseCode26.Location = new System.Drawing.Point(223, 515);
			btnLevel2StoppageCauseCode26.Name = "btnLevel2StoppageCauseCode26";
			btnLevel2StoppageCauseCode26.Size = new System.Drawing.Size(214, 125);
			btnLevel2StoppageCauseCode26.TabIndex = 2;
			btnLevel2StoppageCauseCode26.Click += new System.EventHandler(btnLevel2StoppageCauseCode_Click);
			// 
			// btnLevel2StoppageCauseCode25
			// 
			btnLevel2StoppageCauseCode25.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2StoppageCauseCode25.Appearance.Options.UseFont = true;
			btnLevel2StoppageCauseCode25.Appearance.Options.UseTextOptions = true;
			btnLevel2StoppageCauseCode25.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel2StoppageCauseCode25.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel2StoppageCauseCode25.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel2StoppageCauseCode25.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2StoppageCauseCode25.Location = new System.Drawing.Point(3, 515);
			btnLevel2StoppageCauseCode25.Name = "btnLevel2StoppageCauseCode25";
			btnLevel2StoppageCauseCode25.Size = new System.Drawing.Size(214, 125);
			btnLevel2StoppageCauseCode25.TabIndex = 2;
			btnLevel2StoppageCauseCode25.Click += new System.EventHandler(btnLevel2StoppageCauseCode_Click);
			// 
			// btnLevel2StoppageCauseCode24
			// 
			btnLevel2StoppageCauseCode24.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2StoppageCauseCode24.Appearance.Options.UseFont = true;
			btnLevel2StoppageCauseCode24.Appearance.Options.UseTextOptions = true;
			btnLevel2StoppageCauseCode24.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel2StoppageCauseCode24.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel2StoppageCauseCode24.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel2StoppageCauseCode24.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2StoppageCauseCode24.Location = new System.Drawing.Point(1103, 387);
			btnLevel2StoppageCauseCode24.Name = "btnLevel2StoppageCauseCode24";
			btnLevel2StoppageCauseCode24.Size = new System.Drawing.Size(220, 122);
			btnLevel2StoppageCauseCode24.TabIndex = 2;
			btnLevel2StoppageCauseCode24.Click += new System.EventHandler(btnLevel2StoppageCauseCode_Click);
			// 
			// btnLevel2StoppageCauseCode23
			// 
			btnLevel2StoppageCauseCode23.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2StoppageCauseCode23.Appearance.Options.UseFont = true;
			btnLevel2StoppageCauseCode23.Appearance.Options.UseTextOptions = true;
			btnLevel2StoppageCauseCode23.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel2StoppageCauseCode23.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel2StoppageCauseCode23.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel2StoppageCauseCode23.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2StoppageCauseCode23.Location = new System.Drawing.Point(883, 387);
			btnLevel2StoppageCauseCode23.Name = "btnLevel2StoppageCauseCode23";
			btnLevel2StoppageCauseCode23.Size = new System.Drawing.Size(214, 122);
			btnLevel2StoppageCauseCode23.TabIndex = 2;
			btnLevel2StoppageCauseCode23.Click += new System.EventHandler(btnLevel2StoppageCauseCode_Click);
			// 
			// btnLevel2StoppageCauseCode22
			// 
			btnLevel2StoppageCauseCode22.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2StoppageCauseCode22.Appearance.Options.UseFont = true;
			btnLevel2StoppageCauseCode22.Appearance.Options.UseTextOptions = true;
			btnLevel2StoppageCauseCode22.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel2StoppageCauseCode22.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel2StoppageCauseCode22.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel2StoppageCauseCode22.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2StoppageCauseCode22.Location = new System.Drawing.Point(663, 387);
			btnLevel2StoppageCauseCode22.Name = "btnLevel2StoppageCauseCode22";
			btnLevel2StoppageCauseCode22.Size = new System.Drawing.Size(214, 122);
			btnLevel2StoppageCauseCode22.TabIndex = 2;
			btnLevel2StoppageCauseCode22.Click += new System.EventHandler(btnLevel2StoppageCauseCode_Click);
			// 
			// btnLevel2StoppageCauseCode21
			// 
			btnLevel2StoppageCauseCode21.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2StoppageCauseCode21.Appearance.Options.UseFont = true;
			btnLevel2StoppageCauseCode21.Appearance.Options.UseTextOptions = true;
			btnLevel2StoppageCauseCode21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel2StoppageCauseCode21.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel2StoppageCauseCode21.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel2StoppageCauseCode21.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2StoppageCauseCode21.Location = new System.Drawing.Point(443, 387);
			btnLevel2StoppageCauseCode21.Name = "btnLevel2StoppageCauseCode21";
			btnLevel2StoppageCauseCode21.Size = new System.Drawing.Size(214, 122);
			btnLevel2StoppageCauseCode21.TabIndex = 2;
			btnLevel2StoppageCauseCode21.Click += new System.EventHandler(btnLevel2StoppageCauseCode_Click);
			// 
			// btnLevel2StoppageCauseCode20
			// 
			btnLevel2StoppageCauseCode20.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2StoppageCauseCode20.Appearance.Options.UseFont = true;
			btnLevel2StoppageCauseCode20.Appearance.Options.UseTextOptions = true;
			btnLevel2StoppageCauseCode20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel2StoppageCauseCode20.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel2StoppageCauseCode20.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel2StoppageCauseCode20.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2StoppageCauseCode20.Location = new System.Drawing.Point(223, 387);
			btnLevel2StoppageCauseCode20.Name = "btnLevel2StoppageCauseCode20";
			btnLevel2StoppageCauseCode20.Size = new System.Drawing.Size(214, 122);
			btnLevel2StoppageCauseCode20.TabIndex = 2;
			btnLevel2StoppageCauseCode20.Click += new System.EventHandler(btnLevel2StoppageCauseCode_Click);
			// 
			// btnLevel2StoppageCauseCode19
			// 
			btnLevel2StoppageCauseCode19.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2StoppageCauseCode19.Appearance.Options.UseFont = true;
			btnLevel2StoppageCauseCode19.Appearance.Options.UseTextOptions = true;
			btnLevel2StoppageCauseCode19.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel2StoppageCauseCode19.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel2StoppageCauseCode19.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel2StoppageCauseCode19.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2StoppageCauseCode19.Location = new System.Drawing.Point(3, 387);
			btnLevel2StoppageCauseCode19.Name = "btnLevel2StoppageCauseCode19";
			btnLevel2StoppageCauseCode19.Size = new System.Drawing.Size(214, 122);
			btnLevel2StoppageCauseCode19.TabIndex = 2;
			btnLevel2StoppageCauseCode19.Click += new System.EventHandler(btnLevel2StoppageCauseCode_Click);
			// 
			// btnLevel2StoppageCauseCode18
			// 
			btnLevel2StoppageCauseCode18.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2StoppageCauseCode18.Appearance.Options.UseFont = true;
			btnLevel2StoppageCauseCode18.Appearance.Options.UseTextOptions = true;
			btnLevel2StoppageCauseCode18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel2StoppageCauseCode18.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel2StoppageCauseCode18.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel2StoppageCauseCode18.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2StoppageCauseCode18.Location = new System.Drawing.Point(1103, 259);
			btnLevel2StoppageCauseCode18.Name = "btnLevel2StoppageCauseCode18";
			btnLevel2StoppageCauseCode18.Size = new System.Drawing.Size(220, 122);
			btnLevel2StoppageCauseCode18.TabIndex = 2;
			btnLevel2StoppageCauseCode18.Click += new System.EventHandler(btnLevel2StoppageCauseCode_Click);
			// 
			// btnLevel2StoppageCauseCode17
			// 
			btnLevel2StoppageCauseCode17.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2StoppageCauseCode17.Appearance.Options.UseFont = true;
			btnLevel2StoppageCauseCode17.Appearance.Options.UseTextOptions = true;
			btnLevel2StoppageCauseCode17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel2StoppageCauseCode17.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel2StoppageCauseCode17.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel2StoppageCauseCode17.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2StoppageCauseCode17.Location = new System.Drawing.Point(883, 259);
			btnLevel2StoppageCauseCode17.Name = "btnLevel2StoppageCauseCode17";
			btnLevel2StoppageCauseCode17.Size = new System.Drawing.Size(214, 122);
			btnLevel2StoppageCauseCode17.TabIndex = 2;
			btnLevel2StoppageCauseCode17.Click += new System.EventHandler(btnLevel2StoppageCauseCode_Click);
			// 
			// btnLevel2StoppageCauseCode16
			// 
			btnLevel2StoppageCauseCode16.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2StoppageCauseCode16.Appearance.Options.UseFont = true;
			btnLevel2StoppageCauseCode16.Appearance.Options.UseTextOptions = true;
			btnLevel2StoppageCauseCode16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel2StoppageCauseCode16.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel2StoppageCauseCode16.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel2StoppageCauseCode16.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2StoppageCauseCode16.Location = new System.Drawing.Point(663, 259);
			btnLevel2StoppageCauseCode16.Name = "btnLevel2StoppageCauseCode16";
			btnLevel2StoppageCauseCode16.Size = new System.Drawing.Size(214, 122);
			btnLevel2StoppageCauseCode16.TabIndex = 2;
			btnLevel2StoppageCauseCode16.Click += new System.EventHandler(btnLevel2StoppageCauseCode_Click);
			// 
			// btnLevel2StoppageCauseCode15
			// 
			btnLevel2StoppageCauseCode15.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2StoppageCauseCode15.Appearance.Options.UseFont = true;
			btnLevel2StoppageCauseCode15.Appearance.Options.UseTextOptions = true;
			btnLevel2StoppageCauseCode15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel2StoppageCauseCode15.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel2StoppageCauseCode15.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel2StoppageCauseCode15.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2StoppageCauseCode15.Location = new System.Drawing.Point(443, 259);
			btnLevel2StoppageCauseCode15.Name = "btnLevel2StoppageCauseCode15";
			btnLevel2StoppageCauseCode15.Size = new System.Drawing.Size(214, 122);
			btnLevel2StoppageCauseCode15.TabIndex = 2;
			btnLevel2StoppageCauseCode15.Click += new System.EventHandler(btnLevel2StoppageCauseCode_Click);
			// 
			// btnLevel2StoppageCauseCode14
			// 
			btnLevel2StoppageCauseCode14.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2StoppageCauseCode14.Appearance.Options.UseFont = true;
			btnLevel2StoppageCauseCode14.Appearance.Options.UseTextOptions = true;
			btnLevel2StoppageCauseCode14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel2StoppageCauseCode14.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel2StoppageCauseCode14.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel2StoppageCauseCode14.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2StoppageCauseCode14.Location = new System.Drawing.Point(223, 259);
			btnLevel2StoppageCauseCode14.Name = "btnLevel2StoppageCauseCode14";
			btnLevel2StoppageCauseCode14.Size = new System.Drawing.Size(214, 122);
			btnLevel2StoppageCauseCode14.TabIndex = 2;
			btnLevel2StoppageCauseCode14.Click += new System.EventHandler(btnLevel2StoppageCauseCode_Click);
			// 
			// btnLevel2StoppageCauseCode13
			// 
			btnLevel2StoppageCauseCode13.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2StoppageCauseCode13.Appearance.Options.UseFont = true;
			btnLevel2StoppageCauseCode13.Appearance.Options.UseTextOptions = true;
			btnLevel2StoppageCauseCode13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel2StoppageCauseCode13.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel2StoppageCauseCode13.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel2StoppageCauseCode13.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2StoppageCauseCode13.Location = new System.Drawing.Point(3, 259);
			btnLevel2StoppageCauseCode13.Name = "btnLevel2StoppageCauseCode13";
			btnLevel2StoppageCauseCode13.Size = new System.Drawing.Size(214, 122);
			btnLevel2StoppageCauseCode13.TabIndex = 2;
			btnLevel2StoppageCauseCode13.Click += new System.EventHandler(btnLevel2StoppageCauseCode_Click);
			// 
			// btnLevel2StoppageCauseCode12
			// 
			btnLevel2StoppageCauseCode12.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2StoppageCauseCode12.Appearance.Options.UseFont = true;
			btnLevel2StoppageCauseCode12.Appearance.Options.UseTextOptions = true;
			btnLevel2StoppageCauseCode12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel2StoppageCauseCode12.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel2StoppageCauseCode12.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel2StoppageCauseCode12.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2StoppageCauseCode12.Location = new System.Drawing.Point(1103, 131);
			btnLevel2StoppageCauseCode12.Name = "btnLevel2StoppageCauseCode12";
			btnLevel2StoppageCauseCode12.Size = new System.Drawing.Size(220, 122);
			btnLevel2StoppageCauseCode12.TabIndex = 2;
			btnLevel2StoppageCauseCode12.Click += new System.EventHandler(btnLevel2StoppageCauseCode_Click);
			// 
			// btnLevel2StoppageCauseCode11
			// 
			btnLevel2StoppageCauseCode11.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2StoppageCauseCode11.Appearance.Options.UseFont = true;
			btnLevel2StoppageCauseCode11.Appearance.Options.UseTextOptions = true;
			btnLevel2StoppageCauseCode11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel2StoppageCauseCode11.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel2StoppageCauseCode11.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel2StoppageCauseCode11.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2StoppageCauseCode11.Location = new System.Drawing.Point(883, 131);
			btnLevel2StoppageCauseCode11.Name = "btnLevel2StoppageCauseCode11";
			btnLevel2StoppageCauseCode11.Size = new System.Drawing.Size(214, 122);
			btnLevel2StoppageCauseCode11.TabIndex = 2;
			btnLevel2StoppageCauseCode11.Click += new System.EventHandler(btnLevel2StoppageCauseCode_Click);
			// 
			// btnLevel2StoppageCauseCode10
			// 
			btnLevel2StoppageCauseCode10.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2StoppageCauseCode10.Appearance.Options.UseFont = true;
			btnLevel2StoppageCauseCode10.Appearance.Options.UseTextOptions = true;
			btnLevel2StoppageCauseCode10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel2StoppageCauseCode10.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel2StoppageCauseCode10.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel2StoppageCauseCode10.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2StoppageCauseCode10.Location = new System.Drawing.Point(663, 131);
			btnLevel2StoppageCauseCode10.Name = "btnLevel2StoppageCauseCode10";
			btnLevel2StoppageCauseCode10.Size = new System.Drawing.Size(214, 122);
			btnLevel2StoppageCauseCode10.TabIndex = 2;
			btnLevel2StoppageCauseCode10.Click += new System.EventHandler(btnLevel2StoppageCauseCode_Click);
			// 
			// btnLevel2StoppageCauseCode9
			// 
			btnLevel2StoppageCauseCode9.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2StoppageCauseCode9.Appearance.Options.UseFont = true;
			btnLevel2StoppageCauseCode9.Appearance.Options.UseTextOptions = true;
			btnLevel2StoppageCauseCode9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel2StoppageCauseCode9.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel2StoppageCauseCode9.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel2StoppageCauseCode9.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2StoppageCauseCode9.Location = new System.Drawing.Point(443, 131);
			btnLevel2StoppageCauseCode9.Name = "btnLevel2StoppageCauseCode9";
			btnLevel2StoppageCauseCode9.Size = new System.Drawing.Size(214, 122);
			btnLevel2StoppageCauseCode9.TabIndex = 2;
			btnLevel2StoppageCauseCode9.Click += new System.EventHandler(btnLevel2StoppageCauseCode_Click);
			// 
			// btnLevel2StoppageCauseCode8
			// 
			btnLevel2StoppageCauseCode8.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2StoppageCauseCode8.Appearance.Options.UseFont = true;
			btnLevel2StoppageCauseCode8.Appearance.Options.UseTextOptions = true;
			btnLevel2StoppageCauseCode8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel2StoppageCauseCode8.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel2StoppageCauseCode8.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel2StoppageCauseCode8.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2StoppageCauseCode8.Location = new System.Drawing.Point(223, 131);
			btnLevel2StoppageCauseCode8.Name = "btnLevel2StoppageCauseCode8";
			btnLevel2StoppageCauseCode8.Size = new System.Drawing.Size(214, 122);
			btnLevel2StoppageCauseCode8.TabIndex = 2;
			btnLevel2StoppageCauseCode8.Click += new System.EventHandler(btnLevel2StoppageCauseCode_Click);
			// 
			// btnLevel2StoppageCauseCode7
			// 
			btnLevel2StoppageCauseCode7.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2StoppageCauseCode7.Appearance.Options.UseFont = true;
			btnLevel2StoppageCauseCode7.Appearance.Options.UseTextOptions = true;
			btnLevel2StoppageCauseCode7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel2StoppageCauseCode7.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel2StoppageCauseCode7.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel2StoppageCauseCode7.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2StoppageCauseCode7.Location = new System.Drawing.Point(3, 131);
			btnLevel2StoppageCauseCode7.Name = "btnLevel2StoppageCauseCode7";
			btnLevel2StoppageCauseCode7.Size = new System.Drawing.Size(214, 122);
			btnLevel2StoppageCauseCode7.TabIndex = 2;
			btnLevel2StoppageCauseCode7.Click += new System.EventHandler(btnLevel2StoppageCauseCode_Click);
			// 
			// btnLevel2StoppageCauseCode6
			// 
			btnLevel2StoppageCauseCode6.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2StoppageCauseCode6.Appearance.Options.UseFont = true;
			btnLevel2StoppageCauseCode6.Appearance.Options.UseTextOptions = true;
			btnLevel2StoppageCauseCode6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel2StoppageCauseCode6.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel2StoppageCauseCode6.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel2StoppageCauseCode6.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2StoppageCauseCode6.Location = new System.Drawing.Point(1103, 3);
			btnLevel2StoppageCauseCode6.Name = "btnLevel2StoppageCauseCode6";
			btnLevel2StoppageCauseCode6.Size = new System.Drawing.Size(220, 122);
			btnLevel2StoppageCauseCode6.TabIndex = 2;
			btnLevel2StoppageCauseCode6.Click += new System.EventHandler(btnLevel2StoppageCauseCode_Click);
			// 
			// btnLevel2StoppageCauseCode5
			// 
			btnLevel2StoppageCauseCode5.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2StoppageCauseCode5.Appearance.Options.UseFont = true;
			btnLevel2StoppageCauseCode5.Appearance.Options.UseTextOptions = true;
			btnLevel2StoppageCauseCode5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel2StoppageCauseCode5.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel2StoppageCauseCode5.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel2StoppageCauseCode5.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2StoppageCauseCode5.Location = new System.Drawing.Point(883, 3);
			btnLevel2StoppageCauseCode5.Name = "btnLevel2StoppageCauseCode5";
			btnLevel2StoppageCauseCode5.Size = new System.Drawing.Size(214, 122);
			btnLevel2StoppageCauseCode5.TabIndex = 2;
			btnLevel2StoppageCauseCode5.Click += new System.EventHandler(btnLevel2StoppageCauseCode_Click);
			// 
			// btnLevel2StoppageCauseCode4
			// 
			btnLevel2StoppageCauseCode4.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2StoppageCauseCode4.Appearance.Options.UseFont = true;
			btnLevel2StoppageCauseCode4.Appearance.Options.UseTextOptions = true;
			btnLevel2StoppageCauseCode4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel2StoppageCauseCode4.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel2StoppageCauseCode4.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel2StoppageCauseCode4.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2StoppageCauseCode4.Location = new System.Drawing.Point(663, 3);
			btnLevel2StoppageCauseCode4.Name = "btnLevel2StoppageCauseCode4";
			btnLevel2StoppageCauseCode4.Size = new System.Drawing.Size(214, 122);
			btnLevel2StoppageCauseCode4.TabIndex = 2;
			btnLevel2StoppageCauseCode4.Click += new System.EventHandler(btnLevel2StoppageCauseCode_Click);
			// 
			// btnLevel2StoppageCauseCode3
			// 
			btnLevel2StoppageCauseCode3.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2StoppageCauseCode3.Appearance.Options.UseFont = true;
			btnLevel2StoppageCauseCode3.Appearance.Options.UseTextOptions = true;
			btnLevel2StoppageCauseCode3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel2StoppageCauseCode3.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel2StoppageCauseCode3.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel2StoppageCauseCode3.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2StoppageCauseCode3.Location = new System.Drawing.Point(443, 3);
			btnLevel2StoppageCauseCode3.Name = "btnLevel2StoppageCauseCode3";
			btnLevel2StoppageCauseCode3.Size = new System.Drawing.Size(214, 122);
			btnLevel2StoppageCauseCode3.TabIndex = 2;
			btnLevel2StoppageCauseCode3.Click += new System.EventHandler(btnLevel2StoppageCauseCode_Click);
			// 
			// btnLevel2StoppageCauseCode2
			// 
			btnLevel2StoppageCauseCode2.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2StoppageCauseCode2.Appearance.Options.UseFont = true;
			btnLevel2StoppageCauseCode2.Appearance.Options.UseTextOptions = true;
			btnLevel2StoppageCauseCode2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel2StoppageCauseCode2.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel2StoppageCauseCode2.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel2StoppageCauseCode2.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2StoppageCauseCode2.Location = new System.Drawing.Point(223, 3);
			btnLevel2StoppageCauseCode2.Name = "btnLevel2StoppageCauseCode2";
			btnLevel2StoppageCauseCode2.Size = new System.Drawing.Size(214, 122);
			btnLevel2StoppageCauseCode2.TabIndex = 2;
			btnLevel2StoppageCauseCode2.Click += new System.EventHandler(btnLevel2StoppageCauseCode_Click);
			// 
			// btnLevel2StoppageCauseCode1
			// 
			btnLevel2StoppageCauseCode1.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2StoppageCauseCode1.Appearance.Options.UseFont = true;
			btnLevel2StoppageCauseCode1.Appearance.Options.UseTextOptions = true;
			btnLevel2StoppageCauseCode1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel2StoppageCauseCode1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel2StoppageCauseCode1.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel2StoppageCauseCode1.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2StoppageCauseCode1.Location = new System.Drawing.Point(3, 3);
			btnLevel2StoppageCauseCode1.Name = "btnLevel2StoppageCauseCode1";
			btnLevel2StoppageCauseCode1.Size = new System.Drawing.Size(214, 122);
			btnLevel2StoppageCauseCode1.TabIndex = 1;
			btnLevel2StoppageCauseCode1.Click += new System.EventHandler(btnLevel2StoppageCauseCode_Click);
			// 
			// btnLevel2Close
			// 
			btnLevel2Close.Appearance.BackColor = System.Drawing.Color.Black;
			btnLevel2Close.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel2Close.Appearance.ForeColor = System.Drawing.Color.White;
			btnLevel2Close.Appearance.Options.UseBackColor = true;
			btnLevel2Close.Appearance.Options.UseFont = true;
			btnLevel2Close.Appearance.Options.UseForeColor = true;
			btnLevel2Close.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel2Close.Location = new System.Drawing.Point(1103, 515);
			btnLevel2Close.Name = "btnLevel2Close";
			btnLevel2Close.Size = new System.Drawing.Size(220, 125);
			btnLevel2Close.TabIndex = 2;
			btnLevel2Close.Text = "İPTAL";
			btnLevel2Close.Click += new System.EventHandler(btnClose_Click);
			// 
			// xtpLevel3
			// 
			xtpLevel3.Controls.Add(tableLayoutPanel3);
			xtpLevel3.Name = "xtpLevel3";
			xtpLevel3.Size = new System.Drawing.Size(1326, 643);
			xtpLevel3.Text = "xtraTabPage1";
			// 
			// tableLayoutPanel3
			// 
			tableLayoutPanel3.ColumnCount = 6;
			tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			tableLayoutPanel3.Controls.Add(btnLevel3StoppageCauseCode29, 4, 4);
			tableLayoutPanel3.Controls.Add(btnLevel3StoppageCauseCode28, 3, 4);
			tableLayoutPanel3.Controls.Add(btnLevel3StoppageCauseCode27, 2, 4);
			tableLayoutPanel3.Controls.Add(btnLevel3StoppageCauseCode26, 1, 4);
			tableLayoutPanel3.Controls.Add(btnLevel3StoppageCauseCode25, 0, 4);
			tableLayoutPanel3.Controls.Add(btnLevel3StoppageCauseCode24, 5, 3);
			tableLayoutPanel3.Controls.Add(btnLevel3StoppageCauseCode23, 4, 3);
			tableLayoutPanel3.Controls.Add(btnLevel3StoppageCauseCode22, 3, 3);
			tableLayoutPanel3.Controls.Add(btnLevel3StoppageCauseCode21, 2, 3);
			tableLayoutPanel3.Controls.Add(btnLevel3StoppageCauseCode20, 1, 3);
			tableLayoutPanel3.Controls.Add(btnLevel3StoppageCauseCode19, 0, 3);
			tableLayoutPanel3.Controls.Add(btnLevel3StoppageCauseCode18, 5, 2);
			tableLayoutPanel3.Controls.Add(btnLevel3StoppageCauseCode17, 4, 2);
			tableLayoutPanel3.Controls.Add(btnLevel3StoppageCauseCode16, 3, 2);
			tableLayoutPanel3.Controls.Add(btnLevel3StoppageCauseCode15, 2, 2);
			tableLayoutPanel3.Controls.Add(btnLevel3StoppageCauseCode14, 1, 2);
			tableLayoutPanel3.Controls.Add(btnLevel3StoppageCauseCode13, 0, 2);
			tableLayoutPanel3.Controls.Add(btnLevel3StoppageCauseCode12, 5, 1);
			tableLayoutPanel3.Controls.Add(btnLevel3StoppageCauseCode11, 4, 1);
			tableLayoutPanel3.Controls.Add(btnLevel3StoppageCauseCode10, 3, 1);
			tableLayoutPanel3.Controls.Add(btnLevel3StoppageCauseCode9, 2, 1);
			tableLayoutPanel3.Controls.Add(btnLevel3StoppageCauseCode8, 1, 1);
			tableLayoutPanel3.Controls.Add(btnLevel3StoppageCauseCode7, 0, 1);
			tableLayoutPanel3.Controls.Add(btnLevel3StoppageCauseCode6, 5, 0);
			tableLayoutPanel3.Controls.Add(btnLevel3StoppageCauseCode5, 4, 0);
			tableLayoutPanel3.Controls.Add(btnLevel3StoppageCauseCode4, 3, 0);
			tableLayoutPanel3.Controls.Add(btnLevel3StoppageCauseCode3, 2, 0);
			tableLayoutPanel3.Controls.Add(btnLevel3StoppageCauseCode2, 1, 0);
			tableLayoutPanel3.Controls.Add(btnLevel3StoppageCauseCode1, 0, 0);
			tableLayoutPanel3.Controls.Add(btnLevel3Close, 5, 4);
			tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanel3.Name = "tableLayoutPanel3";
			tableLayoutPanel3.RowCount = 5;
			tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
			tableLayoutPanel3.Size = new System.Drawing.Size(1326, 643);
			tableLayoutPanel3.TabIndex = 2;
			// 
			// btnLevel3StoppageCauseCode29
			// 
			btnLevel3StoppageCauseCode29.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3StoppageCauseCode29.Appearance.Options.UseFont = true;
			btnLevel3StoppageCauseCode29.Appearance.Options.UseTextOptions = true;
			btnLevel3StoppageCauseCode29.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel3StoppageCauseCode29.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel3StoppageCauseCode29.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel3StoppageCauseCode29.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3StoppageCauseCode29.Location = new System.Drawing.Point(883, 515);
			btnLevel3StoppageCauseCode29.Name = "btnLevel3StoppageCauseCode29";
			btnLevel3StoppageCauseCode29.Size = new System.Drawing.Size(214, 125);
			btnLevel3StoppageCauseCode29.TabIndex = 2;
			btnLevel3StoppageCauseCode29.Click += new System.EventHandler(btnLevel3StoppageCauseCode_Click);
			// 
			// btnLevel3StoppageCauseCode28
			// 
			btnLevel3StoppageCauseCode28.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3StoppageCauseCode28.Appearance.Options.UseFont = true;
			btnLevel3StoppageCauseCode28.Appearance.Options.UseTextOptions = true;
			btnLevel3StoppageCauseCode28.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel3StoppageCauseCode28.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel3StoppageCauseCode28.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel3StoppageCauseCode28.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3StoppageCauseCode28.Location = new System.Drawing.Point(663, 515);
			btnLevel3StoppageCauseCode28.Name = "btnLevel3StoppageCauseCode28";
			btnLevel3StoppageCauseCode28.Size = new System.Drawing.Size(214, 125);
			btnLevel3StoppageCauseCode28.TabIndex = 2;
			btnLevel3StoppageCauseCode28.Click += new System.EventHandler(btnLevel3StoppageCauseCode_Click);
			// 
			// btnLevel3StoppageCauseCode27
			// 
			btnLevel3StoppageCauseCode27.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3StoppageCauseCode27.Appearance.Options.UseFont = true;
			btnLevel3StoppageCauseCode27.Appearance.Options.UseTextOptions = true;
			btnLevel3StoppageCauseCode27.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel3StoppageCauseCode27.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel3StoppageCauseCode27.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel3StoppageCauseCode27.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3StoppageCauseCode27.Location = new System.Drawing.Point(443, 515);
			btnLevel3StoppageCauseCode27.Name = "btnLevel3StoppageCauseCode27";
			btnLevel3StoppageCauseCode27.Size = new System.Drawing.Size(214, 125);
			btnLevel3StoppageCauseCode27.TabIndex = 2;
			btnLevel3StoppageCauseCode27.Click += new System.EventHandler(btnLevel3StoppageCauseCode_Click);
			// 
			// btnLevel3StoppageCauseCode26
			// 
			btnLevel3StoppageCauseCode26.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3StoppageCauseCode26.Appearance.Options.UseFont = true;
			btnLevel3StoppageCauseCode26.Appearance.Options.UseTextOptions = true;
			btnLevel3StoppageCauseCode26.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel3StoppageCauseCode26.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel3StoppageCauseCode26.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel3StoppageCauseCode26.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3StoppageCauseCode26.Location = new System.Drawing.Point(223, 515);
			btnLevel3StoppageCauseCode26.Name = "btnLevel3StoppageCauseCode26";
			btnLevel3StoppageCauseCode26.Size = new System.Drawing.Size(214, 125);
			btnLevel3StoppageCauseCode26.TabIndex = 2;
			btnLevel3StoppageCauseCode26.Click += new System.EventHandler(btnLevel3StoppageCauseCode_Click);
			// 
			// btnLevel3StoppageCauseCode25
			// 
			btnLevel3StoppageCauseCode25.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3StoppageCauseCode25.Appearance.Options.UseFont = true;
			btnLevel3StoppageCauseCode25.Appearance.Options.UseTextOptions = true;
			btnLevel3StoppageCauseCode25.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel3StoppageCauseCode25.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel3StoppageCauseCode25.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel3StoppageCauseCode25.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3StoppageCauseCode25.Location = new System.Drawing.Point(3, 515);
			btnLevel3StoppageCauseCode25.Name = "btnLevel3StoppageCauseCode25";
			btnLevel3StoppageCauseCode25.Size = new System.Drawing.Size(214, 125);
			btnLevel3StoppageCauseCode25.TabIndex = 2;
			btnLevel3StoppageCauseCode25.Click += new System.EventHandler(btnLevel3StoppageCauseCode_Click);
			// 
			// btnLevel3StoppageCauseCode24
			// 
			btnLevel3StoppageCauseCode24.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3StoppageCauseCode24.Appearance.Options.UseFont = true;
			btnLevel3StoppageCauseCode24.Appearance.Options.UseTextOptions = true;
			btnLevel3StoppageCauseCode24.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel3StoppageCauseCode24.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel3StoppageCauseCode24.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel3StoppageCauseCode24.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3StoppageCauseCode24.Location = new System.Drawing.Point(1103, 387);
			btnLevel3StoppageCauseCode24.Name = "btnLevel3StoppageCauseCode24";
			btnLevel3StoppageCauseCode24.Size = new System.Drawing.Size(220, 122);
			btnLevel3StoppageCauseCode24.TabIndex = 2;
			btnLevel3StoppageCauseCode24.Click += new System.EventHandler(btnLevel3StoppageCauseCode_Click);
			// 
			// btnLevel3StoppageCauseCode23
			// 
			btnLevel3StoppageCauseCode23.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3StoppageCauseCode23.Appearance.Options.UseFont = true;
			btnLevel3StoppageCauseCode23.Appearance.Options.UseTextOptions = true;
			btnLevel3StoppageCauseCode23.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel3StoppageCauseCode23.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel3StoppageCauseCode23.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel3StoppageCauseCode23.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3StoppageCauseCode23.Location = new System.Drawing.Point(883, 387);
			btnLevel3StoppageCauseCode23.Name = "btnLevel3StoppageCauseCode23";
			btnLevel3StoppageCauseCode23.Size = new System.Drawing.Size(214, 122);
			btnLevel3StoppageCauseCode23.TabIndex = 2;
			btnLevel3StoppageCauseCode23.Click += new System.EventHandler(btnLevel3StoppageCauseCode_Click);
			// 
			// btnLevel3StoppageCauseCode22
			// 
			btnLevel3StoppageCauseCode22.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3StoppageCauseCode22.Appearance.Options.UseFont = true;
			btnLevel3StoppageCauseCode22.Appearance.Options.UseTextOptions = true;
			btnLevel3StoppageCauseCode22.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel3StoppageCauseCode22.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel3StoppageCauseCode22.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel3StoppageCauseCode22.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3StoppageCauseCode22.Location = new System.Drawing.Point(663, 387);
			btnLevel3StoppageCauseCode22.Name = "btnLevel3StoppageCauseCode22";
			btnLevel3StoppageCauseCode22.Size = new System.Drawing.Size(214, 122);
			btnLevel3StoppageCauseCode22.TabIndex = 2;
			btnLevel3StoppageCauseCode22.Click += new System.EventHandler(btnLevel3StoppageCauseCode_Click);
			// 
			// btnLevel3StoppageCauseCode21
			// 
			btnLevel3StoppageCauseCode21.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3StoppageCauseCode21.Appearance.Options.UseFont = true;
			btnLevel3StoppageCauseCode21.Appearance.Options.UseTextOptions = true;
			btnLevel3StoppageCauseCode21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel3StoppageCauseCode21.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel3StoppageCauseCode21.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel3StoppageCauseCode21.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3StoppageCauseCode21.Location = new System.Drawing.Point(443, 387);
			btnLevel3StoppageCauseCode21.Name = "btnLevel3StoppageCauseCode21";
			btnLevel3StoppageCauseCode21.Size = new System.Drawing.Size(214, 122);
			btnLevel3StoppageCauseCode21.TabIndex = 2;
			btnLevel3StoppageCauseCode21.Click += new System.EventHandler(btnLevel3StoppageCauseCode_Click);
			// 
			// btnLevel3StoppageCauseCode20
			// 
			btnLevel3StoppageCauseCode20.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3StoppageCauseCode20.Appearance.Options.UseFont = true;
			btnLevel3StoppageCauseCode20.Appearance.Options.UseTextOptions = true;
			btnLevel3StoppageCauseCode20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel3StoppageCauseCode20.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel3StoppageCauseCode20.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel3StoppageCauseCode20.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3StoppageCauseCode20.Location = new System.Drawing.Point(223, 387);
			btnLevel3StoppageCauseCode20.Name = "btnLevel3StoppageCauseCode20";
			btnLevel3StoppageCauseCode20.Size = new System.Drawing.Size(214, 122);
			btnLevel3StoppageCauseCode20.TabIndex = 2;
			btnLevel3StoppageCauseCode20.Click += new System.EventHandler(btnLevel3StoppageCauseCode_Click);
			// 
			// btnLevel3StoppageCauseCode19
			// 
			btnLevel3StoppageCauseCode19.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3StoppageCauseCode19.Appearance.Options.UseFont = true;
			btnLevel3StoppageCauseCode19.Appearance.Options.UseTextOptions = true;
			btnLevel3StoppageCauseCode19.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel3StoppageCauseCode19.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel3StoppageCauseCode19.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel3StoppageCauseCode19.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3StoppageCauseCode19.Location = new System.Drawing.Point(3, 387);
			btnLevel3StoppageCauseCode19.Name = "btnLevel3StoppageCauseCode19";
			btnLevel3StoppageCauseCode19.Size = new System.Drawing.Size(214, 122);
			btnLevel3StoppageCauseCode19.TabIndex = 2;
			btnLevel3StoppageCauseCode19.Click += new System.EventHandler(btnLevel3StoppageCauseCode_Click);
			// 
			// btnLevel3StoppageCauseCode18
			// 
			btnLevel3StoppageCauseCode18.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3StoppageCauseCode18.Appearance.Options.UseFont = true;
			btnLevel3StoppageCauseCode18.Appearance.Options.UseTextOptions = true;
			btnLevel3StoppageCauseCode18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel3StoppageCauseCode18.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel3StoppageCauseCode18.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel3StoppageCauseCode18.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3StoppageCauseCode18.Location = new System.Drawing.Point(1103, 259);
			btnLevel3StoppageCauseCode18.Name = "btnLevel3StoppageCauseCode18";
			btnLevel3StoppageCauseCode18.Size = new System.Drawing.Size(220, 122);
			btnLevel3StoppageCauseCode18.TabIndex = 2;
			btnLevel3StoppageCauseCode18.Click += new System.EventHandler(btnLevel3StoppageCauseCode_Click);
			// 
			// btnLevel3StoppageCauseCode17
			// 
			btnLevel3StoppageCauseCode17.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3StoppageCauseCode17.Appearance.Options.UseFont = true;
			btnLevel3StoppageCauseCode17.Appearance.Options.UseTextOptions = true;
			btnLevel3StoppageCauseCode17.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel3StoppageCauseCode17.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel3StoppageCauseCode17.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel3StoppageCauseCode17.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3StoppageCauseCode17.Location = new System.Drawing.Point(883, 259);
			btnLevel3StoppageCauseCode17.Name = "btnLevel3StoppageCauseCode17";
			btnLevel3StoppageCauseCode17.Size = new System.Drawing.Size(214, 122);
			btnLevel3StoppageCauseCode17.TabIndex = 2;
			btnLevel3StoppageCauseCode17.Click += new System.EventHandler(btnLevel3StoppageCauseCode_Click);
			// 
			// btnLevel3StoppageCauseCode16
			// 
			btnLevel3StoppageCauseCode16.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3StoppageCauseCode16.Appearance.Options.UseFont = true;
			btnLevel3StoppageCauseCode16.Appearance.Options.UseTextOptions = true;
			btnLevel3StoppageCauseCode16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel3StoppageCauseCode16.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel3StoppageCauseCode16.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel3StoppageCauseCode16.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3StoppageCauseCode16.Location = new System.Drawing.Point(663, 259);
			btnLevel3StoppageCauseCode16.Name = "btnLevel3StoppageCauseCode16";
			btnLevel3StoppageCauseCode16.Size = new System.Drawing.Size(214, 122);
			btnLevel3StoppageCauseCode16.TabIndex = 2;
			btnLevel3StoppageCauseCode16.Click += new System.EventHandler(btnLevel3StoppageCauseCode_Click);
			// 
			// btnLevel3StoppageCauseCode15
			// 
			btnLevel3StoppageCauseCode15.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3StoppageCauseCode15.Appearance.Options.UseFont = true;
			btnLevel3StoppageCauseCode15.Appearance.Options.UseTextOptions = true;
			btnLevel3StoppageCauseCode15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel3StoppageCauseCode15.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel3StoppageCauseCode15.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel3StoppageCauseCode15.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3StoppageCauseCode15.Location = new System.Drawing.Point(443, 259);
			btnLevel3StoppageCauseCode15.Name = "btnLevel3StoppageCauseCode15";
			btnLevel3StoppageCauseCode15.Size = new System.Drawing.Size(214, 122);
			btnLevel3StoppageCauseCode15.TabIndex = 2;
			btnLevel3StoppageCauseCode15.Click += new System.EventHandler(btnLevel3StoppageCauseCode_Click);
			// 
			// btnLevel3StoppageCauseCode14
			// 
			btnLevel3StoppageCauseCode14.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3StoppageCauseCode14.Appearance.Options.UseFont = true;
			btnLevel3StoppageCauseCode14.Appearance.Options.UseTextOptions = true;
			btnLevel3StoppageCauseCode14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel3StoppageCauseCode14.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel3StoppageCauseCode14.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel3StoppageCauseCode14.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3StoppageCauseCode14.Location = new System.Drawing.Point(223, 259);
			btnLevel3StoppageCauseCode14.Name = "btnLevel3StoppageCauseCode14";
			btnLevel3StoppageCauseCode14.Size = new System.Drawing.Size(214, 122);
			btnLevel3StoppageCauseCode14.TabIndex = 2;
			btnLevel3StoppageCauseCode14.Click += new System.EventHandler(btnLevel3StoppageCauseCode_Click);
			// 
			// btnLevel3StoppageCauseCode13
			// 
			btnLevel3StoppageCauseCode13.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3StoppageCauseCode13.Appearance.Options.UseFont = true;
			btnLevel3StoppageCauseCode13.Appearance.Options.UseTextOptions = true;
			btnLevel3StoppageCauseCode13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel3StoppageCauseCode13.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel3StoppageCauseCode13.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel3StoppageCauseCode13.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3StoppageCauseCode13.Location = new System.Drawing.Point(3, 259);
			btnLevel3StoppageCauseCode13.Name = "btnLevel3StoppageCauseCode13";
			btnLevel3StoppageCauseCode13.Size = new System.Drawing.Size(214, 122);
			btnLevel3StoppageCauseCode13.TabIndex = 2;
			btnLevel3StoppageCauseCode13.Click += new System.EventHandler(btnLevel3StoppageCauseCode_Click);
			// 
			// btnLevel3StoppageCauseCode12
			// 
			btnLevel3StoppageCauseCode12.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3StoppageCauseCode12.Appearance.Options.UseFont = true;
			btnLevel3StoppageCauseCode12.Appearance.Options.UseTextOptions = true;
			btnLevel3StoppageCauseCode12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel3StoppageCauseCode12.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel3StoppageCauseCode12.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel3StoppageCauseCode12.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3StoppageCauseCode12.Location = new System.Drawing.Point(1103, 131);
			btnLevel3StoppageCauseCode12.Name = "btnLevel3StoppageCauseCode12";
			btnLevel3StoppageCauseCode12.Size = new System.Drawing.Size(220, 122);
			btnLevel3StoppageCauseCode12.TabIndex = 2;
			btnLevel3StoppageCauseCode12.Click += new System.EventHandler(btnLevel3StoppageCauseCode_Click);
			// 
			// btnLevel3StoppageCauseCode11
			// 
			btnLevel3StoppageCauseCode11.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3StoppageCauseCode11.Appearance.Options.UseFont = true;
			btnLevel3StoppageCauseCode11.Appearance.Options.UseTextOptions = true;
			btnLevel3StoppageCauseCode11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel3StoppageCauseCode11.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel3StoppageCauseCode11.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel3StoppageCauseCode11.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3StoppageCauseCode11.Location = new System.Drawing.Point(883, 131);
			btnLevel3StoppageCauseCode11.Name = "btnLevel3StoppageCauseCode11";
			btnLevel3StoppageCauseCode11.Size = new System.Drawing.Size(214, 122);
			btnLevel3StoppageCauseCode11.TabIndex = 2;
			btnLevel3StoppageCauseCode11.Click += new System.EventHandler(btnLevel3StoppageCauseCode_Click);
			// 
			// btnLevel3StoppageCauseCode10
			// 
			btnLevel3StoppageCauseCode10.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3StoppageCauseCode10.Appearance.Options.UseFont = true;
			btnLevel3StoppageCauseCode10.Appearance.Options.UseTextOptions = true;
			btnLevel3StoppageCauseCode10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel3StoppageCauseCode10.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel3StoppageCauseCode10.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel3StoppageCauseCode10.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3StoppageCauseCode10.Location = new System.Drawing.Point(663, 131);
			btnLevel3StoppageCauseCode10.Name = "btnLevel3StoppageCauseCode10";
			btnLevel3StoppageCauseCode10.Size = new System.Drawing.Size(214, 122);
			btnLevel3StoppageCauseCode10.TabIndex = 2;
			btnLevel3StoppageCauseCode10.Click += new System.EventHandler(btnLevel3StoppageCauseCode_Click);
			// 
			// btnLevel3StoppageCauseCode9
			// 
			btnLevel3StoppageCauseCode9.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3StoppageCauseCode9.Appearance.Options.UseFont = true;
			btnLevel3StoppageCauseCode9.Appearance.Options.UseTextOptions = true;
			btnLevel3StoppageCauseCode9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel3StoppageCauseCode9.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel3StoppageCauseCode9.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel3StoppageCauseCode9.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3StoppageCauseCode9.Location = new System.Drawing.Point(443, 131);
			btnLevel3StoppageCauseCode9.Name = "btnLevel3StoppageCauseCode9";
			btnLevel3StoppageCauseCode9.Size = new System.Drawing.Size(214, 122);
			btnLevel3StoppageCauseCode9.TabIndex = 2;
			btnLevel3StoppageCauseCode9.Click += new System.EventHandler(btnLevel3StoppageCauseCode_Click);
			// 
			// btnLevel3StoppageCauseCode8
			// 
			btnLevel3StoppageCauseCode8.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3StoppageCauseCode8.Appearance.Options.UseFont = true;
			btnLevel3StoppageCauseCode8.Appearance.Options.UseTextOptions = true;
			btnLevel3StoppageCauseCode8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel3StoppageCauseCode8.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel3StoppageCauseCode8.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel3StoppageCauseCode8.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3StoppageCauseCode8.Location = new System.Drawing.Point(223, 131);
			btnLevel3StoppageCauseCode8.Name = "btnLevel3StoppageCauseCode8";
			btnLevel3StoppageCauseCode8.Size = new System.Drawing.Size(214, 122);
			btnLevel3StoppageCauseCode8.TabIndex = 2;
			btnLevel3StoppageCauseCode8.Click += new System.EventHandler(btnLevel3StoppageCauseCode_Click);
			// 
			// btnLevel3StoppageCauseCode7
			// 
			btnLevel3StoppageCauseCode7.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3StoppageCauseCode7.Appearance.Options.UseFont = true;
			btnLevel3StoppageCauseCode7.Appearance.Options.UseTextOptions = true;
			btnLevel3StoppageCauseCode7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel3StoppageCauseCode7.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel3StoppageCauseCode7.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel3StoppageCauseCode7.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3StoppageCauseCode7.Location = new System.Drawing.Point(3, 131);
			btnLevel3StoppageCauseCode7.Name = "btnLevel3StoppageCauseCode7";
			btnLevel3StoppageCauseCode7.Size = new System.Drawing.Size(214, 122);
			btnLevel3StoppageCauseCode7.TabIndex = 2;
			btnLevel3StoppageCauseCode7.Click += new System.EventHandler(btnLevel3StoppageCauseCode_Click);
			// 
			// btnLevel3StoppageCauseCode6
			// 
			btnLevel3StoppageCauseCode6.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3StoppageCauseCode6.Appearance.Options.UseFont = true;
			btnLevel3StoppageCauseCode6.Appearance.Options.UseTextOptions = true;
			btnLevel3StoppageCauseCode6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel3StoppageCauseCode6.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel3StoppageCauseCode6.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel3StoppageCauseCode6.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3StoppageCauseCode6.Location = new System.Drawing.Point(1103, 3);
			btnLevel3StoppageCauseCode6.Name = "btnLevel3StoppageCauseCode6";
			btnLevel3StoppageCauseCode6.Size = new System.Drawing.Size(220, 122);
			btnLevel3StoppageCauseCode6.TabIndex = 2;
			btnLevel3StoppageCauseCode6.Click += new System.EventHandler(btnLevel3StoppageCauseCode_Click);
			// 
			// btnLevel3StoppageCauseCode5
			// 
			btnLevel3StoppageCauseCode5.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3StoppageCauseCode5.Appearance.Options.UseFont = true;
			btnLevel3StoppageCauseCode5.Appearance.Options.UseTextOptions = true;
			btnLevel3StoppageCauseCode5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel3StoppageCauseCode5.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel3StoppageCauseCode5.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel3StoppageCauseCode5.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3StoppageCauseCode5.Location = new System.Drawing.Point(883, 3);
			btnLevel3StoppageCauseCode5.Name = "btnLevel3StoppageCauseCode5";
			btnLevel3StoppageCauseCode5.Size = new System.Drawing.Size(214, 122);
			btnLevel3StoppageCauseCode5.TabIndex = 2;
			btnLevel3StoppageCauseCode5.Click += new System.EventHandler(btnLevel3StoppageCauseCode_Click);
			// 
			// btnLevel3StoppageCauseCode4
			// 
			btnLevel3StoppageCauseCode4.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3StoppageCauseCode4.Appearance.Options.UseFont = true;
			btnLevel3StoppageCauseCode4.Appearance.Options.UseTextOptions = true;
			btnLevel3StoppageCauseCode4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel3StoppageCauseCode4.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel3StoppageCauseCode4.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel3StoppageCauseCode4.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3StoppageCauseCode4.Location = new System.Drawing.Point(663, 3);
			btnLevel3StoppageCauseCode4.Name = "btnLevel3StoppageCauseCode4";
			btnLevel3StoppageCauseCode4.Size = new System.Drawing.Size(214, 122);
			btnLevel3StoppageCauseCode4.TabIndex = 2;
			btnLevel3StoppageCauseCode4.Click += new System.EventHandler(btnLevel3StoppageCauseCode_Click);
			// 
			// btnLevel3StoppageCauseCode3
			// 
			btnLevel3StoppageCauseCode3.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3StoppageCauseCode3.Appearance.Options.UseFont = true;
			btnLevel3StoppageCauseCode3.Appearance.Options.UseTextOptions = true;
			btnLevel3StoppageCauseCode3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel3StoppageCauseCode3.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel3StoppageCauseCode3.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel3StoppageCauseCode3.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3StoppageCauseCode3.Location = new System.Drawing.Point(443, 3);
			btnLevel3StoppageCauseCode3.Name = "btnLevel3StoppageCauseCode3";
			btnLevel3StoppageCauseCode3.Size = new System.Drawing.Size(214, 122);
			btnLevel3StoppageCauseCode3.TabIndex = 2;
			btnLevel3StoppageCauseCode3.Click += new System.EventHandler(btnLevel3StoppageCauseCode_Click);
			// 
			// btnLevel3StoppageCauseCode2
			// 
			btnLevel3StoppageCauseCode2.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3StoppageCauseCode2.Appearance.Options.UseFont = true;
			btnLevel3StoppageCauseCode2.Appearance.Options.UseTextOptions = true;
			btnLevel3StoppageCauseCode2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel3StoppageCauseCode2.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel3StoppageCauseCode2.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel3StoppageCauseCode2.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3StoppageCauseCode2.Location = new System.Drawing.Point(223, 3);
			btnLevel3StoppageCauseCode2.Name = "btnLevel3StoppageCauseCode2";
			btnLevel3StoppageCauseCode2.Size = new System.Drawing.Size(214, 122);
			btnLevel3StoppageCauseCode2.TabIndex = 2;
			btnLevel3StoppageCauseCode2.Click += new System.EventHandler(btnLevel3StoppageCauseCode_Click);
			// 
			// btnLevel3StoppageCauseCode1
			// 
			btnLevel3StoppageCauseCode1.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3StoppageCauseCode1.Appearance.Options.UseFont = true;
			btnLevel3StoppageCauseCode1.Appearance.Options.UseTextOptions = true;
			btnLevel3StoppageCauseCode1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			btnLevel3StoppageCauseCode1.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			btnLevel3StoppageCauseCode1.AppearanceDisabled.Options.UseBackColor = true;
			btnLevel3StoppageCauseCode1.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3StoppageCauseCode1.Location = new System.Drawing.Point(3, 3);
			btnLevel3StoppageCauseCode1.Name = "btnLevel3StoppageCauseCode1";
			btnLevel3StoppageCauseCode1.Size = new System.Drawing.Size(214, 122);
			btnLevel3StoppageCauseCode1.TabIndex = 1;
			btnLevel3StoppageCauseCode1.Click += new System.EventHandler(btnLevel3StoppageCauseCode_Click);
			// 
			// btnLevel3Close
			// 
			btnLevel3Close.Appearance.BackColor = System.Drawing.Color.Black;
			btnLevel3Close.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
			btnLevel3Close.Appearance.ForeColor = System.Drawing.Color.White;
			btnLevel3Close.Appearance.Options.UseBackColor = true;
			btnLevel3Close.Appearance.Options.UseFont = true;
			btnLevel3Close.Appearance.Options.UseForeColor = true;
			btnLevel3Close.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLevel3Close.Location = new System.Drawing.Point(1103, 515);
			btnLevel3Close.Name = "btnLevel3Close";
			btnLevel3Close.Size = new System.Drawing.Size(220, 125);
			btnLevel3Close.TabIndex = 2;
			btnLevel3Close.Text = "İPTAL";
			btnLevel3Close.Click += new System.EventHandler(btnClose_Click);
			// 
			// DIZAYN_ProductionNotification_StartStoppage
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(1328, 668);
			Controls.Add(xtcStoppage);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "DIZAYN_ProductionNotification_StartStoppage";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Duruş Başlat";
			Load += new System.EventHandler(DIZAYN_ProductionNotification_StartStoppage_Load);
			((System.ComponentModel.ISupportInitialize)(xtcStoppage)).EndInit();
			xtcStoppage.ResumeLayout(false);
			xtpLevel1.ResumeLayout(false);
			tableLayoutPanel1.ResumeLayout(false);
			xtpLevel2.ResumeLayout(false);
			tableLayoutPanel2.ResumeLayout(false);
			xtpLevel3.ResumeLayout(false);
			tableLayoutPanel3.ResumeLayout(false);
			ResumeLayout(false);
		}

		#endregion
	}
}
