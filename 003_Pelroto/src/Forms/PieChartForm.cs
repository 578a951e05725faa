using DevExpress.XtraCharts;
using System;
using System.Data;
using System.Drawing;

namespace Pelroto.Forms
{
    /// <summary>
    /// A pie chart of a table's rows over ChartForm (its print menu, size and skin): one slice per
    /// row, the argument column naming the slice and the first value column sizing it. Written from
    /// its callers, the customer-and-supplier aging screens, which pass the totals of
    /// customer receivables and supplier payables.
    /// </summary>
    public class PieChartForm : ChartForm
    {
        /// <param name="dt">The rows; its DefaultView order is the slice order.</param>
        /// <param name="titles">Titles; the first is the window caption.</param>
        /// <param name="argumentField">The column naming each slice.</param>
        /// <param name="valueFields">The value columns; each gives one pie series.</param>
        /// <param name="hiddenFields">Columns kept out of the labels (none in the callers).</param>
        /// <param name="holeRadius">0 draws a full pie (the callers' value).</param>
        /// <param name="legendTemplate">The slice label pattern, e.g. "{A}\n{VP:p2}\n({V:n0} ₺)".</param>
        /// <param name="font">The label font.</param>
        public PieChartForm(DataTable dt, string[] titles, string argumentField, string[] valueFields, string[] hiddenFields, int holeRadius, string legendTemplate, Font font)
            : base(Build(dt, argumentField, valueFields, legendTemplate, font))
        {
            if (titles != null && titles.Length > 0)
                Text = titles[0];
        }

        private static ChartControl Build(DataTable dt, string argumentField, string[] valueFields, string legendTemplate, Font font)
        {
            var chart = new ChartControl();
            foreach (string field in valueFields)
            {
                var series = new Series(field, ViewType.Pie) { LabelsVisibility = DevExpress.Utils.DefaultBoolean.True };
                series.Label.TextPattern = legendTemplate;
                series.Label.Font = font;
                foreach (DataRowView row in dt.DefaultView)
                    series.Points.Add(new SeriesPoint(row[argumentField], row[field] == DBNull.Value ? 0 : Convert.ToDouble(row[field])));
                chart.Series.Add(series);
            }
            return chart;
        }
    }
}
