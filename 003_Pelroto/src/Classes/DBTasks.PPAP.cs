/*
 * Saves one record of a project form into three tables inside a single SQL Server transaction: one
 * main row, a list of team rows and a list of revision rows, all keyed by RecordNo. Each table is
 * handled in the same way: every existing row for RecordNo is deleted, then rows are inserted
 * again from the caller's DataTable, so a save replaces the stored rows and never merges with
 * them. The main row is built from the first row of dtMain and passed to a stored procedure with
 * one parameter per column. Team and revision rows go through their own stored procedures and skip
 * deleted rows and rows whose key column is blank. The caller gets a ResultModel holding a flag
 * and a message, and any failure inside the transaction rolls back every delete and insert.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Dynamic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Security.Policy;
using System.Windows.Forms;
using Pelroto.Models;

namespace Pelroto.Classes
{
    public partial class DBTasks
    {
        /// <summary>
        /// Works in a fixed order: delete main, insert main, delete team, insert team, delete
        /// revision, insert revision, then commit. dtMain must have at least one row and every
        /// column named below. dtTeam and dtRevision may be empty, and an empty table clears that
        /// list for the record. Opening the connection and starting the transaction happen before
        /// the try block, so an exception from either one reaches the caller directly and no
        /// ResultModel is returned.
        /// </summary>
        public ResultModel Project_DIZAYN_PPAP_Save(string RecordNo, DataTable dtMain, DataTable dtTeam, DataTable dtRevision)
        {
            // Filled in only on the two exits inside the try block. Those exits are the commit
            // path and the catch path, so every ResultModel returned here has both fields set.
            ResultModel RESULT = new ResultModel();
            // The using block disposes the connection on every exit path, including the returns
            // inside try and catch. The explicit Close in finally comes before that disposal.
            using (SqlConnection DBCN = new SqlConnection(GetConnectionStringPelroto()))
            {
                // Opened outside the try block, so a connection failure is not turned into a false
                // ResultBit and is thrown to the caller instead.
                DBCN.Open();
                SqlTransaction Transaction;
                // One transaction covers all six stages. Every command below has to be given this
                // transaction, because SqlClient rejects a command that runs on a connection with
                // a pending local transaction unless the command is enlisted in it.
                Transaction = DBCN.BeginTransaction();

                // Any exception from this point on, including a missing column, a failed
                // conversion or a failure inside a stored procedure, lands in the catch block and
                // rolls back all the work done so far.
                try
                {
                    // Clears the stored main row(s) for this record before the new one is
                    // inserted. Delete-then-insert gives replace semantics without a separate
                    // update path. Because the delete is inside the transaction, a later failure
                    // restores the old row.
                    SqlCommand databasecomDelete = new SqlCommand("delete from PROJECT_PPAP_MAIN WHERE RecordNo = @RecordNo", DBCN);
                    databasecomDelete.Transaction = Transaction;
                    // RecordNo is passed as a parameter rather than joined into the SQL text, and
                    // the same value keys every table in this method.
                    databasecomDelete.Parameters.Add("@RecordNo", SqlDbType.NVarChar).Value = RecordNo;
                    // The number of rows affected is ignored, so a first-time save, which deletes
                    // nothing, follows the same path as an update.
                    databasecomDelete.ExecuteNonQuery();

                    // The procedure name is SpNamePrefix followed by a fixed name, and the same
                    // pattern is used for the team and revision procedures. Parameters below are
                    // bound by name, so the order of the Add calls does not have to match the
                    // procedure's declaration order.
                    SqlCommand databasecom = new SqlCommand(SpNamePrefix + "Project_PPAP_InsertMain", DBCN);
                    databasecom.CommandType = CommandType.StoredProcedure;
                    // A CommandTimeout of zero makes SqlClient wait with no time limit for the
                    // procedure to finish.
                    databasecom.CommandTimeout = 0;
                    databasecom.Transaction = Transaction;
                    // Only row 0 of dtMain is read by the parameters below, and any further rows
                    // are ignored. An empty dtMain throws here on the first Rows[0] access, after
                    // the delete has run; the catch block rolls that delete back.
                    databasecom.Parameters.Add("@RecordNo", SqlDbType.NVarChar).Value = RecordNo;
                    // Every value uses the same ternary pattern: a DBNull cell is sent as SQL NULL
                    // and any other value is converted. The (object) cast gives both branches a
                    // common type. Convert.ToDateTime returns a DateTime cell unchanged and parses
                    // a string cell using the current culture, so an unparsable string throws a
                    // FormatException and takes the rollback path.
                    databasecom.Parameters.Add("@Date", SqlDbType.DateTime).Value = dtMain.Rows[0]["Date"] != DBNull.Value ? Convert.ToDateTime(dtMain.Rows[0]["Date"]) : (object)DBNull.Value;
                    // Text columns are sent with ToString(), so a non-string cell is sent as its
                    // string form: for example, a numeric cell holding 5 arrives as "5". No size
                    // is given, so SqlClient derives the parameter length from the value.
                    databasecom.Parameters.Add("@Notes", SqlDbType.NVarChar).Value = dtMain.Rows[0]["Notes"] != DBNull.Value ? dtMain.Rows[0]["Notes"].ToString() : (object)DBNull.Value;
                    // The cell is looked up by column name. A name missing from dtMain throws an
                    // ArgumentException, which rolls the save back.
                    databasecom.Parameters.Add("@StockCode", SqlDbType.NVarChar).Value = dtMain.Rows[0]["StockCode"] != DBNull.Value ? dtMain.Rows[0]["StockCode"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@StockName", SqlDbType.NVarChar).Value = dtMain.Rows[0]["StockName"] != DBNull.Value ? dtMain.Rows[0]["StockName"].ToString() : (object)DBNull.Value;
                    // A blank but non-null string is not treated as missing. An empty string is
                    // sent as an empty string, and only DBNull becomes SQL NULL.
                    databasecom.Parameters.Add("@CurrentCode", SqlDbType.NVarChar).Value = dtMain.Rows[0]["CurrentCode"] != DBNull.Value ? dtMain.Rows[0]["CurrentCode"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@CurrentName", SqlDbType.NVarChar).Value = dtMain.Rows[0]["CurrentName"] != DBNull.Value ? dtMain.Rows[0]["CurrentName"].ToString() : (object)DBNull.Value;
                    // Start of the first of eight blocks that pass the same 29 path columns. Block
                    // n reads the columns whose names end in n and sends each one to the parameter
                    // of the same name. The 29 names per block, for blocks 1 to 8, give 232 path
                    // parameters in all.
                    databasecom.Parameters.Add("@PathData1", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathData1"] != DBNull.Value ? dtMain.Rows[0]["PathData1"].ToString() : (object)DBNull.Value;
                    // Each column name and its @-prefixed parameter name are spelled identically.
                    // A rename has to be made in three places: the dtMain column, the string key
                    // here and the stored procedure's parameter.
                    databasecom.Parameters.Add("@PathProjectOrganizationScheme1", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProjectOrganizationScheme1"] != DBNull.Value ? dtMain.Rows[0]["PathProjectOrganizationScheme1"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathSalesContract1", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathSalesContract1"] != DBNull.Value ? dtMain.Rows[0]["PathSalesContract1"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathFeasibilityForm1", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathFeasibilityForm1"] != DBNull.Value ? dtMain.Rows[0]["PathFeasibilityForm1"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathCapacityAnalysis1", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathCapacityAnalysis1"] != DBNull.Value ? dtMain.Rows[0]["PathCapacityAnalysis1"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathQuoteWork1", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathQuoteWork1"] != DBNull.Value ? dtMain.Rows[0]["PathQuoteWork1"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathTechnicalDrawing1", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathTechnicalDrawing1"] != DBNull.Value ? dtMain.Rows[0]["PathTechnicalDrawing1"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathAPQP1", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathAPQP1"] != DBNull.Value ? dtMain.Rows[0]["PathAPQP1"].ToString() : (object)DBNull.Value;
                    // Column names are matched as written, so the longer names here must appear
                    // exactly so in dtMain, or the row indexer throws before the procedure runs.
                    databasecom.Parameters.Add("@PathProjectCommunicationAndProxyTable1", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProjectCommunicationAndProxyTable1"] != DBNull.Value ? dtMain.Rows[0]["PathProjectCommunicationAndProxyTable1"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProjectPreparationForm1", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProjectPreparationForm1"] != DBNull.Value ? dtMain.Rows[0]["PathProjectPreparationForm1"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathDesignReviewApprovalForm1", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathDesignReviewApprovalForm1"] != DBNull.Value ? dtMain.Rows[0]["PathDesignReviewApprovalForm1"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMouldMakingPlan1", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMouldMakingPlan1"] != DBNull.Value ? dtMain.Rows[0]["PathMouldMakingPlan1"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathWorkFlow1", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathWorkFlow1"] != DBNull.Value ? dtMain.Rows[0]["PathWorkFlow1"].ToString() : (object)DBNull.Value;
                    // This column is read and sent like the others in the block: as text, or NULL
                    // when the cell is DBNull.
                    databasecom.Parameters.Add("@PathPFMEA1", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathPFMEA1"] != DBNull.Value ? dtMain.Rows[0]["PathPFMEA1"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathEducationForms1", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathEducationForms1"] != DBNull.Value ? dtMain.Rows[0]["PathEducationForms1"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathNumberedTechnicalDrawing1", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathNumberedTechnicalDrawing1"] != DBNull.Value ? dtMain.Rows[0]["PathNumberedTechnicalDrawing1"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMeasurementReport1", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMeasurementReport1"] != DBNull.Value ? dtMain.Rows[0]["PathMeasurementReport1"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMouldAcceptanceForm1", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMouldAcceptanceForm1"] != DBNull.Value ? dtMain.Rows[0]["PathMouldAcceptanceForm1"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathSPC1", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathSPC1"] != DBNull.Value ? dtMain.Rows[0]["PathSPC1"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMSA1", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMSA1"] != DBNull.Value ? dtMain.Rows[0]["PathMSA1"].ToString() : (object)DBNull.Value;
                    // Every path parameter is NVarChar, whatever the content of the cell, because
                    // each value passes through ToString() first.
                    databasecom.Parameters.Add("@PathMachineSufficiency1", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMachineSufficiency1"] != DBNull.Value ? dtMain.Rows[0]["PathMachineSufficiency1"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathIMDS1", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathIMDS1"] != DBNull.Value ? dtMain.Rows[0]["PathIMDS1"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathPackagingInformationForm1", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathPackagingInformationForm1"] != DBNull.Value ? dtMain.Rows[0]["PathPackagingInformationForm1"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathControlPlan1", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathControlPlan1"] != DBNull.Value ? dtMain.Rows[0]["PathControlPlan1"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMaterialForm1", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMaterialForm1"] != DBNull.Value ? dtMain.Rows[0]["PathMaterialForm1"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathSourceChangeTrackingList1", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathSourceChangeTrackingList1"] != DBNull.Value ? dtMain.Rows[0]["PathSourceChangeTrackingList1"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathPSW1", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathPSW1"] != DBNull.Value ? dtMain.Rows[0]["PathPSW1"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProductionVideo1", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProductionVideo1"] != DBNull.Value ? dtMain.Rows[0]["PathProductionVideo1"].ToString() : (object)DBNull.Value;
                    // Last of the 29 names in block 1. The blocks for suffixes 2 to 8 repeat the
                    // same names in the same order.
                    databasecom.Parameters.Add("@PathMachineParameters1", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMachineParameters1"] != DBNull.Value ? dtMain.Rows[0]["PathMachineParameters1"].ToString() : (object)DBNull.Value;
                    // Block 2 starts here and uses the same 29 names ending in 2. As in block 1, a
                    // DBNull cell becomes NULL independently for each column, so any mix of filled
                    // and empty paths is stored as given.
                    databasecom.Parameters.Add("@PathData2", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathData2"] != DBNull.Value ? dtMain.Rows[0]["PathData2"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProjectOrganizationScheme2", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProjectOrganizationScheme2"] != DBNull.Value ? dtMain.Rows[0]["PathProjectOrganizationScheme2"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathSalesContract2", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathSalesContract2"] != DBNull.Value ? dtMain.Rows[0]["PathSalesContract2"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathFeasibilityForm2", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathFeasibilityForm2"] != DBNull.Value ? dtMain.Rows[0]["PathFeasibilityForm2"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathCapacityAnalysis2", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathCapacityAnalysis2"] != DBNull.Value ? dtMain.Rows[0]["PathCapacityAnalysis2"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathQuoteWork2", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathQuoteWork2"] != DBNull.Value ? dtMain.Rows[0]["PathQuoteWork2"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathTechnicalDrawing2", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathTechnicalDrawing2"] != DBNull.Value ? dtMain.Rows[0]["PathTechnicalDrawing2"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathAPQP2", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathAPQP2"] != DBNull.Value ? dtMain.Rows[0]["PathAPQP2"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProjectCommunicationAndProxyTable2", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProjectCommunicationAndProxyTable2"] != DBNull.Value ? dtMain.Rows[0]["PathProjectCommunicationAndProxyTable2"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProjectPreparationForm2", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProjectPreparationForm2"] != DBNull.Value ? dtMain.Rows[0]["PathProjectPreparationForm2"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathDesignReviewApprovalForm2", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathDesignReviewApprovalForm2"] != DBNull.Value ? dtMain.Rows[0]["PathDesignReviewApprovalForm2"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMouldMakingPlan2", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMouldMakingPlan2"] != DBNull.Value ? dtMain.Rows[0]["PathMouldMakingPlan2"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathWorkFlow2", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathWorkFlow2"] != DBNull.Value ? dtMain.Rows[0]["PathWorkFlow2"].ToString() : (object)DBNull.Value;
                    // No block validates a path's content or checks that the file exists. The cell
                    // text is stored as it is.
                    databasecom.Parameters.Add("@PathPFMEA2", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathPFMEA2"] != DBNull.Value ? dtMain.Rows[0]["PathPFMEA2"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathEducationForms2", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathEducationForms2"] != DBNull.Value ? dtMain.Rows[0]["PathEducationForms2"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathNumberedTechnicalDrawing2", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathNumberedTechnicalDrawing2"] != DBNull.Value ? dtMain.Rows[0]["PathNumberedTechnicalDrawing2"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMeasurementReport2", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMeasurementReport2"] != DBNull.Value ? dtMain.Rows[0]["PathMeasurementReport2"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMouldAcceptanceForm2", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMouldAcceptanceForm2"] != DBNull.Value ? dtMain.Rows[0]["PathMouldAcceptanceForm2"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathSPC2", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathSPC2"] != DBNull.Value ? dtMain.Rows[0]["PathSPC2"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMSA2", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMSA2"] != DBNull.Value ? dtMain.Rows[0]["PathMSA2"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMachineSufficiency2", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMachineSufficiency2"] != DBNull.Value ? dtMain.Rows[0]["PathMachineSufficiency2"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathIMDS2", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathIMDS2"] != DBNull.Value ? dtMain.Rows[0]["PathIMDS2"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathPackagingInformationForm2", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathPackagingInformationForm2"] != DBNull.Value ? dtMain.Rows[0]["PathPackagingInformationForm2"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathControlPlan2", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathControlPlan2"] != DBNull.Value ? dtMain.Rows[0]["PathControlPlan2"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMaterialForm2", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMaterialForm2"] != DBNull.Value ? dtMain.Rows[0]["PathMaterialForm2"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathSourceChangeTrackingList2", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathSourceChangeTrackingList2"] != DBNull.Value ? dtMain.Rows[0]["PathSourceChangeTrackingList2"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathPSW2", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathPSW2"] != DBNull.Value ? dtMain.Rows[0]["PathPSW2"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProductionVideo2", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProductionVideo2"] != DBNull.Value ? dtMain.Rows[0]["PathProductionVideo2"].ToString() : (object)DBNull.Value;
                    // End of block 2. Each block ends with the same name, so the last line of each
                    // block shows that block's suffix.
                    databasecom.Parameters.Add("@PathMachineParameters2", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMachineParameters2"] != DBNull.Value ? dtMain.Rows[0]["PathMachineParameters2"].ToString() : (object)DBNull.Value;
                    // Block 3 starts here with the names ending in 3 and follows the same mapping
                    // and null handling as blocks 1 and 2.
                    databasecom.Parameters.Add("@PathData3", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathData3"] != DBNull.Value ? dtMain.Rows[0]["PathData3"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProjectOrganizationScheme3", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProjectOrganizationScheme3"] != DBNull.Value ? dtMain.Rows[0]["PathProjectOrganizationScheme3"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathSalesContract3", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathSalesContract3"] != DBNull.Value ? dtMain.Rows[0]["PathSalesContract3"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathFeasibilityForm3", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathFeasibilityForm3"] != DBNull.Value ? dtMain.Rows[0]["PathFeasibilityForm3"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathCapacityAnalysis3", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathCapacityAnalysis3"] != DBNull.Value ? dtMain.Rows[0]["PathCapacityAnalysis3"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathQuoteWork3", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathQuoteWork3"] != DBNull.Value ? dtMain.Rows[0]["PathQuoteWork3"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathTechnicalDrawing3", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathTechnicalDrawing3"] != DBNull.Value ? dtMain.Rows[0]["PathTechnicalDrawing3"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathAPQP3", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathAPQP3"] != DBNull.Value ? dtMain.Rows[0]["PathAPQP3"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProjectCommunicationAndProxyTable3", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProjectCommunicationAndProxyTable3"] != DBNull.Value ? dtMain.Rows[0]["PathProjectCommunicationAndProxyTable3"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProjectPreparationForm3", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProjectPreparationForm3"] != DBNull.Value ? dtMain.Rows[0]["PathProjectPreparationForm3"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathDesignReviewApprovalForm3", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathDesignReviewApprovalForm3"] != DBNull.Value ? dtMain.Rows[0]["PathDesignReviewApprovalForm3"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMouldMakingPlan3", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMouldMakingPlan3"] != DBNull.Value ? dtMain.Rows[0]["PathMouldMakingPlan3"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathWorkFlow3", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathWorkFlow3"] != DBNull.Value ? dtMain.Rows[0]["PathWorkFlow3"].ToString() : (object)DBNull.Value;
                    // A rename inside one block does not affect the matching name in the other
                    // blocks, because every suffixed name is a separate column and parameter.
                    databasecom.Parameters.Add("@PathPFMEA3", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathPFMEA3"] != DBNull.Value ? dtMain.Rows[0]["PathPFMEA3"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathEducationForms3", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathEducationForms3"] != DBNull.Value ? dtMain.Rows[0]["PathEducationForms3"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathNumberedTechnicalDrawing3", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathNumberedTechnicalDrawing3"] != DBNull.Value ? dtMain.Rows[0]["PathNumberedTechnicalDrawing3"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMeasurementReport3", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMeasurementReport3"] != DBNull.Value ? dtMain.Rows[0]["PathMeasurementReport3"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMouldAcceptanceForm3", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMouldAcceptanceForm3"] != DBNull.Value ? dtMain.Rows[0]["PathMouldAcceptanceForm3"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathSPC3", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathSPC3"] != DBNull.Value ? dtMain.Rows[0]["PathSPC3"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMSA3", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMSA3"] != DBNull.Value ? dtMain.Rows[0]["PathMSA3"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMachineSufficiency3", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMachineSufficiency3"] != DBNull.Value ? dtMain.Rows[0]["PathMachineSufficiency3"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathIMDS3", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathIMDS3"] != DBNull.Value ? dtMain.Rows[0]["PathIMDS3"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathPackagingInformationForm3", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathPackagingInformationForm3"] != DBNull.Value ? dtMain.Rows[0]["PathPackagingInformationForm3"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathControlPlan3", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathControlPlan3"] != DBNull.Value ? dtMain.Rows[0]["PathControlPlan3"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMaterialForm3", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMaterialForm3"] != DBNull.Value ? dtMain.Rows[0]["PathMaterialForm3"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathSourceChangeTrackingList3", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathSourceChangeTrackingList3"] != DBNull.Value ? dtMain.Rows[0]["PathSourceChangeTrackingList3"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathPSW3", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathPSW3"] != DBNull.Value ? dtMain.Rows[0]["PathPSW3"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProductionVideo3", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProductionVideo3"] != DBNull.Value ? dtMain.Rows[0]["PathProductionVideo3"].ToString() : (object)DBNull.Value;
                    // End of block 3.
                    databasecom.Parameters.Add("@PathMachineParameters3", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMachineParameters3"] != DBNull.Value ? dtMain.Rows[0]["PathMachineParameters3"].ToString() : (object)DBNull.Value;
                    // Block 4 starts here with the names ending in 4.
                    databasecom.Parameters.Add("@PathData4", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathData4"] != DBNull.Value ? dtMain.Rows[0]["PathData4"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProjectOrganizationScheme4", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProjectOrganizationScheme4"] != DBNull.Value ? dtMain.Rows[0]["PathProjectOrganizationScheme4"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathSalesContract4", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathSalesContract4"] != DBNull.Value ? dtMain.Rows[0]["PathSalesContract4"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathFeasibilityForm4", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathFeasibilityForm4"] != DBNull.Value ? dtMain.Rows[0]["PathFeasibilityForm4"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathCapacityAnalysis4", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathCapacityAnalysis4"] != DBNull.Value ? dtMain.Rows[0]["PathCapacityAnalysis4"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathQuoteWork4", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathQuoteWork4"] != DBNull.Value ? dtMain.Rows[0]["PathQuoteWork4"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathTechnicalDrawing4", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathTechnicalDrawing4"] != DBNull.Value ? dtMain.Rows[0]["PathTechnicalDrawing4"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathAPQP4", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathAPQP4"] != DBNull.Value ? dtMain.Rows[0]["PathAPQP4"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProjectCommunicationAndProxyTable4", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProjectCommunicationAndProxyTable4"] != DBNull.Value ? dtMain.Rows[0]["PathProjectCommunicationAndProxyTable4"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProjectPreparationForm4", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProjectPreparationForm4"] != DBNull.Value ? dtMain.Rows[0]["PathProjectPreparationForm4"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathDesignReviewApprovalForm4", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathDesignReviewApprovalForm4"] != DBNull.Value ? dtMain.Rows[0]["PathDesignReviewApprovalForm4"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMouldMakingPlan4", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMouldMakingPlan4"] != DBNull.Value ? dtMain.Rows[0]["PathMouldMakingPlan4"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathWorkFlow4", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathWorkFlow4"] != DBNull.Value ? dtMain.Rows[0]["PathWorkFlow4"].ToString() : (object)DBNull.Value;
                    // Every block reads from the same dtMain.Rows[0], so all eight sets of paths
                    // describe the single record identified by RecordNo.
                    databasecom.Parameters.Add("@PathPFMEA4", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathPFMEA4"] != DBNull.Value ? dtMain.Rows[0]["PathPFMEA4"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathEducationForms4", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathEducationForms4"] != DBNull.Value ? dtMain.Rows[0]["PathEducationForms4"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathNumberedTechnicalDrawing4", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathNumberedTechnicalDrawing4"] != DBNull.Value ? dtMain.Rows[0]["PathNumberedTechnicalDrawing4"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMeasurementReport4", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMeasurementReport4"] != DBNull.Value ? dtMain.Rows[0]["PathMeasurementReport4"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMouldAcceptanceForm4", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMouldAcceptanceForm4"] != DBNull.Value ? dtMain.Rows[0]["PathMouldAcceptanceForm4"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathSPC4", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathSPC4"] != DBNull.Value ? dtMain.Rows[0]["PathSPC4"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMSA4", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMSA4"] != DBNull.Value ? dtMain.Rows[0]["PathMSA4"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMachineSufficiency4", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMachineSufficiency4"] != DBNull.Value ? dtMain.Rows[0]["PathMachineSufficiency4"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathIMDS4", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathIMDS4"] != DBNull.Value ? dtMain.Rows[0]["PathIMDS4"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathPackagingInformationForm4", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathPackagingInformationForm4"] != DBNull.Value ? dtMain.Rows[0]["PathPackagingInformationForm4"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathControlPlan4", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathControlPlan4"] != DBNull.Value ? dtMain.Rows[0]["PathControlPlan4"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMaterialForm4", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMaterialForm4"] != DBNull.Value ? dtMain.Rows[0]["PathMaterialForm4"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathSourceChangeTrackingList4", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathSourceChangeTrackingList4"] != DBNull.Value ? dtMain.Rows[0]["PathSourceChangeTrackingList4"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathPSW4", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathPSW4"] != DBNull.Value ? dtMain.Rows[0]["PathPSW4"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProductionVideo4", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProductionVideo4"] != DBNull.Value ? dtMain.Rows[0]["PathProductionVideo4"].ToString() : (object)DBNull.Value;
                    // End of block 4.
                    databasecom.Parameters.Add("@PathMachineParameters4", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMachineParameters4"] != DBNull.Value ? dtMain.Rows[0]["PathMachineParameters4"].ToString() : (object)DBNull.Value;
                    // Block 5 starts here with the names ending in 5.
                    databasecom.Parameters.Add("@PathData5", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathData5"] != DBNull.Value ? dtMain.Rows[0]["PathData5"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProjectOrganizationScheme5", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProjectOrganizationScheme5"] != DBNull.Value ? dtMain.Rows[0]["PathProjectOrganizationScheme5"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathSalesContract5", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathSalesContract5"] != DBNull.Value ? dtMain.Rows[0]["PathSalesContract5"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathFeasibilityForm5", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathFeasibilityForm5"] != DBNull.Value ? dtMain.Rows[0]["PathFeasibilityForm5"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathCapacityAnalysis5", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathCapacityAnalysis5"] != DBNull.Value ? dtMain.Rows[0]["PathCapacityAnalysis5"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathQuoteWork5", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathQuoteWork5"] != DBNull.Value ? dtMain.Rows[0]["PathQuoteWork5"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathTechnicalDrawing5", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathTechnicalDrawing5"] != DBNull.Value ? dtMain.Rows[0]["PathTechnicalDrawing5"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathAPQP5", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathAPQP5"] != DBNull.Value ? dtMain.Rows[0]["PathAPQP5"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProjectCommunicationAndProxyTable5", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProjectCommunicationAndProxyTable5"] != DBNull.Value ? dtMain.Rows[0]["PathProjectCommunicationAndProxyTable5"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProjectPreparationForm5", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProjectPreparationForm5"] != DBNull.Value ? dtMain.Rows[0]["PathProjectPreparationForm5"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathDesignReviewApprovalForm5", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathDesignReviewApprovalForm5"] != DBNull.Value ? dtMain.Rows[0]["PathDesignReviewApprovalForm5"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMouldMakingPlan5", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMouldMakingPlan5"] != DBNull.Value ? dtMain.Rows[0]["PathMouldMakingPlan5"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathWorkFlow5", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathWorkFlow5"] != DBNull.Value ? dtMain.Rows[0]["PathWorkFlow5"].ToString() : (object)DBNull.Value;
                    // The same DBNull-to-NULL rule applies here, so a block with every cell empty
                    // stores 29 NULL columns, not empty strings.
                    databasecom.Parameters.Add("@PathPFMEA5", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathPFMEA5"] != DBNull.Value ? dtMain.Rows[0]["PathPFMEA5"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathEducationForms5", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathEducationForms5"] != DBNull.Value ? dtMain.Rows[0]["PathEducationForms5"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathNumberedTechnicalDrawing5", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathNumberedTechnicalDrawing5"] != DBNull.Value ? dtMain.Rows[0]["PathNumberedTechnicalDrawing5"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMeasurementReport5", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMeasurementReport5"] != DBNull.Value ? dtMain.Rows[0]["PathMeasurementReport5"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMouldAcceptanceForm5", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMouldAcceptanceForm5"] != DBNull.Value ? dtMain.Rows[0]["PathMouldAcceptanceForm5"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathSPC5", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathSPC5"] != DBNull.Value ? dtMain.Rows[0]["PathSPC5"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMSA5", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMSA5"] != DBNull.Value ? dtMain.Rows[0]["PathMSA5"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMachineSufficiency5", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMachineSufficiency5"] != DBNull.Value ? dtMain.Rows[0]["PathMachineSufficiency5"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathIMDS5", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathIMDS5"] != DBNull.Value ? dtMain.Rows[0]["PathIMDS5"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathPackagingInformationForm5", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathPackagingInformationForm5"] != DBNull.Value ? dtMain.Rows[0]["PathPackagingInformationForm5"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathControlPlan5", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathControlPlan5"] != DBNull.Value ? dtMain.Rows[0]["PathControlPlan5"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMaterialForm5", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMaterialForm5"] != DBNull.Value ? dtMain.Rows[0]["PathMaterialForm5"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathSourceChangeTrackingList5", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathSourceChangeTrackingList5"] != DBNull.Value ? dtMain.Rows[0]["PathSourceChangeTrackingList5"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathPSW5", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathPSW5"] != DBNull.Value ? dtMain.Rows[0]["PathPSW5"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProductionVideo5", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProductionVideo5"] != DBNull.Value ? dtMain.Rows[0]["PathProductionVideo5"].ToString() : (object)DBNull.Value;
                    // End of block 5.
                    databasecom.Parameters.Add("@PathMachineParameters5", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMachineParameters5"] != DBNull.Value ? dtMain.Rows[0]["PathMachineParameters5"].ToString() : (object)DBNull.Value;
                    // Block 6 starts here with the names ending in 6.
                    databasecom.Parameters.Add("@PathData6", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathData6"] != DBNull.Value ? dtMain.Rows[0]["PathData6"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProjectOrganizationScheme6", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProjectOrganizationScheme6"] != DBNull.Value ? dtMain.Rows[0]["PathProjectOrganizationScheme6"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathSalesContract6", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathSalesContract6"] != DBNull.Value ? dtMain.Rows[0]["PathSalesContract6"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathFeasibilityForm6", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathFeasibilityForm6"] != DBNull.Value ? dtMain.Rows[0]["PathFeasibilityForm6"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathCapacityAnalysis6", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathCapacityAnalysis6"] != DBNull.Value ? dtMain.Rows[0]["PathCapacityAnalysis6"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathQuoteWork6", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathQuoteWork6"] != DBNull.Value ? dtMain.Rows[0]["PathQuoteWork6"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathTechnicalDrawing6", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathTechnicalDrawing6"] != DBNull.Value ? dtMain.Rows[0]["PathTechnicalDrawing6"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathAPQP6", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathAPQP6"] != DBNull.Value ? dtMain.Rows[0]["PathAPQP6"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProjectCommunicationAndProxyTable6", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProjectCommunicationAndProxyTable6"] != DBNull.Value ? dtMain.Rows[0]["PathProjectCommunicationAndProxyTable6"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProjectPreparationForm6", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProjectPreparationForm6"] != DBNull.Value ? dtMain.Rows[0]["PathProjectPreparationForm6"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathDesignReviewApprovalForm6", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathDesignReviewApprovalForm6"] != DBNull.Value ? dtMain.Rows[0]["PathDesignReviewApprovalForm6"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMouldMakingPlan6", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMouldMakingPlan6"] != DBNull.Value ? dtMain.Rows[0]["PathMouldMakingPlan6"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathWorkFlow6", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathWorkFlow6"] != DBNull.Value ? dtMain.Rows[0]["PathWorkFlow6"].ToString() : (object)DBNull.Value;
                    // The ternary on each line reads the cell twice, once for the DBNull test and
                    // once for ToString(). Both reads return the same value because nothing
                    // changes the row between them.
                    databasecom.Parameters.Add("@PathPFMEA6", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathPFMEA6"] != DBNull.Value ? dtMain.Rows[0]["PathPFMEA6"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathEducationForms6", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathEducationForms6"] != DBNull.Value ? dtMain.Rows[0]["PathEducationForms6"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathNumberedTechnicalDrawing6", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathNumberedTechnicalDrawing6"] != DBNull.Value ? dtMain.Rows[0]["PathNumberedTechnicalDrawing6"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMeasurementReport6", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMeasurementReport6"] != DBNull.Value ? dtMain.Rows[0]["PathMeasurementReport6"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMouldAcceptanceForm6", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMouldAcceptanceForm6"] != DBNull.Value ? dtMain.Rows[0]["PathMouldAcceptanceForm6"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathSPC6", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathSPC6"] != DBNull.Value ? dtMain.Rows[0]["PathSPC6"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMSA6", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMSA6"] != DBNull.Value ? dtMain.Rows[0]["PathMSA6"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMachineSufficiency6", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMachineSufficiency6"] != DBNull.Value ? dtMain.Rows[0]["PathMachineSufficiency6"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathIMDS6", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathIMDS6"] != DBNull.Value ? dtMain.Rows[0]["PathIMDS6"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathPackagingInformationForm6", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathPackagingInformationForm6"] != DBNull.Value ? dtMain.Rows[0]["PathPackagingInformationForm6"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathControlPlan6", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathControlPlan6"] != DBNull.Value ? dtMain.Rows[0]["PathControlPlan6"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMaterialForm6", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMaterialForm6"] != DBNull.Value ? dtMain.Rows[0]["PathMaterialForm6"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathSourceChangeTrackingList6", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathSourceChangeTrackingList6"] != DBNull.Value ? dtMain.Rows[0]["PathSourceChangeTrackingList6"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathPSW6", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathPSW6"] != DBNull.Value ? dtMain.Rows[0]["PathPSW6"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProductionVideo6", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProductionVideo6"] != DBNull.Value ? dtMain.Rows[0]["PathProductionVideo6"].ToString() : (object)DBNull.Value;
                    // End of block 6.
                    databasecom.Parameters.Add("@PathMachineParameters6", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMachineParameters6"] != DBNull.Value ? dtMain.Rows[0]["PathMachineParameters6"].ToString() : (object)DBNull.Value;
                    // Block 7 starts here with the names ending in 7.
                    databasecom.Parameters.Add("@PathData7", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathData7"] != DBNull.Value ? dtMain.Rows[0]["PathData7"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProjectOrganizationScheme7", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProjectOrganizationScheme7"] != DBNull.Value ? dtMain.Rows[0]["PathProjectOrganizationScheme7"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathSalesContract7", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathSalesContract7"] != DBNull.Value ? dtMain.Rows[0]["PathSalesContract7"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathFeasibilityForm7", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathFeasibilityForm7"] != DBNull.Value ? dtMain.Rows[0]["PathFeasibilityForm7"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathCapacityAnalysis7", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathCapacityAnalysis7"] != DBNull.Value ? dtMain.Rows[0]["PathCapacityAnalysis7"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathQuoteWork7", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathQuoteWork7"] != DBNull.Value ? dtMain.Rows[0]["PathQuoteWork7"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathTechnicalDrawing7", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathTechnicalDrawing7"] != DBNull.Value ? dtMain.Rows[0]["PathTechnicalDrawing7"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathAPQP7", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathAPQP7"] != DBNull.Value ? dtMain.Rows[0]["PathAPQP7"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProjectCommunicationAndProxyTable7", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProjectCommunicationAndProxyTable7"] != DBNull.Value ? dtMain.Rows[0]["PathProjectCommunicationAndProxyTable7"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProjectPreparationForm7", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProjectPreparationForm7"] != DBNull.Value ? dtMain.Rows[0]["PathProjectPreparationForm7"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathDesignReviewApprovalForm7", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathDesignReviewApprovalForm7"] != DBNull.Value ? dtMain.Rows[0]["PathDesignReviewApprovalForm7"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMouldMakingPlan7", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMouldMakingPlan7"] != DBNull.Value ? dtMain.Rows[0]["PathMouldMakingPlan7"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathWorkFlow7", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathWorkFlow7"] != DBNull.Value ? dtMain.Rows[0]["PathWorkFlow7"].ToString() : (object)DBNull.Value;
                    // This parameter follows the same mapping as the rest of the block: column
                    // name with the suffix 7, sent as NVarChar text or NULL.
                    databasecom.Parameters.Add("@PathPFMEA7", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathPFMEA7"] != DBNull.Value ? dtMain.Rows[0]["PathPFMEA7"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathEducationForms7", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathEducationForms7"] != DBNull.Value ? dtMain.Rows[0]["PathEducationForms7"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathNumberedTechnicalDrawing7", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathNumberedTechnicalDrawing7"] != DBNull.Value ? dtMain.Rows[0]["PathNumberedTechnicalDrawing7"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMeasurementReport7", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMeasurementReport7"] != DBNull.Value ? dtMain.Rows[0]["PathMeasurementReport7"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMouldAcceptanceForm7", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMouldAcceptanceForm7"] != DBNull.Value ? dtMain.Rows[0]["PathMouldAcceptanceForm7"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathSPC7", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathSPC7"] != DBNull.Value ? dtMain.Rows[0]["PathSPC7"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMSA7", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMSA7"] != DBNull.Value ? dtMain.Rows[0]["PathMSA7"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMachineSufficiency7", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMachineSufficiency7"] != DBNull.Value ? dtMain.Rows[0]["PathMachineSufficiency7"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathIMDS7", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathIMDS7"] != DBNull.Value ? dtMain.Rows[0]["PathIMDS7"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathPackagingInformationForm7", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathPackagingInformationForm7"] != DBNull.Value ? dtMain.Rows[0]["PathPackagingInformationForm7"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathControlPlan7", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathControlPlan7"] != DBNull.Value ? dtMain.Rows[0]["PathControlPlan7"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMaterialForm7", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMaterialForm7"] != DBNull.Value ? dtMain.Rows[0]["PathMaterialForm7"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathSourceChangeTrackingList7", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathSourceChangeTrackingList7"] != DBNull.Value ? dtMain.Rows[0]["PathSourceChangeTrackingList7"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathPSW7", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathPSW7"] != DBNull.Value ? dtMain.Rows[0]["PathPSW7"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProductionVideo7", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProductionVideo7"] != DBNull.Value ? dtMain.Rows[0]["PathProductionVideo7"].ToString() : (object)DBNull.Value;
                    // End of block 7.
                    databasecom.Parameters.Add("@PathMachineParameters7", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMachineParameters7"] != DBNull.Value ? dtMain.Rows[0]["PathMachineParameters7"].ToString() : (object)DBNull.Value;
                    // Block 8 starts here and is the last of the path blocks, with the names
                    // ending in 8.
                    databasecom.Parameters.Add("@PathData8", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathData8"] != DBNull.Value ? dtMain.Rows[0]["PathData8"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProjectOrganizationScheme8", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProjectOrganizationScheme8"] != DBNull.Value ? dtMain.Rows[0]["PathProjectOrganizationScheme8"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathSalesContract8", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathSalesContract8"] != DBNull.Value ? dtMain.Rows[0]["PathSalesContract8"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathFeasibilityForm8", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathFeasibilityForm8"] != DBNull.Value ? dtMain.Rows[0]["PathFeasibilityForm8"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathCapacityAnalysis8", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathCapacityAnalysis8"] != DBNull.Value ? dtMain.Rows[0]["PathCapacityAnalysis8"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathQuoteWork8", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathQuoteWork8"] != DBNull.Value ? dtMain.Rows[0]["PathQuoteWork8"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathTechnicalDrawing8", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathTechnicalDrawing8"] != DBNull.Value ? dtMain.Rows[0]["PathTechnicalDrawing8"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathAPQP8", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathAPQP8"] != DBNull.Value ? dtMain.Rows[0]["PathAPQP8"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProjectCommunicationAndProxyTable8", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProjectCommunicationAndProxyTable8"] != DBNull.Value ? dtMain.Rows[0]["PathProjectCommunicationAndProxyTable8"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProjectPreparationForm8", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProjectPreparationForm8"] != DBNull.Value ? dtMain.Rows[0]["PathProjectPreparationForm8"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathDesignReviewApprovalForm8", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathDesignReviewApprovalForm8"] != DBNull.Value ? dtMain.Rows[0]["PathDesignReviewApprovalForm8"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMouldMakingPlan8", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMouldMakingPlan8"] != DBNull.Value ? dtMain.Rows[0]["PathMouldMakingPlan8"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathWorkFlow8", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathWorkFlow8"] != DBNull.Value ? dtMain.Rows[0]["PathWorkFlow8"].ToString() : (object)DBNull.Value;
                    // Adding a ninth block would need matching columns in dtMain and parameters in
                    // the procedure. If the procedure has no parameter of a given name, SQL Server
                    // rejects the call and the save rolls back.
                    databasecom.Parameters.Add("@PathPFMEA8", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathPFMEA8"] != DBNull.Value ? dtMain.Rows[0]["PathPFMEA8"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathEducationForms8", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathEducationForms8"] != DBNull.Value ? dtMain.Rows[0]["PathEducationForms8"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathNumberedTechnicalDrawing8", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathNumberedTechnicalDrawing8"] != DBNull.Value ? dtMain.Rows[0]["PathNumberedTechnicalDrawing8"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMeasurementReport8", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMeasurementReport8"] != DBNull.Value ? dtMain.Rows[0]["PathMeasurementReport8"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMouldAcceptanceForm8", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMouldAcceptanceForm8"] != DBNull.Value ? dtMain.Rows[0]["PathMouldAcceptanceForm8"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathSPC8", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathSPC8"] != DBNull.Value ? dtMain.Rows[0]["PathSPC8"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMSA8", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMSA8"] != DBNull.Value ? dtMain.Rows[0]["PathMSA8"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMachineSufficiency8", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMachineSufficiency8"] != DBNull.Value ? dtMain.Rows[0]["PathMachineSufficiency8"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathIMDS8", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathIMDS8"] != DBNull.Value ? dtMain.Rows[0]["PathIMDS8"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathPackagingInformationForm8", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathPackagingInformationForm8"] != DBNull.Value ? dtMain.Rows[0]["PathPackagingInformationForm8"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathControlPlan8", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathControlPlan8"] != DBNull.Value ? dtMain.Rows[0]["PathControlPlan8"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathMaterialForm8", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMaterialForm8"] != DBNull.Value ? dtMain.Rows[0]["PathMaterialForm8"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathSourceChangeTrackingList8", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathSourceChangeTrackingList8"] != DBNull.Value ? dtMain.Rows[0]["PathSourceChangeTrackingList8"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathPSW8", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathPSW8"] != DBNull.Value ? dtMain.Rows[0]["PathPSW8"].ToString() : (object)DBNull.Value;
                    databasecom.Parameters.Add("@PathProductionVideo8", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathProductionVideo8"] != DBNull.Value ? dtMain.Rows[0]["PathProductionVideo8"].ToString() : (object)DBNull.Value;
                    // Last path parameter. The four audit values follow.
                    databasecom.Parameters.Add("@PathMachineParameters8", SqlDbType.NVarChar).Value = dtMain.Rows[0]["PathMachineParameters8"] != DBNull.Value ? dtMain.Rows[0]["PathMachineParameters8"].ToString() : (object)DBNull.Value;
                    // The creation stamp is taken from the caller's row and is not generated here.
                    // Because the main row is deleted and re-inserted, the stored creation date is
                    // whatever the caller passes, so a caller that leaves it DBNull stores NULL on
                    // every save.
                    databasecom.Parameters.Add("@CreaDate", SqlDbType.DateTime).Value = dtMain.Rows[0]["CreaDate"] != DBNull.Value ? Convert.ToDateTime(dtMain.Rows[0]["CreaDate"]) : (object)DBNull.Value;
                    // Convert.ToInt32 takes an int cell as it is, parses a string such as "42" to
                    // 42, and rounds a double to the nearest even integer, so 7.5 becomes 8 and
                    // 6.5 becomes 6. A string such as "42.0" throws a FormatException and rolls
                    // the save back.
                    databasecom.Parameters.Add("@CreaUserId", SqlDbType.Int).Value = dtMain.Rows[0]["CreaUserId"] != DBNull.Value ? Convert.ToInt32(dtMain.Rows[0]["CreaUserId"]) : (object)DBNull.Value;
                    // Like CreaDate, this date comes from dtMain. It is sent as NULL when the cell
                    // is DBNull and is never filled in here.
                    databasecom.Parameters.Add("@LogDate", SqlDbType.DateTime).Value = dtMain.Rows[0]["LogDate"] != DBNull.Value ? Convert.ToDateTime(dtMain.Rows[0]["LogDate"]) : (object)DBNull.Value;
                    // The user id is sent as SqlDbType.Int. A value outside the Int32 range throws
                    // an OverflowException during conversion, before the procedure is called.
                    databasecom.Parameters.Add("@LogUserId", SqlDbType.Int).Value = dtMain.Rows[0]["LogUserId"] != DBNull.Value ? Convert.ToInt32(dtMain.Rows[0]["LogUserId"]) : (object)DBNull.Value;
                    // Runs the insert procedure with all 243 parameters. That count is the 7
                    // leading ones, the 232 path parameters and the 4 audit ones.
                    databasecom.ExecuteNonQuery();

                    // The team list is cleared for this record even when dtTeam has no rows, so
                    // saving with an empty team table removes every stored team row.
                    SqlCommand databasecomDeleteTeam = new SqlCommand("delete from PROJECT_PPAP_TEAM WHERE RecordNo = @RecordNo", DBCN);
                    databasecomDeleteTeam.Transaction = Transaction;
                    databasecomDeleteTeam.Parameters.Add("@RecordNo", SqlDbType.NVarChar).Value = RecordNo;
                    // Runs after the main insert in the same transaction. If the main insert
                    // failed, control has already passed to the catch block and this delete never
                    // runs.
                    databasecomDeleteTeam.ExecuteNonQuery();

                    // Every row in dtTeam is visited, including rows added since the table was
                    // loaded. Only rows marked Deleted and rows with a blank key column are
                    // skipped.
                    foreach (DataRow dr in dtTeam.Rows)
                    {
                        // A row marked Deleted must be skipped before any column is read, because
                        // reading a column of a deleted row throws
                        // DeletedRowInaccessibleException. Its removal from the database is
                        // already covered by the delete above.
                        if (dr.RowState == DataRowState.Deleted) continue;

                        // The "Personel Kodu" column decides whether a team row is saved. A row
                        // whose value is DBNull is dropped without any message.
                        if (dr["Personel Kodu"] != DBNull.Value)
                        {
                            // Also drops rows whose value is empty or only whitespace. For
                            // example, a value of "  " is skipped, while "A1" is inserted.
                            if (!String.IsNullOrWhiteSpace(dr["Personel Kodu"].ToString()))
                            {
                                // A new command is created for each saved row, so no parameters
                                // carry over from one row to the next.
                                SqlCommand databasecomTeam = new SqlCommand(SpNamePrefix + "Project_PPAP_InsertTeam", DBCN);
                                databasecomTeam.CommandType = CommandType.StoredProcedure;
                                // As for the main insert, a timeout of zero lets each team insert
                                // run without a time limit.
                                databasecomTeam.CommandTimeout = 0;
                                databasecomTeam.Transaction = Transaction;
                                // Every team row is linked to the main record by the same RecordNo
                                // used for the deletes.
                                databasecomTeam.Parameters.Add("@RecordNo", SqlDbType.NVarChar).Value = RecordNo;
                                // "Satır No" is sent as it stands and is not renumbered. If rows
                                // 1, 2 and 3 are present and row 2 has a blank "Personel Kodu",
                                // the stored rows keep the numbers 1 and 3. A DBNull "Satır No" is
                                // sent as NULL.
                                databasecomTeam.Parameters.Add("@RowNumber", SqlDbType.Int).Value = dr["Satır No"] != DBNull.Value ? Convert.ToInt32(dr["Satır No"]) : (object)DBNull.Value;
                                // Sends "Personel Kodu" as text. Rows reaching this line always
                                // have a non-blank value because of the two checks above.
                                databasecomTeam.Parameters.Add("@EmployeeCode", SqlDbType.NVarChar).Value = dr["Personel Kodu"] != DBNull.Value ? dr["Personel Kodu"].ToString() : (object)DBNull.Value;
                                // "Departman Kodu" may be DBNull, and it is then stored as NULL.
                                // This column is not required for a row to be saved.
                                databasecomTeam.Parameters.Add("@DepartmentCode", SqlDbType.NVarChar).Value = dr["Departman Kodu"] != DBNull.Value ? dr["Departman Kodu"].ToString() : (object)DBNull.Value;
                                // Any failure here, for example a key conflict on duplicate rows,
                                // aborts the loop and rolls back the main row and all team rows
                                // inserted so far.
                                databasecomTeam.ExecuteNonQuery();
                            }
                        }
                    }

                    // The revision list is fully replaced in the same way: deleted for this record
                    // first, then rebuilt from dtRevision.
                    SqlCommand databasecomDeleteRevision = new SqlCommand("delete from PROJECT_PPAP_REVISION WHERE RecordNo = @RecordNo", DBCN);
                    databasecomDeleteRevision.Transaction = Transaction;
                    databasecomDeleteRevision.Parameters.Add("@RecordNo", SqlDbType.NVarChar).Value = RecordNo;
                    // Runs even when dtRevision is empty, so an empty table removes every stored
                    // revision for the record.
                    databasecomDeleteRevision.ExecuteNonQuery();

                    // Follows the same pattern as the team loop, with "Revizyon No" as the
                    // deciding column in place of "Personel Kodu".
                    foreach (DataRow dr in dtRevision.Rows)
                    {
                        // Skips deleted rows before any column is read, for the same
                        // DeletedRowInaccessibleException reason as in the team loop.
                        if (dr.RowState == DataRowState.Deleted) continue;

                        // A revision row without a "Revizyon No" value is not saved, even if its
                        // other columns are filled.
                        if (dr["Revizyon No"] != DBNull.Value)
                        {
                            // Whitespace-only values count as blank. A row holding only a date and
                            // text but a "Revizyon No" of " " is dropped.
                            if (!String.IsNullOrWhiteSpace(dr["Revizyon No"].ToString()))
                            {
                                // A new command is created for each revision row, enlisted in the
                                // shared transaction and given no time limit.
                                SqlCommand databasecomRevision = new SqlCommand(SpNamePrefix + "Project_PPAP_InsertRevision", DBCN);
                                databasecomRevision.CommandType = CommandType.StoredProcedure;
                                databasecomRevision.CommandTimeout = 0;
                                databasecomRevision.Transaction = Transaction;
                                // Links the revision row to the record being saved.
                                databasecomRevision.Parameters.Add("@RecordNo", SqlDbType.NVarChar).Value = RecordNo;
                                // Row numbers come from "Satır No" as they are, so skipped rows
                                // leave gaps in the stored numbering, just as in the team list.
                                databasecomRevision.Parameters.Add("@RowNumber", SqlDbType.Int).Value = dr["Satır No"] != DBNull.Value ? Convert.ToInt32(dr["Satır No"]) : (object)DBNull.Value;
                                // Sends the revision number as text. For example, a numeric cell
                                // holding 3 is stored as "3".
                                databasecomRevision.Parameters.Add("@RevisionNo", SqlDbType.NVarChar).Value = dr["Revizyon No"] != DBNull.Value ? dr["Revizyon No"].ToString() : (object)DBNull.Value;
                                // "Revizyon Açıklaması" is optional and is sent as NULL when the
                                // cell is DBNull.
                                databasecomRevision.Parameters.Add("@RevisionNotes", SqlDbType.NVarChar).Value = dr["Revizyon Açıklaması"] != DBNull.Value ? dr["Revizyon Açıklaması"].ToString() : (object)DBNull.Value;
                                // Converted with Convert.ToDateTime. A string cell is parsed using
                                // the current culture, and a value that cannot be parsed aborts
                                // the whole save.
                                databasecomRevision.Parameters.Add("@RevisionDate", SqlDbType.DateTime).Value = dr["Revizyon Tarihi"] != DBNull.Value ? Convert.ToDateTime(dr["Revizyon Tarihi"]) : (object)DBNull.Value;
                                // As with the team rows, a failure here rolls back every earlier
                                // step, including the main row.
                                databasecomRevision.ExecuteNonQuery();
                            }
                        }
                    }

                    // The commit is the only point at which the deletes and inserts become visible
                    // to others. Until it runs, every change can still be undone.
                    Transaction.Commit();
                    // ResultBit is set to true only after the commit has succeeded.
                    RESULT.ResultBit = true;
                    // A fixed success message is returned in ResultStr. On failure, ResultStr
                    // holds the exception text instead.
                    RESULT.ResultStr = "Kayıt İşlemi Başarılı.";
                    // The finally block still runs after this return and closes the connection
                    // before the caller receives the result.
                    return RESULT;
                }
                catch (Exception ex)
                {
                    // Shows a modal dialog with the exception text. Rollback runs only after the
                    // user closes the dialog.
                    MessageBox.Show(ex.Message);
                    // Undoes every delete and insert made inside the transaction, so the stored
                    // record is left as it was before the call.
                    Transaction.Rollback();
                    // Marks the failure for the caller, who then gets the result instead of an
                    // exception for any failure after the transaction began.
                    RESULT.ResultBit = false;
                    // The exception message is passed through unchanged, so the caller can show or
                    // log the same text.
                    RESULT.ResultStr = ex.Message;
                    // As on the success path, the finally block closes the connection after this
                    // return value has been set.
                    return RESULT;
                }
                finally
                {
                    // Runs on both the commit and rollback paths. The surrounding using block then
                    // disposes the already closed connection.
                    DBCN.Close();
                }
            }
        }
    }
}
