/*
 * Lays out the work-order section of the production notification form and finishes the form's
 * layout. A nine-column, six-row grid inside groupControl1 pairs bold caption labels with white
 * value labels. Below the header area, a banner row holds the instruction text and previous/next
 * buttons, and a ten-second timer is configured. The EndInit and ResumeLayout calls at the end
 * pair with BeginInit and SuspendLayout calls, which must already have run on the same objects.
 * Only then is deferred layout applied in one pass.
 */
namespace Pelroto.Forms.Sections.Production
{
    public partial class DIZAYN_ProductionNotification
    {
        private void InitializeComponentPart4()
        {
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "Stok Kodu";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(3, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl3.Size = new System.Drawing.Size(97, 23);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "Belge No";
            // 
            // groupControl1
            //
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.ForeColor = System.Drawing.Color.Maroon;
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.groupControl1.Controls.Add(this.tableLayoutPanel9);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(790, 297);
            this.groupControl1.TabIndex = 9;
            this.groupControl1.Text = "İş Emri Bilgileri";
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 9;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel9.Controls.Add(this.lblJobNo, 4, 0);
            this.tableLayoutPanel9.Controls.Add(this.labelControl78, 3, 0);
            this.tableLayoutPanel9.Controls.Add(this.lblOperationName, 3, 4);
            this.tableLayoutPanel9.Controls.Add(this.lblClientName, 3, 3);
            this.tableLayoutPanel9.Controls.Add(this.lblStockName, 3, 2);
            this.tableLayoutPanel9.Controls.Add(this.lblOperatorName, 3, 1);
            this.tableLayoutPanel9.Controls.Add(this.lblWorkorderTotalQuantity, 7, 0);
            this.tableLayoutPanel9.Controls.Add(this.lblWorkorderTotalQuantityUnit, 8, 0);
            this.tableLayoutPanel9.Controls.Add(this.lblQuantityInBoxUnit, 8, 5);
            this.tableLayoutPanel9.Controls.Add(this.lblQuantityInBox, 7, 5);
            this.tableLayoutPanel9.Controls.Add(this.lblWorkorderBalanceQuantityUnit, 5, 5);
            this.tableLayoutPanel9.Controls.Add(this.lblWorkorderBalanceQuantity, 4, 5);
            this.tableLayoutPanel9.Controls.Add(this.lblWorkorderProducedQuantityUnit, 2, 5);
            this.tableLayoutPanel9.Controls.Add(this.lblWorkorderProducedQuantity, 1, 5);
            this.tableLayoutPanel9.Controls.Add(this.lblOperationCode, 1, 4);
            this.tableLayoutPanel9.Controls.Add(this.lblClientCode, 1, 3);
            this.tableLayoutPanel9.Controls.Add(this.lblStockCode, 1, 2);
            this.tableLayoutPanel9.Controls.Add(this.lblOperatorCode, 1, 1);
            this.tableLayoutPanel9.Controls.Add(this.lblWorkorderNo, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.labelControl60, 6, 0);
            this.tableLayoutPanel9.Controls.Add(this.labelControl59, 6, 5);
            this.tableLayoutPanel9.Controls.Add(this.labelControl58, 3, 5);
            this.tableLayoutPanel9.Controls.Add(this.labelControl57, 0, 5);
            this.tableLayoutPanel9.Controls.Add(this.labelControl56, 0, 4);
            this.tableLayoutPanel9.Controls.Add(this.labelControl55, 0, 3);
            this.tableLayoutPanel9.Controls.Add(this.labelControl54, 0, 2);
            this.tableLayoutPanel9.Controls.Add(this.labelControl53, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.labelControl52, 0, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(2, 23);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 6;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(786, 272);
            this.tableLayoutPanel9.TabIndex = 9;
            // 
            // lblJobNo
            // 
            this.lblJobNo.Appearance.BackColor = System.Drawing.Color.White;
            this.lblJobNo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblJobNo.Appearance.Options.UseBackColor = true;
            this.lblJobNo.Appearance.Options.UseFont = true;
            this.lblJobNo.Appearance.Options.UseTextOptions = true;
            this.lblJobNo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblJobNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblJobNo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tableLayoutPanel9.SetColumnSpan(this.lblJobNo, 2);
            this.lblJobNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblJobNo.Location = new System.Drawing.Point(354, 3);
            this.lblJobNo.Name = "lblJobNo";
            this.lblJobNo.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblJobNo.Size = new System.Drawing.Size(150, 39);
            this.lblJobNo.TabIndex = 13;
            this.lblJobNo.TextChanged += new System.EventHandler(this.lblJobNo_TextChanged);
            // 
            // labelControl78
            // 
            this.labelControl78.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl78.Appearance.Options.UseFont = true;
            this.labelControl78.Appearance.Options.UseTextOptions = true;
            this.labelControl78.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl78.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl78.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl78.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl78.Location = new System.Drawing.Point(276, 3);
            this.labelControl78.Name = "labelControl78";
            this.labelControl78.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl78.Size = new System.Drawing.Size(72, 39);
            this.labelControl78.TabIndex = 12;
            this.labelControl78.Text = "İş No";
            // 
            // lblOperationName
            // 
            this.lblOperationName.Appearance.BackColor = System.Drawing.Color.White;
            this.lblOperationName.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOperationName.Appearance.Options.UseBackColor = true;
            this.lblOperationName.Appearance.Options.UseFont = true;
            this.lblOperationName.Appearance.Options.UseTextOptions = true;
            this.lblOperationName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOperationName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOperationName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tableLayoutPanel9.SetColumnSpan(this.lblOperationName, 6);
            this.lblOperationName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOperationName.Location = new System.Drawing.Point(276, 183);
            this.lblOperationName.Name = "lblOperationName";
            this.lblOperationName.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOperationName.Size = new System.Drawing.Size(507, 39);
            this.lblOperationName.TabIndex = 13;
            // 
            // lblClientName
            // 
            this.lblClientName.Appearance.BackColor = System.Drawing.Color.White;
            this.lblClientName.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblClientName.Appearance.Options.UseBackColor = true;
            this.lblClientName.Appearance.Options.UseFont = true;
            this.lblClientName.Appearance.Options.UseTextOptions = true;
            this.lblClientName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblClientName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblClientName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tableLayoutPanel9.SetColumnSpan(this.lblClientName, 6);
            this.lblClientName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblClientName.Location = new System.Drawing.Point(276, 138);
            this.lblClientName.Name = "lblClientName";
            this.lblClientName.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblClientName.Size = new System.Drawing.Size(507, 39);
            this.lblClientName.TabIndex = 13;
            // 
            // lblStockName
            // 
            this.lblStockName.Appearance.BackColor = System.Drawing.Color.White;
            this.lblStockName.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblStockName.Appearance.Options.UseBackColor = true;
            this.lblStockName.Appearance.Options.UseFont = true;
            this.lblStockName.Appearance.Options.UseTextOptions = true;
            this.lblStockName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblStockName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblStockName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tableLayoutPanel9.SetColumnSpan(this.lblStockName, 6);
            this.lblStockName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStockName.Location = new System.Drawing.Point(276, 93);
            this.lblStockName.Name = "lblStockName";
            this.lblStockName.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblStockName.Size = new System.Drawing.Size(507, 39);
            this.lblStockName.TabIndex = 13;
            // 
            // lblOperatorName
            // 
            this.lblOperatorName.Appearance.BackColor = System.Drawing.Color.White;
            this.lblOperatorName.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOperatorName.Appearance.Options.UseBackColor = true;
            this.lblOperatorName.Appearance.Options.UseFont = true;
            this.lblOperatorName.Appearance.Options.UseTextOptions = true;
            this.lblOperatorName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOperatorName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOperatorName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tableLayoutPanel9.SetColumnSpan(this.lblOperatorName, 6);
            this.lblOperatorName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOperatorName.Location = new System.Drawing.Point(276, 48);
            this.lblOperatorName.Name = "lblOperatorName";
            this.lblOperatorName.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOperatorName.Size = new System.Drawing.Size(507, 39);
            this.lblOperatorName.TabIndex = 13;
            // 
            // lblWorkorderTotalQuantity
            // 
            this.lblWorkorderTotalQuantity.Appearance.BackColor = System.Drawing.Color.White;
            this.lblWorkorderTotalQuantity.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblWorkorderTotalQuantity.Appearance.Options.UseBackColor = true;
            this.lblWorkorderTotalQuantity.Appearance.Options.UseFont = true;
            this.lblWorkorderTotalQuantity.Appearance.Options.UseTextOptions = true;
            this.lblWorkorderTotalQuantity.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblWorkorderTotalQuantity.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWorkorderTotalQuantity.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblWorkorderTotalQuantity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWorkorderTotalQuantity.Location = new System.Drawing.Point(627, 3);
            this.lblWorkorderTotalQuantity.Name = "lblWorkorderTotalQuantity";
            this.lblWorkorderTotalQuantity.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblWorkorderTotalQuantity.Size = new System.Drawing.Size(72, 39);
            this.lblWorkorderTotalQuantity.TabIndex = 13;
            // 
            // lblWorkorderTotalQuantityUnit
            // 
            this.lblWorkorderTotalQuantityUnit.Appearance.BackColor = System.Drawing.Color.White;
            this.lblWorkorderTotalQuantityUnit.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblWorkorderTotalQuantityUnit.Appearance.Options.UseBackColor = true;
            this.lblWorkorderTotalQuantityUnit.Appearance.Options.UseFont = true;
            this.lblWorkorderTotalQuantityUnit.Appearance.Options.UseTextOptions = true;
            this.lblWorkorderTotalQuantityUnit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblWorkorderTotalQuantityUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWorkorderTotalQuantityUnit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblWorkorderTotalQuantityUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWorkorderTotalQuantityUnit.Location = new System.Drawing.Point(705, 3);
            this.lblWorkorderTotalQuantityUnit.Name = "lblWorkorderTotalQuantityUnit";
            this.lblWorkorderTotalQuantityUnit.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblWorkorderTotalQuantityUnit.Size = new System.Drawing.Size(78, 39);
            this.lblWorkorderTotalQuantityUnit.TabIndex = 13;
            // 
            // lblQuantityInBoxUnit
            // 
            this.lblQuantityInBoxUnit.Appearance.BackColor = System.Drawing.Color.White;
            this.lblQuantityInBoxUnit.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblQuantityInBoxUnit.Appearance.Options.UseBackColor = true;
            this.lblQuantityInBoxUnit.Appearance.Options.UseFont = true;
            this.lblQuantityInBoxUnit.Appearance.Options.UseTextOptions = true;
            this.lblQuantityInBoxUnit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblQuantityInBoxUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblQuantityInBoxUnit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblQuantityInBoxUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQuantityInBoxUnit.Location = new System.Drawing.Point(705, 228);
            this.lblQuantityInBoxUnit.Name = "lblQuantityInBoxUnit";
            this.lblQuantityInBoxUnit.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblQuantityInBoxUnit.Size = new System.Drawing.Size(78, 41);
            this.lblQuantityInBoxUnit.TabIndex = 13;
            // 
            // lblQuantityInBox
            // 
            this.lblQuantityInBox.Appearance.BackColor = System.Drawing.Color.White;
            this.lblQuantityInBox.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblQuantityInBox.Appearance.Options.UseBackColor = true;
            this.lblQuantityInBox.Appearance.Options.UseFont = true;
            this.lblQuantityInBox.Appearance.Options.UseTextOptions = true;
            this.lblQuantityInBox.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblQuantityInBox.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblQuantityInBox.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblQuantityInBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQuantityInBox.Location = new System.Drawing.Point(627, 228);
            this.lblQuantityInBox.Name = "lblQuantityInBox";
            this.lblQuantityInBox.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblQuantityInBox.Size = new System.Drawing.Size(72, 41);
            this.lblQuantityInBox.TabIndex = 13;
            // 
            // lblWorkorderBalanceQuantityUnit
            // 
            this.lblWorkorderBalanceQuantityUnit.Appearance.BackColor = System.Drawing.Color.White;
            this.lblWorkorderBalanceQuantityUnit.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblWorkorderBalanceQuantityUnit.Appearance.Options.UseBackColor = true;
            this.lblWorkorderBalanceQuantityUnit.Appearance.Options.UseFont = true;
            this.lblWorkorderBalanceQuantityUnit.Appearance.Options.UseTextOptions = true;
            this.lblWorkorderBalanceQuantityUnit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblWorkorderBalanceQuantityUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWorkorderBalanceQuantityUnit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblWorkorderBalanceQuantityUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWorkorderBalanceQuantityUnit.Location = new System.Drawing.Point(432, 228);
            this.lblWorkorderBalanceQuantityUnit.Name = "lblWorkorderBalanceQuantityUnit";
            this.lblWorkorderBalanceQuantityUnit.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblWorkorderBalanceQuantityUnit.Size = new System.Drawing.Size(72, 41);
            this.lblWorkorderBalanceQuantityUnit.TabIndex = 13;
            // 
            // lblWorkorderBalanceQuantity
            // 
            this.lblWorkorderBalanceQuantity.Appearance.BackColor = System.Drawing.Color.White;
            this.lblWorkorderBalanceQuantity.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblWorkorderBalanceQuantity.Appearance.Options.UseBackColor = true;
            this.lblWorkorderBalanceQuantity.Appearance.Options.UseFont = true;
            this.lblWorkorderBalanceQuantity.Appearance.Options.UseTextOptions = true;
            this.lblWorkorderBalanceQuantity.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblWorkorderBalanceQuantity.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWorkorderBalanceQuantity.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblWorkorderBalanceQuantity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWorkorderBalanceQuantity.Location = new System.Drawing.Point(354, 228);
            this.lblWorkorderBalanceQuantity.Name = "lblWorkorderBalanceQuantity";
            this.lblWorkorderBalanceQuantity.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblWorkorderBalanceQuantity.Size = new System.Drawing.Size(72, 41);
            this.lblWorkorderBalanceQuantity.TabIndex = 13;
            // 
            // lblWorkorderProducedQuantityUnit
            // 
            this.lblWorkorderProducedQuantityUnit.Appearance.BackColor = System.Drawing.Color.White;
            this.lblWorkorderProducedQuantityUnit.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblWorkorderProducedQuantityUnit.Appearance.Options.UseBackColor = true;
            this.lblWorkorderProducedQuantityUnit.Appearance.Options.UseFont = true;
            this.lblWorkorderProducedQuantityUnit.Appearance.Options.UseTextOptions = true;
            this.lblWorkorderProducedQuantityUnit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblWorkorderProducedQuantityUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWorkorderProducedQuantityUnit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblWorkorderProducedQuantityUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWorkorderProducedQuantityUnit.Location = new System.Drawing.Point(198, 228);
            this.lblWorkorderProducedQuantityUnit.Name = "lblWorkorderProducedQuantityUnit";
            this.lblWorkorderProducedQuantityUnit.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblWorkorderProducedQuantityUnit.Size = new System.Drawing.Size(72, 41);
            this.lblWorkorderProducedQuantityUnit.TabIndex = 13;
            // 
            // lblWorkorderProducedQuantity
            // 
            this.lblWorkorderProducedQuantity.Appearance.BackColor = System.Drawing.Color.White;
            this.lblWorkorderProducedQuantity.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblWorkorderProducedQuantity.Appearance.Options.UseBackColor = true;
            this.lblWorkorderProducedQuantity.Appearance.Options.UseFont = true;
            this.lblWorkorderProducedQuantity.Appearance.Options.UseTextOptions = true;
            this.lblWorkorderProducedQuantity.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblWorkorderProducedQuantity.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWorkorderProducedQuantity.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblWorkorderProducedQuantity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWorkorderProducedQuantity.Location = new System.Drawing.Point(120, 228);
            this.lblWorkorderProducedQuantity.Name = "lblWorkorderProducedQuantity";
            this.lblWorkorderProducedQuantity.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblWorkorderProducedQuantity.Size = new System.Drawing.Size(72, 41);
            this.lblWorkorderProducedQuantity.TabIndex = 13;
            // 
            // lblOperationCode
            // 
            this.lblOperationCode.Appearance.BackColor = System.Drawing.Color.White;
            this.lblOperationCode.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOperationCode.Appearance.Options.UseBackColor = true;
            this.lblOperationCode.Appearance.Options.UseFont = true;
            this.lblOperationCode.Appearance.Options.UseTextOptions = true;
            this.lblOperationCode.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOperationCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOperationCode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tableLayoutPanel9.SetColumnSpan(this.lblOperationCode, 2);
            this.lblOperationCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOperationCode.Location = new System.Drawing.Point(120, 183);
            this.lblOperationCode.Name = "lblOperationCode";
            this.lblOperationCode.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOperationCode.Size = new System.Drawing.Size(150, 39);
            this.lblOperationCode.TabIndex = 13;
            // 
            // lblClientCode
            // 
            this.lblClientCode.Appearance.BackColor = System.Drawing.Color.White;
            this.lblClientCode.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblClientCode.Appearance.Options.UseBackColor = true;
            this.lblClientCode.Appearance.Options.UseFont = true;
            this.lblClientCode.Appearance.Options.UseTextOptions = true;
            this.lblClientCode.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblClientCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblClientCode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tableLayoutPanel9.SetColumnSpan(this.lblClientCode, 2);
            this.lblClientCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblClientCode.Location = new System.Drawing.Point(120, 138);
            this.lblClientCode.Name = "lblClientCode";
            this.lblClientCode.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblClientCode.Size = new System.Drawing.Size(150, 39);
            this.lblClientCode.TabIndex = 13;
            // 
            // lblStockCode
            // 
            this.lblStockCode.Appearance.BackColor = System.Drawing.Color.White;
            this.lblStockCode.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblStockCode.Appearance.Options.UseBackColor = true;
            this.lblStockCode.Appearance.Options.UseFont = true;
            this.lblStockCode.Appearance.Options.UseTextOptions = true;
            this.lblStockCode.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblStockCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblStockCode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tableLayoutPanel9.SetColumnSpan(this.lblStockCode, 2);
            this.lblStockCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStockCode.Location = new System.Drawing.Point(120, 93);
            this.lblStockCode.Name = "lblStockCode";
            this.lblStockCode.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblStockCode.Size = new System.Drawing.Size(150, 39);
            this.lblStockCode.TabIndex = 13;
            // 
            // lblOperatorCode
            // 
            this.lblOperatorCode.Appearance.BackColor = System.Drawing.Color.White;
            this.lblOperatorCode.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblOperatorCode.Appearance.Options.UseBackColor = true;
            this.lblOperatorCode.Appearance.Options.UseFont = true;
            this.lblOperatorCode.Appearance.Options.UseTextOptions = true;
            this.lblOperatorCode.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblOperatorCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOperatorCode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tableLayoutPanel9.SetColumnSpan(this.lblOperatorCode, 2);
            this.lblOperatorCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOperatorCode.Location = new System.Drawing.Point(120, 48);
            this.lblOperatorCode.Name = "lblOperatorCode";
            this.lblOperatorCode.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblOperatorCode.Size = new System.Drawing.Size(150, 39);
            this.lblOperatorCode.TabIndex = 13;
            this.lblOperatorCode.TextChanged += new System.EventHandler(this.lblOperatorCode_TextChanged);
            // 
            // lblWorkorderNo
            // 
            this.lblWorkorderNo.Appearance.BackColor = System.Drawing.Color.White;
            this.lblWorkorderNo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblWorkorderNo.Appearance.Options.UseBackColor = true;
            this.lblWorkorderNo.Appearance.Options.UseFont = true;
            this.lblWorkorderNo.Appearance.Options.UseTextOptions = true;
            this.lblWorkorderNo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblWorkorderNo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWorkorderNo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tableLayoutPanel9.SetColumnSpan(this.lblWorkorderNo, 2);
            this.lblWorkorderNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWorkorderNo.Location = new System.Drawing.Point(120, 3);
            this.lblWorkorderNo.Name = "lblWorkorderNo";
            this.lblWorkorderNo.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblWorkorderNo.Size = new System.Drawing.Size(150, 39);
            this.lblWorkorderNo.TabIndex = 12;
            // 
            // labelControl60
            // 
            this.labelControl60.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl60.Appearance.Options.UseFont = true;
            this.labelControl60.Appearance.Options.UseTextOptions = true;
            this.labelControl60.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl60.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl60.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl60.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl60.Location = new System.Drawing.Point(510, 3);
            this.labelControl60.Name = "labelControl60";
            this.labelControl60.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl60.Size = new System.Drawing.Size(111, 39);
            this.labelControl60.TabIndex = 12;
            this.labelControl60.Text = "Toplam Miktar";
            // 
            // labelControl59
            // 
            this.labelControl59.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl59.Appearance.Options.UseFont = true;
            this.labelControl59.Appearance.Options.UseTextOptions = true;
            this.labelControl59.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl59.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl59.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl59.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl59.Location = new System.Drawing.Point(510, 228);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl59.Size = new System.Drawing.Size(111, 41);
            this.labelControl59.TabIndex = 12;
            this.labelControl59.Text = "Kutu İçi Miktar";
            // 
            // labelControl58
            // 
            this.labelControl58.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl58.Appearance.Options.UseFont = true;
            this.labelControl58.Appearance.Options.UseTextOptions = true;
            this.labelControl58.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl58.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl58.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl58.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl58.Location = new System.Drawing.Point(276, 228);
            this.labelControl58.Name = "labelControl58";
            this.labelControl58.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl58.Size = new System.Drawing.Size(72, 41);
            this.labelControl58.TabIndex = 12;
            this.labelControl58.Text = "Bakiye";
            // 
            // labelControl57
            // 
            this.labelControl57.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl57.Appearance.Options.UseFont = true;
            this.labelControl57.Appearance.Options.UseTextOptions = true;
            this.labelControl57.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl57.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl57.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl57.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl57.Location = new System.Drawing.Point(3, 228);
            this.labelControl57.Name = "labelControl57";
            this.labelControl57.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl57.Size = new System.Drawing.Size(111, 41);
            this.labelControl57.TabIndex = 12;
            this.labelControl57.Text = "Üretilen Miktar";
            // 
            // labelControl56
            // 
            this.labelControl56.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl56.Appearance.Options.UseFont = true;
            this.labelControl56.Appearance.Options.UseTextOptions = true;
            this.labelControl56.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl56.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl56.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl56.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl56.Location = new System.Drawing.Point(3, 183);
            this.labelControl56.Name = "labelControl56";
            this.labelControl56.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl56.Size = new System.Drawing.Size(111, 39);
            this.labelControl56.TabIndex = 12;
            this.labelControl56.Text = "Operasyon";
            // 
            // labelControl55
            // 
            this.labelControl55.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl55.Appearance.Options.UseFont = true;
            this.labelControl55.Appearance.Options.UseTextOptions = true;
            this.labelControl55.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl55.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl55.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl55.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl55.Location = new System.Drawing.Point(3, 138);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl55.Size = new System.Drawing.Size(111, 39);
            this.labelControl55.TabIndex = 12;
            this.labelControl55.Text = "Tezgah";
            // 
            // labelControl54
            // 
            this.labelControl54.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl54.Appearance.Options.UseFont = true;
            this.labelControl54.Appearance.Options.UseTextOptions = true;
            this.labelControl54.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl54.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl54.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl54.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl54.Location = new System.Drawing.Point(3, 93);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl54.Size = new System.Drawing.Size(111, 39);
            this.labelControl54.TabIndex = 12;
            this.labelControl54.Text = "Stok Kodu";
            // 
            // labelControl53
            // 
            this.labelControl53.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl53.Appearance.Options.UseFont = true;
            this.labelControl53.Appearance.Options.UseTextOptions = true;
            this.labelControl53.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl53.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl53.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl53.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl53.Location = new System.Drawing.Point(3, 48);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl53.Size = new System.Drawing.Size(111, 39);
            this.labelControl53.TabIndex = 12;
            this.labelControl53.Text = "Operatör";
            // 
            // labelControl52
            // 
            this.labelControl52.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl52.Appearance.Options.UseFont = true;
            this.labelControl52.Appearance.Options.UseTextOptions = true;
            this.labelControl52.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl52.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl52.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl52.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl52.Location = new System.Drawing.Point(3, 3);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelControl52.Size = new System.Drawing.Size(111, 39);
            this.labelControl52.TabIndex = 11;
            this.labelControl52.Text = "İş Emri No";
            // 
            // lblInstruction
            //
            this.lblInstruction.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblInstruction.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.lblInstruction.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.lblInstruction.Appearance.Options.UseBackColor = true;
            this.lblInstruction.Appearance.Options.UseFont = true;
            this.lblInstruction.Appearance.Options.UseForeColor = true;
            this.lblInstruction.Appearance.Options.UseTextOptions = true;
            this.lblInstruction.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblInstruction.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblInstruction.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblInstruction.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInstruction.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblInstruction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInstruction.Location = new System.Drawing.Point(3, 3);
            this.lblInstruction.Name = "lblInstruction";
            this.lblInstruction.Size = new System.Drawing.Size(1022, 70);
            this.lblInstruction.TabIndex = 8;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 3;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel11.Controls.Add(this.btnNext, 2, 0);
            this.tableLayoutPanel11.Controls.Add(this.btnPrev, 1, 0);
            this.tableLayoutPanel11.Controls.Add(this.lblInstruction, 0, 0);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(0, 86);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(1328, 76);
            this.tableLayoutPanel11.TabIndex = 9;
            // 
            // btnNext
            // 
            this.btnNext.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnNext.Appearance.Options.UseFont = true;
            this.btnNext.Appearance.Options.UseTextOptions = true;
            this.btnNext.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNext.ImageOptions.Image = global::Pelroto.Properties.Resources.next64;
            this.btnNext.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnNext.Location = new System.Drawing.Point(1181, 3);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(144, 70);
            this.btnNext.TabIndex = 16;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnPrev.Appearance.Options.UseFont = true;
            this.btnPrev.Appearance.Options.UseTextOptions = true;
            this.btnPrev.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPrev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrev.ImageOptions.Image = global::Pelroto.Properties.Resources.prev64;
            this.btnPrev.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnPrev.Location = new System.Drawing.Point(1031, 3);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(144, 70);
            this.btnPrev.TabIndex = 15;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            //
            // timer1
            //
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // DIZAYN_ProductionNotification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1328, 668);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.tableLayoutPanel11);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DIZAYN_ProductionNotification";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ÜRETİM BİLDİRİMİ";
            this.Load += new System.EventHandler(this.DIZAYN_ProductionNotification_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glueWorkNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The form's controls. InitializeComponentPart4 configures them but never creates them.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnMouldConnectNotes;
        private DevExpress.XtraEditors.SimpleButton btnWorkorderPrint;
        private DevExpress.XtraEditors.SimpleButton btnControlPlanPrint;
        private DevExpress.XtraEditors.SimpleButton btnTechnicalDrawing;
        private DevExpress.XtraEditors.SimpleButton btnStartWork;
        private DevExpress.XtraEditors.SimpleButton btnStockPictıre;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnEndWork;
        private DevExpress.XtraEditors.SimpleButton btnPrintLabel;
        private DevExpress.XtraEditors.SimpleButton btnProcessControl;
        private DevExpress.XtraEditors.SimpleButton btnStartStoppage;
        private DevExpress.XtraEditors.SimpleButton btnScrapInput;
        private DevExpress.XtraEditors.SimpleButton btnEndStoppage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        /// <summary>
        /// Its Properties object and gridView5 are given EndInit calls, so both take part in the
        /// BeginInit/EndInit batching.
        /// </summary>
        private Pelroto.Classes.CustomGridLookUpEdit glueWorkNo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.LabelControl lblControlLabelNo;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl555;
        private DevExpress.XtraEditors.LabelControl lblWorkTotalDuration;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl86;
        private DevExpress.XtraEditors.LabelControl lblWorkStartDate;
        private DevExpress.XtraEditors.LabelControl labelControl106;
        private DevExpress.XtraEditors.LabelControl labelControl107;
        private DevExpress.XtraEditors.LabelControl lblWorkDate;
        private DevExpress.XtraEditors.LabelControl labelControl81;
        private DevExpress.XtraEditors.LabelControl lblWorkEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl102;
        private DevExpress.XtraEditors.LabelControl lblWorkScrapQuantity;
        private DevExpress.XtraEditors.LabelControl lblWorkScrapQuantityUnit;
        private DevExpress.XtraEditors.LabelControl labelControl101;
        private DevExpress.XtraEditors.LabelControl lblWorkValidQuantity;
        private DevExpress.XtraEditors.LabelControl lblWorkValidQuantityUnit;
        private DevExpress.XtraEditors.LabelControl labelControl100;
        private DevExpress.XtraEditors.LabelControl lblWorkTotalQuantity;
        private DevExpress.XtraEditors.LabelControl lblWorkTotalQuantityUnit;
        private DevExpress.XtraEditors.LabelControl labelControl112;
        private DevExpress.XtraEditors.LabelControl lblWorkStoppageDuration;
        private DevExpress.XtraEditors.LabelControl labelControl109;
        private DevExpress.XtraEditors.LabelControl labelControl113;
        private DevExpress.XtraEditors.LabelControl lblWorkWorkDuration;
        private DevExpress.XtraEditors.LabelControl labelControl111;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        /// <summary>
        /// Five parallel blocks, held in tableLayoutPanel8, 7, 6, 5 and 3 and numbered 5 down to 1.
        /// Each block has the same set of controls: a select button plus number, date, stock code,
        /// client code and stock name labels. Changing one block's layout means changing all five
        /// to keep them aligned.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private DevExpress.XtraEditors.LabelControl lblOtherWorkStockName5;
        private DevExpress.XtraEditors.LabelControl lblOtherWorkClientCode5;
        private DevExpress.XtraEditors.LabelControl lblOtherWorkStockCode5;
        private DevExpress.XtraEditors.LabelControl lblOtherWorkDate5;
        private DevExpress.XtraEditors.LabelControl lblOtherWorkNo5;
        private DevExpress.XtraEditors.SimpleButton btnOtherWorkSelect5;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private DevExpress.XtraEditors.LabelControl lblOtherWorkStockName4;
        private DevExpress.XtraEditors.LabelControl lblOtherWorkClientCode4;
        private DevExpress.XtraEditors.LabelControl lblOtherWorkStockCode4;
        private DevExpress.XtraEditors.LabelControl lblOtherWorkDate4;
        private DevExpress.XtraEditors.LabelControl lblOtherWorkNo4;
        private DevExpress.XtraEditors.SimpleButton btnOtherWorkSelect4;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraEditors.LabelControl lblOtherWorkStockName3;
        private DevExpress.XtraEditors.LabelControl lblOtherWorkClientCode3;
        private DevExpress.XtraEditors.LabelControl lblOtherWorkStockCode3;
        private DevExpress.XtraEditors.LabelControl lblOtherWorkDate3;
        private DevExpress.XtraEditors.LabelControl lblOtherWorkNo3;
        private DevExpress.XtraEditors.SimpleButton btnOtherWorkSelect3;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private DevExpress.XtraEditors.LabelControl lblOtherWorkStockName2;
        private DevExpress.XtraEditors.LabelControl lblOtherWorkClientCode2;
        private DevExpress.XtraEditors.LabelControl lblOtherWorkStockCode2;
        private DevExpress.XtraEditors.LabelControl lblOtherWorkDate2;
        private DevExpress.XtraEditors.LabelControl lblOtherWorkNo2;
        private DevExpress.XtraEditors.SimpleButton btnOtherWorkSelect2;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.LabelControl lblOtherWorkStockName1;
        private DevExpress.XtraEditors.LabelControl lblOtherWorkClientCode1;
        private DevExpress.XtraEditors.LabelControl lblOtherWorkStockCode1;
        private DevExpress.XtraEditors.LabelControl lblOtherWorkDate1;
        private DevExpress.XtraEditors.LabelControl lblOtherWorkNo1;
        private DevExpress.XtraEditors.SimpleButton btnOtherWorkSelect1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Together these make the bordered caption "İş Emri Bilgileri" and the grid laid out in
        /// InitializeComponentPart4. tableLayoutPanel9 docks to fill the group below its caption,
        /// starting at y 23.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        /// <summary>
        /// lblJobNo and lblOperatorCode are the only value labels in this grid that raise
        /// TextChanged to handlers. Setting their Text from code therefore runs that logic as well.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblJobNo;
        private DevExpress.XtraEditors.LabelControl labelControl78;
        private DevExpress.XtraEditors.LabelControl lblOperationName;
        private DevExpress.XtraEditors.LabelControl lblClientName;
        private DevExpress.XtraEditors.LabelControl lblStockName;
        private DevExpress.XtraEditors.LabelControl lblOperatorName;
        /// <summary>
        /// Each quantity label sits immediately left of a matching Unit label in the next column.
        /// This applies to total, balance, produced and in-box quantities.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblWorkorderTotalQuantity;
        private DevExpress.XtraEditors.LabelControl lblWorkorderTotalQuantityUnit;
        private DevExpress.XtraEditors.LabelControl lblQuantityInBoxUnit;
        private DevExpress.XtraEditors.LabelControl lblQuantityInBox;
        private DevExpress.XtraEditors.LabelControl lblWorkorderBalanceQuantityUnit;
        private DevExpress.XtraEditors.LabelControl lblWorkorderBalanceQuantity;
        private DevExpress.XtraEditors.LabelControl lblWorkorderProducedQuantityUnit;
        private DevExpress.XtraEditors.LabelControl lblWorkorderProducedQuantity;
        private DevExpress.XtraEditors.LabelControl lblOperationCode;
        private DevExpress.XtraEditors.LabelControl lblClientCode;
        private DevExpress.XtraEditors.LabelControl lblStockCode;
        private DevExpress.XtraEditors.LabelControl lblOperatorCode;
        private DevExpress.XtraEditors.LabelControl lblWorkorderNo;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.LabelControl labelControl59;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        /// <summary>
        /// Banner in column 0 of tableLayoutPanel11, drawn in 20 pt bold maroon on light gray and
        /// centered with word wrap. It has no text at design time.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblInstruction;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        /// <summary>
        /// btnNext sits in column 2 and btnPrev in column 1, each a fixed 150 px wide. Both show 64
        /// px images above their text.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnPrev;
        /// <summary>
        /// Configured with a 10 s interval and a Tick handler. It is left disabled, so ticks arrive
        /// only after it is started.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
    }
}
