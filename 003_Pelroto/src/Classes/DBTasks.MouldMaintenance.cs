/*
 * Saves pre-production plans, mould acceptance records and the shared acceptance question list,
 * and reads production analysis, stoppage and scrap data through stored procedures. Each save
 * method opens its own connection and runs a delete-then-insert sequence inside one transaction.
 * It returns a ResultModel that is true with a success message after commit, or false with the
 * exception text after rollback. The save methods treat the first row of dtMain as the header and
 * write only those detail rows whose key column holds non-blank text. The read methods call a
 * stored procedure named after the calling method, load its result into a DataTable, and return
 * null after showing any error.
 */
using Pelroto.Models;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Reflection;
using System.Windows.Forms;

namespace Pelroto.Classes
{
    public partial class DBTasks
    {
        #region Planning/110426 -> 110426/110426/110426

        /// <summary>
        /// Replaces the plan stored under the RecordNo in dtMain's first row. It deletes the
        /// existing header and detail rows, inserts the header through the _Main procedure, then
        /// inserts one detail row for each usable dtPlan row. dtMain must have at least one row; an
        /// empty dtMain throws at the first delete, and that error is caught, rolled back and
        /// returned as a failure.
        /// </summary>
        public ResultModel Planning_DIZAYN_PreProductionPlanning_Save(DataTable dtMain, DataTable dtPlan)
        {
            ResultModel resultModel = new ResultModel();
            // The outer finally disposes this connection. A failure in Open or BeginTransaction
            // has no catch here, so it reaches the caller as an exception rather than as a
            // ResultModel.
            SqlConnection connection = new SqlConnection(GetConnectionStringPelroto());
            try
            {
                connection.Open();

                // All deletes and inserts below share this transaction, so a failure at any step
                // also undoes the deletes and the previously saved plan stays in place.
                SqlTransaction transaction = connection.BeginTransaction();
                try
                {
                    // The header is deleted and reinserted rather than updated, so every save
                    // writes the full header from dtMain.
                    SqlCommand command = new SqlCommand("delete from PRE_PRODUCTION_PLAN_MAIN WHERE RecordNo = @RecordNo", connection);
                    command.Transaction = transaction;
                    // A DBNull RecordNo becomes an empty string through ToString, so the delete
                    // then matches only rows whose RecordNo is empty.
                    command.Parameters.Add("@RecordNo", SqlDbType.NVarChar).Value = dtMain.Rows[0]["RecordNo"].ToString();
                    command.ExecuteNonQuery();

                    command = new SqlCommand(SpNamePrefix + "Planning_DIZAYN_PreProductionPlanning_Save_Main", connection);
                    command.CommandType = CommandType.StoredProcedure;
                    // A timeout of 0 lets the procedure run with no time limit; every
                    // stored-procedure command in this class sets it the same way.
                    command.CommandTimeout = 0;
                    command.Transaction = transaction;
                    // Null cells are sent as typed SQL nulls. Dates go through Convert.ToDateTime,
                    // so a cell holding text that is not a date throws and fails the whole save.
                    command.Parameters.Add("@RecordNo", SqlDbType.NVarChar).Value = dtMain.Rows[0]["RecordNo"] != DBNull.Value ? dtMain.Rows[0]["RecordNo"].ToString() : SqlString.Null;
                    command.Parameters.Add("@Notes", SqlDbType.NVarChar).Value = dtMain.Rows[0]["Notes"] != DBNull.Value ? dtMain.Rows[0]["Notes"].ToString() : SqlString.Null;
                    command.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = dtMain.Rows[0]["StartDate"] != DBNull.Value ? Convert.ToDateTime(dtMain.Rows[0]["StartDate"]) : SqlDateTime.Null;
                    command.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = dtMain.Rows[0]["EndDate"] != DBNull.Value ? Convert.ToDateTime(dtMain.Rows[0]["EndDate"]) : SqlDateTime.Null;
                    command.ExecuteNonQuery();

                    // Detail rows are cleared under the trimmed RecordNo, which is the same value
                    // each detail insert uses. The header delete and insert above use the text
                    // without trimming.
                    command = new SqlCommand("delete from PRE_PRODUCTION_PLAN_DETAIL WHERE RecordNo = @RecordNo", connection);
                    command.Transaction = transaction;
                    command.Parameters.Add("@RecordNo", SqlDbType.NVarChar).Value = dtMain.Rows[0]["RecordNo"].ToString().Trim();
                    command.ExecuteNonQuery();

                    // RowNumber numbers only the rows actually written, starting at 1. For dtPlan
                    // rows A, blank, deleted, B, row A is sent as 1 and row B as 2.
                    int RowNumber = 0;
                    foreach (DataRow row in dtPlan.Rows)
                    {
                        // The Deleted check must come before any column access, because reading a
                        // field of a Deleted DataRow throws DeletedRowInaccessibleException.
                        if (row.RowState == DataRowState.Deleted) continue;
                        // Rows whose "Stok Kodu" is null or whitespace are skipped, so empty grid
                        // lines are not saved and do not use up a row number.
                        if (row["Stok Kodu"] == DBNull.Value) continue;
                        if (string.IsNullOrWhiteSpace(row["Stok Kodu"].ToString())) continue;

                        RowNumber++;
                        command = new SqlCommand(SpNamePrefix + "Planning_DIZAYN_PreProductionPlanning_Save_Detail", connection);
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandTimeout = 0;
                        command.Transaction = transaction;
                        // Every detail row gets the trimmed header key, which ties all of them to
                        // the header saved above.
                        command.Parameters.Add("@RecordNo", SqlDbType.NVarChar).Value = dtMain.Rows[0]["RecordNo"].ToString().Trim();
                        command.Parameters.Add("@RowNumber", SqlDbType.Int).Value = RowNumber;
                        // Cell values are passed as raw objects without conversion, so SqlClient
                        // converts them to the declared parameter types at execution. A value it
                        // cannot convert throws and rolls back the whole save.
                        command.Parameters.Add("@StockCode", SqlDbType.NVarChar).Value = row["Stok Kodu"] != DBNull.Value ? row["Stok Kodu"] : SqlString.Null;
                        // Parameter names do not follow the column names: "Tezgah Kodu" feeds
                        // @ClientCode and "Müşteri Cari Hesap Kodu" feeds @CurrentCode, so check
                        // both sides when changing either one.
                        command.Parameters.Add("@ClientCode", SqlDbType.NVarChar).Value = row["Tezgah Kodu"] != DBNull.Value ? row["Tezgah Kodu"] : SqlString.Null;
                        command.Parameters.Add("@OperationCode", SqlDbType.NVarChar).Value = row["Operasyon Kodu"] != DBNull.Value ? row["Operasyon Kodu"] : SqlString.Null;
                        command.Parameters.Add("@TotalProductionQuantity", SqlDbType.Float).Value = row["Toplam Üretilecek Miktar"] != DBNull.Value ? row["Toplam Üretilecek Miktar"] : SqlDouble.Null;
                        command.Parameters.Add("@StartDate", SqlDbType.DateTime).Value = row["Başlangıç Tarihi"] != DBNull.Value ? row["Başlangıç Tarihi"] : SqlDateTime.Null;
                        command.Parameters.Add("@EndDate", SqlDbType.DateTime).Value = row["Bitiş Tarihi"] != DBNull.Value ? row["Bitiş Tarihi"] : SqlDateTime.Null;
                        command.Parameters.Add("@ShiftCount", SqlDbType.Float).Value = row["Çalışılacak Vardiya"] != DBNull.Value ? row["Çalışılacak Vardiya"] : SqlDouble.Null;
                        command.Parameters.Add("@ShiftProductionQuantity", SqlDbType.Float).Value = row["Vardiyada Üretilecek Miktar"] != DBNull.Value ? row["Vardiyada Üretilecek Miktar"] : SqlDouble.Null;
                        command.Parameters.Add("@Notes", SqlDbType.NVarChar).Value = row["Açıklama"] != DBNull.Value ? row["Açıklama"] : SqlString.Null;
                        command.Parameters.Add("@CurrentCode", SqlDbType.NVarChar).Value = row["Müşteri Cari Hesap Kodu"] != DBNull.Value ? row["Müşteri Cari Hesap Kodu"] : SqlString.Null;
                        command.ExecuteNonQuery();
                    }
                    // Commit happens only after every detail row is written. Returning from inside
                    // the try still runs the finally that closes the connection.
                    transaction.Commit();

                    return new ResultModel
                    {
                        ResultBit = true,
                        ResultStr = "Kayıt Başarılı."
                    };
                }
                catch (Exception Ex)
                {
                    // MessageBox.Show is modal, so Rollback runs only after the user closes the
                    // box and the transaction stays open until then. The same text is also
                    // returned in ResultStr.
                    MessageBox.Show(Ex.Message);
                    transaction.Rollback();

                    return new ResultModel
                    {
                        ResultBit = false,
                        ResultStr = Ex.Message
                    };
                }
                finally
                {
                    // Close runs on both success and failure. The outer finally then disposes the
                    // same connection, and it also covers a throw that happens before this inner
                    // try.
                    connection.Close();
                }
            }
            finally
            {
                if (connection != null) ((IDisposable)connection).Dispose();
            }
        }

