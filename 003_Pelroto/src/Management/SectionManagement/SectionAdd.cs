/*
 * Adds one section from a form with a code, a caption and an active flag. Save requires both texts
 * and asks DBTasks.CheckSectionAdd whether the entry may be added. Only then does it build a
 * SectionModel and call SectionAdd under an overlay. On success the form is cleared for the next
 * entry.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Pelroto.Classes;
using Pelroto.Models;
using Pelroto.Properties;
using System;
using System.Threading;
using System.Windows.Forms;

namespace Pelroto.Management.SectionManagement
{
    /// <summary>
    /// Adds a section (nav-bar group): code, caption and active state, after the duplicate check.
    /// </summary>
    public partial class SectionAdd : CustomXtraForm
    {
        /// <summary>
        /// Captured at construction; its UI culture is sent with the duplicate check.
        /// </summary>
        private Thread MainThread = Thread.CurrentThread;
        /// <summary>
        /// These hold the results of the last check and add calls; each is read right after it is
        /// set within btnSave_Click.
        /// </summary>
        private ResultModel CheckResult;
        private ResultModel ProcessAddResult;
        private DBTasks dbt = new DBTasks();

        public SectionAdd()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The code is checked before the caption; an empty or whitespace-only value in either
            // stops the save with its own message.
            if (string.IsNullOrWhiteSpace(txtSectionName.Text))
            {
                XtraMessageBox.Show(strings.MSG_SECTIONADD_00001, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (string.IsNullOrWhiteSpace(txtSectionCaption.Text))
            {
                XtraMessageBox.Show(strings.MSG_SECTIONADD_00002, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The check runs before the overlay appears, so a rejection returns with nothing to
            // close; the caption text is sent along with the code.
            CheckResult = dbt.CheckSectionAdd(0, txtSectionName.Text, txtSectionCaption.Text, MainThread.CurrentUICulture.ToString());
            if (!CheckResult.ResultBit)
            {
                XtraMessageBox.Show(CheckResult.ResultStr, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            IOverlaySplashScreenHandle ovSplash = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = System.Drawing.Color.Black });

            SectionModel s = new SectionModel();
            s.SectionName = txtSectionName.Text;
            s.SectionCaption = txtSectionCaption.Text;
            // Status takes the check box as it stands, so a box left untouched adds the section as
            // inactive.
            s.Status = ceStatus.Checked;

            ProcessAddResult = dbt.SectionAdd(s);
            SplashScreenManager.CloseOverlayForm(ovSplash);

            if (ProcessAddResult.ResultBit)
            {
                XtraMessageBox.Show(strings.MSG_SECTIONADD_00003, strings.MSG_INFORMATION, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The form stays open and is reset, including the active flag, so another section
                // can be entered.
                txtSectionName.Text = "";
                txtSectionCaption.Text = "";
                ceStatus.Checked = false;
            }
            else
                XtraMessageBox.Show(ProcessAddResult.ResultStr, strings.MSG_ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void SectionAdd_Load(object sender, EventArgs e)
        {
            DefineCaptions();
        }

        /// <summary>
        /// Replaces the designer's fixed texts, prompts included, with the resource strings; each
        /// prompt matches its label.
        /// </summary>
        private void DefineCaptions()
        {
            labelSectionName.Text = strings.LBL_SECTIONADD_SECTIONNAME;
            labelSectionCaption.Text = strings.LBL_SECTIONADD_SECTIONCAPTION;
            labelStatus.Text = strings.LBL_SECTIONADD_STATUS;

            txtSectionName.Properties.NullValuePrompt = strings.LBL_SECTIONADD_SECTIONNAME;
            txtSectionCaption.Properties.NullValuePrompt = strings.LBL_SECTIONADD_SECTIONCAPTION;
            btnSave.Text = strings.BTN_SECTIONADD_SAVE;
            this.Text = strings.HDR_SECTIONADD;
        }
    }
}
