// Stand-in for Microsoft.Office.Interop.Excel (Excel can't be had here): the members the
// send-mail screens call to turn a saved .xlsx into a PDF. ExportAsFixedFormat writes a plain
// one-column PDF listing each sheet's non-empty cells, read with EPPlus.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using OfficeOpenXml;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFixedFormatType { xlTypePDF = 0, xlTypeXPS = 1 }

    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        /// <summary>
        /// Quit does nothing in this stub, while Excel interop's Quit shuts down the Excel
        /// instance.
        /// </summary>
        public void Quit() { }
    }

    public class Workbooks
    {
        /// <summary>
        /// A missing file throws FileNotFoundException in this stub, while Excel interop reports it
        /// with a COMException.
        /// </summary>
        public Workbook Open(string Filename) =>
            File.Exists(Filename) ? new Workbook(Filename) : throw new FileNotFoundException("Dosya bulunamadı.", Filename);
    }

    public class Workbook
    {
        readonly string path;

        internal Workbook(string path) { this.path = path; }

        /// <summary>
        /// Type is ignored, so xlTypeXPS also yields this text-only PDF, whereas Excel renders the
        /// sheets' printed layout in the chosen format.
        /// </summary>
        public void ExportAsFixedFormat(XlFixedFormatType Type, object Filename)
        {
            var lines = new List<string> { Path.GetFileName(path) };
            using (var package = new ExcelPackage(new FileInfo(path)))
                foreach (var sheet in package.Workbook.Worksheets)
                {
                    lines.Add("");
                    lines.Add("[" + sheet.Name + "]");
                    if (sheet.Dimension == null) continue;
                    for (int row = sheet.Dimension.Start.Row; row <= sheet.Dimension.End.Row; row++)
                    {
                        var cells = Enumerable.Range(sheet.Dimension.Start.Column, sheet.Dimension.Columns)
                                              .Select(col => sheet.Cells[row, col].Text).ToList();
                        if (cells.Any(c => c != "")) lines.Add(string.Join(" | ", cells));
                    }
                }
            Pdf.Write((string)Filename, lines);
        }

        /// <summary>
        /// Closes nothing and ignores SaveChanges, unlike Excel interop.
        /// </summary>
        public void Close(object SaveChanges = null) { }
    }

    /// <summary>A minimal PDF: Helvetica text lines, 60 to an A4 page.</summary>
    static class Pdf
    {
        public static void Write(string file, List<string> lines)
        {
            var enc = Encoding.GetEncoding(1252);
            var pages = new List<string>();
            for (int i = 0; i < lines.Count || i == 0; i += 60)
            {
                var sb = new StringBuilder("BT /F1 9 Tf 12 TL 40 800 Td\n");
                foreach (var line in lines.Skip(i).Take(60))
                    sb.Append('(').Append(Escape(Fold(line))).Append(") Tj T*\n");
                pages.Add(sb.Append("ET").ToString());
            }
            var objects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null,
                                             "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>" };
            var kids = new List<string>();
            foreach (var content in pages)
            {
                objects.Add("<< /Length " + enc.GetByteCount(content) + " >>\nstream\n" + content + "\nendstream");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + objects.Count + " 0 R >>");
                kids.Add(objects.Count + " 0 R");
            }
            objects[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids) + "] /Count " + kids.Count + " >>";
            using (var stream = new MemoryStream())
            {
                void Put(string s) { var b = enc.GetBytes(s); stream.Write(b, 0, b.Length); }
                Put("%PDF-1.4\n");
                var offsets = new List<long>();
                for (int i = 0; i < objects.Count; i++)
                {
                    offsets.Add(stream.Position);
                    Put((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
                }
                long xref = stream.Position;
                Put("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
                foreach (var o in offsets) Put(o.ToString("D10", CultureInfo.InvariantCulture) + " 00000 n \n");
                Put("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                File.WriteAllBytes(file, stream.ToArray());
            }
        }

        // Helvetica's WinAnsi encoding has no ğ ş ı İ Ş Ğ: they are written as g s i I S G.
        static string Fold(string s) => s.Replace('ğ', 'g').Replace('Ğ', 'G').Replace('ş', 's').Replace('Ş', 'S').Replace('ı', 'i').Replace('İ', 'I');

        static string Escape(string s) => s.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
    }
}
