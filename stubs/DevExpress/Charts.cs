// Stand-in for DevExpress (commercial, not served) over System.Windows.Forms: a plain chart
// (DevExpress.XtraCharts) that draws its series' points as bars, lines or a pie (with its point
// labels) and a legend, saves/loads itself as XML, and prints its picture through a PrintDocument preview.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraCharts.Printing;

namespace DevExpress.XtraCharts
{
    public enum PaletteScaleMode { Repeat, Extrapolate }
    public enum ViewType { Bar, Line, Pie }

    public class PaletteEntry
    {
        public PaletteEntry(Color color, Color color2) { Color = color; Color2 = color2; }
        public Color Color { get; }
        public Color Color2 { get; }
    }

    public class Palette : List<PaletteEntry>
    {
        public Palette(string name, PaletteScaleMode scaleMode, PaletteEntry[] entries) { Name = name; ScaleMode = scaleMode; AddRange(entries); }
        public string Name { get; }
        public PaletteScaleMode ScaleMode { get; }
    }

    public class PaletteRepository : Dictionary<string, Palette> { }

    public class Legend
    {
        public int LegendID { get; set; }
        public string Name { get; set; } = "Default Legend";
        public Size MarkerSize { get; set; } = new Size(12, 12);
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
    }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values) { Argument = Convert.ToString(argument, CultureInfo.CurrentCulture); Values = values; }
        public string Argument { get; }
        public double[] Values { get; }
        public Color Color { get; set; } = Color.Empty;
    }

    /// <summary>A series' point labels: the pattern ({S} series, {A} argument, {V} value, {VP} percent, each with an optional :format) and font.</summary>
    public class SeriesLabelBase
    {
        public string TextPattern { get; set; } = "";
        public Font Font { get; set; }
        internal string Text(Series s, SeriesPoint p, double total) => Regex.Replace(TextPattern ?? "", @"\{(S|A|VP|V)(?::([^}]*))?\}", m =>
        {
            double v = p.Values.FirstOrDefault();
            switch (m.Groups[1].Value)
            {
                case "S": return s.Name;
                case "A": return p.Argument;
                case "VP": return (total == 0 ? 0 : v / total).ToString(m.Groups[2].Success ? m.Groups[2].Value : "p0", CultureInfo.CurrentCulture);
                default: return v.ToString(m.Groups[2].Success ? m.Groups[2].Value : "g", CultureInfo.CurrentCulture);
            }
        });
    }

    public class Series
    {
        public Series() { }
        public Series(string name, ViewType viewType) { Name = name; ViewType = viewType; }
        public string Name { get; set; } = "";
        public ViewType ViewType { get; set; }
        public List<SeriesPoint> Points { get; } = new List<SeriesPoint>();
        public SeriesLabelBase Label { get; set; } = new SeriesLabelBase();
        public DefaultBoolean LabelsVisibility { get; set; } = DefaultBoolean.Default;
    }

    public class ConstantLineTitle { public bool ShowBelowLine { get; set; } public string Text { get; set; } = ""; }

    public class ConstantLine
    {
        public ConstantLine() { }
        public ConstantLine(string name, double value) { Name = name; AxisValue = value; }
        public string Name { get; set; } = "";
        public double AxisValue { get; set; }
        public ConstantLineTitle Title { get; } = new ConstantLineTitle();
    }

    public class ConstantLineCollection : List<ConstantLine>
    {
        public ConstantLine this[string name] => this.FirstOrDefault(c => c.Name == name);
    }

    public class Axis { public ConstantLineCollection ConstantLines { get; } = new ConstantLineCollection(); }
    public class Diagram { }
    public class XYDiagram : Diagram
    {
        public Axis AxisX { get; } = new Axis();
    }

    public class ChartHitInfo
    {
        public Point HitPoint { get; internal set; }
        public Series Series { get; internal set; }
        public SeriesPoint SeriesPoint { get; internal set; }
    }

    public class CustomDrawSeriesPointEventArgs : EventArgs
    {
        public CustomDrawSeriesPointEventArgs(Series series, SeriesPoint point) { Series = series; SeriesPoint = point; }
        public Series Series { get; }
        public SeriesPoint SeriesPoint { get; }
        /// <summary>The point's label, to be drawn when the series shows labels; a handler may change it.</summary>
        public string LabelText { get; set; } = "";
    }
    public delegate void CustomDrawSeriesPointEventHandler(object sender, CustomDrawSeriesPointEventArgs e);

    public class ChartOptionsPrint { public PrintSizeMode SizeMode { get; set; } }

    /// <summary>Draws bar and line series on value axes (with the X constant lines) or the first pie series.</summary>
    public class ChartControl : Control, ISupportInitialize, Native.IChartContainer
    {
        /// <summary>The chart model; here the control itself.</summary>
        public ChartControl Chart => this;
        public event CustomDrawSeriesPointEventHandler CustomDrawSeriesPoint;
        /// <summary>Copies another chart's series, palettes, legend and diagram into this one.</summary>
        public void Assign(ChartControl source)
        {
            if (source == null || source == this) return;
            string file = System.IO.Path.GetTempFileName();
            try { source.SaveToFile(file); LoadFromFile(file); } finally { System.IO.File.Delete(file); }
        }
        /// <summary>The colour of a point: its own, else the series' colour, then CustomDrawSeriesPoint's (with its label).</summary>
        Color PointColor(Series s, SeriesPoint p, Color fallback) => PointColor(s, p, fallback, "", out _);
        Color PointColor(Series s, SeriesPoint p, Color fallback, string label, out string labelText)
        {
            var saved = p.Color;
            if (p.Color.IsEmpty) p.Color = fallback;
            var e = new CustomDrawSeriesPointEventArgs(s, p) { LabelText = label };
            CustomDrawSeriesPoint?.Invoke(this, e);
            labelText = e.LabelText;
            var c = p.Color;
            p.Color = saved;
            return c;
        }
        readonly List<KeyValuePair<Rectangle, (Series, SeriesPoint)>> hits = new List<KeyValuePair<Rectangle, (Series, SeriesPoint)>>();
        public ChartControl() { BackColor = Color.White; SetStyle(ControlStyles.ResizeRedraw, true); }
        public Legend Legend { get; } = new Legend();
        public PaletteRepository PaletteRepository { get; } = new PaletteRepository();
        public string PaletteName { get; set; } = "";
        public List<Series> Series { get; } = new List<Series>();
        public Series[] SeriesSerializable { get => Series.ToArray(); set { Series.Clear(); Series.AddRange(value); Invalidate(); } }
        public Diagram Diagram { get; set; } = new XYDiagram();
        public ChartOptionsPrint OptionsPrint { get; } = new ChartOptionsPrint();
        public void BeginInit() { }
        public void EndInit() => Invalidate();

        Color ColorOf(int i)
        {
            var p = PaletteRepository.TryGetValue(PaletteName ?? "", out var named) ? named : PaletteRepository.Values.FirstOrDefault();
            // Every palette is used as in Repeat mode: colour i is entry i modulo the count,
            // whatever ScaleMode says, while DevExpress's Extrapolate mode derives new colours
            // past the last entry. Color2 is never used here.
            if (p != null && p.Count > 0) return p[i % p.Count].Color;
            Color[] basic = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.Chocolate, Color.Teal };
            return basic[i % basic.Length];
        }

        /// <summary>The series and point under a point of the control.</summary>
        public ChartHitInfo CalcHitInfo(Point pt, bool useFullStack)
        {
            var info = new ChartHitInfo { HitPoint = pt };
            // Hit areas come from the last Draw and cover only bars and the 8-pixel squares round
            // line points, so pie slices, legend items and axes are never hit here, unlike
            // DevExpress.
            foreach (var h in hits) if (h.Key.Contains(pt)) { info.Series = h.Value.Item1; info.SeriesPoint = h.Value.Item2; break; }
            return info;
        }

        public void SaveToFile(string path)
        {
            var diagram = Diagram as XYDiagram;
            // The file is this stub's own XML layout, not DevExpress's chart layout, so a file
            // saved by one cannot be loaded by the other.
            new XElement("Chart", new XAttribute("PaletteName", PaletteName ?? ""),
                new XElement("Legend", new XAttribute("Name", Legend.Name), new XAttribute("Visibility", Legend.Visibility), new XAttribute("W", Legend.MarkerSize.Width), new XAttribute("H", Legend.MarkerSize.Height)),
                PaletteRepository.Values.Select(p => new XElement("Palette", new XAttribute("Name", p.Name), new XAttribute("ScaleMode", p.ScaleMode), p.Select(e => new XElement("Entry", new XAttribute("C", e.Color.ToArgb()), new XAttribute("C2", e.Color2.ToArgb()))))),
                Series.Select(s => new XElement("Series", new XAttribute("Name", s.Name), new XAttribute("View", s.ViewType), new XAttribute("Labels", s.LabelsVisibility),
                    new XAttribute("Pattern", s.Label.TextPattern ?? ""), s.Label.Font == null ? null : new XAttribute("Font", new FontConverter().ConvertToInvariantString(s.Label.Font)),
                    s.Points.Select(p => new XElement("Point", new XAttribute("Argument", p.Argument), new XAttribute("Values", string.Join(";", p.Values.Select(v => v.ToString("R", CultureInfo.InvariantCulture)))))))),
                diagram == null ? null : diagram.AxisX.ConstantLines.Select(c => new XElement("ConstantLine", new XAttribute("Name", c.Name), new XAttribute("Value", c.AxisValue.ToString("R", CultureInfo.InvariantCulture)), new XAttribute("Title", c.Title.Text), new XAttribute("Below", c.Title.ShowBelowLine)))).Save(path);
        }

        public void LoadFromFile(string path)
        {
            var x = XElement.Load(path);
            PaletteName = (string)x.Attribute("PaletteName");
            var l = x.Element("Legend");
            if (l != null)
            {
                Legend.Name = (string)l.Attribute("Name");
                Legend.Visibility = (DefaultBoolean)Enum.Parse(typeof(DefaultBoolean), (string)l.Attribute("Visibility"));
                Legend.MarkerSize = new Size((int)l.Attribute("W"), (int)l.Attribute("H"));
            }
            PaletteRepository.Clear();
            foreach (var p in x.Elements("Palette"))
                PaletteRepository[(string)p.Attribute("Name")] = new Palette((string)p.Attribute("Name"), (PaletteScaleMode)Enum.Parse(typeof(PaletteScaleMode), (string)p.Attribute("ScaleMode")),
                    p.Elements("Entry").Select(e => new PaletteEntry(Color.FromArgb((int)e.Attribute("C")), Color.FromArgb((int)e.Attribute("C2")))).ToArray());
            Series.Clear();
            foreach (var s in x.Elements("Series"))
            {
                var series = new Series((string)s.Attribute("Name"), (ViewType)Enum.Parse(typeof(ViewType), (string)s.Attribute("View")));
                series.LabelsVisibility = (DefaultBoolean)Enum.Parse(typeof(DefaultBoolean), (string)s.Attribute("Labels"));
                series.Label.TextPattern = (string)s.Attribute("Pattern");
                if (s.Attribute("Font") != null) series.Label.Font = (Font)new FontConverter().ConvertFromInvariantString((string)s.Attribute("Font"));
                foreach (var p in s.Elements("Point"))
                    series.Points.Add(new SeriesPoint((string)p.Attribute("Argument"), ((string)p.Attribute("Values")).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray()));
                Series.Add(series);
            }
            var diagram = new XYDiagram();
            foreach (var c in x.Elements("ConstantLine"))
            {
                var line = new ConstantLine((string)c.Attribute("Name"), double.Parse((string)c.Attribute("Value"), CultureInfo.InvariantCulture));
                line.Title.Text = (string)c.Attribute("Title");
                line.Title.ShowBelowLine = (bool)c.Attribute("Below");
                diagram.AxisX.ConstantLines.Add(line);
            }
            Diagram = diagram;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        /// <summary>Draws the chart into a rectangle (screen or printed page).</summary>
        internal void Draw(Graphics g, Rectangle bounds)
        {
            hits.Clear();
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            bool legend = Legend.Visibility != DefaultBoolean.False && Series.Count > 0;
            var plot = Rectangle.Inflate(bounds, -10, -10);
            if (legend) plot.Width -= 150;
            // Only the first pie series is drawn, and once there is one, no other series is drawn
            // at all; DevExpress gives each pie series its own pie.
            var pie = Series.FirstOrDefault(s => s.ViewType == ViewType.Pie);
            var legendItems = new List<(string, Color)>();
            if (pie != null)
            {
                double total = pie.Points.Sum(p => Math.Max(0, p.Values.FirstOrDefault()));
                int d = Math.Min(plot.Width, plot.Height);
                var r = new Rectangle(plot.X + (plot.Width - d) / 2, plot.Y + (plot.Height - d) / 2, d, d);
                float start = -90;
                var labels = new List<(string, PointF)>();
                for (int i = 0; i < pie.Points.Count; i++)
                {
                    var p = pie.Points[i];
                    float sweep = total <= 0 ? 0 : (float)(Math.Max(0, p.Values.FirstOrDefault()) / total * 360);
                    var c = PointColor(pie, p, ColorOf(i), pie.Label.Text(pie, p, total), out string label);
                    using (var b = new SolidBrush(c)) g.FillPie(b, r, start, sweep);
                    g.DrawPie(Pens.White, r, start, sweep);
                    double mid = (start + sweep / 2) * Math.PI / 180;
                    labels.Add((label, new PointF(r.X + r.Width / 2f + (float)Math.Cos(mid) * d / 3, r.Y + r.Height / 2f + (float)Math.Sin(mid) * d / 3)));
                    start += sweep;
                    legendItems.Add((p.Argument, c));
                }
                // Labels go over the slices, centred at two thirds of the radius on a light box.
                if (pie.LabelsVisibility == DefaultBoolean.True)
                    foreach (var (text, at) in labels.Where(l => !string.IsNullOrEmpty(l.Item1)))
                    {
                        var font = pie.Label.Font ?? Font;
                        var size = TextRenderer.MeasureText(g, text, font);
                        var box = new Rectangle((int)at.X - size.Width / 2 - 3, (int)at.Y - size.Height / 2 - 2, size.Width + 6, size.Height + 4);
                        using (var b = new SolidBrush(Color.FromArgb(220, Color.White))) g.FillRectangle(b, box);
                        g.DrawRectangle(Pens.DimGray, box);
                        TextRenderer.DrawText(g, text, font, box, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    }
            }
            else if (Series.Count > 0)
            {
                var args = Series.SelectMany(s => s.Points.Select(p => p.Argument)).Distinct().ToList();
                var values = Series.SelectMany(s => s.Points.Select(p => p.Values.FirstOrDefault())).ToList();
                double max = Math.Max(0, values.DefaultIfEmpty(0).Max()), min = Math.Min(0, values.DefaultIfEmpty(0).Min());
                if (max == min) max = min + 1;
                var axis = new Rectangle(plot.X + 50, plot.Y, plot.Width - 50, plot.Height - 30);
                Func<double, int> y = v => axis.Bottom - (int)((v - min) / (max - min) * axis.Height);
                g.DrawLine(Pens.Gray, axis.Left, axis.Top, axis.Left, axis.Bottom);
                g.DrawLine(Pens.Gray, axis.Left, y(0), axis.Right, y(0));
                for (int t = 0; t <= 4; t++)
                {
                    double v = min + (max - min) * t / 4;
                    TextRenderer.DrawText(g, v.ToString("#,0.##", CultureInfo.CurrentCulture), Font, new Rectangle(plot.X, y(v) - 8, 48, 16), Color.DimGray, TextFormatFlags.Right);
                }
                float slot = args.Count == 0 ? 0 : (float)axis.Width / args.Count;
                var bars = Series.Where(s => s.ViewType == ViewType.Bar).ToList();
                for (int a = 0; a < args.Count; a++)
                    TextRenderer.DrawText(g, args[a], Font, new Rectangle(axis.Left + (int)(a * slot), axis.Bottom + 4, (int)slot, 24), Color.DimGray, TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
                for (int si = 0; si < Series.Count; si++)
                {
                    var s = Series[si];
                    var color = ColorOf(si);
                    legendItems.Add((s.Name, color));
                    var pts = new List<Point>();
                    foreach (var p in s.Points)
                    {
                        int a = args.IndexOf(p.Argument);
                        double v = p.Values.FirstOrDefault();
                        if (s.ViewType == ViewType.Bar)
                        {
                            int bi = bars.IndexOf(s);
                            float w = slot * 0.8f / Math.Max(1, bars.Count);
                            int x0 = axis.Left + (int)(a * slot + slot * 0.1f + bi * w);
                            var r = Rectangle.FromLTRB(x0, Math.Min(y(v), y(0)), x0 + Math.Max(1, (int)w - 1), Math.Max(y(v), y(0)));
                            // Bar and line series never get point labels here, whatever
                            // LabelsVisibility says, and CustomDrawSeriesPoint sees an empty
                            // LabelText for them; DevExpress draws labels for these views too.
                            using (var b = new SolidBrush(PointColor(s, p, color))) g.FillRectangle(b, r);
                            hits.Add(new KeyValuePair<Rectangle, (Series, SeriesPoint)>(r, (s, p)));
                        }
                        else
                        {
                            var pt = new Point(axis.Left + (int)(a * slot + slot / 2), y(v));
                            pts.Add(pt);
                            hits.Add(new KeyValuePair<Rectangle, (Series, SeriesPoint)>(new Rectangle(pt.X - 4, pt.Y - 4, 8, 8), (s, p)));
                        }
                    }
                    // Line points always keep the series' palette colour: neither a point's own
                    // Color nor CustomDrawSeriesPoint is consulted for them, whereas DevExpress
                    // raises that event for the points of every view.
                    if (pts.Count > 1) using (var pen = new Pen(color, 2)) g.DrawLines(pen, pts.ToArray());
                    foreach (var pt in pts) using (var b = new SolidBrush(color)) g.FillEllipse(b, pt.X - 3, pt.Y - 3, 6, 6);
                }
                if (Diagram is XYDiagram xy)
                    foreach (var c in xy.AxisX.ConstantLines)
                    {
                        int x = axis.Left + (int)(c.AxisValue * slot + slot / 2);
                        using (var pen = new Pen(Color.DarkRed) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash }) g.DrawLine(pen, x, axis.Top, x, axis.Bottom);
                        TextRenderer.DrawText(g, c.Title.Text, Font, new Point(x + 2, c.Title.ShowBelowLine ? axis.Bottom - 16 : axis.Top), Color.DarkRed);
                    }
            }
            if (!legend) return;
            int ly = plot.Top;
            foreach (var (text, color) in legendItems)
            {
                // The marker is capped at 30 by 16 pixels here; DevExpress uses MarkerSize as set.
                var m = new Rectangle(plot.Right + 10, ly, Math.Min(Legend.MarkerSize.Width, 30), Math.Min(Legend.MarkerSize.Height, 16));
                using (var b = new SolidBrush(color)) g.FillRectangle(b, m);
                TextRenderer.DrawText(g, text ?? "", Font, new Point(m.Right + 4, ly), ForeColor);
                ly += Math.Max(m.Height, Font.Height) + 4;
            }
        }
    }
}

