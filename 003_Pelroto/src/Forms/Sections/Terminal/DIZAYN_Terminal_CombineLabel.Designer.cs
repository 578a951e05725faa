namespace Pelroto.Forms.Sections.Terminal
{
    partial class DIZAYN_Terminal_CombineLabel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.teBarcode = new Pelroto.Classes.CustomTextEdit();
            this.gcDIZAYN_Terminal_CombineLabel_Added = new DevExpress.XtraGrid.GridControl();
            this.gvDIZAYN_Terminal_CombineLabel_Added = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_Terminal_CombineLabel_Added)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_Terminal_CombineLabel_Added)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.btnSave, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnClose, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 834);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(600, 166);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.Green;
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseTextOptions = true;
            this.btnSave.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Location = new System.Drawing.Point(3, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(594, 77);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "SEÇİLENLERİ BİRLEŞTİR";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseTextOptions = true;
            this.btnClose.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClose.Location = new System.Drawing.Point(3, 86);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(594, 77);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "İPTAL";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // teBarcode
            // 
            this.teBarcode.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.teBarcode.Location = new System.Drawing.Point(0, 773);
            this.teBarcode.Name = "teBarcode";
            this.teBarcode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 25F, System.Drawing.FontStyle.Bold);
            this.teBarcode.Properties.Appearance.Options.UseFont = true;
            this.teBarcode.Properties.AutoHeight = false;
            this.teBarcode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.teBarcode.Size = new System.Drawing.Size(600, 61);
            this.teBarcode.TabIndex = 14;
            this.teBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teBarcode_KeyDown);
            // 
            // gcDIZAYN_Terminal_CombineLabel_Added
            // 
            this.gcDIZAYN_Terminal_CombineLabel_Added.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDIZAYN_Terminal_CombineLabel_Added.Location = new System.Drawing.Point(0, 0);
            this.gcDIZAYN_Terminal_CombineLabel_Added.MainView = this.gvDIZAYN_Terminal_CombineLabel_Added;
            this.gcDIZAYN_Terminal_CombineLabel_Added.Name = "gcDIZAYN_Terminal_CombineLabel_Added";
            this.gcDIZAYN_Terminal_CombineLabel_Added.Size = new System.Drawing.Size(600, 773);
            this.gcDIZAYN_Terminal_CombineLabel_Added.TabIndex = 16;
            this.gcDIZAYN_Terminal_CombineLabel_Added.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDIZAYN_Terminal_CombineLabel_Added});
            // 
            // gvDIZAYN_Terminal_CombineLabel_Added
            // 
            this.gvDIZAYN_Terminal_CombineLabel_Added.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gvDIZAYN_Terminal_CombineLabel_Added.Appearance.ViewCaption.ForeColor = System.Drawing.Color.Maroon;
            this.gvDIZAYN_Terminal_CombineLabel_Added.Appearance.ViewCaption.Options.UseFont = true;
            this.gvDIZAYN_Terminal_CombineLabel_Added.Appearance.ViewCaption.Options.UseForeColor = true;
            this.gvDIZAYN_Terminal_CombineLabel_Added.GridControl = this.gcDIZAYN_Terminal_CombineLabel_Added;
            this.gvDIZAYN_Terminal_CombineLabel_Added.Name = "gvDIZAYN_Terminal_CombineLabel_Added";
            // 
            // DIZAYN_Terminal_CombineLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 1000);
            this.Controls.Add(this.gcDIZAYN_Terminal_CombineLabel_Added);
            this.Controls.Add(this.teBarcode);
            this.Controls.Add(this.tableLayoutPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DIZAYN_Terminal_CombineLabel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DIZAYN_Terminal_CombineLabel";
            this.Load += new System.EventHandler(this.DIZAYN_Terminal_CombineLabel_Load);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDIZAYN_Terminal_CombineLabel_Added)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDIZAYN_Terminal_CombineLabel_Added)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private Pelroto.Classes.CustomTextEdit teBarcode;
        private DevExpress.XtraGrid.GridControl gcDIZAYN_Terminal_CombineLabel_Added;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDIZAYN_Terminal_CombineLabel_Added;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
