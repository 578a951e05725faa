/*
 * A three-button dialog that records which role will do the process control of the work. The
 * constructor clears both static flags. A click on either role button sets that button's flag and
 * closes the form, and KAPAT closes it with both flags still false. The caller reads the flags
 * after the form closes, so a new instance must be built before each use, or a flag from an
 * earlier choice would still be set.
 */
using DevExpress.XtraEditors;
using Pelroto.Classes;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Production.FormsDIZAYN_ProductionNotification
{
    /// <summary>
    /// Asks who makes the process control of the work: the operator or the process control
    /// responsible (quality). The choice comes back through the static Operator /
    /// ProcessControlResponsible, which each new screen resets.
    /// </summary>
    public class DIZAYN_ProductionNotification_ProcessControlSelect : CustomXtraForm
    {
        /// <summary>
        /// These flags are static, so the result outlives the closed form. At most one of the two
        /// is true after one showing, because each role button sets only its own flag and closes at
        /// once.
        /// </summary>
        public static bool Operator = false;
        public static bool ProcessControlResponsible = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnOperator;
        private DevExpress.XtraEditors.SimpleButton btnProcessControlResponsible;
        private DevExpress.XtraEditors.SimpleButton btnClose;

        public DIZAYN_ProductionNotification_ProcessControlSelect()
        {
            InitializeComponent();
            Operator = false;
            ProcessControlResponsible = false;
        }

        private void btnOperator_Click(object sender, EventArgs e)
        {
            Operator = true;
            Close();
        }

        private void btnProcessControlResponsible_Click(object sender, EventArgs e)
        {
            ProcessControlResponsible = true;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOperator = new DevExpress.XtraEditors.SimpleButton();
            this.btnProcessControlResponsible = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.btnOperator, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnProcessControlResponsible, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnClose, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(700, 200);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnOperator
            // 
            this.btnOperator.Appearance.BackColor = System.Drawing.Color.Olive;
            this.btnOperator.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.btnOperator.Appearance.Options.UseBackColor = true;
            this.btnOperator.Appearance.Options.UseFont = true;
            this.btnOperator.Appearance.Options.UseTextOptions = true;
            this.btnOperator.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOperator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOperator.Name = "btnOperator";
            this.btnOperator.TabIndex = 1;
            this.btnOperator.Text = "OPERATÖR";
            this.btnOperator.Click += new System.EventHandler(this.btnOperator_Click);
            // 
            // btnProcessControlResponsible
            // 
            this.btnProcessControlResponsible.Appearance.BackColor = System.Drawing.Color.Navy;
            this.btnProcessControlResponsible.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.btnProcessControlResponsible.Appearance.Options.UseBackColor = true;
            this.btnProcessControlResponsible.Appearance.Options.UseFont = true;
            this.btnProcessControlResponsible.Appearance.Options.UseTextOptions = true;
            this.btnProcessControlResponsible.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnProcessControlResponsible.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnProcessControlResponsible.Name = "btnProcessControlResponsible";
            this.btnProcessControlResponsible.TabIndex = 2;
            this.btnProcessControlResponsible.Text = "PROSES KONTROL SORUMLUSU";
            this.btnProcessControlResponsible.Click += new System.EventHandler(this.btnProcessControlResponsible_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.Black;
            this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "KAPAT";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // DIZAYN_ProductionNotification_ProcessControlSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 200);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DIZAYN_ProductionNotification_ProcessControlSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PROSES KONTROL";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
