/*
 * Handles the per-row actions of a live status board whose slots are controls named by a shared
 * prefix plus a row number. Each row button recovers its row number by stripping its prefix from
 * its own name and looks up the matching entry in Clients. It then opens a document, prints a
 * process record, launches an ERP module or opens a drawing file for that entry. A refresh timer
 * re-runs the filter button's click, a second timer decrements the seconds shown in
 * lblRemainingSecond, and the interval spin edit resets both.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Data;
using Microsoft.ApplicationBlocks.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VirtualPrintEngine;
using DevExpress.XtraGrid.Views.Grid;
using Pelroto.Classes;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using System.Security.Cryptography;
using Pelroto.PrintForms;
using DevExpress.Spreadsheet;
using System.IO;
using DevExpress.XtraSpreadsheet;
using DevExpress.Office;

namespace Pelroto.Forms.Sections.Production
{
    public partial class DIZAYN_LiveClientStatus : CustomXtraForm
    {
       #region Form Events
       /// <summary>
       /// Clears slot RowNumber: greys its group box and blanks every listed label and picture. It
       /// does nothing when no group named gc plus the number exists. Once the group is found, each
       /// listed label and picture edit must exist with the same suffix, because each lookup result
       /// is cast and used directly. For RowNumber 3 it looks up gc3, lblValueStartDate3 and so on,
       /// searching all nested controls of xscBody.
       /// </summary>
       private void EmptyBox(int RowNumber)
       {
           if (xscBody.Controls.Find("gc" + RowNumber.ToString(), true).FirstOrDefault() is GroupControl gc)
           {
               gc.BackColor = Color.Gray;
               gc.Text = "";
               ((LabelControl)xscBody.Controls.Find("lblValueStartDate" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
               ((LabelControl)xscBody.Controls.Find("lblValueSubDocumentNo" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
               ((LabelControl)xscBody.Controls.Find("lblValueStockCode" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
               ((LabelControl)xscBody.Controls.Find("lblValueStockName" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
               ((LabelControl)xscBody.Controls.Find("lblValueDepartmentCode" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
               ((LabelControl)xscBody.Controls.Find("lblValueDepartmentName" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
               ((LabelControl)xscBody.Controls.Find("lblValueOperationCode" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
               ((LabelControl)xscBody.Controls.Find("lblValueOperationName" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
               ((LabelControl)xscBody.Controls.Find("lblValueStatus" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
               ((LabelControl)xscBody.Controls.Find("lblValueDocumentNo" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
               ((LabelControl)xscBody.Controls.Find("lblValueOperatorCode" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
               ((LabelControl)xscBody.Controls.Find("lblValueMPSNo" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
               ((LabelControl)xscBody.Controls.Find("lblValueEyeCount" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
               ((LabelControl)xscBody.Controls.Find("lblValueTotalDuration" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
               ((LabelControl)xscBody.Controls.Find("lblValueWorkDuration" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
               ((LabelControl)xscBody.Controls.Find("lblValueStoppageDuration" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
               ((LabelControl)xscBody.Controls.Find("lblValueOperatorName" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
               ((PictureEdit)xscBody.Controls.Find("peOperator" + RowNumber.ToString(), true).FirstOrDefault()).Image = null;
               ((PictureEdit)xscBody.Controls.Find("peStock" + RowNumber.ToString(), true).FirstOrDefault()).Image = null;
               ((PictureEdit)xscBody.Controls.Find("peClient" + RowNumber.ToString(), true).FirstOrDefault()).Image = null;

               ((LabelControl)xscBody.Controls.Find("lblValueProcessDocumentNo" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
               ((LabelControl)xscBody.Controls.Find("lblValueProcessType1" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
               ((LabelControl)xscBody.Controls.Find("lblValueProcessType2" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
               ((LabelControl)xscBody.Controls.Find("lblValueProcessType3" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
               ((LabelControl)xscBody.Controls.Find("lblValueProcessType4" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
               ((LabelControl)xscBody.Controls.Find("lblValueProcessTime1" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
               ((LabelControl)xscBody.Controls.Find("lblValueProcessTime2" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
               ((LabelControl)xscBody.Controls.Find("lblValueProcessTime3" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
               ((LabelControl)xscBody.Controls.Find("lblValueProcessTime4" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
               ((LabelControl)xscBody.Controls.Find("lblValueProcessOperatorCode1" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
               ((LabelControl)xscBody.Controls.Find("lblValueProcessOperatorCode2" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
               ((LabelControl)xscBody.Controls.Find("lblValueProcessOperatorCode3" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
               ((LabelControl)xscBody.Controls.Find("lblValueProcessOperatorCode4" + RowNumber.ToString(), true).FirstOrDefault()).Text = "";
           }
       }
       /// <summary>
       /// Value labels grow only in height to fit wrapped text. Their text is left-aligned and
       /// vertically centred, and they get a simple border, a white background and one pixel of
       /// padding on each side.
       /// </summary>
       private void StyleLabelValue(LabelControl lbl)
       {
           lbl.AutoSizeMode = LabelAutoSizeMode.Vertical;
           lbl.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
           lbl.Appearance.TextOptions.VAlignment = VertAlignment.Center;
           lbl.BorderStyle = BorderStyles.Simple;
           lbl.BackColor = Color.White;
           lbl.ForeColor = Color.Black;
           lbl.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
       }
       /// <summary>
       /// Title labels share the value labels' sizing and alignment but keep the default border and
       /// background, which sets them apart from value labels.
       /// </summary>
       private void StyleLabelTitle(LabelControl lbl)
       {
           lbl.AutoSizeMode = LabelAutoSizeMode.Vertical;
           lbl.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
           lbl.Appearance.TextOptions.VAlignment = VertAlignment.Center;
           lbl.ForeColor = Color.Black;
       }
       /// <summary>
       /// Opens a larger view of the clicked picture edit's image on a left double-click. An empty
       /// picture edit or any other mouse button is ignored. The view is shown modally, so the
       /// board waits until it closes.
       /// </summary>
       private void pe_MouseDoubleClick(object sender, MouseEventArgs e)
       {
           if (sender is PictureEdit pe)
           {
               if (e.Button == MouseButtons.Left)
               {
                   if (pe.Image != null)
                   {
                       LargePictureForm frm = new LargePictureForm(pe.Image);
                       frm.ShowDialog();
                   }
               }
           }
       }
       private void btnOpenDocument_Click(object sender, EventArgs e)
       {
           if (sender is SimpleButton btn)
           {
               // The row number is what remains after removing the prefix from the button name,
               // e.g. btnOpenDocument12 gives 12. A remainder that is not an integer makes
               // Convert.ToInt32 throw.
               int RowNumber = Convert.ToInt32(btn.Name.Replace("btnOpenDocument", ""));
               // Only the first client with that row number is used; if none matches, the click
               // does nothing.
               DIZAYN_LiveClientStatus_Client selectedClient = Clients.Where(r => r.RowNumber == RowNumber).FirstOrDefault();
               if (selectedClient != null)
               {
                   uf.DIZAYN_ProductionNotification(sender, e, selectedClient.DocumentNo);
               }
           }
       }
       private void btnPrintProcess_Click(object sender, EventArgs e)
       {
           if (sender is SimpleButton btn)
           {
               int RowNumber = Convert.ToInt32(btn.Name.Replace("btnPrintProcess", ""));
               DIZAYN_LiveClientStatus_Client selectedClient = Clients.Where(r => r.RowNumber == RowNumber).FirstOrDefault();
               if (selectedClient != null)
               {
                   // Finds the process measurement document with the lowest EVRAKNO linked to the
                   // client's document number and carrying the fixed CONTAINER_1 category. Single
                   // quotes in the document number are doubled to keep it inside the string
                   // literal, and a null number becomes an empty string. The stored key is trimmed
                   // on both sides before comparing.
                   DataTable dt = dbt.Run_RunSQLQueryERP("SELECT TOP 1 Q02E.EVRAKNO FROM QVAL02E Q02E WHERE LTRIM(RTRIM(Q02E.W_EVRAKNO_KOD)) = '" + (selectedClient.DocumentNo ?? "").Replace("'", "''") + "' AND Q02E.CONTAINER_1 = 'PROSES (KALİTE)' order by Q02E.EVRAKNO", true);
                   if (dt.Rows.Count == 0)
                   {
                       // With no matching record, the user gets an error box and nothing is
                       // printed.
                       XtraMessageBox.Show(selectedClient.DocumentNo + " Numaralı Çalışma Bildirimine Ait Proses Kontrol Ölçüm Kaydı Bulunamadı.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                   }
                   else
                   {
                       // The first row's EVRAKNO, trimmed, selects the record that the print form
                       // loads and prints.
                       DIZAYN_ProcessControl prc = new DIZAYN_ProcessControl(dt.Rows[0]["EVRAKNO"].ToString().Trim());
                       prc.Print();
                   }
               }
           }
       }

       private void btnOpenProductTree_Click(object sender, EventArgs e)
       {
           if (sender is SimpleButton btn)
           {
               int RowNumber = Convert.ToInt32(btn.Name.Replace("btnOpenProductTree", ""));
               DIZAYN_LiveClientStatus_Client selectedClient = Clients.Where(r => r.RowNumber == RowNumber).FirstOrDefault();
               if (selectedClient != null)
               {
                   // Launches the ERP product-tree module for the client's ProductTreeNo. It uses
                   // the executable under the current company's ERP application path, the company
                   // name and the ERP connection's period.
                   uf.RunERPModuleLabel(sender, e, selectedClient.ProductTreeNo, "BOMU01", Login.CurrentCompany.ERP.ApplicationPath + @"\WX\D7APRUN.exe", Login.CurrentCompany.CompanyName, DBTasks.ERPConnectionInformations.Period);
               }
           }
       }
       private void btnOpenTechnicalDrawing_Click(object sender, EventArgs e)
       {
           if (sender is SimpleButton btn)
           {
               int RowNumber = Convert.ToInt32(btn.Name.Replace("btnOpenTechnicalDrawing", ""));
               DIZAYN_LiveClientStatus_Client selectedClient = Clients.Where(r => r.RowNumber == RowNumber).FirstOrDefault();
               if (selectedClient != null)
               {
                   // Without a stock code no file name can be built, so nothing opens.
                   if (!string.IsNullOrWhiteSpace(selectedClient.StockCode))
                   {
                       // A JPG drawing named after the stock code takes priority; the PDF with the
                       // same name is tried only when no JPG exists.
                       string TechnicalDrawingPath = @"\\192.168.1.254\dinamo\TEKNİK RESİM\" + selectedClient.StockCode + ".jpg";
                       if (!File.Exists(TechnicalDrawingPath))
                           TechnicalDrawingPath = @"\\192.168.1.254\dinamo\TEKNİK RESİM\" + selectedClient.StockCode + ".pdf";
                       // When neither file exists, the click does nothing and shows no message;
                       // otherwise the path is handed to Process.Start.
                       if (File.Exists(TechnicalDrawingPath))
                       {
                           System.Diagnostics.Process.Start(TechnicalDrawingPath);
                       }
                   }
               }
           }
       }
       #endregion
       #region Control Events
       private void seTimerInterval_EditValueChanged(object sender, EventArgs e)
       {
           // The timer is stopped before the interval changes and restarted afterwards, so the
           // next refresh is counted from this edit. Null, zero or negative input falls back to
           // 300000 ms, i.e. 300 seconds; an input of 30 gives 30000 ms.
           tmrRefresh.Stop();
           if (seTimerInterval.EditValue != null)
           {
               if (Convert.ToInt32(seTimerInterval.EditValue) > 0)
                   tmrRefresh.Interval = Convert.ToInt32(seTimerInterval.EditValue) * 1000;
               else
                   tmrRefresh.Interval = 300000;
           }
           else
               tmrRefresh.Interval = 300000;

           // The countdown label is reset to the interval in whole seconds, e.g. 30000 ms shows
           // "30 sn". This is the format the countdown tick parses back.
           lblRemainingSecond.Text = (tmrRefresh.Interval / 1000).ToString() + " sn";
           tmrRefresh.Start();
       }
       #endregion
       #region TimerTasks
       private void tmrRemainingSecond_Tick(object sender, EventArgs e)
       {
           // The countdown moves only while the form is the active child of an MDI parent, so it
           // freezes when another child is active or the form has no parent. It stops at zero
           // rather than going negative. The label text must stay an integer followed by " sn" for
           // the parse to succeed.
           if (MdiParent != null)
           {
               if (MdiParent.ActiveMdiChild == this)
               {
                   if (Convert.ToInt32(lblRemainingSecond.Text.Replace(" sn", "")) > 0)
                       lblRemainingSecond.Text = (Convert.ToInt32(lblRemainingSecond.Text.Replace(" sn", "")) - 1).ToString() + " sn";
               }
           }
       }
       private void tmrRefresh_Tick(object sender, EventArgs e)
       {
           // An automatic refresh goes through the filter button's click handling, so it runs the
           // same path as a manual filter.
           btnFilter.PerformClick();
       }
       #endregion
       /// <summary>
       /// The designer's component container is released only when called with disposing true, not
       /// from a finalizer. After that, the base form releases the rest.
       /// </summary>
       protected override void Dispose(bool disposing)
       {
           if (disposing && components != null)
           {
               components.Dispose();
           }
           base.Dispose(disposing);
       }
    }
}
