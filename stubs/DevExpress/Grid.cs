// Stand-in for DevExpress (commercial, not served) over System.Windows.Forms: the data grid
// (GridControl, GridView, columns, summaries, hit info and the grid events Pelroto uses).
// A GridControl hosts a DataGridView in virtual mode; the GridView keeps the row model (filter,
// sort, groups, selection) and answers row handles as the program expects: data rows 0..n-1 in
// view order, group rows -1, -2, ... and the auto-filter row AutoFilterRowHandle.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    /// <summary>The grid control: a caption, a DataGridView driven by MainView and a footer with the summaries.</summary>
    public class GridControl : UserControl, ISupportInitialize, Helpers.IViewController
    {
        object dataSource;
        BaseView mainView;
        internal readonly DataGridView Grid;
        internal readonly Label Caption;
        internal readonly Panel Footer;
        public const int InvalidRowHandle = int.MinValue;
        public const int AutoFilterRowHandle = -2147483646;
        public const int NewItemRowHandle = -2147483647;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, RowHeadersWidth = 24, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.None, EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing,
            };
            Caption = new Label { Dock = DockStyle.Top, TextAlign = ContentAlignment.MiddleCenter, Visible = false, AutoSize = false };
            Footer = new Panel { Dock = DockStyle.Bottom, Visible = false, BackColor = SystemColors.ControlLight };
            Controls.Add(Grid);
            Controls.Add(Footer);
            Controls.Add(Caption);
            Grid.KeyDown += (s, e) => GridKeyDown?.Invoke(this, e);
            Grid.MouseMove += (s, e) => ToolTipController?.HandleMouseMove(this, new Point(e.X + Grid.Left, e.Y + Grid.Top));
            Size = new Size(400, 200);
        }

        /// <summary>The rows: a DataTable, DataView, DataSet (first table) or any list.</summary>
        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; mainView?.OnDataSourceChanged(); }
        }
        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value == null) return;
                value.GridControl = this;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                value.OnDataSourceChanged();
            }
        }
        public BaseView DefaultView => mainView;
        /// <summary>
        /// This is always the main view in this stub; in DevExpress it is the detail view that has
        /// focus when a detail view is focused.
        /// </summary>
        public BaseView FocusedView => mainView;
        public ToolTipController ToolTipController { get; set; }
        /// <summary>The record navigator under the grid; Pelroto only sets its margin, and it is not shown.</summary>
        public Control EmbeddedNavigator { get; } = new Control();
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>Detail levels; Pelroto's grids show no master-detail rows, so the nodes are only kept.</summary>
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public void RefreshDataSource() => mainView?.RefreshData();
        TextBox findBox;
        /// <summary>A search box over the grid; each change of its text is passed on.</summary>
        internal void ShowFindBox(Action<string> apply)
        {
            if (findBox != null) { findBox.Parent.Visible = true; findBox.Focus(); return; }
            var strip = new Panel { Dock = DockStyle.Top, Height = 28, Padding = new Padding(4) };
            findBox = new TextBox { Dock = DockStyle.Fill };
            findBox.TextChanged += (s, e) => apply(findBox.Text);
            findBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) { findBox.Text = ""; strip.Visible = false; } };
            strip.Controls.Add(findBox);
            strip.Controls.Add(new Label { Text = "Ara:", Dock = DockStyle.Left, AutoSize = true, TextAlign = ContentAlignment.MiddleLeft });
            Controls.Add(strip);
            strip.BringToFront();
            Grid.BringToFront();
            findBox.Focus();
        }
        internal event KeyEventHandler GridKeyDown;
        public void BeginInit() { }
        public void EndInit() => mainView?.OnDataSourceChanged();
        Helpers.EditorHelper Helpers.IViewController.EditorHelper { get; } = new Helpers.EditorHelper();
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); mainView?.ApplyLayout(); }
    }

    public class ViewRepositoryCollection : List<BaseView> { }
    public class RepositoryItemCollection : List<RepositoryItem> { }
}

namespace DevExpress.XtraGrid.Helpers
{
    public interface IViewController
    {
        EditorHelper EditorHelper { get; }
    }

