using System;
using System.IO;

namespace VirtualPrintEngine.Example
{
	/// <summary>
	/// Builds a two-page document with text, lines and a barcode, writes it with WriteDoc and
	/// prints what was written. Usage: VirtualPrintEngine.Example.exe [output file]
	/// </summary>
	internal static class Program
	{
		private static int Main(string[] args)
		{
			string path = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "VirtualPrintEngine.Example.pdf");
			using (var doc = new Document("Örnek İş Emri", 297, 210, PageOrientation.Portrait, CoordinateMode.mm))
			{
				// Top, left, height, width in mm.
				doc.CoordinateMode = CoordinateMode.mm;
				doc.SetFont("Arial", 14);
				doc.SetBold(true);
				doc.Write(20, 20, Document.VFREE, 170, "İŞ EMRİ 2024-0001");
				doc.SetBold(false);
				doc.Line(doc.GetBottom() + 2, 20, 0, 170);
				doc.SetFont("Arial", 10);
				doc.Write(40, 20, 5, 40, "Stok Kodu");
				doc.Write(doc.GetTop(), doc.GetRight(), 5, 80, ": MAM-001 Çelik Şase");
				doc.Write(doc.GetBottom(), 20, 5, 40, "Miktar");
				doc.Write(doc.GetTop(), doc.GetRight(), 5, 80, ": 12,5 kg");
				doc.Barcode(60, 20, 15, 60, Barcode.Code128, "WO-2024-0001");

				doc.PageBreak();
				doc.Write(20, 20, 6, 170, "Operasyonlar");
				doc.Box(30, 20, 20, 170);
				doc.Line(40, 20, 0, 170);
				doc.WriteRTF(31, 22, 8, 100, @"\ql \b 10 Kesim");
				doc.WriteRTF(41, 22, 8, 100, @"\ql 20 Kaynak");

				// Page numbers go on in a second pass, once the page count is known.
				for (int page = 1; page <= doc.GetPageCount(); page++)
				{
					doc.GotoPage(page);
					doc.Write(280, 170, 5, 20, page + " / " + doc.GetPageCount());
				}

				if (!doc.WriteDoc(path))
				{
					Console.Error.WriteLine("WriteDoc failed: " + path);
					return 1;
				}
			}
			Console.WriteLine("Written: " + path);
			Console.Write(File.ReadAllText(path));
			return 0;
		}
	}
}