namespace DevExpress.XtraCharts.Printing
{
    public enum PrintSizeMode { None, Stretch, Zoom }
}

namespace DevExpress.XtraPrinting
{
    public class PrintingSystem : Component { }

    /// <summary>Prints a chart's picture on one page, shown first in a print preview.</summary>
    public class PrintableComponentLink : Component
    {
        public PrintableComponentLink(PrintingSystem printingSystem) { PrintingSystem = printingSystem; }
        public PrintingSystem PrintingSystem { get; }
        public object Component { get; set; }
        public global::DevExpress.Drawing.Printing.DXPaperKind PaperKind { get; set; }
        public Margins Margins { get; set; } = new Margins(50, 50, 50, 50);
        public bool Landscape { get; set; }

        PrintDocument CreateDocument()
        {
            var doc = new PrintDocument();
            doc.DefaultPageSettings.Landscape = Landscape;
            doc.DefaultPageSettings.Margins = Margins;
            // Only A4 is applied; any other PaperKind leaves the printer's default paper, while
            // DevExpress uses the kind that is set.
            if (PaperKind == global::DevExpress.Drawing.Printing.DXPaperKind.A4) doc.DefaultPageSettings.PaperSize = new PaperSize("A4", 827, 1169);
            doc.PrintPage += (s, e) =>
            {
                if (Component is XtraCharts.ChartControl chart)
                {
                    var r = e.MarginBounds;
                    // Zoom is handled like None here, so the picture is only capped at the chart's
                    // own size; DevExpress's Zoom scales it proportionally to fill the page.
                    if (chart.OptionsPrint.SizeMode != PrintSizeMode.Stretch) r.Size = new Size(Math.Min(r.Width, chart.Width), Math.Min(r.Height, chart.Height));
                    chart.Draw(e.Graphics, r);
                }
                else if (Component is Control c)
                {
                    using (var bmp = new Bitmap(Math.Max(1, c.Width), Math.Max(1, c.Height)))
                    {
                        c.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
                        e.Graphics.DrawImage(bmp, e.MarginBounds);
                    }
                }
            };
            return doc;
        }

        public void ShowPreviewDialog()
        {
            using (var doc = CreateDocument())
            using (var dlg = new PrintPreviewDialog { Document = doc, Width = 900, Height = 700 })
                dlg.ShowDialog();
        }
    }
}

namespace DevExpress.XtraCharts.Native
{
    /// <summary>Anything that holds a chart (a ChartControl, a report's XRChart).</summary>
    public interface IChartContainer
    {
        ChartControl Chart { get; }
    }
}
