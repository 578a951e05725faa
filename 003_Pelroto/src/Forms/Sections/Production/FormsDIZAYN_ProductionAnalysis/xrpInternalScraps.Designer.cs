#pragma warning disable 1591

namespace Pelroto.Forms.Sections.Production.FormsDIZAYN_ProductionAnalysis {
    public partial class xrpInternalScraps : DevExpress.XtraReports.UI.XtraReport {
        
        public void Initialize(DevExpress.XtraCharts.ChartControl chart, System.DateTime date, System.Data.DataTable dtScrapDetails, System.Data.DataTable dtSummary) {
            this.xrpbLogo.Image = Pelroto.Forms.Login.CurrentUser.Company.Logo;
            ((DevExpress.XtraCharts.Native.IChartContainer)this.xrcChart).Chart.Assign(((DevExpress.XtraCharts.Native.IChartContainer)chart).Chart);

            this.DataSource = dtScrapDetails;

            this.xrlPeriod.Text = date.Year.ToString() + "-" + date.Month.ToString();

            this.xrlChartTitle.Text = " AYI TOPLAM (İÇ ISKARTA) PPM GRAFİĞİ";
            if (date.Month == 1) this.xrlChartTitle.Text = "OCAK" + this.xrlChartTitle.Text;
            else if (date.Month == 2) this.xrlChartTitle.Text = "ŞUBAT" + this.xrlChartTitle.Text;
            else if (date.Month == 3) this.xrlChartTitle.Text = "MART" + this.xrlChartTitle.Text;
            else if (date.Month == 4) this.xrlChartTitle.Text = "NİSAN" + this.xrlChartTitle.Text;
            else if (date.Month == 5) this.xrlChartTitle.Text = "MAYIS" + this.xrlChartTitle.Text;
            else if (date.Month == 6) this.xrlChartTitle.Text = "HAZİRAN" + this.xrlChartTitle.Text;
            else if (date.Month == 7) this.xrlChartTitle.Text = "TEMMUZ" + this.xrlChartTitle.Text;
            else if (date.Month == 8) this.xrlChartTitle.Text = "AĞUSTOS" + this.xrlChartTitle.Text;
            else if (date.Month == 9) this.xrlChartTitle.Text = "EYLÜL" + this.xrlChartTitle.Text;
            else if (date.Month == 10) this.xrlChartTitle.Text = "EKİM" + this.xrlChartTitle.Text;
            else if (date.Month == 11) this.xrlChartTitle.Text = "KASIM" + this.xrlChartTitle.Text;
            else if (date.Month == 12) this.xrlChartTitle.Text = "ARALIK" + this.xrlChartTitle.Text;

            this.xrtcText.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "yazi")});

            // Summary
            if (dtSummary.Rows.Count>0)
            {
                if (dtSummary.Rows[0]["Ay Üretilen"] != System.DBNull.Value) this.xrlMonthProduced1.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[0]["Ay Üretilen"]));
                if (dtSummary.Rows[0]["Ay Iskarta"] != System.DBNull.Value) this.xrlMonthScrap1.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[0]["Ay Iskarta"]));
                if (dtSummary.Rows[0]["Ay PPM"] != System.DBNull.Value) this.xrlMonthPPM1.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[0]["Ay PPM"]));
                if (dtSummary.Rows[0]["Kümülatif Üretilen"] != System.DBNull.Value) this.xrlCumulativeProduced1.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[0]["Kümülatif Üretilen"]));
                if (dtSummary.Rows[0]["Kümülatif Iskarta"] != System.DBNull.Value) this.xrlCumulativeScrap1.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[0]["Kümülatif Iskarta"]));
                if (dtSummary.Rows[0]["Kümülatif PPM"] != System.DBNull.Value) this.xrlCumulativePPM1.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[0]["Kümülatif PPM"]));

                if (dtSummary.Rows[1]["Ay Üretilen"] != System.DBNull.Value) this.xrlMonthProduced2.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[1]["Ay Üretilen"]));
                if (dtSummary.Rows[1]["Ay Iskarta"] != System.DBNull.Value) this.xrlMonthScrap2.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[1]["Ay Iskarta"]));
                if (dtSummary.Rows[1]["Ay PPM"] != System.DBNull.Value) this.xrlMonthPPM2.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[1]["Ay PPM"]));
                if (dtSummary.Rows[1]["Kümülatif Üretilen"] != System.DBNull.Value) this.xrlCumulativeProduced2.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[1]["Kümülatif Üretilen"]));
                if (dtSummary.Rows[1]["Kümülatif Iskarta"] != System.DBNull.Value) this.xrlCumulativeScrap2.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[1]["Kümülatif Iskarta"]));
                if (dtSummary.Rows[1]["Kümülatif PPM"] != System.DBNull.Value) this.xrlCumulativePPM2.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[1]["Kümülatif PPM"]));

                if (dtSummary.Rows[2]["Ay Üretilen"] != System.DBNull.Value) this.xrlMonthProduced3.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[2]["Ay Üretilen"]));
                if (dtSummary.Rows[2]["Ay Iskarta"] != System.DBNull.Value) this.xrlMonthScrap3.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[2]["Ay Iskarta"]));
                if (dtSummary.Rows[2]["Ay PPM"] != System.DBNull.Value) this.xrlMonthPPM3.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[2]["Ay PPM"]));
                if (dtSummary.Rows[2]["Kümülatif Üretilen"] != System.DBNull.Value) this.xrlCumulativeProduced3.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[2]["Kümülatif Üretilen"]));
                if (dtSummary.Rows[2]["Kümülatif Iskarta"] != System.DBNull.Value) this.xrlCumulativeScrap3.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[2]["Kümülatif Iskarta"]));
                if (dtSummary.Rows[2]["Kümülatif PPM"] != System.DBNull.Value) this.xrlCumulativePPM3.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[2]["Kümülatif PPM"]));

                if (dtSummary.Rows[3]["Ay Üretilen"] != System.DBNull.Value) this.xrlMonthProduced4.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[3]["Ay Üretilen"]));
                if (dtSummary.Rows[3]["Ay Iskarta"] != System.DBNull.Value) this.xrlMonthScrap4.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[3]["Ay Iskarta"]));
                if (dtSummary.Rows[3]["Ay PPM"] != System.DBNull.Value) this.xrlMonthPPM4.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[3]["Ay PPM"]));
                if (dtSummary.Rows[3]["Kümülatif Üretilen"] != System.DBNull.Value) this.xrlCumulativeProduced4.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[3]["Kümülatif Üretilen"]));
                if (dtSummary.Rows[3]["Kümülatif Iskarta"] != System.DBNull.Value) this.xrlCumulativeScrap4.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[3]["Kümülatif Iskarta"]));
                if (dtSummary.Rows[3]["Kümülatif PPM"] != System.DBNull.Value) this.xrlCumulativePPM4.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[3]["Kümülatif PPM"]));

                if (dtSummary.Rows[4]["Ay Üretilen"] != System.DBNull.Value) this.xrlMonthProduced5.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[4]["Ay Üretilen"]));
                if (dtSummary.Rows[4]["Ay Iskarta"] != System.DBNull.Value) this.xrlMonthScrap5.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[4]["Ay Iskarta"]));
                if (dtSummary.Rows[4]["Ay PPM"] != System.DBNull.Value) this.xrlMonthPPM5.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[4]["Ay PPM"]));
                if (dtSummary.Rows[4]["Kümülatif Üretilen"] != System.DBNull.Value) this.xrlCumulativeProduced5.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[4]["Kümülatif Üretilen"]));
                if (dtSummary.Rows[4]["Kümülatif Iskarta"] != System.DBNull.Value) this.xrlCumulativeScrap5.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[4]["Kümülatif Iskarta"]));
                if (dtSummary.Rows[4]["Kümülatif PPM"] != System.DBNull.Value) this.xrlCumulativePPM5.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[4]["Kümülatif PPM"]));

                if (dtSummary.Rows[5]["Ay Üretilen"] != System.DBNull.Value) this.xrlMonthProduced6.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[5]["Ay Üretilen"]));
                if (dtSummary.Rows[5]["Ay Iskarta"] != System.DBNull.Value) this.xrlMonthScrap6.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[5]["Ay Iskarta"]));
                if (dtSummary.Rows[5]["Ay PPM"] != System.DBNull.Value) this.xrlMonthPPM6.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[5]["Ay PPM"]));
                if (dtSummary.Rows[5]["Kümülatif Üretilen"] != System.DBNull.Value) this.xrlCumulativeProduced6.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[5]["Kümülatif Üretilen"]));
                if (dtSummary.Rows[5]["Kümülatif Iskarta"] != System.DBNull.Value) this.xrlCumulativeScrap6.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[5]["Kümülatif Iskarta"]));
                if (dtSummary.Rows[5]["Kümülatif PPM"] != System.DBNull.Value) this.xrlCumulativePPM6.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[5]["Kümülatif PPM"]));

                if (dtSummary.Rows[6]["Ay Üretilen"] != System.DBNull.Value) this.xrlMonthProduced7.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[6]["Ay Üretilen"]));
                if (dtSummary.Rows[6]["Ay Iskarta"] != System.DBNull.Value) this.xrlMonthScrap7.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[6]["Ay Iskarta"]));
                if (dtSummary.Rows[6]["Ay PPM"] != System.DBNull.Value) this.xrlMonthPPM7.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[6]["Ay PPM"]));
                if (dtSummary.Rows[6]["Kümülatif Üretilen"] != System.DBNull.Value) this.xrlCumulativeProduced7.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[6]["Kümülatif Üretilen"]));
                if (dtSummary.Rows[6]["Kümülatif Iskarta"] != System.DBNull.Value) this.xrlCumulativeScrap7.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[6]["Kümülatif Iskarta"]));
                if (dtSummary.Rows[6]["Kümülatif PPM"] != System.DBNull.Value) this.xrlCumulativePPM7.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[6]["Kümülatif PPM"]));

                if (dtSummary.Rows[7]["Ay Üretilen"] != System.DBNull.Value) this.xrlMonthProduced8.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[7]["Ay Üretilen"]));
                if (dtSummary.Rows[7]["Ay Iskarta"] != System.DBNull.Value) this.xrlMonthScrap8.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[7]["Ay Iskarta"]));
                if (dtSummary.Rows[7]["Ay PPM"] != System.DBNull.Value) this.xrlMonthPPM8.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[7]["Ay PPM"]));
                if (dtSummary.Rows[7]["Kümülatif Üretilen"] != System.DBNull.Value) this.xrlCumulativeProduced8.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[7]["Kümülatif Üretilen"]));
                if (dtSummary.Rows[7]["Kümülatif Iskarta"] != System.DBNull.Value) this.xrlCumulativeScrap8.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[7]["Kümülatif Iskarta"]));
                if (dtSummary.Rows[7]["Kümülatif PPM"] != System.DBNull.Value) this.xrlCumulativePPM8.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[7]["Kümülatif PPM"]));

                if (dtSummary.Rows[8]["Ay Üretilen"] != System.DBNull.Value) this.xrlMonthProduced9.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[8]["Ay Üretilen"]));
                if (dtSummary.Rows[8]["Ay Iskarta"] != System.DBNull.Value) this.xrlMonthScrap9.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[8]["Ay Iskarta"]));
                if (dtSummary.Rows[8]["Ay PPM"] != System.DBNull.Value) this.xrlMonthPPM9.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[8]["Ay PPM"]));
                if (dtSummary.Rows[8]["Kümülatif Üretilen"] != System.DBNull.Value) this.xrlCumulativeProduced9.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[8]["Kümülatif Üretilen"]));
                if (dtSummary.Rows[8]["Kümülatif Iskarta"] != System.DBNull.Value) this.xrlCumulativeScrap9.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[8]["Kümülatif Iskarta"]));
                if (dtSummary.Rows[8]["Kümülatif PPM"] != System.DBNull.Value) this.xrlCumulativePPM9.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[8]["Kümülatif PPM"]));

                if (dtSummary.Rows[9]["Ay Üretilen"] != System.DBNull.Value) this.xrlMonthProduced10.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[9]["Ay Üretilen"]));
                if (dtSummary.Rows[9]["Ay Iskarta"] != System.DBNull.Value) this.xrlMonthScrap10.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[9]["Ay Iskarta"]));
                if (dtSummary.Rows[9]["Ay PPM"] != System.DBNull.Value) this.xrlMonthPPM10.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[9]["Ay PPM"]));
                if (dtSummary.Rows[9]["Kümülatif Üretilen"] != System.DBNull.Value) this.xrlCumulativeProduced10.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[9]["Kümülatif Üretilen"]));
                if (dtSummary.Rows[9]["Kümülatif Iskarta"] != System.DBNull.Value) this.xrlCumulativeScrap10.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[9]["Kümülatif Iskarta"]));
                if (dtSummary.Rows[9]["Kümülatif PPM"] != System.DBNull.Value) this.xrlCumulativePPM10.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[9]["Kümülatif PPM"]));

                if (dtSummary.Rows[10]["Ay Üretilen"] != System.DBNull.Value) this.xrlMonthProduced11.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[10]["Ay Üretilen"]));
                if (dtSummary.Rows[10]["Ay Iskarta"] != System.DBNull.Value) this.xrlMonthScrap11.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[10]["Ay Iskarta"]));
                if (dtSummary.Rows[10]["Ay PPM"] != System.DBNull.Value) this.xrlMonthPPM11.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[10]["Ay PPM"]));
                if (dtSummary.Rows[10]["Kümülatif Üretilen"] != System.DBNull.Value) this.xrlCumulativeProduced11.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[10]["Kümülatif Üretilen"]));
                if (dtSummary.Rows[10]["Kümülatif Iskarta"] != System.DBNull.Value) this.xrlCumulativeScrap11.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[10]["Kümülatif Iskarta"]));
                if (dtSummary.Rows[10]["Kümülatif PPM"] != System.DBNull.Value) this.xrlCumulativePPM11.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[10]["Kümülatif PPM"]));

                if (dtSummary.Rows[11]["Ay Üretilen"] != System.DBNull.Value) this.xrlMonthProduced12.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[11]["Ay Üretilen"]));
                if (dtSummary.Rows[11]["Ay Iskarta"] != System.DBNull.Value) this.xrlMonthScrap12.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[11]["Ay Iskarta"]));
                if (dtSummary.Rows[11]["Ay PPM"] != System.DBNull.Value) this.xrlMonthPPM12.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[11]["Ay PPM"]));
                if (dtSummary.Rows[11]["Kümülatif Üretilen"] != System.DBNull.Value) this.xrlCumulativeProduced12.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[11]["Kümülatif Üretilen"]));
                if (dtSummary.Rows[11]["Kümülatif Iskarta"] != System.DBNull.Value) this.xrlCumulativeScrap12.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[11]["Kümülatif Iskarta"]));
                if (dtSummary.Rows[11]["Kümülatif PPM"] != System.DBNull.Value) this.xrlCumulativePPM12.Text = string.Format("{0:n0}", System.Convert.ToDouble(dtSummary.Rows[11]["Kümülatif PPM"]));

                string pathGreen = Login.CurrentCompany.ERP.ApplicationPath + "\\_" + Login.CurrentCompany.CompanyName + "_" + Classes.DBTasks.ERPConnectionInformations.Period + "\\images\\Asik.jpg";
                string pathSmile = Login.CurrentCompany.ERP.ApplicationPath + "\\_" + Login.CurrentCompany.CompanyName + "_" + Classes.DBTasks.ERPConnectionInformations.Period + "\\images\\Gulen.jpg";

                string path1 = "";
                string path2 = "";
                string path3 = "";
                string path4 = "";
                string path5 = "";
                string path6 = "";
                string path7 = "";
                string path8 = "";
                string path9 = "";
                string path10 = "";
                string path11 = "";
                string path12 = "";

                if (dtSummary.Rows[0]["Ay PPM"] != System.DBNull.Value)
                {
                    if (System.Convert.ToDouble(dtSummary.Rows[0]["Ay PPM"]) <= 2000) path1 = pathSmile; else path1 = pathGreen;
                }
                if (dtSummary.Rows[1]["Ay PPM"] != System.DBNull.Value)
                {
                    if (System.Convert.ToDouble(dtSummary.Rows[1]["Ay PPM"]) <= 2000) path2 = pathSmile; else path2 = pathGreen;
                }
                if (dtSummary.Rows[2]["Ay PPM"] != System.DBNull.Value)
                {
                    if (System.Convert.ToDouble(dtSummary.Rows[2]["Ay PPM"]) <= 2000) path3 = pathSmile; else path3 = pathGreen;
                }
                if (dtSummary.Rows[3]["Ay PPM"] != System.DBNull.Value)
                {
                    if (System.Convert.ToDouble(dtSummary.Rows[3]["Ay PPM"]) <= 2000) path4 = pathSmile; else path4 = pathGreen;
                }
                if (dtSummary.Rows[4]["Ay PPM"] != System.DBNull.Value)
                {
                    if (System.Convert.ToDouble(dtSummary.Rows[4]["Ay PPM"]) <= 2000) path5 = pathSmile; else path5 = pathGreen;
                }
                if (dtSummary.Rows[5]["Ay PPM"] != System.DBNull.Value)
                {
                    if (System.Convert.ToDouble(dtSummary.Rows[5]["Ay PPM"]) <= 2000) path6 = pathSmile; else path6 = pathGreen;
                }
                if (dtSummary.Rows[6]["Ay PPM"] != System.DBNull.Value)
                {
                    if (System.Convert.ToDouble(dtSummary.Rows[6]["Ay PPM"]) <= 2000) path7 = pathSmile; else path7 = pathGreen;
                }
                if (dtSummary.Rows[7]["Ay PPM"] != System.DBNull.Value)
                {
                    if (System.Convert.ToDouble(dtSummary.Rows[7]["Ay PPM"]) <= 2000) path8 = pathSmile; else path8 = pathGreen;
                }
                if (dtSummary.Rows[8]["Ay PPM"] != System.DBNull.Value)
                {
                    if (System.Convert.ToDouble(dtSummary.Rows[8]["Ay PPM"]) <= 2000) path9 = pathSmile; else path9 = pathGreen;
                }
                if (dtSummary.Rows[9]["Ay PPM"] != System.DBNull.Value)
                {
                    if (System.Convert.ToDouble(dtSummary.Rows[9]["Ay PPM"]) <= 2000) path10 = pathSmile; else path10 = pathGreen;
                }
                if (dtSummary.Rows[10]["Ay PPM"] != System.DBNull.Value)
                {
                    if (System.Convert.ToDouble(dtSummary.Rows[10]["Ay PPM"]) <= 2000) path11 = pathSmile; else path11 = pathGreen;
                }
                if (dtSummary.Rows[11]["Ay PPM"] != System.DBNull.Value)
                {
                    if (System.Convert.ToDouble(dtSummary.Rows[11]["Ay PPM"]) <= 2000) path12 = pathSmile; else path12 = pathGreen;
                }

                if (System.IO.File.Exists(path1)) { using (System.Drawing.Bitmap img = new System.Drawing.Bitmap(path1)) { this.xpbMonth1.Image = new System.Drawing.Bitmap(img); } }
                if (System.IO.File.Exists(path2)) { using (System.Drawing.Bitmap img = new System.Drawing.Bitmap(path2)) { this.xpbMonth2.Image = new System.Drawing.Bitmap(img); } }
                if (System.IO.File.Exists(path3)) { using (System.Drawing.Bitmap img = new System.Drawing.Bitmap(path3)) { this.xpbMonth3.Image = new System.Drawing.Bitmap(img); } }
                if (System.IO.File.Exists(path4)) { using (System.Drawing.Bitmap img = new System.Drawing.Bitmap(path4)) { this.xpbMonth4.Image = new System.Drawing.Bitmap(img); } }
                if (System.IO.File.Exists(path5)) { using (System.Drawing.Bitmap img = new System.Drawing.Bitmap(path5)) { this.xpbMonth5.Image = new System.Drawing.Bitmap(img); } }
                if (System.IO.File.Exists(path6)) { using (System.Drawing.Bitmap img = new System.Drawing.Bitmap(path6)) { this.xpbMonth6.Image = new System.Drawing.Bitmap(img); } }
                if (System.IO.File.Exists(path7)) { using (System.Drawing.Bitmap img = new System.Drawing.Bitmap(path7)) { this.xpbMonth7.Image = new System.Drawing.Bitmap(img); } }
                if (System.IO.File.Exists(path8)) { using (System.Drawing.Bitmap img = new System.Drawing.Bitmap(path8)) { this.xpbMonth8.Image = new System.Drawing.Bitmap(img); } }
                if (System.IO.File.Exists(path9)) { using (System.Drawing.Bitmap img = new System.Drawing.Bitmap(path9)) { this.xpbMonth9.Image = new System.Drawing.Bitmap(img); } }
                if (System.IO.File.Exists(path10)) { using (System.Drawing.Bitmap img = new System.Drawing.Bitmap(path10)) { this.xpbMonth10.Image = new System.Drawing.Bitmap(img); } }
                if (System.IO.File.Exists(path11)) { using (System.Drawing.Bitmap img = new System.Drawing.Bitmap(path11)) { this.xpbMonth11.Image = new System.Drawing.Bitmap(img); } }
                if (System.IO.File.Exists(path12)) { using (System.Drawing.Bitmap img = new System.Drawing.Bitmap(path12)) { this.xpbMonth12.Image = new System.Drawing.Bitmap(img); } }
            }
        }
    }
}

#pragma warning restore 1591
