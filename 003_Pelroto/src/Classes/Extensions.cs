/*
 * Independent extension and helper methods: reflection-based property comparison, type checks on
 * untyped data sources, Turkish-to-ASCII letter mapping, date and time arithmetic, grid cell
 * drawing and DataTable conversions. They share no fields.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Pelroto.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
namespace Pelroto.Classes
{
    public static class Extensions
    {
        /// <summary>
        /// Reads every public property of val1's runtime type from both objects. It returns one
        /// entry per property whose values differ by object.Equals, so equal boxed numbers or equal
        /// strings are not reported. A null val1 throws.
        /// </summary>
        public static List<VarianceModel> DetailedCompare<T>(this T val1, T val2)
        {
            var variances = new List<VarianceModel>();
            var fi = val1.GetType().GetProperties();
            foreach (var f in fi)
            {
                var item = new VarianceModel
                {
                    Prop = f.Name,
                    valA = f.GetValue(val1),
                    valB = f.GetValue(val2)
                };
                if (!object.Equals(item.valA, item.valB))
                    variances.Add(item);
            }
            return variances;
        }
        /// <summary>
        /// The list argument only fixes T and is never read; the result is true only for a
        /// non-empty List&lt;T&gt;.
        /// </summary>
        public static bool HasGenericItemExt<T>(this object datasource, IEnumerable<T> list) where T : class
        {
            return (datasource != null) && (datasource is List<T> && (datasource as List<T>).Any());
        }
        public static List<T> GetItemsExt<T>(this object datasource, IEnumerable<T> list) where T : class
        {
            return (datasource != null) && (datasource is List<T>) ? (List<T>)datasource : new List<T>();
        }
        public static List<T> ToListExt<T>(this object item, T type) where T : class
        {
            T baseModel = item as T;
            if (item != null && baseModel != null)
                return new List<T> { baseModel };
            else return new List<T>();
        }
        /// <summary>
        /// Replaces the twelve Turkish letters below with plain ASCII letters and leaves every
        /// other character as it is; a null string throws.
        /// </summary>
        public static string ToAsciiLetters(this string str)
        {
            str = str.Replace("ı", "i");
            str = str.Replace("ö", "o");
            str = str.Replace("ü", "u");
            str = str.Replace("ş", "s");
            str = str.Replace("ç", "c");
            str = str.Replace("ğ", "g");
            str = str.Replace("İ", "I");
            str = str.Replace("Ü", "U");
            str = str.Replace("Ö", "O");
            str = str.Replace("Ş", "S");
            str = str.Replace("Ç", "C");
            str = str.Replace("Ğ", "G");
            return str;
        }
        public static DateTime StartOfWeek(this DateTime dt, DayOfWeek startOfWeek)
        {
            // Adding 7 before the modulo keeps the gap non-negative. Example: a Wednesday with a
            // Monday start gives (7 + 2) % 7 = 2, so the result is that Monday at midnight. With a
            // Saturday start it gives (7 - 3) % 7 = 4, the previous Saturday.
            int diff = (7 + (dt.DayOfWeek - startOfWeek)) % 7;
            return dt.AddDays(-1 * diff).Date;
        }
        /// <summary>
        /// The top and left lines lie one pixel outside the bounds and are two pixels longer so the
        /// corners meet; the right and bottom lines run on the last pixel inside.
        /// </summary>
        public static void DrawCellBorder(DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            Brush brush = Brushes.Black;
            e.Cache.FillRectangle(brush, new Rectangle(e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.Width + 2, 1));
            e.Cache.FillRectangle(brush, new Rectangle(e.Bounds.Right - 1, e.Bounds.Y - 1, 1, e.Bounds.Height + 2));
            e.Cache.FillRectangle(brush, new Rectangle(e.Bounds.X - 1, e.Bounds.Bottom - 1, e.Bounds.Width + 2, 1));
            e.Cache.FillRectangle(brush, new Rectangle(e.Bounds.X - 1, e.Bounds.Y - 1, 1, e.Bounds.Height + 2));
        }
        public static void DoDefaultDrawCell(GridView view, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            e.Appearance.FillRectangle(e.Cache, e.Bounds);
            ((DevExpress.XtraGrid.Helpers.IViewController)view.GridControl).EditorHelper.DrawCellEdit(new DevExpress.XtraGrid.Views.Grid.Drawing.GridViewDrawArgs(e.Cache, view.GetViewInfo() as GridViewInfo, e.Bounds), (e.Cell as GridCellInfo).Editor, (e.Cell as GridCellInfo).ViewInfo, e.Appearance, (e.Cell as GridCellInfo).CellValueRect.Location);
        }
        /// <summary>
        /// Pivots the table into XML. Each column except the metaIndex column becomes an element,
        /// and each row adds a child named by its metaIndex value that holds that row's cell.
        /// Example: table T with columns Key, A and rows (x,1), (y,2) gives
        /// &lt;T&gt;&lt;A&gt;&lt;x&gt;1&lt;/x&gt;&lt;y&gt;2&lt;/y&gt;&lt;/A&gt;&lt;/T&gt;. The
        /// metaIndex column must hold strings that are valid XML names.
        /// </summary>
        public static string ToXml(this System.Data.DataTable table, int metaIndex)
        {
            XDocument doc = new XDocument(
                new XElement(table.TableName, from column in table.Columns.Cast<System.Data.DataColumn>().Where(column => column != table.Columns[metaIndex])
                                              select new XElement(column.ColumnName, from row in table.AsEnumerable() select new XElement(row.Field<string>(metaIndex), row[column]))
                )
            );
            return doc.ToString();
        }
        public static int BusinessDaysUntil(this DateTime firstDay, DateTime lastDay, params DateTime[] bankHolidays)
        {
            // The clones with Monday as first day are set on the calling thread and stay in place
            // after the method returns.
            CultureInfo enUSCulture = (CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone();
            CultureInfo enUSUICulture = (CultureInfo)System.Globalization.CultureInfo.CurrentUICulture.Clone();
            enUSCulture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
            enUSUICulture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
            Thread.CurrentThread.CurrentCulture = enUSCulture;
            Thread.CurrentThread.CurrentUICulture = enUSUICulture;
            firstDay = firstDay.Date;
            lastDay = lastDay.Date;
            if (firstDay > lastDay)
                return 0;
            TimeSpan span = lastDay - firstDay;
            int businessDays = span.Days + 1;
            int fullWeekCount = businessDays / 7;
            if (businessDays > fullWeekCount * 7)
            {
                // Sunday becomes 7, so days run from Monday 1 to Sunday 7. Adding 7 to an earlier
                // last day unrolls the leftover days into one span. Example: Friday to the next
                // Monday counts 4 days, with no full week. The span 5 to 8 crosses Saturday and
                // Sunday, so 2 days remain.
                int firstDayOfWeek = firstDay.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)firstDay.DayOfWeek;
                int lastDayOfWeek = lastDay.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)lastDay.DayOfWeek;
                if (lastDayOfWeek < firstDayOfWeek)
                    lastDayOfWeek += 7;
                if (firstDayOfWeek <= 6)
                {
                    if (lastDayOfWeek >= 7)
                        businessDays -= 2;
                    else if (lastDayOfWeek >= 6)
                        businessDays -= 1;
                }
                else if (firstDayOfWeek <= 7 && lastDayOfWeek >= 7)
                    businessDays -= 1;
            }
            // Each full week holds exactly two weekend days.
            businessDays -= fullWeekCount + fullWeekCount;
            // Each listed date inside the range removes one day, whatever its weekday and however
            // often it is listed.
            foreach (DateTime bankHoliday in bankHolidays)
            {
                DateTime bh = bankHoliday.Date;
                if (firstDay <= bh && bh <= lastDay)
                    --businessDays;
            }
            return businessDays;
        }
        public static TimeSpan RoundToNearestMinutes(this TimeSpan input, int minutes)
        {
            // Half the step is added and the total is floored to a multiple of the step. Example
            // with 15: 7:07 gives 427 + 7 = 434, floored to 420, which is 7:00. 7:08 gives 435,
            // which stays as 7:15. Seconds are dropped, and a step of 0 throws.
            int totalMinutes = (int)(input + new TimeSpan(0, minutes / 2, 0)).TotalMinutes;
            return new TimeSpan(0, totalMinutes - totalMinutes % minutes, 0);
        }
        public static System.Data.DataTable CopyToDataTableSafe(
    this IEnumerable<System.Data.DataRow> source,
    System.Data.DataTable schemaSource)
        {
            // CopyToDataTable throws on an empty sequence, so an empty source returns a row-less
            // copy of schemaSource's structure instead.
            return source.Any() ? source.CopyToDataTable() : schemaSource.Clone();
        }
    }
}
