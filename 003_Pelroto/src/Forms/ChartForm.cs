/*
 * Shows a copy of a chart in its own window. The main constructor clones a ChartControl through a
 * temporary layout file, so later changes to the source chart do not reach this window, then puts
 * each constant-line title above its line. The DataTable constructor first has LineChartForm.Build
 * make a bar chart and passes it to the main constructor. A right click opens a popup with a print
 * preview item, and F1 opens help. On load the form takes about 85% of the primary screen's
 * working area and the user's skin.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraPrinting;
using Pelroto.Classes;
using Pelroto.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Pelroto.Forms
{
    public partial class ChartForm : CustomXtraForm
    {
        UsefulFunctions uf = new UsefulFunctions();
        public ChartForm(ChartControl tempchart)
        {
            InitializeComponent();

            // The layout round trip through a temp file gives chart its own series, diagram and
            // constant lines, and the file is deleted right after loading.
            string tmp = Path.GetTempFileName();
            tempchart.SaveToFile(tmp);
            chart.LoadFromFile(tmp);
            File.Delete(tmp);

            // The cast needs the source chart to use an XY diagram; any other diagram type throws
            // InvalidCastException here.
            XYDiagram diagram = (XYDiagram)chart.Diagram;
            if (diagram.AxisX.ConstantLines.Count > 0)
            {
                // Each constant line is looked up again by its Name, and its title is set to show
                // above the line.
                foreach (ConstantLine line2 in diagram.AxisX.ConstantLines)
                {
                    diagram.AxisX.ConstantLines[line2.Name].Title.ShowBelowLine = false;
                }
            }
        }

        /// <summary>
        /// A bar chart of a table's rows: one series per value column, one point per row at the
        /// argument column; the first title is the window caption. Called by the sales and purchase
        /// analysis summaries, with the same arguments as LineChartForm.
        /// </summary>
        public ChartForm(DataTable dt, string[] titles, string argumentField, string[] valueFields, string[] hiddenFields, int argumentLabelWidth,
            List<KeyValuePair<string, double>> constantLines, bool showLabels, string labelPattern)
            : this(LineChartForm.Build(dt, argumentField, valueFields, constantLines, ViewType.Bar))
        {
            // With null or empty titles the caption keeps the designer's default, ChartForm.
            if (titles != null && titles.Length > 0)
                Text = titles[0];
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // F1 with no modifier opens help keyed by the form's Name, and the key still goes on
            // to the base handler.
            if (ModifierKeys == Keys.None && keyData == Keys.F1)
                new Help(Name).ShowDialog();
            return base.ProcessDialogKey(keyData);
        }

        private void chart_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the right button opens the menu, and the location passed on is in chart client
            // coordinates.
            if (e.Button == MouseButtons.Right)
                ShowMenu(chart.CalcHitInfo(e.Location, true), e.Location);
        }

        private void ShowMenu(ChartHitInfo hi, Point p)
        {
            // A new menu and print item are built on every right click and attached to
            // barManager1.
            PopupMenu menu = new PopupMenu(barManager1);

            BarButtonItem print = new BarButtonItem()
            {
                Caption = "Yazdır"
            };
            print.ItemClick += (o, args) =>
            {
                // Prints the chart on A4 landscape with 10-unit margins, and Stretch makes the
                // chart fill the printable area in the preview.
                PrintableComponentLink pcl = new PrintableComponentLink(new PrintingSystem()) { Component = chart, PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4, Margins = { Left = 10, Right = 10, Top = 10, Bottom = 10 }, Landscape = true };
                chart.OptionsPrint.SizeMode = PrintSizeMode.Stretch;
                pcl.ShowPreviewDialog();
            };
            print.ImageOptions.Image = Resources.printer32;
            menu.AddItem(print);

            menu.ShowPopup(chart.PointToScreen(p));
        }

        private void ChartForm_Load(object sender, EventArgs e)
        {
            // Position and size the Form.
            StartPosition = FormStartPosition.Manual;
            Location = Location;
            // Each side shrinks by 15% of the working area, rounded by Convert.ToInt32. A
            // 1040-pixel-high area gives 1040 - 156 = 884.
            Height = Screen.PrimaryScreen.WorkingArea.Height - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Height * 0.15);
            Width = Screen.PrimaryScreen.WorkingArea.Width - Convert.ToInt32(Screen.PrimaryScreen.WorkingArea.Width * 0.15);

            LookAndFeel.UseDefaultLookAndFeel = false;

            // An empty or whitespace user skin falls back to DevExpress Style.
            if (!string.IsNullOrWhiteSpace(Login.CurrentUser.LookAndFeelStyleSub))
                LookAndFeel.SetSkinStyle(Login.CurrentUser.LookAndFeelStyleSub);
            else
                LookAndFeel.SetSkinStyle("DevExpress Style");
        }
    }
}
