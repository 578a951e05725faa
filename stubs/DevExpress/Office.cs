// Stand-in for DevExpress (commercial, not served) over System.Windows.Forms: plain document
// viewers. RichEditControl reads and writes the paragraphs of a .docx as plain text (or a text
// file); PdfViewer shows the file's name and page count; SpreadsheetControl shows the first sheet
// of an .xlsx (or a CSV/text file) in a grid. No formatting is kept; binary .doc/.xls files show
// their file name only.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraBars;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { Undefined, PlainText, Rtf, Doc, OpenXml }
    public enum RichEditViewType { Simple, Draft, PrintLayout }

    public class DocumentRange { }

    public class Document
    {
        readonly RichEditControl owner;
        internal Document(RichEditControl owner) { this.owner = owner; }
        public DocumentRange Range { get; } = new DocumentRange();
        /// <summary>
        /// The range argument is ignored and all text is cleared, unlike DevExpress, where Delete
        /// removes only the given range of the document.
        /// </summary>
        public void Delete(DocumentRange range) => owner.Clear();
    }

    /// <summary>A RichTextBox that loads and saves documents as plain paragraphs.</summary>
    public class RichEditControl : RichTextBox
    {
        static readonly XNamespace W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
        public RichEditControl() { Document = new Document(this); }
        public Document Document { get; }
        /// <summary>
        /// The view type is only stored and the control's look does not change, whereas setting it
        /// in DevExpress switches between the simple, draft and print layout views.
        /// </summary>
        public RichEditViewType ActiveViewType { get; set; }

        public void LoadDocument(string fileName)
        {
            using (var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                LoadDocument(fs, DocumentFormat.Undefined);
        }

        /// <summary>A .docx (zip) is read as its paragraphs, any other text as it is.</summary>
        public void LoadDocument(Stream stream, DocumentFormat format)
        {
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            ms.Position = 0;
            bool binary = ms.ToArray().Take(512).Contains((byte)0);
            // A binary (.doc) document is not read; its file name is shown instead.
            Text = IsZip(ms) ? ReadDocx(ms) : binary ? Path.GetFileName((stream as FileStream)?.Name ?? "") : Encoding.UTF8.GetString(ms.ToArray());
        }

        static bool IsZip(MemoryStream ms) => ms.Length > 4 && ms.GetBuffer()[0] == 'P' && ms.GetBuffer()[1] == 'K';

        static string ReadDocx(Stream s)
        {
            using (var zip = new ZipArchive(s, ZipArchiveMode.Read))
            {
                var entry = zip.GetEntry("word/document.xml");
                if (entry == null) return "";
                XDocument doc;
                using (var es = entry.Open()) doc = XDocument.Load(es);
                var paragraphs = doc.Descendants(W + "p").Select(p => string.Concat(p.Descendants().Select(e =>
                    e.Name == W + "t" ? e.Value : e.Name == W + "tab" ? "\t" : e.Name == W + "br" ? "\n" : "")));
                return string.Join("\n", paragraphs);
            }
        }

        public void SaveDocument(string fileName, DocumentFormat format)
        {
            // Any format other than OpenXml, Rtf included, is written as UTF-8 plain text here,
            // while DevExpress writes the file in the format asked for.
            if (format != DocumentFormat.OpenXml) { File.WriteAllText(fileName, Text, Encoding.UTF8); return; }
            using (var fs = new FileStream(fileName, FileMode.Create))
            using (var zip = new ZipArchive(fs, ZipArchiveMode.Create))
            {
                void Add(string name, XDocument x) { using (var w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false))) x.Save(w); }
                XNamespace ct = "http://schemas.openxmlformats.org/package/2006/content-types";
                XNamespace rel = "http://schemas.openxmlformats.org/package/2006/relationships";
                Add("[Content_Types].xml", new XDocument(new XElement(ct + "Types",
                    new XElement(ct + "Default", new XAttribute("Extension", "rels"), new XAttribute("ContentType", "application/vnd.openxmlformats-package.relationships+xml")),
                    new XElement(ct + "Default", new XAttribute("Extension", "xml"), new XAttribute("ContentType", "application/xml")),
                    new XElement(ct + "Override", new XAttribute("PartName", "/word/document.xml"), new XAttribute("ContentType", "application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml")))));
                Add("_rels/.rels", new XDocument(new XElement(rel + "Relationships",
                    new XElement(rel + "Relationship", new XAttribute("Id", "rId1"), new XAttribute("Type", "http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument"), new XAttribute("Target", "word/document.xml")))));
                var lines = (Text ?? "").Replace("\r\n", "\n").Split('\n');
                Add("word/document.xml", new XDocument(new XElement(W + "document", new XAttribute(XNamespace.Xmlns + "w", W),
                    new XElement(W + "body", lines.Select(l => new XElement(W + "p", new XElement(W + "r", new XElement(W + "t", new XAttribute(XNamespace.Xml + "space", "preserve"), l))))))));
            }
        }
    }
}

