/*
 * Lays out a two-page A4 document in millimetres and saves it. The code first sets unit, page
 * size, margins and PDF info. It then fills page one with a bold title and a rule, two label/value
 * rows and a barcode. PageBreak moves output to page two for a box with two RTF lines. Footers are
 * added last, and the saved file is echoed to the console. Exit code 1 means WriteDoc threw
 * PrintException; 0 means the file was written and printed.
 */
using System;
using System.IO;

namespace Miteren.Example
{
    /// <summary>
    /// Builds a two-page document with text, lines and a barcode through the engine-level
    /// Miteren.Document, writes it with WriteDoc and prints what was written.
    /// Usage: Miteren.Example.exe [output file]
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // With no argument, the output goes to the user's temp folder under a fixed file name,
            // so repeated runs overwrite it.
            string path = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "Miteren.Example.pdf");
            using (var doc = new Document())
            {
                doc.SetUnit(Document.UnitMm);
                doc.SetPageSize(210, 297);
                doc.SetMargins(0, 0, 210, 297);
                doc.SetPdfInfo("Örnek Sevk İrsaliyesi", creator: "Miteren.Example");

                doc.SetFont("Arial", 14);
                doc.SetFontStyle(FontStyle.Bold);
                // The value Write returns is used as a vertical position: the rule is drawn 2
                // units below it, and at 31 it becomes the y of the second label row.
                double y = doc.Write((Pos)20, (Pos)20, Pos.Size(170), Pos.Auto, "SEVK İRSALİYESİ 2024-0042");
                doc.SetFontStyle(FontStyle.Regular);
                doc.SetPen(0.3);
                doc.Line((Pos)20, (Pos)(y + 2), (Pos)190, (Pos)(y + 2));
                doc.SetFont("Arial", 10);
                y = doc.Write((Pos)20, (Pos)40, Pos.Size(40), Pos.Size(5), "Müşteri");
                doc.Write((Pos)60, (Pos)40, Pos.Size(100), Pos.Size(5), ": Örnek Makina A.Ş.");
                doc.Write((Pos)20, (Pos)y, Pos.Size(40), Pos.Size(5), "Ağırlık");
                doc.Write((Pos)60, (Pos)y, Pos.Size(100), Pos.Size(5), ": 1.250 kg");
                doc.SetBarcodeText(BarcodeTextPosition.Below);
                doc.Barcode((Pos)20, (Pos)60, Pos.Size(60), Pos.Size(15), "code128", "IRS-2024-0042");

                doc.PageBreak();
                doc.Write((Pos)20, (Pos)20, Pos.Size(170), Pos.Auto, "Kalemler");
                doc.Rectangle((Pos)20, (Pos)30, (Pos)190, (Pos)50);
                doc.Line((Pos)20, (Pos)40, (Pos)190, (Pos)40);
                doc.WriteRtf((Pos)22, (Pos)31, Pos.Size(100), Pos.Size(8), @"\b 1 Şase kaynaklı\b0");
                doc.WriteRtf((Pos)22, (Pos)41, Pos.Size(100), Pos.Size(8), @"2 Cıvata M8 \u8364? ");

                // Footers are written only after all content, because the total in "n / total" is
                // final only then; setting CurrentPage sends each footer back to its own page.
                for (int page = 1; page <= doc.PageCount; page++)
                {
                    doc.CurrentPage = page;
                    doc.Write((Pos)170, (Pos)280, Pos.Size(20), Pos.Size(5), page + " / " + doc.PageCount);
                }

                try
                {
                    doc.WriteDoc(path);
                }
                catch (PrintException e)
                {
                    Console.Error.WriteLine("WriteDoc failed: " + e.Message);
                    return 1;
                }
            }
            // This runs after the using block, so the document is disposed before its file is read
            // back and printed.
            Console.WriteLine("Written: " + path);
            Console.Write(File.ReadAllText(path));
            return 0;
        }
    }
}
