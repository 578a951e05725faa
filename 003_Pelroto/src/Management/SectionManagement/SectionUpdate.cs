/*
 * Edits or deletes one section, chosen by the id passed to the constructor. On Load the section is
 * read with DBTasks.GetSection into the Section field, copied into the editors, and the captions
 * are replaced with localized resource strings. Update checks that name and caption are not blank
 * and asks CheckSectionAdd to validate them for the current UI culture. It then copies the edited
 * values onto the loaded Section and saves it with DBTasks.SectionUpdate. Delete asks for
 * confirmation and removes the section by the loaded SectionId. All database calls run
 * synchronously on the UI thread behind an overlay, and both buttons rely on Load having filled
 * Section first.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using Pelroto.Models;
using Pelroto.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Pelroto.Management.SectionManagement
{
    public class SectionUpdate : CustomXtraForm
    {
        /// <summary>
        /// Captured when the form is constructed; only its CurrentUICulture is read, as the culture
        /// argument for CheckSectionAdd.
        /// </summary>
        private Thread MainThread = Thread.CurrentThread;

        /// <summary>
        /// Used only by Load to fetch the section; update and delete use Section.SectionId instead.
        /// </summary>
        private int SectionId;
        /// <summary>
        /// Replaced by the fetched model in Load. Update then changes it in place, so fields not
        /// shown on the form keep their loaded values.
        /// </summary>
        private SectionModel Section = new SectionModel();

        private UsefulFunctions uf = new UsefulFunctions();
        private DBTasks dbt = new DBTasks();
        /// <summary>
        /// Each result field holds the outcome of the most recent call of its kind and is read
        /// right after that call.
        /// </summary>
        private ResultModel ProcessDeleteResult;
        private ResultModel ProcessUpdateResult;
        private ResultModel CheckResult;

        private IContainer components = null;

        private CheckEdit ceStatus;
        private LabelControl labelStatus;
        private CustomTextEdit txtSectionName;
        private LabelControl labelSectionName;
        private LabelControl labelSectionCaption;
        private CustomTextEdit txtSectionCaption;
        private SimpleButton btnDelete;
        private SimpleButton btnUpdate;
        private BackgroundWorker bwGetSection;
        private BackgroundWorker bwSectionUpdate;
        private BackgroundWorker bwSectionDelete;
        private LabelControl labelSectionId;
        private CustomTextEdit txtSectionId;
        public SectionUpdate(int SectionId)
        {
            this.SectionId = SectionId;
            this.InitializeComponent();
        }

        private void bwGetSection_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void bwGetSection_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty. The name is checked before the caption, so
            // only the first problem is reported.
            if (string.IsNullOrWhiteSpace(txtSectionName.Text))
            {
                XtraMessageBox.Show(strings.MSG_SECTIONUPDATE_00001, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (string.IsNullOrWhiteSpace(txtSectionCaption.Text))
            {
                XtraMessageBox.Show(strings.MSG_SECTIONUPDATE_00002, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // The id comes from the read-only text box that Load filled from
                // Section.SectionId. The culture is passed as its name string, for example
                // "tr-TR".
                CheckResult = dbt.CheckSectionAdd(Convert.ToInt32(txtSectionId.Text), txtSectionName.Text, txtSectionCaption.Text, MainThread.CurrentUICulture.ToString());
                // A failed check shows the returned message and leaves before the overlay is shown
                // or anything is saved.
                if (!CheckResult.ResultBit)
                {
                    XtraMessageBox.Show(CheckResult.ResultStr, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });

                // Only name, caption and status are copied; SectionId stays as loaded, and it
                // identifies the row being updated.
                Section.SectionName = txtSectionName.Text;
                Section.SectionCaption = txtSectionCaption.Text;
                Section.Status = ceStatus.Checked;
                ProcessUpdateResult = dbt.SectionUpdate(Section);

                SplashScreenManager.CloseOverlayForm(handle);

                // On success the form stays open, unlike after a delete.
                if (ProcessUpdateResult.ResultBit)
                {
                    XtraMessageBox.Show(strings.MSG_SECTIONUPDATE_00004, strings.MSG_INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    XtraMessageBox.Show(ProcessUpdateResult.ResultStr, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DialogResult dt = XtraMessageBox.Show(strings.MSG_SECTIONUPDATE_00003, strings.MSG_QUESTION, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dt == DialogResult.Yes)
            {
                IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });

                // Deletes by the id of the loaded model, not by the constructor argument.
                ProcessDeleteResult = dbt.SectionDelete(Section.SectionId);

                SplashScreenManager.CloseOverlayForm(handle);

                if (ProcessDeleteResult.ResultBit)
                {
                    XtraMessageBox.Show(strings.MSG_SECTIONUPDATE_00005, strings.MSG_INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The form closes only after a successful delete; on failure it stays open
                    // with the error shown.
                    this.Close();
                }
                else
                    XtraMessageBox.Show(ProcessDeleteResult.ResultStr, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void bwSectionUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void bwSectionUpdate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void bwSectionDelete_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void bwSectionDelete_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Replaces the fixed designer texts with resource strings, which are resolved for the
        /// current UI culture, and uses the same strings as empty-field prompts.
        /// </summary>
        private void DefineCaptions()
        {
            this.Text = strings.HDR_SECTIONUPDATE;

            this.btnDelete.Text = strings.BTN_SECTIONUPDATE_DELETE;
            this.btnUpdate.Text = strings.BTN_SECTIONUPDATE_UPDATE;
            this.labelSectionCaption.Text = strings.LBL_SECTIONUPDATE_SECTIONCAPTION;
            this.labelSectionName.Text = strings.LBL_SECTIONUPDATE_SECTIONNAME;
            this.labelStatus.Text = strings.LBL_SECTIONUPDATE_STATUS;
            this.labelSectionId.Text = strings.LBL_SECTIONUPDATE_SECTIONID;

            this.txtSectionCaption.Properties.NullValuePrompt = strings.LBL_SECTIONUPDATE_SECTIONCAPTION;
            this.txtSectionName.Properties.NullValuePrompt = strings.LBL_SECTIONUPDATE_SECTIONNAME;
            this.txtSectionId.Properties.NullValuePrompt = strings.LBL_SECTIONUPDATE_SECTIONID;
        }

        private void SectionUpdate_Load(object sender, EventArgs e)
        {
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = Color.Black });

            // The default SectionModel from the field initializer is discarded here.
            Section = dbt.GetSection(this.SectionId);

            SplashScreenManager.CloseOverlayForm(handle);

            // The id is shown read-only and read back by btnUpdate_Click.
            txtSectionId.Text = Section.SectionId.ToString();
            txtSectionName.Text = Section.SectionName;
            txtSectionCaption.Text = Section.SectionCaption;

            ceStatus.Checked = Section.Status;

            // Captions are applied after the data is loaded, at the end of Load.
            this.DefineCaptions();
        }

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
            this.ceStatus = new CheckEdit();
            this.labelStatus = new LabelControl();
            this.txtSectionName = new CustomTextEdit();
            this.labelSectionName = new LabelControl();
            this.labelSectionCaption = new LabelControl();
            this.txtSectionCaption = new CustomTextEdit();
            this.btnDelete = new SimpleButton();
            this.btnUpdate = new SimpleButton();
            this.bwGetSection = new BackgroundWorker();
            this.bwSectionUpdate = new BackgroundWorker();
            this.bwSectionDelete = new BackgroundWorker();
            this.labelSectionId = new LabelControl();
            this.txtSectionId = new CustomTextEdit();
            ((ISupportInitialize)(this.ceStatus.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtSectionName.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtSectionCaption.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtSectionId.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ceStatus
            // 
            this.ceStatus.Location = new Point(92, 86);
            this.ceStatus.Name = "ceStatus";
            this.ceStatus.Properties.Caption = "";
            this.ceStatus.Size = new Size(174, 19);
            this.ceStatus.TabIndex = 3;
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new Point(10, 89);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new Size(56, 13);
            this.labelStatus.TabIndex = 93;
            this.labelStatus.Text = "Aktif / Pasif";
            // 
            // txtSectionName
            // 
            this.txtSectionName.Location = new Point(92, 34);
            this.txtSectionName.Name = "txtSectionName";
            this.txtSectionName.Properties.NullValuePrompt = "Bölüm Kodu";
            this.txtSectionName.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtSectionName.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtSectionName.Size = new Size(174, 20);
            this.txtSectionName.TabIndex = 1;
            // 
            // labelSectionName
            // 
            this.labelSectionName.Location = new Point(10, 37);
            this.labelSectionName.Name = "labelSectionName";
            this.labelSectionName.Size = new Size(55, 13);
            this.labelSectionName.TabIndex = 90;
            this.labelSectionName.Text = "Bölüm Kodu";
            // 
            // labelSectionCaption
            // 
            this.labelSectionCaption.Location = new Point(10, 63);
            this.labelSectionCaption.Name = "labelSectionCaption";
            this.labelSectionCaption.Size = new Size(46, 13);
            this.labelSectionCaption.TabIndex = 89;
            this.labelSectionCaption.Text = "Bölüm Adı";
            // 
            // txtSectionCaption
            // 
            this.txtSectionCaption.Location = new Point(92, 60);
            this.txtSectionCaption.Name = "txtSectionCaption";
            this.txtSectionCaption.Properties.NullValuePrompt = "Bölüm Adı";
            this.txtSectionCaption.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtSectionCaption.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtSectionCaption.Size = new Size(174, 20);
            this.txtSectionCaption.TabIndex = 2;
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = Color.Maroon;
            this.btnDelete.Appearance.Font = new Font("Arial", 10.25F);
            this.btnDelete.Appearance.ForeColor = Color.White;
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Appearance.Options.UseForeColor = true;
            this.btnDelete.AppearanceHovered.BackColor = Color.FromArgb(192, 0, 0);
            this.btnDelete.AppearanceHovered.Options.UseBackColor = true;
            this.btnDelete.AppearancePressed.BackColor = Color.Red;
            this.btnDelete.AppearancePressed.Options.UseBackColor = true;
            this.btnDelete.ButtonStyle = BorderStyles.Flat;
            this.btnDelete.Location = new Point(141, 118);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(125, 45);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "Sil";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Appearance.BackColor = Color.FromArgb(0, 64, 0);
            this.btnUpdate.Appearance.Font = new Font("Arial", 10.25F);
            this.btnUpdate.Appearance.ForeColor = Color.White;
            this.btnUpdate.Appearance.Options.UseBackColor = true;
            this.btnUpdate.Appearance.Options.UseFont = true;
            this.btnUpdate.Appearance.Options.UseForeColor = true;
            this.btnUpdate.AppearanceHovered.BackColor = Color.Green;
            this.btnUpdate.AppearanceHovered.Options.UseBackColor = true;
            this.btnUpdate.AppearancePressed.BackColor = Color.FromArgb(0, 192, 0);
            this.btnUpdate.AppearancePressed.Options.UseBackColor = true;
            this.btnUpdate.ButtonStyle = BorderStyles.Flat;
            this.btnUpdate.Location = new Point(10, 118);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(125, 45);
            this.btnUpdate.TabIndex = 4;
            this.btnUpdate.Text = "Güncelle";
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // bwGetSection
            // 
            this.bwGetSection.DoWork += new DoWorkEventHandler(this.bwGetSection_DoWork);
            this.bwGetSection.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwGetSection_RunWorkerCompleted);
            // 
            // bwSectionUpdate
            // 
            this.bwSectionUpdate.DoWork += new DoWorkEventHandler(this.bwSectionUpdate_DoWork);
            this.bwSectionUpdate.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwSectionUpdate_RunWorkerCompleted);
            // 
            // bwSectionDelete
            // 
            this.bwSectionDelete.DoWork += new DoWorkEventHandler(this.bwSectionDelete_DoWork);
            this.bwSectionDelete.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bwSectionDelete_RunWorkerCompleted);
            // 
            // labelSectionId
            // 
            this.labelSectionId.Location = new Point(10, 12);
            this.labelSectionId.Name = "labelSectionId";
            this.labelSectionId.Size = new Size(41, 13);
            this.labelSectionId.TabIndex = 97;
            this.labelSectionId.Text = "Bölüm Id";
            // 
            // txtSectionId
            // 
            this.txtSectionId.Location = new Point(92, 8);
            this.txtSectionId.Name = "txtSectionId";
            this.txtSectionId.Properties.NullValuePrompt = "Firma ID";
            this.txtSectionId.Properties.NullValuePromptShowForEmptyValue = true;
            this.txtSectionId.Properties.ReadOnly = true;
            this.txtSectionId.Properties.ShowNullValuePromptWhenFocused = true;
            this.txtSectionId.Size = new Size(45, 20);
            this.txtSectionId.TabIndex = 0;
            // 
            // SectionUpdate
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(275, 174);
            this.Controls.Add(this.labelSectionId);
            this.Controls.Add(this.txtSectionId);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.ceStatus);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.txtSectionName);
            this.Controls.Add(this.labelSectionName);
            this.Controls.Add(this.labelSectionCaption);
            this.Controls.Add(this.txtSectionCaption);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SectionUpdate";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Bölüm Güncelle";
            this.Load += new EventHandler(this.SectionUpdate_Load);
            ((ISupportInitialize)(this.ceStatus.Properties)).EndInit();
            ((ISupportInitialize)(this.txtSectionName.Properties)).EndInit();
            ((ISupportInitialize)(this.txtSectionCaption.Properties)).EndInit();
            ((ISupportInitialize)(this.txtSectionId.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
