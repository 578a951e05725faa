/*
 * Records scrap against a production work item on a touch-screen form. A material button picks a
 * row of dtMaterial, shows its code, name and unit, and switches to the entry tab. The on-screen
 * keypad sends keystrokes to the editor held in focusedcontrol, falling back to teQuantity. Saving
 * checks quantity and weight and packs the first work row, the three scrap cause codes and the
 * selected material into a one-row DataTable. It posts that table as XML to the service, reads
 * Success and Message from the reply, and closes the form; IsProcessed is set only on success.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System;
using System.Data;
using System.IO;
using System.Net.Http;
using System.Windows.Forms;
using System.Xml;

namespace Pelroto.Forms.Sections.Production.FormsDIZAYN_ProductionNotification
{
    public partial class DIZAYN_ProductionNotification_NotificateScrap : Pelroto.Classes.CustomXtraForm
    {
        private void btnMaterialCode_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton btnMaterialCode = sender as DevExpress.XtraEditors.SimpleButton;
            // The row index comes from the digits after "btnMaterialCode" in the button's name,
            // counted from 1: "btnMaterialCode3" gives index 2, the third row of dtMaterial. A
            // button name without a trailing number makes the conversion throw.
            int index = System.Convert.ToInt32(btnMaterialCode.Name.Replace("btnMaterialCode", "")) - 1;
            SelectedMaterialCode = dtMaterial.Rows[index]["Stok Kodu"].ToString();
            SelectedMaterialName = dtMaterial.Rows[index]["Stok Adı"].ToString();
            SelectedMaterialUnit = dtMaterial.Rows[index]["Birim"].ToString();
            lblSelectedMaterialCode.Text = SelectedMaterialCode;
            lblSelectedMaterialName.Text = SelectedMaterialName;
            lblUnit.Text = SelectedMaterialUnit;
            lblSelectedScrapCauseCode1.Text = SelectedScrapCauseCode1;
            lblSelectedScrapCauseName1.Text = SelectedScrapCauseName1;
            xtcScrap.SelectedTabPage = xtpNotificateScrap;
            // The quantity is reset and the cursor is placed on the weight editor, so each
            // material choice starts a fresh entry.
            teQuantity.EditValue = 0;
            ActiveControl = teWeight;
            teWeight.Focus();
            teWeight.EditValue = 0.000;
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            double Quantity = 0;
            double Weight = 0;
            if (teQuantity.EditValue != null) Quantity = System.Convert.ToDouble(teQuantity.EditValue);
            if (teWeight.EditValue != null) Weight = System.Convert.ToDouble(teWeight.EditValue);
            // Save relies on a material having been selected first. A zero quantity is rejected
            // unless the material code starts with "H", so "H100" with quantity 0 passes while
            // "M200" does not.
            if (Quantity == 0 && !SelectedMaterialCode.StartsWith("H"))
            {
                XtraMessageBox.Show("Miktar Girin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Weight is required only when the first work row has a non-blank "İş No".
            if (Weight == 0 && !String.IsNullOrWhiteSpace(dtWork.Rows[0]["İş No"].ToString()))
            {
                XtraMessageBox.Show("Ağırlık Girin.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Disabling the button blocks a second post while the request is awaited; every
            // outcome below re-enables it.
            btnSave.Enabled = false;
            DataTable dtInsertMain = new DataTable();
            dtInsertMain.Columns.Add("CBEVRAKNO");
            dtInsertMain.Columns.Add("ISKARTAKOD1");
            dtInsertMain.Columns.Add("ISKARTAKOD2");
            dtInsertMain.Columns.Add("ISKARTAKOD3");
            dtInsertMain.Columns.Add("OPERASYONKOD");
            dtInsertMain.Columns.Add("KONTROLETIKETNO");
            dtInsertMain.Columns.Add("MPSNO");
            dtInsertMain.Columns.Add("KOD");
            dtInsertMain.Columns.Add("SF_MIKTAR", typeof(double));
            dtInsertMain.Columns.Add("AGIRLIK", typeof(double));
            // WriteXml needs a table name and uses it as the element name of each row.
            dtInsertMain.TableName = "dtMainInsert";
            dtInsertMain.Rows.Clear();
            foreach (DataColumn col in dtInsertMain.Columns)
                col.AllowDBNull = true;
            // The table holds exactly one row, and all work data is taken from row 0 of dtWork.
            dtInsertMain.Rows.Add(dtInsertMain.NewRow());
            dtInsertMain.Rows[0]["OPERASYONKOD"] = dtWork.Rows[0]["Operasyon Kodu"].ToString();
            dtInsertMain.Rows[0]["CBEVRAKNO"] = dtWork.Rows[0]["Çalışma Bildirimi No"].ToString();
            dtInsertMain.Rows[0]["KONTROLETIKETNO"] = dtWork.Rows[0]["Kontrol Etiket No"].ToString();
            dtInsertMain.Rows[0]["MPSNO"] = dtWork.Rows[0]["İş Emri No"].ToString();
            dtInsertMain.Rows[0]["ISKARTAKOD1"] = SelectedScrapCauseCode1;
            dtInsertMain.Rows[0]["ISKARTAKOD2"] = SelectedScrapCauseCode2;
            dtInsertMain.Rows[0]["ISKARTAKOD3"] = SelectedScrapCauseCode3;
            dtInsertMain.Rows[0]["KOD"] = SelectedMaterialCode;
            dtInsertMain.Rows[0]["SF_MIKTAR"] = Quantity;
            dtInsertMain.Rows[0]["AGIRLIK"] = Weight;
            // The overlay covers the form during the request and is closed in the success, failure
            // and exception paths alike.
            IOverlaySplashScreenHandle oss = SplashScreenManager.ShowOverlayForm(this, new OverlayWindowOptions() { BackColor = System.Drawing.Color.Black });
            using (StringWriter sw = new StringWriter())
            {
                // The body is the table serialized as XML text, sent as plain string content.
                dtInsertMain.WriteXml(sw);
                string result = sw.ToString();
                try
                {

                    HttpClient client = new HttpClient();
                    HttpResponseMessage res = await client.PostAsync("http://" + Pelroto.Classes.UsefulFunctions.Host("192.168.1.254") + ":8191/notificatescrap", new StringContent(result));
                    var resultstr = await res.Content.ReadAsStringAsync();
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(resultstr.ToString());
                    // Only the first Success and Message elements are read. Their text is parsed
                    // with Convert.ToBoolean, so "true" and "True" both count as success. A
                    // missing element throws and is handled by the catch below.
                    bool resSuccess = System.Convert.ToBoolean(xmlDoc.GetElementsByTagName("Success")[0].ChildNodes.Item(0).InnerText.Trim());
                    string resMessage = xmlDoc.GetElementsByTagName("Message")[0].ChildNodes.Item(0).InnerText.Trim();
                    // Both outcomes close the form, and only success marks it processed. On
                    // failure the service's message is shown first.
                    if (resSuccess)
                    {
                        SplashScreenManager.CloseOverlayForm(oss);
                        btnSave.Enabled = true;
                        IsProcessed = true;
                        this.Close();
                    }
                    else
                    {
                        SplashScreenManager.CloseOverlayForm(oss);
                        btnSave.Enabled = true;
                        XtraMessageBox.Show(resMessage, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Close();
                    }
                }
                catch (Exception EX)
                {
                    SplashScreenManager.CloseOverlayForm(oss);
                    btnSave.Enabled = true;
                    XtraMessageBox.Show(EX.Message, "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Only the quantity is cleared; the weight keeps its value.
            teQuantity.EditValue = null;
            teQuantity.Focus();
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            // When no editor has been recorded, keypad input goes to teQuantity.
            if (focusedcontrol == null)
                focusedcontrol = teQuantity;
            focusedcontrol.Focus();
            // The TAB keystroke moves focus on to the next control, acting as the keypad's confirm
            // key.
            SendKeys.SendWait("{TAB}");
        }

        private void btnBackSpace_Click(object sender, EventArgs e)
        {
            if (focusedcontrol == null)
                focusedcontrol = teQuantity;
            focusedcontrol.Focus();
            // Removes the character before the caret in the focused editor.
            SendKeys.Send("{BACKSPACE}");
        }

        private void btnDot_Click(object sender, EventArgs e)
        {
            if (focusedcontrol == null)
                focusedcontrol = teQuantity;
            focusedcontrol.Focus();
            // Inserts a decimal point into the focused editor.
            SendKeys.SendWait(".");
        }

        private void btnnum_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SimpleButton btn = sender as DevExpress.XtraEditors.SimpleButton;
            if (focusedcontrol == null)
                focusedcontrol = teQuantity;
            focusedcontrol.Focus();
            // The button's caption is typed as keystrokes, so a button labelled "7" types 7 into
            // the focused editor.
            SendKeys.SendWait(btn.Text);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only on explicit disposal, then lets the base form
            // clean up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
