namespace Pelroto.Forms.Sections.Planning.FormsDIZAYN_PreProductionPlanning
{
    partial class DIZAYN_PreProductionPlanningNotesExcel
    {
        private DevExpress.XtraSpreadsheet.SpreadsheetControl sscNotesExcel;
        /// <summary>The workbook's name: the form whose notes these are.</summary>
        private new string FormName;
        private string FolderPath;
        private string FilePath;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.sscNotesExcel = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.SuspendLayout();
            // 
            // sscNotesExcel
            // 
            this.sscNotesExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sscNotesExcel.Name = "sscNotesExcel";
            this.sscNotesExcel.TabIndex = 0;
            // 
            // DIZAYN_PreProductionPlanningNotesExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.sscNotesExcel);
            this.Name = "DIZAYN_PreProductionPlanningNotesExcel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Notlar";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DIZAYN_PreProductionPlanningNotesExcel_FormClosing);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
