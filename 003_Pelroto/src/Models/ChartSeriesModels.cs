/*
 * Two plain row shapes for chart series, each keyed by AyNo with its AyStr label; one carries a
 * single Data value, the other carries Data1 and Data2.
 */
using System.ComponentModel.DataAnnotations;

namespace Pelroto.Models
{
    public class Chart1SerieModel
    {
        public int AyNo { get; set; }
        public string? AyStr { get; set; }
        public double Data { get; set; }
    }

    public class Chart2SeriesModel
    {
        public int AyNo { get; set; }
        public string? AyStr { get; set; }
        public double Data1 { get; set; }
        public double Data2 { get; set; }
    }
}