        #endregion Planning/110426 -> 110426/110426/110426


        #region MouldMaintenance/140526 -> 140526/140526/140526

        /// <summary>
        /// Replaces the acceptance record of one mould. The header and all checklist rows are
        /// deleted and reinserted inside one transaction, under the MouldCode read from dtMain's
        /// first row, so a failed insert restores the earlier record on rollback.
        /// </summary>
        public ResultModel MouldMaintenance_DIZAYN_MouldAcceptance_Save(string MouldCode, DataTable dtMain, DataTable dtDetail)
        {
            ResultModel resultModel = new ResultModel();
            SqlConnection connection = new SqlConnection(GetConnectionStringPelroto());
            try
            {
                connection.Open();

                SqlTransaction transaction = connection.BeginTransaction();
                try
                {
                    SqlCommand command = new SqlCommand("delete from MOULDMAINTENANCE_MOULD_ACCEPTANCE_MAIN WHERE MouldCode = @MouldCode", connection);
                    command.Transaction = transaction;
                    command.Parameters.Add("@MouldCode", SqlDbType.NVarChar).Value = dtMain.Rows[0]["MouldCode"].ToString();
                    command.ExecuteNonQuery();

                    command = new SqlCommand(SpNamePrefix + "MouldMaintenance_MouldAcceptance_InsertMain", connection);
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandTimeout = 0;
                    command.Transaction = transaction;
                    command.Parameters.Add("@MouldCode", SqlDbType.NVarChar).Value = dtMain.Rows[0]["MouldCode"] != DBNull.Value ? dtMain.Rows[0]["MouldCode"].ToString() : SqlString.Null;
                    command.Parameters.Add("@MouldName", SqlDbType.NVarChar).Value = dtMain.Rows[0]["MouldName"] != DBNull.Value ? dtMain.Rows[0]["MouldName"].ToString() : SqlString.Null;
                    command.Parameters.Add("@MouldType", SqlDbType.NVarChar).Value = dtMain.Rows[0]["MouldType"] != DBNull.Value ? dtMain.Rows[0]["MouldType"].ToString() : SqlString.Null;
                    command.Parameters.Add("@CustomerCode", SqlDbType.NVarChar).Value = dtMain.Rows[0]["CustomerCode"] != DBNull.Value ? dtMain.Rows[0]["CustomerCode"].ToString() : SqlString.Null;
                    command.Parameters.Add("@CustomerName", SqlDbType.NVarChar).Value = dtMain.Rows[0]["CustomerName"] != DBNull.Value ? dtMain.Rows[0]["CustomerName"].ToString() : SqlString.Null;
                    command.Parameters.Add("@StockCode", SqlDbType.NVarChar).Value = dtMain.Rows[0]["StockCode"] != DBNull.Value ? dtMain.Rows[0]["StockCode"].ToString() : SqlString.Null;
                    command.Parameters.Add("@StockName", SqlDbType.NVarChar).Value = dtMain.Rows[0]["StockName"] != DBNull.Value ? dtMain.Rows[0]["StockName"].ToString() : SqlString.Null;
                    command.Parameters.Add("@DefaultClientCode", SqlDbType.NVarChar).Value = dtMain.Rows[0]["DefaultClientCode"] != DBNull.Value ? dtMain.Rows[0]["DefaultClientCode"].ToString() : SqlString.Null;
                    command.Parameters.Add("@AlternativeClientCodes", SqlDbType.NVarChar).Value = dtMain.Rows[0]["AlternativeClientCodes"] != DBNull.Value ? dtMain.Rows[0]["AlternativeClientCodes"].ToString() : SqlString.Null;
                    command.Parameters.Add("@Notes", SqlDbType.NVarChar).Value = dtMain.Rows[0]["Notes"] != DBNull.Value ? dtMain.Rows[0]["Notes"].ToString() : SqlString.Null;
                    command.Parameters.Add("@MouldOwner", SqlDbType.NVarChar).Value = dtMain.Rows[0]["MouldOwner"] != DBNull.Value ? dtMain.Rows[0]["MouldOwner"].ToString() : SqlString.Null;
                    command.Parameters.Add("@MouldSize", SqlDbType.NVarChar).Value = dtMain.Rows[0]["MouldSize"] != DBNull.Value ? dtMain.Rows[0]["MouldSize"].ToString() : SqlString.Null;
                    command.Parameters.Add("@MouldLocation", SqlDbType.NVarChar).Value = dtMain.Rows[0]["MouldLocation"] != DBNull.Value ? dtMain.Rows[0]["MouldLocation"].ToString() : SqlString.Null;
                    command.Parameters.Add("@CustomerStockCode", SqlDbType.NVarChar).Value = dtMain.Rows[0]["CustomerStockCode"] != DBNull.Value ? dtMain.Rows[0]["CustomerStockCode"].ToString() : SqlString.Null;
                    // Date and user-id columns go through Convert.ToDateTime and Convert.ToInt32.
                    // A non-null cell in the wrong form throws, and the catch returns the
                    // conversion message as the failure text.
                    command.Parameters.Add("@StaticDate", SqlDbType.DateTime).Value = dtMain.Rows[0]["StaticDate"] != DBNull.Value ? Convert.ToDateTime(dtMain.Rows[0]["StaticDate"]) : SqlDateTime.Null;
                    command.Parameters.Add("@DynamicDate", SqlDbType.DateTime).Value = dtMain.Rows[0]["DynamicDate"] != DBNull.Value ? Convert.ToDateTime(dtMain.Rows[0]["DynamicDate"]) : SqlDateTime.Null;
                    command.Parameters.Add("@CreaDate", SqlDbType.DateTime).Value = dtMain.Rows[0]["CreaDate"] != DBNull.Value ? Convert.ToDateTime(dtMain.Rows[0]["CreaDate"]) : SqlDateTime.Null;
                    command.Parameters.Add("@CreaUserId", SqlDbType.Int).Value = dtMain.Rows[0]["CreaUserId"] != DBNull.Value ? Convert.ToInt32(dtMain.Rows[0]["CreaUserId"]) : SqlInt32.Null;
                    command.Parameters.Add("@LogDate", SqlDbType.DateTime).Value = dtMain.Rows[0]["LogDate"] != DBNull.Value ? Convert.ToDateTime(dtMain.Rows[0]["LogDate"]) : SqlDateTime.Null;
                    command.Parameters.Add("@LogUserId", SqlDbType.Int).Value = dtMain.Rows[0]["LogUserId"] != DBNull.Value ? Convert.ToInt32(dtMain.Rows[0]["LogUserId"]) : SqlInt32.Null;
                    command.ExecuteNonQuery();

                    // Unlike the plan save, the detail delete uses the same untrimmed key as the
                    // header delete.
                    command = new SqlCommand("delete from MOULDMAINTENANCE_MOULD_ACCEPTANCE_DETAIL WHERE MouldCode = @MouldCode", connection);
                    command.Transaction = transaction;
                    command.Parameters.Add("@MouldCode", SqlDbType.NVarChar).Value = dtMain.Rows[0]["MouldCode"].ToString();
                    command.ExecuteNonQuery();

                    int RowNumber = 0;
                    foreach (DataRow row in dtDetail.Rows)
                    {
                        // Deleted rows are skipped before any field is read, then rows whose
                        // "Soru" is null or blank are skipped, so only filled checklist lines are
                        // written.
                        if (row.RowState == DataRowState.Deleted) continue;
                        if (row["Soru"] == DBNull.Value) continue;
                        if (string.IsNullOrWhiteSpace(row["Soru"].ToString())) continue;

                        RowNumber++;
                        command = new SqlCommand(SpNamePrefix + "MouldMaintenance_MouldAcceptance_InsertDetail", connection);
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandTimeout = 0;
                        command.Transaction = transaction;
                        command.Parameters.Add("@MouldCode", SqlDbType.NVarChar).Value = dtMain.Rows[0]["MouldCode"] != DBNull.Value ? dtMain.Rows[0]["MouldCode"].ToString() : SqlString.Null;
                        // @RowNumber is the row's own "Satır No" value, so gaps or repeats in that
                        // column are stored as they are; a null cell is sent as a SQL null.
                        command.Parameters.Add("@RowNumber", SqlDbType.Int).Value = row["Satır No"] != DBNull.Value ? Convert.ToInt32(row["Satır No"]) : SqlInt32.Null;
                        command.Parameters.Add("@Question", SqlDbType.NVarChar).Value = row["Soru"] != DBNull.Value ? row["Soru"].ToString() : SqlString.Null;
                        // Each buy-off outcome cell goes through Convert.ToBoolean, so it must
                        // hold a bool, a number (non-zero means true) or "True"/"False" text; any
                        // other text throws and fails the save. The static and dynamic sets are
                        // sent separately, each with four flags and a note.
                        command.Parameters.Add("@SB_OK", SqlDbType.Bit).Value = row["(STATİK BUY-OFF)OK"] != DBNull.Value ? Convert.ToBoolean(row["(STATİK BUY-OFF)OK"]) : SqlBoolean.Null;
                        command.Parameters.Add("@SB_NOK", SqlDbType.Bit).Value = row["(STATİK BUY-OFF)NOK"] != DBNull.Value ? Convert.ToBoolean(row["(STATİK BUY-OFF)NOK"]) : SqlBoolean.Null;
                        command.Parameters.Add("@SB_CA", SqlDbType.Bit).Value = row["(STATİK BUY-OFF)ŞARTLI KABUL"] != DBNull.Value ? Convert.ToBoolean(row["(STATİK BUY-OFF)ŞARTLI KABUL"]) : SqlBoolean.Null;
                        command.Parameters.Add("@SB_NA", SqlDbType.Bit).Value = row["(STATİK BUY-OFF)N/A"] != DBNull.Value ? Convert.ToBoolean(row["(STATİK BUY-OFF)N/A"]) : SqlBoolean.Null;
                        command.Parameters.Add("@SB_Notes", SqlDbType.NVarChar).Value = row["(STATİK BUY-OFF)AÇIKLAMA"] != DBNull.Value ? row["(STATİK BUY-OFF)AÇIKLAMA"].ToString() : SqlString.Null;
                        command.Parameters.Add("@DB_OK", SqlDbType.Bit).Value = row["(DİNAMİK BUY-OFF)OK"] != DBNull.Value ? Convert.ToBoolean(row["(DİNAMİK BUY-OFF)OK"]) : SqlBoolean.Null;
                        command.Parameters.Add("@DB_NOK", SqlDbType.Bit).Value = row["(DİNAMİK BUY-OFF)NOK"] != DBNull.Value ? Convert.ToBoolean(row["(DİNAMİK BUY-OFF)NOK"]) : SqlBoolean.Null;
                        command.Parameters.Add("@DB_CA", SqlDbType.Bit).Value = row["(DİNAMİK BUY-OFF)ŞARTLI KABUL"] != DBNull.Value ? Convert.ToBoolean(row["(DİNAMİK BUY-OFF)ŞARTLI KABUL"]) : SqlBoolean.Null;
                        command.Parameters.Add("@DB_NA", SqlDbType.Bit).Value = row["(DİNAMİK BUY-OFF)N/A"] != DBNull.Value ? Convert.ToBoolean(row["(DİNAMİK BUY-OFF)N/A"]) : SqlBoolean.Null;
                        command.Parameters.Add("@DB_Notes", SqlDbType.NVarChar).Value = row["(DİNAMİK BUY-OFF)AÇIKLAMA"] != DBNull.Value ? row["(DİNAMİK BUY-OFF)AÇIKLAMA"].ToString() : SqlString.Null;
                        command.ExecuteNonQuery();
                    }
                    // If dtDetail has no usable rows, the header is still saved and committed,
                    // with no checklist rows.
                    transaction.Commit();

                    return new ResultModel
                    {
                        ResultBit = true,
                        ResultStr = "Kayıt İşlemi Başarılı."
                    };
                }
                catch (Exception Ex)
                {
                    // The error is handled as in the plan save: the message is shown, the
                    // transaction is rolled back, and the text is returned as a failure.
                    MessageBox.Show(Ex.Message);
                    transaction.Rollback();

                    return new ResultModel
                    {
                        ResultBit = false,
                        ResultStr = Ex.Message
                    };
                }
                finally
                {
                    connection.Close();
                }
            }
            finally
            {
                if (connection != null) ((IDisposable)connection).Dispose();
            }
        }

