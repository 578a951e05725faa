/*
 * Fills a fixed grid of up to 50 per-client boxes on the live status form from
 * DIZAYN_LiveClientStatus_Client objects. Controls are found by name at run time: a box and every
 * label and picture inside it share one numeric suffix, so gc3 holds lblValueStatus3, peStock3,
 * lblValueProcessType13 and so on. HiderOrShowBox decides which of gc1 to gc50 are visible from
 * the size of Clients. FillBox writes one client's texts, colors and pictures into the box whose
 * suffix equals that client's RowNumber. Both methods depend on the control names under xscBody
 * following this scheme.
 */
using DevExpress.XtraEditors;
using Pelroto.Classes;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net.Http;
using System.IO;

namespace Pelroto.Forms.Sections.Production
{
    public partial class DIZAYN_LiveClientStatus : CustomXtraForm
    {
        /// <summary>
        /// Shows one box per entry in Clients and hides the rest, up to the 50 boxes gc1 to gc50.
        /// It does not fill any box; FillBox does that.
        /// </summary>
        private void HiderOrShowBox()
        {
            // Contains is true only when Clients is non-null and has at least one entry. A null
            // list and an empty list are treated the same way, and both hide every box.
            bool Contains = false;
            if(Clients != null) if(Clients.Count > 0) Contains = true;
            if(Contains == true)
            {
                // Index r runs from 0 to 49 and maps to boxes gc1 to gc50. With 3 clients, gc1 to
                // gc3 are shown and gc4 to gc50 are hidden. With more than 50 clients, only the 50
                // existing boxes are shown.
                for (int r = 0; r < 50; r++)
                {
                    // Find with true searches xscBody's nested children recursively.
                    // FirstOrDefault yields null when no control has that name, and the as cast
                    // yields null when the control found is not a GroupControl.
                    GroupControl gc = xscBody.Controls.Find("gc" + (r + 1).ToString(), true).FirstOrDefault() as GroupControl;
                    if (r < Clients.Count) gc.Visible = true;
                    else if (gc != null) gc.Visible = false;
                }
            }
            else
            {
                // No clients: every box that exists is hidden, and missing names are skipped by
                // the null check.
                for (int r = 0; r < 50; r++)
                {
                    GroupControl gc = xscBody.Controls.Find("gc" + (r + 1).ToString(), true).FirstOrDefault() as GroupControl;
                    if (gc != null) gc.Visible = false;
                }
            }
        }
        /// <summary>
        /// Writes one client's data into the box numbered by Client.RowNumber. Each control is
        /// found by its base name plus that number.
        /// </summary>
        private void FillBox(DIZAYN_LiveClientStatus_Client Client)
        {
            // The suffix is RowNumber, so a client with RowNumber 7 fills gc7, lblValueStatus7,
            // peStock7 and so on. The box is only on screen if HiderOrShowBox made it visible,
            // which means RowNumber must lie between 1 and Clients.Count.
            GroupControl gcNo = xscBody.Controls.Find("gc" + Client.RowNumber.ToString(), true).FirstOrDefault() as GroupControl;
            LabelControl lblValueStartDate = xscBody.Controls.Find("lblValueStartDate" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;
            LabelControl lblValueSubDocumentNo = xscBody.Controls.Find("lblValueSubDocumentNo" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;
            LabelControl lblValueStockCode = xscBody.Controls.Find("lblValueStockCode" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;
            LabelControl lblValueStockName = xscBody.Controls.Find("lblValueStockName" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;
            LabelControl lblValueDepartmentCode = xscBody.Controls.Find("lblValueDepartmentCode" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;
            LabelControl lblValueDepartmentName = xscBody.Controls.Find("lblValueDepartmentName" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;
            LabelControl lblValueOperationCode = xscBody.Controls.Find("lblValueOperationCode" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;
            LabelControl lblValueOperationName = xscBody.Controls.Find("lblValueOperationName" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;
            LabelControl lblValueStatus = xscBody.Controls.Find("lblValueStatus" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;
            LabelControl lblValueDocumentNo = xscBody.Controls.Find("lblValueDocumentNo" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;
            LabelControl lblValueOperatorCode = xscBody.Controls.Find("lblValueOperatorCode" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;
            LabelControl lblValueMPSNo = xscBody.Controls.Find("lblValueMPSNo" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;
            LabelControl lblValueEyeCount = xscBody.Controls.Find("lblValueEyeCount" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;
            LabelControl lblValueTotalDuration = xscBody.Controls.Find("lblValueTotalDuration" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;
            LabelControl lblValueWorkDuration = xscBody.Controls.Find("lblValueWorkDuration" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;
            LabelControl lblValueStoppageDuration = xscBody.Controls.Find("lblValueStoppageDuration" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;
            LabelControl lblValueOperatorName = xscBody.Controls.Find("lblValueOperatorName" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;
            PictureEdit peStock = xscBody.Controls.Find("peStock" + Client.RowNumber.ToString(), true).FirstOrDefault() as PictureEdit;
            PictureEdit peOperator = xscBody.Controls.Find("peOperator" + Client.RowNumber.ToString(), true).FirstOrDefault() as PictureEdit;
            PictureEdit peClient = xscBody.Controls.Find("peClient" + Client.RowNumber.ToString(), true).FirstOrDefault() as PictureEdit;
            GroupControl gcProcessQuality = xscBody.Controls.Find("gcProcessQuality" + Client.RowNumber.ToString(), true).FirstOrDefault() as GroupControl;
            // The quality section has four numbered slots, 1 to 4. Each slot has a type, a time
            // and an operator-code label, and the blocks below color each trio together from the
            // matching ProcessResult.
            LabelControl lblValueProcessDocumentNo = xscBody.Controls.Find("lblValueProcessDocumentNo" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;
            LabelControl lblValueProcessType1 = xscBody.Controls.Find("lblValueProcessType1" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;
            LabelControl lblValueProcessType2 = xscBody.Controls.Find("lblValueProcessType2" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;
            LabelControl lblValueProcessType3 = xscBody.Controls.Find("lblValueProcessType3" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;
            LabelControl lblValueProcessType4 = xscBody.Controls.Find("lblValueProcessType4" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;
            LabelControl lblValueProcessTime1 = xscBody.Controls.Find("lblValueProcessTime1" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;
            LabelControl lblValueProcessTime2 = xscBody.Controls.Find("lblValueProcessTime2" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;
            LabelControl lblValueProcessTime3 = xscBody.Controls.Find("lblValueProcessTime3" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;
            LabelControl lblValueProcessTime4 = xscBody.Controls.Find("lblValueProcessTime4" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;
            LabelControl lblValueProcessOperatorCode1 = xscBody.Controls.Find("lblValueProcessOperatorCode1" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;
            LabelControl lblValueProcessOperatorCode2 = xscBody.Controls.Find("lblValueProcessOperatorCode2" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;
            LabelControl lblValueProcessOperatorCode3 = xscBody.Controls.Find("lblValueProcessOperatorCode3" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;
            LabelControl lblValueProcessOperatorCode4 = xscBody.Controls.Find("lblValueProcessOperatorCode4" + Client.RowNumber.ToString(), true).FirstOrDefault() as LabelControl;

            // If no GroupControl carries this suffix, for example RowNumber 0 or 51, the method
            // writes nothing at all. The labels and pictures are then left unchanged.
            if (gcNo != null)
            {
                // The box background follows the status text by exact string comparison. A status
                // other than these three leaves the BackColor from the previous fill.
                if (Client.Status == "Duruşta") gcNo.BackColor = Color.Tomato;
                if (Client.Status == "Üretim Devam Ediyor") gcNo.BackColor = Color.LightGreen;
                if (Client.Status == "İş Yok") gcNo.BackColor = Color.LightGray;

                // The box caption reads ClientCode, a slash, then ClientName.
                gcNo.Text = Client.ClientCode + " / " + Client.ClientName;
                // Date and time are joined with one space, exactly as the client object supplies
                // them.
                lblValueStartDate.Text = Client.StartDate + " " + Client.StartTime;
                lblValueStockCode.Text = Client.StockCode;
                lblValueStockName.Text = Client.StockName;
                lblValueDepartmentCode.Text = Client.DepartmentCode;
                lblValueDepartmentName.Text = Client.DepartmentName;
                lblValueOperationCode.Text = Client.OperationCode;
                lblValueOperationName.Text = Client.OperationName;
                lblValueProcessDocumentNo.Text = Client.ProcessDocumentNo;
                lblValueProcessType1.Text = Client.ProcessType1;
                lblValueProcessType2.Text = Client.ProcessType2;
                lblValueProcessType3.Text = Client.ProcessType3;
                lblValueProcessType4.Text = Client.ProcessType4;
                lblValueProcessTime1.Text = Client.ProcessTime1;
                lblValueProcessTime2.Text = Client.ProcessTime2;
                lblValueProcessTime3.Text = Client.ProcessTime3;
                lblValueProcessTime4.Text = Client.ProcessTime4;
                lblValueProcessOperatorCode1.Text = Client.ProcessOperatorCode1;
                lblValueProcessOperatorCode2.Text = Client.ProcessOperatorCode2;
                lblValueProcessOperatorCode3.Text = Client.ProcessOperatorCode3;
                lblValueProcessOperatorCode4.Text = Client.ProcessOperatorCode4;
                lblValueSubDocumentNo.Text = Client.SubDocumentNo;

                // Slot 1 is colored from ProcessResult1. "KABUL" gives lime with black text, "RED"
                // gives red with white text, and "ŞARTLI" gives yellow with black text. The
                // comparison is exact and case-sensitive, so any other value, including null,
                // keeps whatever colors the labels already had.
                if (Client.ProcessResult1 == "KABUL")
                {
                    lblValueProcessTime1.BackColor = Color.Lime;
                    lblValueProcessType1.BackColor = Color.Lime;
                    lblValueProcessOperatorCode1.BackColor = Color.Lime;
                    lblValueProcessTime1.ForeColor = Color.Black;
                    lblValueProcessType1.ForeColor = Color.Black;
                    lblValueProcessOperatorCode1.ForeColor = Color.Black;
                }
                else if (Client.ProcessResult1 == "RED")
                {
                    lblValueProcessTime1.BackColor = Color.Red;
                    lblValueProcessType1.BackColor = Color.Red;
                    lblValueProcessOperatorCode1.BackColor = Color.Red;
                    lblValueProcessTime1.ForeColor = Color.White;
                    lblValueProcessType1.ForeColor = Color.White;
                    lblValueProcessOperatorCode1.ForeColor = Color.White;
                }
                else if (Client.ProcessResult1 == "ŞARTLI")
                {
                    lblValueProcessTime1.BackColor = Color.Yellow;
                    lblValueProcessType1.BackColor = Color.Yellow;
                    lblValueProcessOperatorCode1.BackColor = Color.Yellow;
                    lblValueProcessTime1.ForeColor = Color.Black;
                    lblValueProcessType1.ForeColor = Color.Black;
                    lblValueProcessOperatorCode1.ForeColor = Color.Black;
                }

                // Slot 2 follows the same three-way coloring, driven by ProcessResult2.
                if (Client.ProcessResult2 == "KABUL")
                {
                    lblValueProcessTime2.BackColor = Color.Lime;
                    lblValueProcessType2.BackColor = Color.Lime;
                    lblValueProcessOperatorCode2.BackColor = Color.Lime;
                    lblValueProcessTime2.ForeColor = Color.Black;
                    lblValueProcessType2.ForeColor = Color.Black;
                    lblValueProcessOperatorCode2.ForeColor = Color.Black;
                }
                else if (Client.ProcessResult2 == "RED")
                {
                    lblValueProcessTime2.BackColor = Color.Red;
                    lblValueProcessType2.BackColor = Color.Red;
                    lblValueProcessOperatorCode2.BackColor = Color.Red;
                    lblValueProcessTime2.ForeColor = Color.White;
                    lblValueProcessType2.ForeColor = Color.White;
                    lblValueProcessOperatorCode2.ForeColor = Color.White;
                }
                else if (Client.ProcessResult2 == "ŞARTLI")
                {
                    lblValueProcessTime2.BackColor = Color.Yellow;
                    lblValueProcessType2.BackColor = Color.Yellow;
                    lblValueProcessOperatorCode2.BackColor = Color.Yellow;
                    lblValueProcessTime2.ForeColor = Color.Black;
                    lblValueProcessType2.ForeColor = Color.Black;
                    lblValueProcessOperatorCode2.ForeColor = Color.Black;
                }

                // Slot 3 follows the same three-way coloring, driven by ProcessResult3.
                if (Client.ProcessResult3 == "KABUL")
                {
                    lblValueProcessTime3.BackColor = Color.Lime;
                    lblValueProcessType3.BackColor = Color.Lime;
                    lblValueProcessOperatorCode3.BackColor = Color.Lime;
                    lblValueProcessTime3.ForeColor = Color.Black;
                    lblValueProcessType3.ForeColor = Color.Black;
                    lblValueProcessOperatorCode3.ForeColor = Color.Black;
                }
                else if (Client.ProcessResult3 == "RED")
                {
                    lblValueProcessTime3.BackColor = Color.Red;
                    lblValueProcessType3.BackColor = Color.Red;
                    lblValueProcessOperatorCode3.BackColor = Color.Red;
                    lblValueProcessTime3.ForeColor = Color.White;
                    lblValueProcessType3.ForeColor = Color.White;
                    lblValueProcessOperatorCode3.ForeColor = Color.White;
                }
                else if (Client.ProcessResult3 == "ŞARTLI")
                {
                    lblValueProcessTime3.BackColor = Color.Yellow;
                    lblValueProcessType3.BackColor = Color.Yellow;
                    lblValueProcessOperatorCode3.BackColor = Color.Yellow;
                    lblValueProcessTime3.ForeColor = Color.Black;
                    lblValueProcessType3.ForeColor = Color.Black;
                    lblValueProcessOperatorCode3.ForeColor = Color.Black;
                }

                // Slot 4 follows the same three-way coloring, driven by ProcessResult4.
                if (Client.ProcessResult4 == "KABUL")
                {
                    lblValueProcessTime4.BackColor = Color.Lime;
                    lblValueProcessType4.BackColor = Color.Lime;
                    lblValueProcessOperatorCode4.BackColor = Color.Lime;
                    lblValueProcessTime4.ForeColor = Color.Black;
                    lblValueProcessType4.ForeColor = Color.Black;
                    lblValueProcessOperatorCode4.ForeColor = Color.Black;
                }
                else if (Client.ProcessResult4 == "RED")
                {
                    lblValueProcessTime4.BackColor = Color.Red;
                    lblValueProcessType4.BackColor = Color.Red;
                    lblValueProcessOperatorCode4.BackColor = Color.Red;
                    lblValueProcessTime4.ForeColor = Color.White;
                    lblValueProcessType4.ForeColor = Color.White;
                    lblValueProcessOperatorCode4.ForeColor = Color.White;
                }
                else if (Client.ProcessResult4 == "ŞARTLI")
                {
                    lblValueProcessTime4.BackColor = Color.Yellow;
                    lblValueProcessType4.BackColor = Color.Yellow;
                    lblValueProcessOperatorCode4.BackColor = Color.Yellow;
                    lblValueProcessTime4.ForeColor = Color.Black;
                    lblValueProcessType4.ForeColor = Color.Black;
                    lblValueProcessOperatorCode4.ForeColor = Color.Black;
                }

                // For the "Duruşta" status, the label adds the stoppage start time and stoppage
                // name in the form Status - StoppageStartTime / StoppageName. Every other status
                // is shown on its own.
                if (Client.Status == "Duruşta")
                {
                    lblValueStatus.Text = Client.Status + " - " + Client.StoppageStartTime + " / " + Client.StoppageName;
                }
                else
                {
                    lblValueStatus.Text = Client.Status;
                }
                lblValueDocumentNo.Text = Client.DocumentNo;
                lblValueOperatorCode.Text = Client.OperatorCode;
                lblValueMPSNo.Text = Client.MPSNo;
                // The n0 format gives no decimals and uses the current culture's group separator,
                // so 12345 becomes "12,345 " under en-US, with the trailing space kept. A count of
                // zero or less leaves the label's earlier text in place.
                if (Client.EyeCount > 0) lblValueEyeCount.Text = string.Format("{0:n0} ", Client.EyeCount);
                // The three durations are in seconds and are shown as TimeSpan strings. For
                // example, 3725 gives "01:02:05", and 90000 gives "1.01:00:00", because whole days
                // get a day prefix. A value of zero or less leaves the label unchanged.
                if (Client.TotalDuration > 0) lblValueTotalDuration.Text = TimeSpan.FromSeconds(Client.TotalDuration).ToString();
                if (Client.WorkDuration > 0) lblValueWorkDuration.Text = TimeSpan.FromSeconds(Client.WorkDuration).ToString();
                if (Client.StoppageDuration > 0) lblValueStoppageDuration.Text = TimeSpan.FromSeconds(Client.StoppageDuration).ToString();
                lblValueOperatorName.Text = Client.OperatorName;

                // The product picture is looked up by StockCode as "<StockCode>.jpg" in a fixed
                // shared folder. A blank code, or a file that does not exist, leaves peStock's
                // current image.
                if (!string.IsNullOrWhiteSpace(Client.StockCode))
                {
                    if (System.IO.File.Exists(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + Client.StockCode + ".jpg"))
                    {
                        // The loaded bitmap is copied into a new Bitmap before the using block
                        // disposes it. A GDI+ bitmap loaded from a file keeps that file locked for
                        // its lifetime, but the in-memory copy does not.
                        using (Bitmap bitmap = new Bitmap(@"\\192.168.1.254\dinamo\MAMUL RESİMLERİ\" + Client.StockCode + ".jpg"))
                        {
                            peStock.Image = new Bitmap(bitmap);
                        }
                    }
                }

                if (!string.IsNullOrWhiteSpace(Client.ClientCode))
                {
                    // The machine picture works the same way, keyed by ClientCode in a second
                    // fixed folder, and goes into peClient.
                    if (System.IO.File.Exists(@"\\192.168.1.254\dinamo\MAKİNE RESİMLERİ\" + Client.ClientCode + ".jpg"))
                    {
                        using (Bitmap bitmap = new Bitmap(@"\\192.168.1.254\dinamo\MAKİNE RESİMLERİ\" + Client.ClientCode + ".jpg"))
                        {
                            peClient.Image = new Bitmap(bitmap);
                        }
                    }
                }

                // The operator picture uses the full path carried on the client object rather than
                // a fixed folder. It gets the same existence check and copy-then-dispose loading,
                // and the result goes into peOperator.
                if (!string.IsNullOrWhiteSpace(Client.EmployeeImageFilePath))
                {
                    if (System.IO.File.Exists(Client.EmployeeImageFilePath))
                    {
                        using (Bitmap bitmap = new Bitmap(Client.EmployeeImageFilePath))
                        {
                            peOperator.Image = new Bitmap(bitmap);
                        }
                    }
                }
            }
        }
    }
}
