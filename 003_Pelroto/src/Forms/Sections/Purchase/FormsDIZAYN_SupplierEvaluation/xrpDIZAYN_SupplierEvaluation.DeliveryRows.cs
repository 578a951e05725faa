using DevExpress.XtraReports.UI;
namespace Pelroto.Forms.Sections.Purchase.FormsDIZAYN_SupplierEvaluation
{
    public partial class xrpDIZAYN_SupplierEvaluation : XtraReport
    {
        private void InitializeComponentPart2()
        {
            xrLabel159.LocationFloat = new DevExpress.Utils.PointFloat(1277.937F, 770.6784F);
            xrLabel159.Name = "xrLabel159";
            xrLabel159.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel159.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            xrLabel159.StylePriority.UseBorders = false;
            xrLabel159.StylePriority.UseTextAlignment = false;
            xrLabel159.Text = "Haziran";
            xrLabel159.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel160
            // 
            this.xrLabel160.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel160.Dpi = 254F;
            this.xrLabel160.LocationFloat = new DevExpress.Utils.PointFloat(1449.917F, 770.6784F);
            this.xrLabel160.Name = "xrLabel160";
            this.xrLabel160.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel160.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrLabel160.StylePriority.UseBorders = false;
            this.xrLabel160.StylePriority.UseTextAlignment = false;
            this.xrLabel160.Text = "Temmuz";
            this.xrLabel160.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel161
            // 
            this.xrLabel161.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel161.Dpi = 254F;
            this.xrLabel161.LocationFloat = new DevExpress.Utils.PointFloat(2481.792F, 770.6784F);
            this.xrLabel161.Name = "xrLabel161";
            this.xrLabel161.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel161.SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            this.xrLabel161.StylePriority.UseBorders = false;
            this.xrLabel161.StylePriority.UseTextAlignment = false;
            this.xrLabel161.Text = "Ort.";
            this.xrLabel161.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel162
            // 
            this.xrLabel162.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel162.Dpi = 254F;
            this.xrLabel162.LocationFloat = new DevExpress.Utils.PointFloat(2309.813F, 770.6784F);
            this.xrLabel162.Name = "xrLabel162";
            this.xrLabel162.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel162.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrLabel162.StylePriority.UseBorders = false;
            this.xrLabel162.StylePriority.UseTextAlignment = false;
            this.xrLabel162.Text = "Aralık";
            this.xrLabel162.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel163
            // 
            this.xrLabel163.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel163.Dpi = 254F;
            this.xrLabel163.LocationFloat = new DevExpress.Utils.PointFloat(2137.834F, 770.6784F);
            this.xrLabel163.Name = "xrLabel163";
            this.xrLabel163.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel163.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrLabel163.StylePriority.UseBorders = false;
            this.xrLabel163.StylePriority.UseTextAlignment = false;
            this.xrLabel163.Text = "Kasım";
            this.xrLabel163.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel164
            // 
            this.xrLabel164.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel164.Dpi = 254F;
            this.xrLabel164.LocationFloat = new DevExpress.Utils.PointFloat(1965.854F, 770.6784F);
            this.xrLabel164.Name = "xrLabel164";
            this.xrLabel164.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel164.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrLabel164.StylePriority.UseBorders = false;
            this.xrLabel164.StylePriority.UseTextAlignment = false;
            this.xrLabel164.Text = "Ekim";
            this.xrLabel164.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel165
            // 
            this.xrLabel165.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel165.Dpi = 254F;
            this.xrLabel165.LocationFloat = new DevExpress.Utils.PointFloat(1793.875F, 770.6784F);
            this.xrLabel165.Name = "xrLabel165";
            this.xrLabel165.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel165.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrLabel165.StylePriority.UseBorders = false;
            this.xrLabel165.StylePriority.UseTextAlignment = false;
            this.xrLabel165.Text = "Eylül";
            this.xrLabel165.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel166
            // 
            this.xrLabel166.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel166.Dpi = 254F;
            this.xrLabel166.LocationFloat = new DevExpress.Utils.PointFloat(1621.896F, 770.6784F);
            this.xrLabel166.Name = "xrLabel166";
            this.xrLabel166.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel166.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrLabel166.StylePriority.UseBorders = false;
            this.xrLabel166.StylePriority.UseTextAlignment = false;
            this.xrLabel166.Text = "Ağustos";
            this.xrLabel166.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlInfoOrderQuantityMonth8
            // 
            this.xrlInfoOrderQuantityMonth8.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoOrderQuantityMonth8.Dpi = 254F;
            this.xrlInfoOrderQuantityMonth8.LocationFloat = new DevExpress.Utils.PointFloat(1621.896F, 815.6784F);
            this.xrlInfoOrderQuantityMonth8.Name = "xrlInfoOrderQuantityMonth8";
            this.xrlInfoOrderQuantityMonth8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoOrderQuantityMonth8.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoOrderQuantityMonth8.StylePriority.UseBorders = false;
            this.xrlInfoOrderQuantityMonth8.StylePriority.UseTextAlignment = false;
            this.xrlInfoOrderQuantityMonth8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoOrderQuantityMonth8.TextFormatString = "{0:n0}";
            // 
            // xrlInfoOrderQuantityMonth9
            // 
            this.xrlInfoOrderQuantityMonth9.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoOrderQuantityMonth9.Dpi = 254F;
            this.xrlInfoOrderQuantityMonth9.LocationFloat = new DevExpress.Utils.PointFloat(1793.875F, 815.6784F);
            this.xrlInfoOrderQuantityMonth9.Name = "xrlInfoOrderQuantityMonth9";
            this.xrlInfoOrderQuantityMonth9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoOrderQuantityMonth9.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoOrderQuantityMonth9.StylePriority.UseBorders = false;
            this.xrlInfoOrderQuantityMonth9.StylePriority.UseTextAlignment = false;
            this.xrlInfoOrderQuantityMonth9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoOrderQuantityMonth9.TextFormatString = "{0:n0}";
            // 
            // xrlInfoOrderQuantityMonth10
            // 
            this.xrlInfoOrderQuantityMonth10.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoOrderQuantityMonth10.Dpi = 254F;
            this.xrlInfoOrderQuantityMonth10.LocationFloat = new DevExpress.Utils.PointFloat(1965.854F, 815.6784F);
            this.xrlInfoOrderQuantityMonth10.Name = "xrlInfoOrderQuantityMonth10";
            this.xrlInfoOrderQuantityMonth10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoOrderQuantityMonth10.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoOrderQuantityMonth10.StylePriority.UseBorders = false;
            this.xrlInfoOrderQuantityMonth10.StylePriority.UseTextAlignment = false;
            this.xrlInfoOrderQuantityMonth10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoOrderQuantityMonth10.TextFormatString = "{0:n0}";
            // 
            // xrlInfoOrderQuantityMonth11
            // 
            this.xrlInfoOrderQuantityMonth11.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoOrderQuantityMonth11.Dpi = 254F;
            this.xrlInfoOrderQuantityMonth11.LocationFloat = new DevExpress.Utils.PointFloat(2137.834F, 815.6784F);
            this.xrlInfoOrderQuantityMonth11.Name = "xrlInfoOrderQuantityMonth11";
            this.xrlInfoOrderQuantityMonth11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoOrderQuantityMonth11.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoOrderQuantityMonth11.StylePriority.UseBorders = false;
            this.xrlInfoOrderQuantityMonth11.StylePriority.UseTextAlignment = false;
            this.xrlInfoOrderQuantityMonth11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoOrderQuantityMonth11.TextFormatString = "{0:n0}";
            // 
            // xrlInfoOrderQuantityMonth12
            // 
            this.xrlInfoOrderQuantityMonth12.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoOrderQuantityMonth12.Dpi = 254F;
            this.xrlInfoOrderQuantityMonth12.LocationFloat = new DevExpress.Utils.PointFloat(2309.813F, 815.6784F);
            this.xrlInfoOrderQuantityMonth12.Name = "xrlInfoOrderQuantityMonth12";
            this.xrlInfoOrderQuantityMonth12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoOrderQuantityMonth12.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoOrderQuantityMonth12.StylePriority.UseBorders = false;
            this.xrlInfoOrderQuantityMonth12.StylePriority.UseTextAlignment = false;
            this.xrlInfoOrderQuantityMonth12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoOrderQuantityMonth12.TextFormatString = "{0:n0}";
            // 
            // xrlInfoOrderQuantityMonthTotal
            // 
            this.xrlInfoOrderQuantityMonthTotal.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoOrderQuantityMonthTotal.Dpi = 254F;
            this.xrlInfoOrderQuantityMonthTotal.LocationFloat = new DevExpress.Utils.PointFloat(2481.792F, 815.6784F);
            this.xrlInfoOrderQuantityMonthTotal.Name = "xrlInfoOrderQuantityMonthTotal";
            this.xrlInfoOrderQuantityMonthTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoOrderQuantityMonthTotal.SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            this.xrlInfoOrderQuantityMonthTotal.StylePriority.UseBorders = false;
            this.xrlInfoOrderQuantityMonthTotal.StylePriority.UseTextAlignment = false;
            this.xrlInfoOrderQuantityMonthTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoOrderQuantityMonthTotal.TextFormatString = "{0:n0}";
            // 
            // xrlInfoOrderQuantityMonth7
            // 
            this.xrlInfoOrderQuantityMonth7.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoOrderQuantityMonth7.Dpi = 254F;
            this.xrlInfoOrderQuantityMonth7.LocationFloat = new DevExpress.Utils.PointFloat(1449.917F, 815.6784F);
            this.xrlInfoOrderQuantityMonth7.Name = "xrlInfoOrderQuantityMonth7";
            this.xrlInfoOrderQuantityMonth7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoOrderQuantityMonth7.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoOrderQuantityMonth7.StylePriority.UseBorders = false;
            this.xrlInfoOrderQuantityMonth7.StylePriority.UseTextAlignment = false;
            this.xrlInfoOrderQuantityMonth7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoOrderQuantityMonth7.TextFormatString = "{0:n0}";
            // 
            // xrlInfoOrderQuantityMonth6
            // 
            this.xrlInfoOrderQuantityMonth6.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoOrderQuantityMonth6.Dpi = 254F;
            this.xrlInfoOrderQuantityMonth6.LocationFloat = new DevExpress.Utils.PointFloat(1277.937F, 815.6784F);
            this.xrlInfoOrderQuantityMonth6.Name = "xrlInfoOrderQuantityMonth6";
            this.xrlInfoOrderQuantityMonth6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoOrderQuantityMonth6.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoOrderQuantityMonth6.StylePriority.UseBorders = false;
            this.xrlInfoOrderQuantityMonth6.StylePriority.UseTextAlignment = false;
            this.xrlInfoOrderQuantityMonth6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoOrderQuantityMonth6.TextFormatString = "{0:n0}";
            // 
            // xrlInfoOrderQuantityMonth5
            // 
            this.xrlInfoOrderQuantityMonth5.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoOrderQuantityMonth5.Dpi = 254F;
            this.xrlInfoOrderQuantityMonth5.LocationFloat = new DevExpress.Utils.PointFloat(1105.958F, 815.6784F);
            this.xrlInfoOrderQuantityMonth5.Name = "xrlInfoOrderQuantityMonth5";
            this.xrlInfoOrderQuantityMonth5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoOrderQuantityMonth5.SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            this.xrlInfoOrderQuantityMonth5.StylePriority.UseBorders = false;
            this.xrlInfoOrderQuantityMonth5.StylePriority.UseTextAlignment = false;
            this.xrlInfoOrderQuantityMonth5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoOrderQuantityMonth5.TextFormatString = "{0:n0}";
            // 
            // xrlInfoOrderQuantityMonth4
            // 
            this.xrlInfoOrderQuantityMonth4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoOrderQuantityMonth4.Dpi = 254F;
            this.xrlInfoOrderQuantityMonth4.LocationFloat = new DevExpress.Utils.PointFloat(933.9792F, 815.6784F);
            this.xrlInfoOrderQuantityMonth4.Name = "xrlInfoOrderQuantityMonth4";
            this.xrlInfoOrderQuantityMonth4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoOrderQuantityMonth4.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoOrderQuantityMonth4.StylePriority.UseBorders = false;
            this.xrlInfoOrderQuantityMonth4.StylePriority.UseTextAlignment = false;
            this.xrlInfoOrderQuantityMonth4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoOrderQuantityMonth4.TextFormatString = "{0:n0}";
            // 
            // xrlInfoOrderQuantityMonth3
            // 
            this.xrlInfoOrderQuantityMonth3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoOrderQuantityMonth3.Dpi = 254F;
            this.xrlInfoOrderQuantityMonth3.LocationFloat = new DevExpress.Utils.PointFloat(762F, 815.6784F);
            this.xrlInfoOrderQuantityMonth3.Name = "xrlInfoOrderQuantityMonth3";
            this.xrlInfoOrderQuantityMonth3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoOrderQuantityMonth3.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoOrderQuantityMonth3.StylePriority.UseBorders = false;
            this.xrlInfoOrderQuantityMonth3.StylePriority.UseTextAlignment = false;
            this.xrlInfoOrderQuantityMonth3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoOrderQuantityMonth3.TextFormatString = "{0:n0}";
            // 
            // xrlInfoOrderQuantityMonth2
            // 
            this.xrlInfoOrderQuantityMonth2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoOrderQuantityMonth2.Dpi = 254F;
            this.xrlInfoOrderQuantityMonth2.LocationFloat = new DevExpress.Utils.PointFloat(590.0208F, 815.6784F);
            this.xrlInfoOrderQuantityMonth2.Name = "xrlInfoOrderQuantityMonth2";
            this.xrlInfoOrderQuantityMonth2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoOrderQuantityMonth2.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoOrderQuantityMonth2.StylePriority.UseBorders = false;
            this.xrlInfoOrderQuantityMonth2.StylePriority.UseTextAlignment = false;
            this.xrlInfoOrderQuantityMonth2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoOrderQuantityMonth2.TextFormatString = "{0:n0}";
            // 
            // xrlInfoOrderQuantityMonth1
            // 
            this.xrlInfoOrderQuantityMonth1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoOrderQuantityMonth1.Dpi = 254F;
            this.xrlInfoOrderQuantityMonth1.LocationFloat = new DevExpress.Utils.PointFloat(418.0417F, 815.6784F);
            this.xrlInfoOrderQuantityMonth1.Name = "xrlInfoOrderQuantityMonth1";
            this.xrlInfoOrderQuantityMonth1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoOrderQuantityMonth1.SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            this.xrlInfoOrderQuantityMonth1.StylePriority.UseBorders = false;
            this.xrlInfoOrderQuantityMonth1.StylePriority.UseTextAlignment = false;
            this.xrlInfoOrderQuantityMonth1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoOrderQuantityMonth1.TextFormatString = "{0:n0}";
            // 
            // xrLabel180
            // 
            this.xrLabel180.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel180.Dpi = 254F;
            this.xrLabel180.LocationFloat = new DevExpress.Utils.PointFloat(0F, 815.6784F);
            this.xrLabel180.Name = "xrLabel180";
            this.xrLabel180.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel180.SizeF = new System.Drawing.SizeF(418.0417F, 45F);
            this.xrLabel180.StylePriority.UseBorders = false;
            this.xrLabel180.StylePriority.UseTextAlignment = false;
            this.xrLabel180.Text = "Sipariş Miktarı";
            this.xrLabel180.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel181
            // 
            this.xrLabel181.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel181.Dpi = 254F;
            this.xrLabel181.LocationFloat = new DevExpress.Utils.PointFloat(0F, 860.6784F);
            this.xrLabel181.Name = "xrLabel181";
            this.xrLabel181.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel181.SizeF = new System.Drawing.SizeF(418.0417F, 45F);
            this.xrLabel181.StylePriority.UseBorders = false;
            this.xrLabel181.StylePriority.UseTextAlignment = false;
            this.xrLabel181.Text = "Gelen Miktar";
            this.xrLabel181.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlInfoReceivedQuantityMonth1
            // 
            this.xrlInfoReceivedQuantityMonth1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoReceivedQuantityMonth1.Dpi = 254F;
            this.xrlInfoReceivedQuantityMonth1.LocationFloat = new DevExpress.Utils.PointFloat(418.0417F, 860.6784F);
            this.xrlInfoReceivedQuantityMonth1.Name = "xrlInfoReceivedQuantityMonth1";
            this.xrlInfoReceivedQuantityMonth1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoReceivedQuantityMonth1.SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            this.xrlInfoReceivedQuantityMonth1.StylePriority.UseBorders = false;
            this.xrlInfoReceivedQuantityMonth1.StylePriority.UseTextAlignment = false;
            this.xrlInfoReceivedQuantityMonth1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoReceivedQuantityMonth1.TextFormatString = "{0:n0}";
            // 
            // xrlInfoReceivedQuantityMonth2
            // 
            this.xrlInfoReceivedQuantityMonth2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoReceivedQuantityMonth2.Dpi = 254F;
            this.xrlInfoReceivedQuantityMonth2.LocationFloat = new DevExpress.Utils.PointFloat(590.0208F, 860.6784F);
            this.xrlInfoReceivedQuantityMonth2.Name = "xrlInfoReceivedQuantityMonth2";
            this.xrlInfoReceivedQuantityMonth2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoReceivedQuantityMonth2.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoReceivedQuantityMonth2.StylePriority.UseBorders = false;
            this.xrlInfoReceivedQuantityMonth2.StylePriority.UseTextAlignment = false;
            this.xrlInfoReceivedQuantityMonth2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoReceivedQuantityMonth2.TextFormatString = "{0:n0}";
            // 
            // xrlInfoReceivedQuantityMonth3
            // 
            this.xrlInfoReceivedQuantityMonth3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoReceivedQuantityMonth3.Dpi = 254F;
            this.xrlInfoReceivedQuantityMonth3.LocationFloat = new DevExpress.Utils.PointFloat(762F, 860.6784F);
            this.xrlInfoReceivedQuantityMonth3.Name = "xrlInfoReceivedQuantityMonth3";
            this.xrlInfoReceivedQuantityMonth3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoReceivedQuantityMonth3.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoReceivedQuantityMonth3.StylePriority.UseBorders = false;
            this.xrlInfoReceivedQuantityMonth3.StylePriority.UseTextAlignment = false;
            this.xrlInfoReceivedQuantityMonth3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoReceivedQuantityMonth3.TextFormatString = "{0:n0}";
            // 
            // xrlInfoReceivedQuantityMonth4
            // 
            this.xrlInfoReceivedQuantityMonth4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoReceivedQuantityMonth4.Dpi = 254F;
            this.xrlInfoReceivedQuantityMonth4.LocationFloat = new DevExpress.Utils.PointFloat(933.9792F, 860.6784F);
            this.xrlInfoReceivedQuantityMonth4.Name = "xrlInfoReceivedQuantityMonth4";
            this.xrlInfoReceivedQuantityMonth4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoReceivedQuantityMonth4.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoReceivedQuantityMonth4.StylePriority.UseBorders = false;
            this.xrlInfoReceivedQuantityMonth4.StylePriority.UseTextAlignment = false;
            this.xrlInfoReceivedQuantityMonth4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoReceivedQuantityMonth4.TextFormatString = "{0:n0}";
            // 
            // xrlInfoReceivedQuantityMonth5
            // 
            this.xrlInfoReceivedQuantityMonth5.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoReceivedQuantityMonth5.Dpi = 254F;
            this.xrlInfoReceivedQuantityMonth5.LocationFloat = new DevExpress.Utils.PointFloat(1105.958F, 860.6784F);
            this.xrlInfoReceivedQuantityMonth5.Name = "xrlInfoReceivedQuantityMonth5";
            this.xrlInfoReceivedQuantityMonth5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoReceivedQuantityMonth5.SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            this.xrlInfoReceivedQuantityMonth5.StylePriority.UseBorders = false;
            this.xrlInfoReceivedQuantityMonth5.StylePriority.UseTextAlignment = false;
            this.xrlInfoReceivedQuantityMonth5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoReceivedQuantityMonth5.TextFormatString = "{0:n0}";
            // 
            // xrlInfoReceivedQuantityMonth6
            // 
            this.xrlInfoReceivedQuantityMonth6.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoReceivedQuantityMonth6.Dpi = 254F;
            this.xrlInfoReceivedQuantityMonth6.LocationFloat = new DevExpress.Utils.PointFloat(1277.937F, 860.6784F);
            this.xrlInfoReceivedQuantityMonth6.Name = "xrlInfoReceivedQuantityMonth6";
            this.xrlInfoReceivedQuantityMonth6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoReceivedQuantityMonth6.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoReceivedQuantityMonth6.StylePriority.UseBorders = false;
            this.xrlInfoReceivedQuantityMonth6.StylePriority.UseTextAlignment = false;
            this.xrlInfoReceivedQuantityMonth6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoReceivedQuantityMonth6.TextFormatString = "{0:n0}";
            // 
            // xrlInfoReceivedQuantityMonth7
            // 
            this.xrlInfoReceivedQuantityMonth7.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoReceivedQuantityMonth7.Dpi = 254F;
            this.xrlInfoReceivedQuantityMonth7.LocationFloat = new DevExpress.Utils.PointFloat(1449.917F, 860.6784F);
            this.xrlInfoReceivedQuantityMonth7.Name = "xrlInfoReceivedQuantityMonth7";
            this.xrlInfoReceivedQuantityMonth7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoReceivedQuantityMonth7.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoReceivedQuantityMonth7.StylePriority.UseBorders = false;
            this.xrlInfoReceivedQuantityMonth7.StylePriority.UseTextAlignment = false;
            this.xrlInfoReceivedQuantityMonth7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoReceivedQuantityMonth7.TextFormatString = "{0:n0}";
            // 
            // xrlInfoReceivedQuantityMonthTotal
            // 
            this.xrlInfoReceivedQuantityMonthTotal.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoReceivedQuantityMonthTotal.Dpi = 254F;
            this.xrlInfoReceivedQuantityMonthTotal.LocationFloat = new DevExpress.Utils.PointFloat(2481.792F, 860.6784F);
            this.xrlInfoReceivedQuantityMonthTotal.Name = "xrlInfoReceivedQuantityMonthTotal";
            this.xrlInfoReceivedQuantityMonthTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoReceivedQuantityMonthTotal.SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            this.xrlInfoReceivedQuantityMonthTotal.StylePriority.UseBorders = false;
            this.xrlInfoReceivedQuantityMonthTotal.StylePriority.UseTextAlignment = false;
            this.xrlInfoReceivedQuantityMonthTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoReceivedQuantityMonthTotal.TextFormatString = "{0:n0}";
            // 
            // xrlInfoReceivedQuantityMonth12
            // 
            this.xrlInfoReceivedQuantityMonth12.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoReceivedQuantityMonth12.Dpi = 254F;
            this.xrlInfoReceivedQuantityMonth12.LocationFloat = new DevExpress.Utils.PointFloat(2309.813F, 860.6784F);
            this.xrlInfoReceivedQuantityMonth12.Name = "xrlInfoReceivedQuantityMonth12";
            this.xrlInfoReceivedQuantityMonth12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoReceivedQuantityMonth12.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoReceivedQuantityMonth12.StylePriority.UseBorders = false;
            this.xrlInfoReceivedQuantityMonth12.StylePriority.UseTextAlignment = false;
            this.xrlInfoReceivedQuantityMonth12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoReceivedQuantityMonth12.TextFormatString = "{0:n0}";
            // 
            // xrlInfoReceivedQuantityMonth11
            // 
            this.xrlInfoReceivedQuantityMonth11.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoReceivedQuantityMonth11.Dpi = 254F;
            this.xrlInfoReceivedQuantityMonth11.LocationFloat = new DevExpress.Utils.PointFloat(2137.834F, 860.6784F);
            this.xrlInfoReceivedQuantityMonth11.Name = "xrlInfoReceivedQuantityMonth11";
            this.xrlInfoReceivedQuantityMonth11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoReceivedQuantityMonth11.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoReceivedQuantityMonth11.StylePriority.UseBorders = false;
            this.xrlInfoReceivedQuantityMonth11.StylePriority.UseTextAlignment = false;
            this.xrlInfoReceivedQuantityMonth11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoReceivedQuantityMonth11.TextFormatString = "{0:n0}";
            // 
            // xrlInfoReceivedQuantityMonth10
            // 
            this.xrlInfoReceivedQuantityMonth10.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoReceivedQuantityMonth10.Dpi = 254F;
            this.xrlInfoReceivedQuantityMonth10.LocationFloat = new DevExpress.Utils.PointFloat(1965.854F, 860.6784F);
            this.xrlInfoReceivedQuantityMonth10.Name = "xrlInfoReceivedQuantityMonth10";
            this.xrlInfoReceivedQuantityMonth10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoReceivedQuantityMonth10.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoReceivedQuantityMonth10.StylePriority.UseBorders = false;
            this.xrlInfoReceivedQuantityMonth10.StylePriority.UseTextAlignment = false;
            this.xrlInfoReceivedQuantityMonth10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoReceivedQuantityMonth10.TextFormatString = "{0:n0}";
            // 
            // xrlInfoReceivedQuantityMonth9
            // 
            this.xrlInfoReceivedQuantityMonth9.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoReceivedQuantityMonth9.Dpi = 254F;
            this.xrlInfoReceivedQuantityMonth9.LocationFloat = new DevExpress.Utils.PointFloat(1793.875F, 860.6784F);
            this.xrlInfoReceivedQuantityMonth9.Name = "xrlInfoReceivedQuantityMonth9";
            this.xrlInfoReceivedQuantityMonth9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoReceivedQuantityMonth9.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoReceivedQuantityMonth9.StylePriority.UseBorders = false;
            this.xrlInfoReceivedQuantityMonth9.StylePriority.UseTextAlignment = false;
            this.xrlInfoReceivedQuantityMonth9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoReceivedQuantityMonth9.TextFormatString = "{0:n0}";
            // 
            // xrlInfoReceivedQuantityMonth8
            // 
            this.xrlInfoReceivedQuantityMonth8.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoReceivedQuantityMonth8.Dpi = 254F;
            this.xrlInfoReceivedQuantityMonth8.LocationFloat = new DevExpress.Utils.PointFloat(1621.896F, 860.6784F);
            this.xrlInfoReceivedQuantityMonth8.Name = "xrlInfoReceivedQuantityMonth8";
            this.xrlInfoReceivedQuantityMonth8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoReceivedQuantityMonth8.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoReceivedQuantityMonth8.StylePriority.UseBorders = false;
            this.xrlInfoReceivedQuantityMonth8.StylePriority.UseTextAlignment = false;
            this.xrlInfoReceivedQuantityMonth8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoReceivedQuantityMonth8.TextFormatString = "{0:n0}";
            // 
            // xrLabel195
            // 
            this.xrLabel195.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel195.Dpi = 254F;
            this.xrLabel195.LocationFloat = new DevExpress.Utils.PointFloat(0F, 905.6784F);
            this.xrLabel195.Name = "xrLabel195";
            this.xrLabel195.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel195.SizeF = new System.Drawing.SizeF(418.0417F, 45F);
            this.xrLabel195.StylePriority.UseBorders = false;
            this.xrLabel195.StylePriority.UseTextAlignment = false;
            this.xrLabel195.Text = "Sevk Sayısı";
            this.xrLabel195.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlInfoShipmentCountMonth1
            // 
            this.xrlInfoShipmentCountMonth1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoShipmentCountMonth1.Dpi = 254F;
            this.xrlInfoShipmentCountMonth1.LocationFloat = new DevExpress.Utils.PointFloat(418.0417F, 905.6784F);
            this.xrlInfoShipmentCountMonth1.Name = "xrlInfoShipmentCountMonth1";
            this.xrlInfoShipmentCountMonth1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoShipmentCountMonth1.SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            this.xrlInfoShipmentCountMonth1.StylePriority.UseBorders = false;
            this.xrlInfoShipmentCountMonth1.StylePriority.UseTextAlignment = false;
            this.xrlInfoShipmentCountMonth1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoShipmentCountMonth1.TextFormatString = "{0:n0}";
            // 
            // xrlInfoShipmentCountMonth2
            // 
            this.xrlInfoShipmentCountMonth2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoShipmentCountMonth2.Dpi = 254F;
            this.xrlInfoShipmentCountMonth2.LocationFloat = new DevExpress.Utils.PointFloat(590.0208F, 905.6784F);
            this.xrlInfoShipmentCountMonth2.Name = "xrlInfoShipmentCountMonth2";
            this.xrlInfoShipmentCountMonth2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoShipmentCountMonth2.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoShipmentCountMonth2.StylePriority.UseBorders = false;
            this.xrlInfoShipmentCountMonth2.StylePriority.UseTextAlignment = false;
            this.xrlInfoShipmentCountMonth2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoShipmentCountMonth2.TextFormatString = "{0:n0}";
            // 
            // xrlInfoShipmentCountMonth3
            // 
            this.xrlInfoShipmentCountMonth3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoShipmentCountMonth3.Dpi = 254F;
            this.xrlInfoShipmentCountMonth3.LocationFloat = new DevExpress.Utils.PointFloat(762F, 905.6784F);
            this.xrlInfoShipmentCountMonth3.Name = "xrlInfoShipmentCountMonth3";
            this.xrlInfoShipmentCountMonth3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoShipmentCountMonth3.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoShipmentCountMonth3.StylePriority.UseBorders = false;
            this.xrlInfoShipmentCountMonth3.StylePriority.UseTextAlignment = false;
            this.xrlInfoShipmentCountMonth3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoShipmentCountMonth3.TextFormatString = "{0:n0}";
            // 
            // xrlInfoShipmentCountMonth4
            // 
            this.xrlInfoShipmentCountMonth4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoShipmentCountMonth4.Dpi = 254F;
            this.xrlInfoShipmentCountMonth4.LocationFloat = new DevExpress.Utils.PointFloat(933.9792F, 905.6784F);
            this.xrlInfoShipmentCountMonth4.Name = "xrlInfoShipmentCountMonth4";
            this.xrlInfoShipmentCountMonth4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoShipmentCountMonth4.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoShipmentCountMonth4.StylePriority.UseBorders = false;
            this.xrlInfoShipmentCountMonth4.StylePriority.UseTextAlignment = false;
            this.xrlInfoShipmentCountMonth4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoShipmentCountMonth4.TextFormatString = "{0:n0}";
            // 
            // xrlInfoShipmentCountMonth5
            // 
            this.xrlInfoShipmentCountMonth5.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoShipmentCountMonth5.Dpi = 254F;
            this.xrlInfoShipmentCountMonth5.LocationFloat = new DevExpress.Utils.PointFloat(1105.958F, 905.6784F);
            this.xrlInfoShipmentCountMonth5.Name = "xrlInfoShipmentCountMonth5";
            this.xrlInfoShipmentCountMonth5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoShipmentCountMonth5.SizeF = new System.Drawing.SizeF(171.9792F, 45F);
            this.xrlInfoShipmentCountMonth5.StylePriority.UseBorders = false;
            this.xrlInfoShipmentCountMonth5.StylePriority.UseTextAlignment = false;
            this.xrlInfoShipmentCountMonth5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoShipmentCountMonth5.TextFormatString = "{0:n0}";
            // 
            // xrlInfoShipmentCountMonth6
            // 
            this.xrlInfoShipmentCountMonth6.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoShipmentCountMonth6.Dpi = 254F;
            this.xrlInfoShipmentCountMonth6.LocationFloat = new DevExpress.Utils.PointFloat(1277.937F, 905.6784F);
            this.xrlInfoShipmentCountMonth6.Name = "xrlInfoShipmentCountMonth6";
            this.xrlInfoShipmentCountMonth6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoShipmentCountMonth6.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoShipmentCountMonth6.StylePriority.UseBorders = false;
            this.xrlInfoShipmentCountMonth6.StylePriority.UseTextAlignment = false;
            this.xrlInfoShipmentCountMonth6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoShipmentCountMonth6.TextFormatString = "{0:n0}";
            // 
            // xrlInfoShipmentCountMonth7
            // 
            this.xrlInfoShipmentCountMonth7.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoShipmentCountMonth7.Dpi = 254F;
            this.xrlInfoShipmentCountMonth7.LocationFloat = new DevExpress.Utils.PointFloat(1449.917F, 905.6784F);
            this.xrlInfoShipmentCountMonth7.Name = "xrlInfoShipmentCountMonth7";
            this.xrlInfoShipmentCountMonth7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlInfoShipmentCountMonth7.SizeF = new System.Drawing.SizeF(171.9791F, 45F);
            this.xrlInfoShipmentCountMonth7.StylePriority.UseBorders = false;
            this.xrlInfoShipmentCountMonth7.StylePriority.UseTextAlignment = false;
            this.xrlInfoShipmentCountMonth7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrlInfoShipmentCountMonth7.TextFormatString = "{0:n0}";
            // 
            // xrlInfoShipmentCountMonthTotal
            // 
            this.xrlInfoShipmentCountMonthTotal.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlInfoShipmentCountMonthTotal.Dpi = 254F;
            this.xrlInfoShipmentCountMonthTotal.LocationFloat = new DevExpress.Utils.PointFloat(2481.792F, 905.6784F);
            this.xrlInfoShipmentCountMonthTotal.Name = "xrlInfoShipmentCountMonthTotal";
        }
    }
}