namespace DevExpress.XtraPdfViewer
{
    public enum PdfZoomMode { Custom, ActualSize, PageLevel, FitToWidth, FitToVisible }
    public enum PdfNavigationPaneVisibility { Default, Hidden, Collapsed, Expanded, Visible }
    public enum PdfPopupMenuKind { Document, Bookmark, Thumbnail, Attachment }

    public class PdfPopupMenuShowingEventArgs : EventArgs
    {
        internal PdfPopupMenuShowingEventArgs(PdfPopupMenuKind kind, BarItemLinkCollection links) { PopupMenuKind = kind; ItemLinks = links; }
        public PdfPopupMenuKind PopupMenuKind { get; }
        public BarItemLinkCollection ItemLinks { get; }
    }
    public delegate void PdfPopupMenuShowingEventHandler(object sender, PdfPopupMenuShowingEventArgs e);

    /// <summary>Shows the loaded PDF's file name and number of pages (no page rendering).</summary>
    public class PdfViewer : Control
    {
        readonly Label info = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, BackColor = SystemColors.AppWorkspace, ForeColor = Color.White };
        public PdfViewer()
        {
            Controls.Add(info);
            info.MouseUp += (s, e) =>
            {
                if (e.Button != MouseButtons.Right) return;
                var links = new BarItemLinkCollection();
                PopupMenuShowing?.Invoke(this, new PdfPopupMenuShowingEventArgs(PdfPopupMenuKind.Document, links));
                if (links.Count == 0) return;
                var strip = PopupMenu.BuildStrip(links);
                strip.Closed += (o, a) => strip.BeginInvoke((Action)strip.Dispose);
                strip.Show(info, e.Location);
            };
            info.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
        }
        public bool ReadOnly { get; set; }
        public bool DetachStreamAfterLoadComplete { get; set; }
        /// <summary>
        /// ZoomMode and the navigation pane setting are only stored and have no effect on the
        /// label, unlike the DevExpress viewer, which zooms pages and shows a pane.
        /// </summary>
        public PdfZoomMode ZoomMode { get; set; }
        public PdfNavigationPaneVisibility NavigationPaneInitialVisibility { get; set; }
        public string DocumentFilePath { get; private set; }
        public int PageCount { get; private set; }
        public event PdfPopupMenuShowingEventHandler PopupMenuShowing;

        public void LoadDocument(string path) { using (var fs = File.OpenRead(path)) LoadDocument(fs); }
        public void LoadDocument(Stream stream)
        {
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            string raw = Encoding.GetEncoding("ISO-8859-1").GetString(ms.ToArray());
            PageCount = Regex.Matches(raw, @"/Type\s*/Page(?!s)").Count;
            DocumentFilePath = (stream as FileStream)?.Name;
            info.Text = Path.GetFileName(DocumentFilePath ?? "PDF") + Environment.NewLine + PageCount + " sayfa";
        }
        public void CloseDocument() { DocumentFilePath = null; PageCount = 0; info.Text = ""; }
    }
}

namespace DevExpress.XtraSpreadsheet
{
    public class TextImportOptions { public Encoding Encoding { get; set; } = Encoding.UTF8; }
    public class ImportOptions
    {
        public TextImportOptions Txt { get; } = new TextImportOptions();
        public TextImportOptions Csv { get; } = new TextImportOptions();
    }
    public class SpreadsheetOptions { public ImportOptions Import { get; } = new ImportOptions(); }

    public class CellRange { }