        /// <summary>
        /// Replaces the whole question list. Every row of the questions table is deleted with no
        /// filter, then the non-blank "Soru" rows of dtDetail are inserted, all in one transaction.
        /// An empty dtDetail, or one holding only blank questions, commits an empty list.
        /// </summary>
        public ResultModel MouldMaintenance_DIZAYN_MouldAcceptance_Questions_Save(DataTable dtDetail)
        {
            ResultModel resultModel = new ResultModel();
            SqlConnection connection = new SqlConnection(GetConnectionStringPelroto());
            try
            {
                connection.Open();

                SqlTransaction transaction = connection.BeginTransaction();
                try
                {
                    // With no WHERE clause this clears the entire table. The rollback in the catch
                    // is what keeps the old list if any insert fails.
                    SqlCommand command = new SqlCommand("delete from MOULDMAINTENANCE_MOULD_ACCEPTANCE_QUESTIONS", connection);
                    command.Transaction = transaction;
                    command.ExecuteNonQuery();

                    int RowNumber = 0;
                    foreach (DataRow row in dtDetail.Rows)
                    {
                        if (row.RowState == DataRowState.Deleted) continue;
                        if (row["Soru"] == DBNull.Value) continue;
                        if (string.IsNullOrWhiteSpace(row["Soru"].ToString())) continue;

                        RowNumber++;
                        command = new SqlCommand(SpNamePrefix + "MouldMaintenance_MouldAcceptance_InsertQuestion", connection);
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandTimeout = 0;
                        command.Transaction = transaction;
                        // As in the acceptance detail, the stored row number is the "Satır No"
                        // cell, not a count of the rows written.
                        command.Parameters.Add("@RowNumber", SqlDbType.Int).Value = row["Satır No"] != DBNull.Value ? Convert.ToInt32(row["Satır No"]) : SqlInt32.Null;
                        command.Parameters.Add("@Question", SqlDbType.NVarChar).Value = row["Soru"] != DBNull.Value ? row["Soru"].ToString() : SqlString.Null;
                        command.ExecuteNonQuery();
                    }
                    transaction.Commit();

                    return new ResultModel
                    {
                        ResultBit = true,
                        ResultStr = "Kayıt İşlemi Başarılı."
                    };
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message);
                    transaction.Rollback();

                    return new ResultModel
                    {
                        ResultBit = false,
                        ResultStr = Ex.Message
                    };
                }
                finally
                {
                    connection.Close();
                }
            }
            finally
            {
                if (connection != null) ((IDisposable)connection).Dispose();
            }
        }

