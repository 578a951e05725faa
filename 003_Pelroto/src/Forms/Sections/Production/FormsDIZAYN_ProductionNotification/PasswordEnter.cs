/*
 * A password check: the caller passes a caption and the expected password, and the screen compares
 * the typed text against it. Approve, or Enter in the password box, sets the static IsTrue and
 * closes the form only on an exact match. A mismatch shows an error, clears the box and puts the
 * focus back in it. İPTAL closes with IsTrue still false, so the caller reads IsTrue once the
 * screen has closed.
 */
using DevExpress.XtraEditors;
using Pelroto.Classes;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Production.FormsDIZAYN_ProductionNotification
{
    /// <summary>
    /// Asks for the password of a guarded terminal action (closing a work). The answer comes
    /// back through the static IsTrue, which each new screen resets; a wrong password keeps the
    /// screen open.
    /// </summary>
    public class PasswordEnter : CustomXtraForm
    {
        public static bool IsTrue = false;

        /// <summary>
        /// Holds the expected password, used only for the comparison in btnApprove_Click.
        /// </summary>
        private string Password;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private Pelroto.Classes.CustomTextEdit tePassword;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnApprove;
        private DevExpress.XtraEditors.SimpleButton btnClose;

        public PasswordEnter(string Caption, string Password)
        {
            InitializeComponent();
            IsTrue = false;
            this.Password = Password;
            lblCaption.Text = Caption;
        }

        private void btnApprove_Click(object sender, EventArgs e)
        {
            // This is an ordinal string comparison, so case and spaces count: "abc " does not
            // match "abc".
            if (tePassword.Text != Password)
            {
                XtraMessageBox.Show("Parola Hatalı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tePassword.EditValue = null;
                tePassword.Focus();
                return;
            }
            IsTrue = true;
            Close();
        }

        private void tePassword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter goes through the approve handler, so the same check and error handling apply.
            if (e.KeyCode == Keys.Enter) btnApprove_Click(sender, e);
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
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.tePassword = new Pelroto.Classes.CustomTextEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnApprove = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tePassword.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.lblCaption.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.lblCaption.Appearance.Options.UseFont = true;
            this.lblCaption.Appearance.Options.UseForeColor = true;
            this.lblCaption.Appearance.Options.UseTextOptions = true;
            this.lblCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCaption.Location = new System.Drawing.Point(0, 0);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(500, 50);
            this.lblCaption.TabIndex = 0;
            // 
            // tePassword
            // 
            this.tePassword.Dock = System.Windows.Forms.DockStyle.Top;
            this.tePassword.Location = new System.Drawing.Point(0, 50);
            this.tePassword.Name = "tePassword";
            this.tePassword.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.tePassword.Properties.Appearance.Options.UseFont = true;
            this.tePassword.Properties.AutoHeight = false;
            this.tePassword.Properties.PasswordChar = '*';
            this.tePassword.Size = new System.Drawing.Size(500, 50);
            this.tePassword.TabIndex = 1;
            this.tePassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tePassword_KeyDown);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.btnApprove, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnClose, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 100);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(500, 80);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // btnApprove
            // 
            this.btnApprove.Appearance.BackColor = System.Drawing.Color.Green;
            this.btnApprove.Appearance.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.btnApprove.Appearance.Options.UseBackColor = true;
            this.btnApprove.Appearance.Options.UseFont = true;
            this.btnApprove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.TabIndex = 3;
            this.btnApprove.Text = "ONAYLA";
            this.btnApprove.Click += new System.EventHandler(this.btnApprove_Click);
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
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "İPTAL";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // PasswordEnter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 180);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tePassword);
            this.Controls.Add(this.lblCaption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PasswordEnter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parola";
            ((System.ComponentModel.ISupportInitialize)(this.tePassword.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
