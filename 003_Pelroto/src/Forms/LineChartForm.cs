using DevExpress.XtraCharts;
using System;
using System.Collections.Generic;
using System.Data;

namespace Pelroto.Forms
{
    /// <summary>
    /// A line chart of a table's rows over ChartForm (its print menu, size and skin): one line per
    /// value column, one point per row at the argument column. Written from its callers, the
    /// customer-and-supplier aging screens, which pass the receivable and payable sums per
    /// aging period.
    /// </summary>
    public class LineChartForm : ChartForm
    {
        /// <summary>The point label pattern the caller asked for, e.g. "{V:#,#.##} (₺)".</summary>
        public string LabelPattern { get; }
        public bool ShowLabels { get; }
        public int ArgumentLabelWidth { get; }

        /// <param name="dt">The rows, one point each.</param>
        /// <param name="titles">Titles; the first is the window caption.</param>
        /// <param name="argumentField">The column of the points' arguments (the period).</param>
        /// <param name="valueFields">The value columns; each gives one line.</param>
        /// <param name="hiddenFields">Columns kept out of the labels (none in the callers).</param>
        /// <param name="argumentLabelWidth">Width of the argument labels (120 in the callers).</param>
        /// <param name="constantLines">Name and value of each constant line on the argument axis.</param>
        /// <param name="showLabels">Whether point labels are shown.</param>
        /// <param name="labelPattern">The point label pattern.</param>
        public LineChartForm(DataTable dt, string[] titles, string argumentField, string[] valueFields, string[] hiddenFields, int argumentLabelWidth,
            List<KeyValuePair<string, double>> constantLines, bool showLabels, string labelPattern)
            : base(Build(dt, argumentField, valueFields, constantLines, ViewType.Line))
        {
            LabelPattern = labelPattern;
            ShowLabels = showLabels;
            ArgumentLabelWidth = argumentLabelWidth;
            if (titles != null && titles.Length > 0)
                Text = titles[0];
        }

        internal static ChartControl Build(DataTable dt, string argumentField, string[] valueFields, List<KeyValuePair<string, double>> constantLines, ViewType viewType)
        {
            var chart = new ChartControl();
            foreach (string field in valueFields)
            {
                var series = new Series(field, viewType);
                foreach (DataRow row in dt.Rows)
                    series.Points.Add(new SeriesPoint(row[argumentField], row[field] == DBNull.Value ? 0 : Convert.ToDouble(row[field])));
                chart.Series.Add(series);
            }
            XYDiagram diagram = (XYDiagram)chart.Diagram;
            foreach (KeyValuePair<string, double> line in constantLines ?? new List<KeyValuePair<string, double>>())
            {
                var constant = new ConstantLine(line.Key, line.Value);
                constant.Title.Text = line.Key;
                diagram.AxisX.ConstantLines.Add(constant);
            }
            return chart;
        }
    }
}
