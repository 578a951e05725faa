/*
 * Completes the planning form's layout, placing two grids under a three-column tab area and wiring
 * a button click and the form's Load event.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils.Win.Hook;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Pelroto.Forms.Sections.Planning
{
    public partial class DIZAYN_Planning : Pelroto.Classes.CustomXtraForm
    {

        /// <summary>
        /// EndInit and ResumeLayout run last so the controls apply their layout only after every
        /// property above is set.
        /// </summary>
        private void InitializeComponentPart5()
        {
            layoutControlItem7.Control = (Control)gcDIZAYN_Planning_PurchaseOrdersDetails;
            layoutControlItem7.Location = new System.Drawing.Point(586, 495);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem7.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItem7.Size = new System.Drawing.Size(586, 266);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            layoutControlItem18.Control = (Control)gcDIZAYN_Planning_Workorders;
            layoutControlItem18.Location = new System.Drawing.Point(0, 495);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItem18.Size = new System.Drawing.Size(586, 266);
            layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem18.TextVisible = false;
            layoutControlItem27.Control = (Control)xtraTabControl2;
            layoutControlItem27.Location = new System.Drawing.Point(0, 0);
            layoutControlItem27.Name = "layoutControlItem27";
            layoutControlItem27.OptionsTableLayoutItem.ColumnSpan = 3;
            layoutControlItem27.Size = new System.Drawing.Size(1759, 495);
            layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem27.TextVisible = false;
            ceIsPurchaseRequisitionsIncluded.Location = new System.Drawing.Point(332, 75);
            ceIsPurchaseRequisitionsIncluded.Margin = new System.Windows.Forms.Padding(0);
            ceIsPurchaseRequisitionsIncluded.Name = "ceIsPurchaseRequisitionsIncluded";
            ceIsPurchaseRequisitionsIncluded.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            ceIsPurchaseRequisitionsIncluded.Properties.Appearance.Options.UseForeColor = true;
            ceIsPurchaseRequisitionsIncluded.Properties.Appearance.Options.UseTextOptions = true;
            ceIsPurchaseRequisitionsIncluded.Properties.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            ceIsPurchaseRequisitionsIncluded.Properties.AutoHeight = false;
            ceIsPurchaseRequisitionsIncluded.Properties.BorderStyle = BorderStyles.NoBorder;
            ceIsPurchaseRequisitionsIncluded.Properties.Caption = "Açık Satınalma Talepleri Düşülsün mü?";
            ceIsPurchaseRequisitionsIncluded.Properties.GlyphAlignment = HorzAlignment.Far;
            ceIsPurchaseRequisitionsIncluded.Properties.GlyphVerticalAlignment = VertAlignment.Center;
            ceIsPurchaseRequisitionsIncluded.Size = new System.Drawing.Size(148, 32);
            ceIsPurchaseRequisitionsIncluded.TabIndex = 179;
            btnCreatePurchaseRequisition.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            btnCreatePurchaseRequisition.Appearance.ForeColor = System.Drawing.Color.Black;
            btnCreatePurchaseRequisition.Appearance.Options.UseFont = true;
            btnCreatePurchaseRequisition.Appearance.Options.UseForeColor = true;
            btnCreatePurchaseRequisition.Appearance.Options.UseTextOptions = true;
            btnCreatePurchaseRequisition.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            btnCreatePurchaseRequisition.Dock = System.Windows.Forms.DockStyle.Fill;
            btnCreatePurchaseRequisition.Location = new System.Drawing.Point(3, 81);
            btnCreatePurchaseRequisition.Name = "btnCreatePurchaseRequisition";
            btnCreatePurchaseRequisition.Size = new System.Drawing.Size(91, 52);
            btnCreatePurchaseRequisition.TabIndex = 180;
            btnCreatePurchaseRequisition.Text = "Seçilenler İçin İç Satınalma Talebi Oluştur";
            btnCreatePurchaseRequisition.Click += new System.EventHandler(btnCreatePurchaseRequisition_Click);
            //
            // DIZAYN_Planning
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1759, 961);
            Controls.Add(layoutControl3);
            Controls.Add(groupControl1);
            Name = "DIZAYN_Planning";
            Text = "DIZAYN_Planning";
            Load += new System.EventHandler(DIZAYN_Planning_Load);
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)glueStock2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)glueStock1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtpTransactions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            xtpRawMaterials.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcDIZAYN_Planning_RawMaterials).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvDIZAYN_Planning_RawMaterials).EndInit();
            xtpSalesTransactions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcDIZAYN_Planning_SalesTransactions).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvDIZAYN_Planning_SalesTransactions).EndInit();
            xtpPurchaseTransactions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcDIZAYN_Planning_PurchaseTransactions).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvDIZAYN_Planning_PurchaseTransactions).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)peSubStock.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)peMould1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)peStock.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem26).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem32).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem36).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem30).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem25).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem22).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem23).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem24).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl4).EndInit();
            groupControl4.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pceClients.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceIsPurchaseOrdersIncluded.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceIsWorkordersIncluded.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deDate2.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deDate2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deDate1.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deDate1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)glueCurrent2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).EndInit();
            ((System.ComponentModel.ISupportInitialize)glueCurrent1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
            layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)xtraTabControl2).EndInit();
            xtraTabControl2.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcDIZAYN_Planning_SalesOrders).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvDIZAYN_Planning_SalesOrders).EndInit();
            xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcDIZAYN_Planning_PurchaseOrders).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvDIZAYN_Planning_PurchaseOrders).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcDIZAYN_Planning_PurchaseOrdersDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvDIZAYN_Planning_PurchaseOrdersDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcDIZAYN_Planning_SalesOrdersDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvDIZAYN_Planning_SalesOrdersDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcDIZAYN_Planning_Workorders).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvDIZAYN_Planning_Workorders).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem27).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceIsPurchaseRequisitionsIncluded.Properties).EndInit();
            ResumeLayout(false);
        }

    }
}