    public class Worksheet
    {
        readonly SpreadsheetControl owner;
        internal Worksheet(SpreadsheetControl owner) { this.owner = owner; }
        public CellRange GetDataRange() => new CellRange();
        /// <summary>
        /// The range argument is ignored and every row of the table is removed, whereas DevExpress
        /// clears only the cells of the given range. The columns are kept.
        /// </summary>
        public void Clear(CellRange range) => owner.Table.Clear();
    }

    /// <summary>Shows the first sheet of an .xlsx, or a CSV/text file, as a grid of text cells, editable unless ReadOnly
    /// (a blank sheet has the columns A-J).</summary>
    public class SpreadsheetControl : Control
    {
        static readonly XNamespace S = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, RowHeadersWidth = 40 };
        internal readonly DataTable Table = new DataTable();
        public SpreadsheetControl()
        {
            ActiveWorksheet = new Worksheet(this);
            for (int c = 0; c < 10; c++) Table.Columns.Add(ColumnName(c));
            grid.DataSource = Table;
            Controls.Add(grid);
        }
        /// <summary>
        /// Only the grid is read-only here; a read-only DevExpress spreadsheet also blocks its
        /// editing commands, which this stub lacks.
        /// </summary>
        public bool ReadOnly { get => grid.ReadOnly; set { grid.ReadOnly = value; grid.AllowUserToAddRows = !value; } }
        /// <summary>
        /// Only the CSV encoding is read, both on load and on save. The Txt options are never
        /// consulted, so setting their encoding changes nothing here.
        /// </summary>
        public SpreadsheetOptions Options { get; } = new SpreadsheetOptions();
        public Worksheet ActiveWorksheet { get; }

        public void LoadDocument(Stream stream)
        {
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            ms.Position = 0;
            var b = ms.GetBuffer();
            bool binary = ms.Length > 4 && b[0] == 0xD0 && b[1] == 0xCF && b[2] == 0x11 && b[3] == 0xE0;
            var rows = ms.Length > 2 && b[0] == 'P' && b[1] == 'K' ? ReadXlsx(ms)
                // A binary (.xls) workbook is not read; its file name is shown instead.
                : binary ? new List<List<string>> { new List<string> { Path.GetFileName((stream as FileStream)?.Name ?? "") } }
                : new StreamReader(ms, Options.Import.Csv.Encoding).ReadToEnd().Replace("\r\n", "\n").Split('\n').Where(l => l.Length > 0).Select(l => l.Split(l.Contains(';') ? ';' : ',').ToList()).ToList();
            Table.Clear();
            Table.Columns.Clear();
            int width = rows.Count == 0 ? 0 : rows.Max(r => r.Count);
            for (int c = 0; c < width; c++) Table.Columns.Add(ColumnName(c));
            foreach (var r in rows) Table.Rows.Add(r.Cast<object>().Concat(Enumerable.Repeat<object>("", width - r.Count)).ToArray());
        }
        public void LoadDocument(string path) { using (var fs = File.OpenRead(path)) LoadDocument(fs); }

