/*
 * Holds one row of live production status as a plain set of public read-write properties with no
 * logic of its own. Whatever fills an instance sets each property directly, and the class enforces
 * no rule between values, so any consistency between related fields is left to the caller.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet.Commands;
using Pelroto.Classes;
using Microsoft.ApplicationBlocks.Data;
using System.ComponentModel.Design;
using System.Drawing.Drawing2D;
using System.Net.Http;
using System.Windows.Forms;
using static DevExpress.XtraPrinting.BarCode.Native.BarCodeGeneratorBase;


namespace Pelroto.Forms.Sections.Production
{
    /// <summary>
    /// Has no access modifier, so it is internal, and only code in the same assembly can create or
    /// read it.
    /// </summary>
    class DIZAYN_LiveClientStatus_Client
    {
        #region StaticProperties
        public int RowNumber { get; set; }
        public string StatusCode { get; set; }
        public string Status { get; set; }
        public string DocumentNo { get; set; }
        public string MPSNo { get; set; }
        public string DepartmentCode { get; set; }
        public string DepartmentName { get; set; }
        public string StockCode { get; set; }
        public string StockName { get; set; }
        public string Unit { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        public string OperationCode { get; set; }
        public string OperationName { get; set; }
        public string OperatorCode { get; set; }
        public string OperatorName { get; set; }
        public string BatchNo { get; set; }
        /// <summary>
        /// Dates and times are kept as strings rather than DateTime, so nothing here parses or
        /// validates them, and unset values stay null.
        /// </summary>
        public string StartDate { get; set; }
        public string StartTime { get; set; }
        public string FinishDate { get; set; }
        public string FinishTime { get; set; }
        /// <summary>
        /// Numeric values default to 0 when never set, so an unset quantity or duration cannot be
        /// told apart from a real zero.
        /// </summary>
        public double EyeCount { get; set; }
        public double TotalDuration { get; set; }
        public double WorkDuration { get; set; }
        public double StoppageDuration { get; set; }
        public double ScrapQty { get; set; }
        public double ProductionQty { get; set; }
        /// <summary>
        /// TotalQty is stored on its own and is not computed from ScrapQty and ProductionQty, so
        /// changing those two leaves it unchanged.
        /// </summary>
        public double TotalQty { get; set; }
        public string StoppageCode { get; set; }
        public string StoppageName { get; set; }
        public string StoppageStartTime { get; set; }
        public double Performance { get; set; }
        public string ProductTreeNo { get; set; }
        public string ProcessDocumentNo { get; set; }
        /// <summary>
        /// The numbered properties are independent strings, and nothing links a type to the time,
        /// operator code or result with the same suffix.
        /// </summary>
        public string ProcessType1 { get; set; }
        public string ProcessType2 { get; set; }
        public string ProcessType3 { get; set; }
        public string ProcessType4 { get; set; }
        public string ProcessTime1 { get; set; }
        public string ProcessTime2 { get; set; }
        public string ProcessTime3 { get; set; }
        public string ProcessTime4 { get; set; }
        public string ProcessOperatorCode1 { get; set; }
        public string ProcessOperatorCode2 { get; set; }
        public string ProcessOperatorCode3 { get; set; }
        public string ProcessOperatorCode4 { get; set; }
        public string ProcessResult1 { get; set; }
        public string ProcessResult2 { get; set; }
        public string ProcessResult3 { get; set; }
        public string ProcessResult4 { get; set; }
        public string SubDocumentNo { get; set; }
        /// <summary>
        /// Holds a path string only, and nothing here checks that a file exists there.
        /// </summary>
        public string EmployeeImageFilePath { get; set; }        
        #endregion
    } 
} 
