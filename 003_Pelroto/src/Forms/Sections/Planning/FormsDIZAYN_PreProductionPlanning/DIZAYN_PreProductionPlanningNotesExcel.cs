/*
 * Shows the Excel notes workbook for the given form name in a spreadsheet control, and lets only
 * one user edit it at a time through a database lock. The constructor loads the workbook from the
 * company's Notes folder and then takes the lock, or opens read-only if someone else holds it. On
 * closing, the workbook is saved and the lock released only if this window holds the lock.
 */
using DevExpress.XtraEditors;
using Pelroto.Models;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Planning.FormsDIZAYN_PreProductionPlanning
{
    public partial class DIZAYN_PreProductionPlanningNotesExcel : Classes.CustomXtraForm
    {
        /// <summary>
        /// The prefix is fixed, so every window of this form shares one lock whatever FormName it
        /// opens.
        /// </summary>
        string Prefix = "EXCELNOTES_DIZAYN_PreProductionPlanning";                                                    //Lock table id prefix!
        /// <summary>
        /// True only while this instance holds the lock; closing uses it to decide whether to save
        /// and release.
        /// </summary>
        bool IsLocked = false;
        Classes.DBTasks dbt = new Classes.DBTasks();
        private System.ComponentModel.IContainer components = null;


        public DIZAYN_PreProductionPlanningNotesExcel(string FormName)
        {
            InitializeComponent();
            this.FormName = FormName;

            FolderPath = Login.CurrentCompany.ApplicationPath + @"\Notes";                                          //Notes Klasörü pathi
            // For example, FormName "Plan" gives ApplicationPath\Notes\Plan.xlsx.
            FilePath = FolderPath + @"\" + FormName + ".xlsx";                                                      //File pathi

            if (!Directory.Exists(FolderPath))                                                                      //Notes klasörüne bakıyotuz eğer yoksa açıyoz
            {
                Directory.CreateDirectory(FolderPath);
            }

            // With no file, the sheet starts empty and the first save on closing creates it.
            if (File.Exists(FilePath))                                                                              //excel fileı varsa yüklüyo
            {
                sscNotesExcel.LoadDocument(FilePath);
            }

            if (IsLocked)
            {
                DeleteLock();
            }

            ResultModel rm = dbt.Lock_CheckLock(Prefix);
            // A false ResultBit means another user holds the lock, and ResultStr carries the
            // message to show.
            if (!rm.ResultBit)
            {
                XtraMessageBox.Show(rm.ResultStr, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);             //Bi kullanan varsa warningi basıyo
                IsLocked = false;
                // IsLocked stays false, so closing neither saves this view nor deletes the other
                // user's lock.
                sscNotesExcel.ReadOnly = true;                                                                          //Excelin read only özelleikleri aktive ediyo
            }
            else
            {
                dbt.Lock_AddLock(Prefix, "", Name);
                IsLocked = true;
                sscNotesExcel.ReadOnly = false;
            }
        }
        private void DIZAYN_PreProductionPlanningNotesExcel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The save comes before the lock is released, so the next user opens the saved file.
            if (IsLocked) sscNotesExcel.SaveDocument(FilePath);                                                    //notesexcel document save ediyo
            if (IsLocked)
            {
                DeleteLock();                                                                                       //lockları siliyo
            }
        }
        private void DeleteLock()
        {
            dbt.Lock_DeleteLock(Prefix);
            // Clearing the flag means a second call will not release the lock again.
            IsLocked = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