        /// <summary>Writes the sheet: .csv/.txt as text, anything else as an .xlsx with inline strings.</summary>
        public void SaveDocument(string path)
        {
            grid.EndEdit();
            (grid.BindingContext?[Table] as CurrencyManager)?.EndCurrentEdit();
            var ext = Path.GetExtension(path).ToLowerInvariant();
            if (ext == ".csv" || ext == ".txt")
            {
                File.WriteAllLines(path, Table.Rows.Cast<DataRow>().Select(r => string.Join(";", r.ItemArray.Select(v => Convert.ToString(v)))), Options.Import.Csv.Encoding);
                return;
            }
            XNamespace rel = "http://schemas.openxmlformats.org/package/2006/relationships", ct = "http://schemas.openxmlformats.org/package/2006/content-types";
            XNamespace r = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            const string officeRel = "http://schemas.openxmlformats.org/officeDocument/2006/relationships/";
            using (var fs = new FileStream(path, FileMode.Create))
            using (var zip = new ZipArchive(fs, ZipArchiveMode.Create))
            {
                void Add(string name, XElement x) { using (var w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false))) new XDocument(x).Save(w); }
                Add("[Content_Types].xml", new XElement(ct + "Types",
                    new XElement(ct + "Default", new XAttribute("Extension", "rels"), new XAttribute("ContentType", "application/vnd.openxmlformats-package.relationships+xml")),
                    new XElement(ct + "Default", new XAttribute("Extension", "xml"), new XAttribute("ContentType", "application/xml")),
                    new XElement(ct + "Override", new XAttribute("PartName", "/xl/workbook.xml"), new XAttribute("ContentType", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml")),
                    new XElement(ct + "Override", new XAttribute("PartName", "/xl/worksheets/sheet1.xml"), new XAttribute("ContentType", "application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml"))));
                Add("_rels/.rels", new XElement(rel + "Relationships", new XElement(rel + "Relationship", new XAttribute("Id", "rId1"), new XAttribute("Type", officeRel + "officeDocument"), new XAttribute("Target", "xl/workbook.xml"))));
                Add("xl/_rels/workbook.xml.rels", new XElement(rel + "Relationships", new XElement(rel + "Relationship", new XAttribute("Id", "rId1"), new XAttribute("Type", officeRel + "worksheet"), new XAttribute("Target", "worksheets/sheet1.xml"))));
                Add("xl/workbook.xml", new XElement(S + "workbook", new XAttribute(XNamespace.Xmlns + "r", r),
                    new XElement(S + "sheets", new XElement(S + "sheet", new XAttribute("name", "Sheet1"), new XAttribute("sheetId", 1), new XAttribute(r + "id", "rId1")))));
                Add("xl/worksheets/sheet1.xml", new XElement(S + "worksheet", new XElement(S + "sheetData",
                    Table.Rows.Cast<DataRow>().Select((row, i) => new XElement(S + "row", new XAttribute("r", i + 1),
                        row.ItemArray.Select((v, c) => new XElement(S + "c", new XAttribute("r", ColumnName(c) + (i + 1)), new XAttribute("t", "inlineStr"),
                            new XElement(S + "is", new XElement(S + "t", new XAttribute(XNamespace.Xml + "space", "preserve"), Convert.ToString(v))))))))));
            }
        }
        static string ColumnName(int c) => c < 26 ? ((char)('A' + c)).ToString() : ColumnName(c / 26 - 1) + (char)('A' + c % 26);

        static List<List<string>> ReadXlsx(Stream s)
        {
            var result = new List<List<string>>();
            using (var zip = new ZipArchive(s, ZipArchiveMode.Read))
            {
                var shared = new List<string>();
                var ss = zip.GetEntry("xl/sharedStrings.xml");
                if (ss != null) using (var es = ss.Open()) shared = XDocument.Load(es).Descendants(S + "si").Select(si => string.Concat(si.Descendants(S + "t").Select(t => t.Value))).ToList();
                var sheet = zip.Entries.Where(e => e.FullName.StartsWith("xl/worksheets/sheet", StringComparison.Ordinal)).OrderBy(e => e.FullName.Length).ThenBy(e => e.FullName).FirstOrDefault();
                if (sheet == null) return result;
                XDocument doc;
                using (var es = sheet.Open()) doc = XDocument.Load(es);
                foreach (var row in doc.Descendants(S + "row"))
                {
                    int r = (int?)row.Attribute("r") ?? result.Count + 1;
                    while (result.Count < r) result.Add(new List<string>());
                    var cells = result[r - 1];
                    foreach (var c in row.Elements(S + "c"))
                    {
                        string refName = (string)c.Attribute("r") ?? "";
                        int col = 0;
                        foreach (char ch in refName.TakeWhile(char.IsLetter)) col = col * 26 + (char.ToUpperInvariant(ch) - 'A' + 1);
                        col = Math.Max(col, cells.Count + 1);
                        while (cells.Count < col) cells.Add("");
                        string v = (string)c.Element(S + "v") ?? string.Concat(c.Descendants(S + "t").Select(t => t.Value));
                        if ((string)c.Attribute("t") == "s" && int.TryParse(v, out int i) && i < shared.Count) v = shared[i];
                        cells[col - 1] = v;
                    }
                }
            }
            return result;
        }
    }
}

namespace DevExpress.XtraSpreadsheet.Commands
{
    /// <summary>Spreadsheet command identifiers; Pelroto imports the type but runs no command.</summary>
    public enum XtraSpreadsheetCommandId { None }
}