        #endregion MouldMaintenance/140526 -> 140526/140526/140526


        #region Production/171026 -> 191026/191026/191026

        /// <summary>
        /// Runs the production analysis procedure and returns its result set. The procedure gets
        /// paired lower and upper bounds for date, MPS, stock, client, operation, employee,
        /// department and shift, plus a process-control flag and a voucher number. All bounds,
        /// dates included, are sent as NVarChar text, so their format must be one the procedure can
        /// compare or convert.
        /// </summary>
        public DataTable Production_DIZAYN_ProductionAnalysis(string Date1, string Date2, string MPS1, string MPS2, string Stock1, string Stock2, string Client1, string Client2, string Operation1, string Operation2, string Employee1, string Employee2, string Department1, string Department2, string Shift1, string Shift2, bool ProcessControl, string VoucherNo)
        {
            DataTable dt = new DataTable();
            // Reads use the ERP connection string, while the save methods above use the Pelroto
            // one.
            SqlConnection connection = new SqlConnection(GetConnectionStringERP());
            // Open is outside the try, so a connection failure throws to the caller instead of
            // showing a message and returning null.
            connection.Open();
            try
            {
                // The procedure name is SpNamePrefix plus this method's own name, found through
                // reflection, so renaming the method changes which procedure is called.
                SqlCommand command = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, connection);
                command.CommandType = CommandType.StoredProcedure;
                command.CommandTimeout = 0;
                // A C# null string leaves a parameter with no value, which SqlClient does not
                // send; the procedure must then have a default for that parameter.
                command.Parameters.Add("@Date1", SqlDbType.NVarChar).Value = Date1;
                command.Parameters.Add("@Date2", SqlDbType.NVarChar).Value = Date2;
                command.Parameters.Add("@MPS1", SqlDbType.NVarChar).Value = MPS1;
                command.Parameters.Add("@MPS2", SqlDbType.NVarChar).Value = MPS2;
                command.Parameters.Add("@Stock1", SqlDbType.NVarChar).Value = Stock1;
                command.Parameters.Add("@Stock2", SqlDbType.NVarChar).Value = Stock2;
                command.Parameters.Add("@Client1", SqlDbType.NVarChar).Value = Client1;
                command.Parameters.Add("@Client2", SqlDbType.NVarChar).Value = Client2;
                command.Parameters.Add("@Operation1", SqlDbType.NVarChar).Value = Operation1;
                command.Parameters.Add("@Operation2", SqlDbType.NVarChar).Value = Operation2;
                command.Parameters.Add("@Employee1", SqlDbType.NVarChar).Value = Employee1;
                command.Parameters.Add("@Employee2", SqlDbType.NVarChar).Value = Employee2;
                command.Parameters.Add("@Department1", SqlDbType.NVarChar).Value = Department1;
                command.Parameters.Add("@Department2", SqlDbType.NVarChar).Value = Department2;
                command.Parameters.Add("@Shift1", SqlDbType.NVarChar).Value = Shift1;
                command.Parameters.Add("@Shift2", SqlDbType.NVarChar).Value = Shift2;
                command.Parameters.Add("@ProcessControl", SqlDbType.Bit).Value = ProcessControl;
                command.Parameters.Add("@VoucherNo", SqlDbType.NVarChar).Value = VoucherNo;

                SqlDataReader reader = command.ExecuteReader();
                // DataTable.Load reads every row of the reader and builds the table's columns from
                // the result schema.
                dt.Load(reader);

                return dt;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                // Callers must check for null, which marks a failed query; an empty result comes
                // back as a DataTable with no rows.
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Returns the stoppage rows for one document number. It uses the same reflection-based
        /// procedure name, open-outside-try and null-on-error handling as the analysis query.
        /// </summary>
        public DataTable Production_DIZAYN_ProductionAnalysis_ScrapsAndStoppages_Stoppages(string DocumentNo)
        {
            DataTable dt = new DataTable();
            SqlConnection connection = new SqlConnection(GetConnectionStringERP());
            connection.Open();
            try
            {
                SqlCommand command = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, connection);
                command.CommandType = CommandType.StoredProcedure;
                command.CommandTimeout = 0;
                command.Parameters.Add("@DocumentNo", SqlDbType.NVarChar).Value = DocumentNo;

                SqlDataReader reader = command.ExecuteReader();
                dt.Load(reader);

                return dt;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Returns the scrap rows for one document number. It differs from the stoppages query only
        /// in the procedure that its method name selects.
        /// </summary>
        public DataTable Production_DIZAYN_ProductionAnalysis_ScrapsAndStoppages_Scraps(string DocumentNo)
        {
            DataTable dt = new DataTable();
            SqlConnection connection = new SqlConnection(GetConnectionStringERP());
            connection.Open();
            try
            {
                SqlCommand command = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, connection);
                command.CommandType = CommandType.StoredProcedure;
                command.CommandTimeout = 0;
                command.Parameters.Add("@DocumentNo", SqlDbType.NVarChar).Value = DocumentNo;

                SqlDataReader reader = command.ExecuteReader();
                dt.Load(reader);

                return dt;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Sends a whole DataTable and a scrap quantity to the procedure and returns the table the
        /// procedure produces, or null after showing the error.
        /// </summary>
        public DataTable Production_DIZAYN_ProductionAnalysis_Scraps(DataTable dt, double ScrapQuantity)
        {
            DataTable dt1 = new DataTable();
            SqlConnection connection = new SqlConnection(GetConnectionStringERP());
            connection.Open();
            try
            {
                SqlCommand command = new SqlCommand(SpNamePrefix + MethodBase.GetCurrentMethod().Name, connection);
                command.CommandType = CommandType.StoredProcedure;
                command.CommandTimeout = 0;
                // SqlDbType.Structured sends dt as a table-valued parameter. Its columns must
                // match the procedure's table type in order and type, or execution throws and the
                // method returns null.
                command.Parameters.Add("@dt", SqlDbType.Structured).Value = dt;
                // ScrapQuantity is sent as a SQL float, which holds a C# double without loss.
                command.Parameters.Add("@ScrapQuantity", SqlDbType.Float).Value = ScrapQuantity;

                SqlDataReader reader = command.ExecuteReader();
                dt1.Load(reader);

                return dt1;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        #endregion Production/171026 -> 191026/191026/191026
    }
}
