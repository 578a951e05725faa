using Pelroto.Classes;
using System.Data;

namespace Pelroto.Forms.Sections.Quality
{
    /// <summary>
    /// The process-control measurement screen of the quality section, which the repo lacks: the
    /// terminal opens it on a measurement record (QVAL02T) or on the source data of a new one;
    /// shown here in the program's GridForm.
    /// </summary>
    public class DIZAYN_ProcessControlInput : GridForm
    {
        /// <summary>
        /// An existing measurement record: its measurement lines.
        /// </summary>
        public DIZAYN_ProcessControlInput(string RecordNo)
            : base(new DBTasks().Production_DIZAYN_ProductionNotification_ProcessControl(RecordNo) ?? new DataTable(), "Proses Kontrol " + RecordNo)
        {
        }

        /// <summary>
        /// A new measurement record: the work notification it is taken for (SourceRecordNo,
        /// SourceMeasurementType, OperationCode, StockCode …).
        /// </summary>
        public DIZAYN_ProcessControlInput(DataTable dt)
            : base(dt, "Proses Kontrol Girişi")
        {
        }
    }
}
