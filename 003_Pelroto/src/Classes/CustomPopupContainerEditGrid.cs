/*
 * A popup editor that shows a grid with check-box rows and stores the ticked rows as one
 * comma-separated string. When the popup opens, the edit value is split and each part is looked up
 * in the LocatFieldName column to tick matching rows. When it closes, the ticked rows' values in
 * that column are joined back into the edit value. SquareBrackets decides whether each value is
 * wrapped in brackets. FieldForAccesibleDescription with ControlForAccesibleDescription can copy
 * another column of the ticked rows into a second editor. FillFields and the popup-open handler do
 * nothing until a caller sets GridControl.DataSource.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
namespace Pelroto.Classes
{
    internal class CustomPopupContainerEditGrid : PopupContainerEdit
    {
        public GridControl GridControl;
        public GridView gridView1;
        private PopupContainerControl popupContainerControl1;
        private string _fieldForAccesibleDescription = string.Empty;
        private string _locateFieldName = string.Empty;
        private bool _squareBrackets = true;
        private string _accesibleDescription = string.Empty;
        private Control _controlForAccesibleDescription = null;
        public CustomPopupContainerEditGrid()
        {
            try
            {
                // The grid and popup are built only at run time, so in the designer these fields
                // stay null and nothing is serialized for them.
                if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
                {
                    this.GridControl = new GridControl();
                    this.gridView1 = new GridView();
                    this.popupContainerControl1 = new PopupContainerControl();
                    this.Properties.PopupControl = popupContainerControl1;
                    this.popupContainerControl1.Controls.Add(this.GridControl);
                    this.popupContainerControl1.Location = new Point(261, 102);
                    this.popupContainerControl1.Name = "popupContainerControl1";
                    this.popupContainerControl1.Size = new Size(900, 500);
                    this.popupContainerControl1.TabIndex = 7;
                    this.GridControl.Dock = DockStyle.Fill;
                    this.GridControl.Location = new Point(0, 0);
                    this.GridControl.MainView = this.gridView1;
                    this.GridControl.Name = "gridControl1";
                    this.GridControl.Size = new Size(900, 500);
                    this.GridControl.TabIndex = 0;
                    this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
                    this.gridView1.GridControl = this.GridControl;
                    this.gridView1.Name = "gridView1";
                    // A freshly created GridControl has no data source yet, so this branch is
                    // skipped here.
                    if (this.GridControl.DataSource != null)
                    {
                        this.gridView1.PopulateColumns();
                    }
                    this.gridView1.OptionsSelection.MultiSelect = true;
                    // Check-box selection lets several rows be ticked at once, and with editing
                    // turned off below, clicks select rows rather than edit cells.
                    this.gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
                    this.gridView1.OptionsView.ShowAutoFilterRow = true;
                    this.gridView1.BestFitColumns();
                    this.gridView1.OptionsBehavior.Editable = false;
                    this.QueryResultValue += CLPopupContainerEdit_QueryResultValue;
                    QueryPopUp += CLPopupContainerEdit_QueryPopUp;
                    this.ResumeLayout(false);
                    GridControl.BindingContext = new BindingContext();
                }
            }
            catch (Exception)
            {
            }
        }
        public string LocatFieldName
        {
            get
            {
                return _locateFieldName;
            }
            set
            {
                _locateFieldName = value;
            }
        }
        public bool SquareBrackets
        {
            get
            {
                return _squareBrackets;
            }
            set
            {
                _squareBrackets = value;
            }
        }
        public string FieldForAccesibleDescription
        {
            get
            {
                return _fieldForAccesibleDescription;
            }
            set
            {
                _fieldForAccesibleDescription = value;
            }
        }
        public string AccesibleDescription
        {
            get
            {
                return _accesibleDescription;
            }
            set
            {
                _accesibleDescription = value;
            }
        }
        public Control ControlForAccesibleDescription
        {
            get
            {
                return _controlForAccesibleDescription;
            }
            set
            {
                _controlForAccesibleDescription = value;
            }
        }
        /// <summary>
        /// Ticks the rows whose LocatFieldName value equals each non-empty, trimmed entry of arr.
        /// Unlike the popup-open handler, it does not strip brackets, so entries must be bare
        /// values. Rows already ticked stay ticked, and the refresh calls repaint the grid with the
        /// new selection.
        /// </summary>
        public void FillFields(string[] arr)
        {
            if (GridControl.DataSource == null)
                return;
            var gridView = GridControl.DefaultView as GridView;
            foreach (var i in arr)
            {
                if (!string.IsNullOrEmpty(i))
                {
                    int rh = gridView.LocateByValue(this.LocatFieldName, i.Trim());
                    gridView.SelectRow(rh);
                }
            }
            gridView.RefreshData();
            gridView.GridControl.Refresh();
            gridView.GridControl.RefreshDataSource();
        }
        /// <summary>
        /// Runs before the popup opens and turns the edit value into a grid selection. A null value
        /// clears all ticks; otherwise earlier ticks are kept and matches are added. Example:
        /// "[12], [7]" splits into "[12]" and " [7]", which trims to "[7]". With SquareBrackets
        /// set, both lose their brackets, so rows with 12 and 7 in LocatFieldName are ticked.
        /// </summary>
        private void CLPopupContainerEdit_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (GridControl.DataSource == null)
                return;
            var gridView = GridControl.DefaultView as GridView;
            object value = this.EditValue;
            if (value == null)
                gridView.ClearSelection();
            else
            {
                string[] arr = value.ToString().Split(',');
                foreach (var i in arr)
                {
                    if (!string.IsNullOrEmpty(i))
                    {
                        string v = i.Trim();
                        if (SquareBrackets && v.Length >= 2 && v.StartsWith("[") && v.EndsWith("]"))
                            v = v.Substring(1, v.Length - 2);
                        int rh = gridView.LocateByValue(this.LocatFieldName, v);
                        gridView.SelectRow(rh);
                    }
                }
            }
        }
        /// <summary>
        /// Runs when the popup closes and sets the edit value from the ticked rows, in the order
        /// GetSelectedRows returns them. A comma goes before every value after the first. Example:
        /// rows holding 12 and 7 give "[12],[7]", or "12,7" with SquareBrackets off, which the
        /// popup-open handler reads back into the same ticks. No ticked rows gives an empty string.
        /// </summary>
        private void CLPopupContainerEdit_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            int[] selRows = gridView1.GetSelectedRows();
            StringBuilder sb = new StringBuilder();
            foreach (int s in selRows)
            {
                if (sb.ToString().Length > 0)
                {
                    sb.Append(",");
                }
                if (SquareBrackets)
                    sb.Append("[" + gridView1.GetRowCellValue(s, this.LocatFieldName).ToString() + "]");
                else
                    sb.Append(gridView1.GetRowCellValue(s, this.LocatFieldName).ToString());
            }
            // When a description column is named, each non-blank value in it is followed by a
            // semicolon, for example "A;B;", and the result is written to
            // ControlForAccesibleDescription. That control must be a CustomTextEdit for the cast
            // to succeed, and a null control is skipped.
            if (!string.IsNullOrWhiteSpace(this.FieldForAccesibleDescription))
            {
                StringBuilder sbad = new StringBuilder();
                foreach (int s in selRows)
                {
                    if (!string.IsNullOrWhiteSpace(gridView1.GetRowCellValue(s, this.FieldForAccesibleDescription).ToString()))
                    {
                        sbad.Append(gridView1.GetRowCellValue(s, this.FieldForAccesibleDescription).ToString() + ";");
                    }
                }
                CustomTextEdit txtcompany = (CustomTextEdit)ControlForAccesibleDescription;
                if (txtcompany != null)
                {
                    txtcompany.EditValue = sbad.ToString();
                }
            }
            e.Value = sb.ToString();
        }
    }
}
