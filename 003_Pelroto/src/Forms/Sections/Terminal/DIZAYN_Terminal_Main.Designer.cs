namespace Pelroto.Forms.Sections.Terminal
{
    partial class DIZAYN_Terminal_Main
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOrderList = new DevExpress.XtraEditors.SimpleButton();
            this.btnCombineLabel = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.btnOrderList, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnCombineLabel, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 1000);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnOrderList
            // 
            this.btnOrderList.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btnOrderList.Appearance.Options.UseFont = true;
            this.btnOrderList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOrderList.Name = "btnOrderList";
            this.btnOrderList.TabIndex = 0;
            this.btnOrderList.Text = "SEVK LİSTESİ";
            this.btnOrderList.Click += new System.EventHandler(this.btnOrderList_Click);
            // 
            // btnCombineLabel
            // 
            this.btnCombineLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.btnCombineLabel.Appearance.Options.UseFont = true;
            this.btnCombineLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCombineLabel.Name = "btnCombineLabel";
            this.btnCombineLabel.TabIndex = 1;
            this.btnCombineLabel.Text = "ETİKET BİRLEŞTİR";
            this.btnCombineLabel.Click += new System.EventHandler(this.btnCombineLabel_Click);
            // 
            // DIZAYN_Terminal_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 1000);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "DIZAYN_Terminal_Main";
            this.Text = "DIZAYN_Terminal_Main";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnOrderList;
        private DevExpress.XtraEditors.SimpleButton btnCombineLabel;
    }
}