    public class EditorHelper
    {
        /// <summary>Draws a cell's text as its editor would.</summary>
        public void DrawCellEdit(Views.Grid.Drawing.GridViewDrawArgs args, RepositoryItem editor, XtraEditors.ViewInfo.BaseEditViewInfo viewInfo, AppearanceObject appearance, Point location)
        {
            // The editor argument is ignored and only the view info's DisplayText is drawn, as
            // plain text in the given appearance. DevExpress paints the cell through the editor's
            // own painter, so a check edit, for example, draws its check box.
            var r = new Rectangle(location, new Size(Math.Max(0, args.Bounds.Right - location.X), Math.Max(0, args.Bounds.Bottom - location.Y)));
            appearance.DrawString(args.Cache, viewInfo?.DisplayText ?? "", r);
        }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo
    {
        public object EditValue { get; set; }
        public string DisplayText { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.Drawing
{
    public class GridViewDrawArgs
    {
        public GridViewDrawArgs(GraphicsCache cache, GridViewInfo viewInfo, Rectangle bounds) { Cache = cache; ViewInfo = viewInfo; Bounds = bounds; }
        public GraphicsCache Cache { get; }
        public GridViewInfo ViewInfo { get; }
        public Rectangle Bounds { get; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith, DoesNotContain, DoesNotEqual }

    public class OptionsColumnFilter
    {
        public AutoFilterCondition AutoFilterCondition { get; set; }
        public bool AllowFilter { get; set; } = true;
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class OptionsColumn
    {
        internal Action Changed;
        bool allowEdit = true, readOnly;
        public bool AllowEdit { get => allowEdit; set { allowEdit = value; Changed?.Invoke(); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed?.Invoke(); } }
    }


    /// <summary>A column of a GridView, bound to FieldName.</summary>
    public class GridColumn : Component
    {
        string caption;
        int width = 75, groupIndex = -1;
        ColumnSortOrder sortOrder;
        RepositoryItem columnEdit;
        internal GridView view;
        internal Type fieldType;
        public GridColumn()
        {
            Summary = new GridColumnSummaryItemCollection(this);
            OptionsColumn.Changed = () => view?.LayoutChanged();
        }
        public string FieldName { get; set; } = "";
        public string Name { get; set; } = "";
        public string Caption { get => caption ?? SplitName(FieldName); set { caption = value; view?.LayoutChanged(); } }
        /// <summary>
        /// The field name is returned unchanged in this stub, so a column bound to "UnitPrice" is
        /// captioned "UnitPrice". DevExpress splits a Pascal-case field name into words for the
        /// default caption and shows "Unit Price".
        /// </summary>
        static string SplitName(string s) => s ?? "";
        public GridView View => view;
        public Type ColumnType => fieldType ?? typeof(object);
        public int Width { get => width; set { width = value; view?.LayoutChanged(); } }
        public bool Visible { get => view != null && view.visibleColumns.Contains(this); set => view?.SetColumnVisible(this, value, -1); }
        public int VisibleIndex { get => view == null ? -1 : view.visibleColumns.IndexOf(this); set => view?.SetColumnVisible(this, value >= 0, value); }
        public int GroupIndex { get => groupIndex; set { groupIndex = value; view?.DataChanged(); } }
        public ColumnSortOrder SortOrder { get => sortOrder; set { sortOrder = value; view?.DataChanged(); } }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public string AccessibleDescription { get; set; }
        /// <summary>The column's first total summary (an empty one when it has none).</summary>
        public GridColumnSummaryItem SummaryItem => Summary.Count > 0 ? Summary[0] : new GridColumnSummaryItem();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; view?.LayoutChanged(); } }
        public GridColumnSummaryItemCollection Summary { get; }
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        readonly List<GridColumn> list = new List<GridColumn>();
        readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }
        public int Count => list.Count;
        public GridColumn this[int index] => list[index];
        /// <summary>The column bound to the field (or named so); null when there is none.</summary>
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? list.FirstOrDefault(c => c.Name == fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => list.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public GridColumn Add(GridColumn column)
        {
            column.view = view;
            list.Add(column);
            view.BindColumn(column);
            view.LayoutChanged();
            return column;
        }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public void Remove(GridColumn column)
        {
            if (column == null || !list.Remove(column)) return;
            view.visibleColumns.Remove(column);
            column.view = null;
            view.DataChanged();
        }
        public void Clear()
        {
            foreach (var c in list) c.view = null;
            list.Clear();
            view.visibleColumns.Clear();
            view.DataChanged();
        }
        public IEnumerator<GridColumn> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class GridColumnReadOnlyCollection : List<GridColumn> { }
}

namespace DevExpress.XtraGrid
{
    /// <summary>A total summary shown in the footer under its column.</summary>
    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
        /// <summary>The total over the view's rows, computed when read, also with the footer hidden.</summary>
        public object SummaryValue { get { Column?.view?.RefreshTotals(); return summaryValue; } internal set => summaryValue = value; }
        object summaryValue;
        /// <summary>The column whose view computes this total (none for group summaries).</summary>
        internal GridColumn Column;
        /// <summary>Position in its collection (a column's summaries or the group summaries).</summary>
        public int Index { get; internal set; } = -1;
        public string GetDisplayText(object value)
        {
            if (value == null) return "";
            var f = new FormatInfo { FormatString = string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat };
            return f.Format(value);
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridColumnSummaryItemCollection : List<GridColumnSummaryItem>
    {
        readonly GridColumn column;
        internal GridColumnSummaryItemCollection(GridColumn column) { this.column = column; }
        public new GridColumnSummaryItem Add(GridColumnSummaryItem item) { item.Index = Count; item.Column = column; base.Add(item); column.view?.LayoutChanged(); return item; }
        public GridColumnSummaryItem Add(SummaryItemType summaryType, string fieldName, string displayFormat) => Add(new GridColumnSummaryItem(summaryType, fieldName, displayFormat));
        public GridColumnSummaryItem Add(SummaryItemType summaryType) => Add(summaryType, column.FieldName, null);
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridGroupSummaryItemCollection : List<GridGroupSummaryItem>
    {
        readonly GridView view;
        internal GridGroupSummaryItemCollection(GridView view) { this.view = view; }
        public new GridGroupSummaryItem Add(GridGroupSummaryItem item) { item.Index = Count; base.Add(item); view.LayoutChanged(); return item; }
    }

    public class GridLevelNode
    {
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
        public string RelationName { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>Base of the grid views: a Component bound to a GridControl.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; } = "";
        internal abstract void OnDataSourceChanged();
        internal abstract void ApplyLayout();
        public abstract void RefreshData();
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    /// <summary>The value cell of a group row: its text and appearance.</summary>
    public class RowGroupRowCellEventArgs : EventArgs
    {
        public RowGroupRowCellEventArgs(int rowHandle, GridColumn column, GridGroupRowInfo groupRow, string displayText, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; GroupRow = groupRow; DisplayText = displayText; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public GridGroupRowInfo GroupRow { get; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowGroupRowCellEventHandler(object sender, RowGroupRowCellEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>Custom-draw arguments of a whole row object (a group row).</summary>
    public class RowObjectCustomDrawEventArgs : EventArgs
    {
        public RowObjectCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, object info) { Cache = cache; Bounds = bounds; Appearance = appearance; Info = info; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public object Info { get; }
        public int RowHandle { get; internal set; }
        public bool Handled { get; set; }
    }
    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText, GridCellInfo cell)
        {
            Cache = cache; Bounds = bounds; Appearance = appearance; RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; Cell = cell;
        }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public object Cell { get; }
        public bool Handled { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Row, RowCell, GroupRow, Column, ColumnPanel, RowIndicator, Footer, EmptyRow }

    public class GridHitInfo
    {
        public Point HitPoint { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public GridView View { get; internal set; }
        public bool InRow => HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.GroupRow || HitTest == GridHitTest.RowIndicator;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InDataRow => InRow && RowHandle >= 0;
        public bool InGroupRow => HitTest == GridHitTest.GroupRow;
        public bool InColumnPanel => HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel;
        public bool InFooter => HitTest == GridHitTest.Footer;
    }

    /// <summary>A group row being drawn: its text can be replaced and its appearance changed.</summary>
    public class GridGroupRowInfo
    {
        public int RowHandle { get; internal set; }
        public int Level { get; internal set; }
        public GridColumn Column { get; internal set; }
        public object EditValue { get; internal set; }
        public string GroupValueText { get; internal set; }
        public string GroupText { get; set; }
        public bool IsExpanded { get; internal set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class GridCellInfo
    {
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
        public RepositoryItem Editor { get; internal set; }
        public XtraEditors.ViewInfo.BaseEditViewInfo ViewInfo { get; internal set; }
        public Rectangle CellValueRect { get; internal set; }
    }

    public class GridViewInfo
    {
        internal GridViewInfo(GridView view) { View = view; }
        public GridView View { get; }
    }
}
