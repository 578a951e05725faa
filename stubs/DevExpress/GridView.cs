// Stand-in for DevExpress (commercial, not served) over System.Windows.Forms: GridView, the view
// that turns its GridControl's DataSource into rows (filter, sort, groups, summaries, selection)
// and drives the hosted DataGridView.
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
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Turns the GridControl's data source into an ordered row model and fills the hosted
    /// DataGridView from it through CellValueNeeded and the paint and click handlers hooked up in
    /// Attach. EnsureData rebuilds the filtered and sorted data order, the group rows and the
    /// display list whenever a change has marked the data dirty, and the display list maps grid
    /// rows to row handles. Option objects, column changes and data changes all lead to
    /// LayoutChanged, which posts a single ApplyLayout to the control's message loop to rebuild the
    /// columns and the row count. Selection is kept as the set of selected list items, so it
    /// outlasts re-sorting, and focus falls back to a remembered handle while no grid is attached.
    /// </summary>
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum GridMenuType { User, Summary, Column, Group, Row, AutoFilter }
    public enum NewItemRowPosition { None, Top, Bottom }

    public abstract class GridOptionsBase
    {
        internal Action Changed;
        protected void Set<T>(ref T field, T value) { field = value; Changed?.Invoke(); }
    }

    public class GridOptionsView : GridOptionsBase
    {
        bool showFooter, showGroupPanel = true, showViewCaption, showAutoFilterRow, columnAutoWidth = true, showIndicator = true;
        NewItemRowPosition newItemRowPosition;
        /// <summary>
        /// ShowFilterPanelMode is only stored and no filter panel is drawn here, whereas DevExpress
        /// shows a filter panel under the rows.
        /// </summary>
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public NewItemRowPosition NewItemRowPosition { get => newItemRowPosition; set => Set(ref newItemRowPosition, value); }
        public bool ShowFooter { get => showFooter; set => Set(ref showFooter, value); }
        /// <summary>
        /// No group panel is drawn here, whatever this holds; in DevExpress it shows the strip
        /// above the column headers where columns are dragged to group by them.
        /// </summary>
        public bool ShowGroupPanel { get => showGroupPanel; set => Set(ref showGroupPanel, value); }
        public bool ShowViewCaption { get => showViewCaption; set => Set(ref showViewCaption, value); }
        public bool ShowAutoFilterRow { get => showAutoFilterRow; set => Set(ref showAutoFilterRow, value); }
        public bool ColumnAutoWidth { get => columnAutoWidth; set => Set(ref columnAutoWidth, value); }
        public bool ShowIndicator { get => showIndicator; set => Set(ref showIndicator, value); }
    }

    public class GridOptionsSelection : GridOptionsBase
    {
        bool multiSelect;
        GridMultiSelectMode mode;
        public bool MultiSelect { get => multiSelect; set => Set(ref multiSelect, value); }
        public GridMultiSelectMode MultiSelectMode { get => mode; set => Set(ref mode, value); }
        /// <summary>
        /// EnableAppearanceFocusedCell is stored but never read here, so the DataGridView paints
        /// the focused cell as usual; DevExpress uses it to turn the focused cell's own appearance
        /// on or off.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public DefaultBoolean ShowCheckBoxSelectorInGroupRow { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; } = DefaultBoolean.Default;
        public bool UseIndicatorForSelection { get; set; } = true;
        /// <summary>
        /// CheckBoxSelectorColumnWidth is never read here: ApplyLayout gives the selector column a
        /// fixed width of 24, whereas DevExpress sizes that column from this value.
        /// </summary>
        public int CheckBoxSelectorColumnWidth { get; set; } = 24;
    }

    public class GridOptionsBehavior : GridOptionsBase
    {
        bool editable = true, readOnly;
        public bool Editable { get => editable; set => Set(ref editable, value); }
        public bool ReadOnly { get => readOnly; set => Set(ref readOnly, value); }
        DefaultBoolean allowAddRows = DefaultBoolean.Default, allowDeleteRows = DefaultBoolean.Default;
        public DefaultBoolean AllowAddRows { get => allowAddRows; set => Set(ref allowAddRows, value); }
        public DefaultBoolean AllowDeleteRows { get => allowDeleteRows; set => Set(ref allowDeleteRows, value); }
    }

    public class GridOptionsEditForm { public int PopupEditFormWidth { get; set; } }
    public class GridOptionsPrint { public bool UsePrintStyles { get; set; } }
    /// <summary>
    /// AllowSort is not consulted in this stub: a left click on a header always sorts, whereas in
    /// DevExpress false stops users from sorting by clicking column headers.
    /// </summary>
    public class GridOptionsCustomization { public bool AllowSort { get; set; } = true; }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        readonly GridView view;
        internal GridColumnSortInfoCollection(GridView view) { this.view = view; }
        /// <summary>Sorts the view by the given columns, in order.</summary>
        public new void AddRange(IEnumerable<GridColumnSortInfo> items)
        {
            base.AddRange(items);
            view.BeginSort();
            foreach (var i in this) if (i.Column != null) i.Column.SortOrder = i.SortOrder;
            view.EndSort();
        }
        public new void Clear() { base.Clear(); view.ClearSorting(); }
    }

    /// <summary>Custom draw of a column header: colours may be changed (Info.AllowColoring) or the drawing done (Handled).</summary>
    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, GridColumn column, AppearanceObject appearance) { Cache = cache; Bounds = bounds; Column = column; Appearance = appearance; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
        public HeaderObjectInfoArgs Info { get; } = new HeaderObjectInfoArgs();
        public bool Handled { get; set; }
    }
    public delegate void ColumnHeaderCustomDrawEventHandler(object sender, ColumnHeaderCustomDrawEventArgs e);
    public class HeaderObjectInfoArgs
    {
        public bool AllowColoring { get; set; }
        public string Caption { get; set; }
    }

    /// <summary>Custom draw of a footer cell (a column's total summary).</summary>
    public class FooterCellCustomDrawEventArgs : EventArgs
    {
        readonly Action<FooterCellCustomDrawEventArgs> defaultDraw;
        public FooterCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, int rowHandle, GridColumn column, GridFooterCellInfoArgs info, AppearanceObject appearance, Action<FooterCellCustomDrawEventArgs> defaultDraw)
        {
            Cache = cache; Bounds = bounds; RowHandle = rowHandle; Column = column; Info = info; Appearance = appearance; this.defaultDraw = defaultDraw;
        }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public GridFooterCellInfoArgs Info { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
        /// <summary>Draws the cell as the grid would (with the current appearance).</summary>
        public void DefaultDraw() => defaultDraw?.Invoke(this);
    }
    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);
    public class GridFooterCellInfoArgs
    {
        public GridSummaryItem SummaryItem { get; internal set; }
        public string DisplayText { get; set; }
        public object Value { get; internal set; }
    }

    /// <summary>Custom draw of the row indicator (the row header at the left).</summary>
    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, int rowHandle, AppearanceObject appearance, IndicatorObjectInfoArgs info) { Cache = cache; Bounds = bounds; RowHandle = rowHandle; Appearance = appearance; Info = info; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        public IndicatorObjectInfoArgs Info { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
    public class IndicatorObjectInfoArgs
    {
        public IndicatorKind Kind { get; internal set; }
        public string DisplayText { get; set; }
    }

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class GridViewAppearances
    {
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; CellValue = cellValue; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowClickEventArgs : DXMouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    /// <summary>The menu of a grid's right click; handlers add DXMenuItems to it.</summary>
    public class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(GridView view) { View = view; }
        public GridView View { get; }
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, GridViewMenu menu, GridHitInfo hitInfo, Point point) { MenuType = menuType; Menu = menu; HitInfo = hitInfo; Point = point; }
        public GridMenuType MenuType { get; }
        public GridViewMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; }
        public Point Point { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    /// <summary>The tabular view. Row handles: data rows 0..DataRowCount-1 in view order, group rows negative.</summary>
    public class GridView : BaseView
    {
        // Row model.
        IList list;
        PropertyDescriptorCollection props;
        IBindingList boundList;
        readonly List<int> dataOrder = new List<int>();
        readonly List<GroupRow> groups = new List<GroupRow>();
        readonly List<int> display = new List<int>();
        readonly HashSet<object> selected = new HashSet<object>();
        readonly Dictionary<string, bool> expanded = new Dictionary<string, bool>();
        readonly Dictionary<GridColumn, string> autoFilter = new Dictionary<GridColumn, string>();
        internal readonly List<GridColumn> visibleColumns = new List<GridColumn>();
        bool dataDirty = true, layoutPending;
        int lastFocused = GridControl.InvalidRowHandle, sortLock;
        // DevExpress keeps the check-box selector column in this private field; screens reach it by reflection to set its width.
        GridColumn checkboxSelectorColumn = null;
        string lastGrouping = "";
        DataGridView boundGrid;

        class GroupRow
        {
            public int Handle, Level, First, Last;
            public GridColumn Column;
            public object Value;
            public string Key;
        }

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            GroupSummary = new GridGroupSummaryItemCollection(this);
            OptionsView.Changed = OptionsSelection.Changed = OptionsBehavior.Changed = LayoutChanged;
            SortInfo = new GridColumnSortInfoCollection(this);
            Appearance.HeaderPanel.Changed += (s, e) => LayoutChanged();
            Appearance.Row.Changed += (s, e) => LayoutChanged();
        }
        public GridView(IContainer container) : this() { container?.Add(this); }

        public GridColumnCollection Columns { get; }
        public GridGroupSummaryItemCollection GroupSummary { get; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        /// <summary>
        /// FocusRectStyle is stored only, and the DataGridView draws its own focus; DevExpress uses
        /// it to choose whether a cell, a row or no focus rectangle is drawn.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridColumnSortInfoCollection SortInfo { get; }
        /// <summary>Height of master-detail rows; Pelroto's grids show no details.</summary>
        public int DetailHeight { get; set; } = 350;
        int indicatorWidth = -1;
        public int IndicatorWidth { get => indicatorWidth; set { indicatorWidth = value; LayoutChanged(); } }
        string viewCaption = "";
        int columnPanelRowHeight = -1;
        public string ViewCaption { get => viewCaption; set { viewCaption = value ?? ""; LayoutChanged(); } }
        public int ColumnPanelRowHeight { get => columnPanelRowHeight; set { columnPanelRowHeight = value; LayoutChanged(); } }
        int rowHeight = -1;
        public int RowHeight { get => rowHeight; set { rowHeight = value; LayoutChanged(); } }
        /// <summary>Ends the cell edit in progress, writing its value; called while that value is
        /// being pushed (from ValidatingEditor or CellValueChanged) it neither pushes nor validates again.</summary>
        public bool CloseEditor() => boundGrid == null || pushing || boundGrid.EndEdit();
        bool pushing;

        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event EventHandler DoubleClick;
        public event RowClickEventHandler RowClick;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event EventHandler EndGrouping;
        public event SelectionChangedEventHandler SelectionChanged;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        /// <summary>Group footers are not drawn (group summaries show in the group row), so this is never raised.</summary>
        public event FooterCellCustomDrawEventHandler CustomDrawRowFooterCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event RowGroupRowCellEventHandler CustomDrawGroupRowCell;
        public event InitNewRowEventHandler InitNewRow;
        public event XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event KeyEventHandler KeyDown;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler EndSorting;

        // ---------- data ----------
        internal override void OnDataSourceChanged()
        {
            if (boundList != null) boundList.ListChanged -= List_ListChanged;
            object ds = GridControl?.DataSource;
            if (ds is DataSet set && set.Tables.Count > 0) ds = set.Tables[0];
            list = ds == null ? null : ListBindingHelper.GetList(ds) as IList;
            props = ds == null ? null : ListBindingHelper.GetListItemProperties(ds);
            boundList = list as IBindingList;
            if (boundList != null) boundList.ListChanged += List_ListChanged;
            selected.Clear();
            autoFilter.Clear();
            initialFocus = false;
            focusedWithoutGrid = GridControl.InvalidRowHandle;
            if (props != null)
            {
                if (Columns.Count == 0) PopulateColumns();
                else foreach (var c in Columns) BindColumn(c);
            }
            DataChanged();
            // New rows focus their first row and raise FocusedRowChanged, once the code that bound
            // them has run, so that a master grid's handler finds its detail grids bound.
            if (!focusPosted && GridControl != null && GridControl.IsHandleCreated) { focusPosted = true; GridControl.BeginInvoke((Action)NewRowsFocused); }
        }
        bool focusPosted;
        void NewRowsFocused()
        {
            if (!focusPosted) return;
            focusPosted = false;
            int now = FocusedRowHandle, prev = lastFocused;
            if (now >= 0 && !IsDataRow(now)) now = GridControl.InvalidRowHandle;
            lastFocused = now;
            if (now != GridControl.InvalidRowHandle || prev != now) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
        }

        void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged && !dataDirty) { totalsDirty = true; Invalidate(); return; }
            DataChanged();
        }

        internal void BindColumn(GridColumn c)
        {
            var p = props?[c.FieldName];
            if (p != null) c.fieldType = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
        }

        /// <summary>Creates one visible column per field of the data source.</summary>
        public void PopulateColumns()
        {
            if (props == null) return;
            foreach (PropertyDescriptor p in props)
            {
                // A collection property is a detail level, not a column.
                if (Columns.ColumnByFieldName(p.Name) != null || (typeof(IList).IsAssignableFrom(p.PropertyType) && !p.PropertyType.IsArray)) continue;
                // Model properties name their caption with [Display(Name, ResourceType)]; AutoGenerateField = false
                // makes no column, [Editable(false)] a read-only one.
                var display = p.Attributes.OfType<System.ComponentModel.DataAnnotations.DisplayAttribute>().FirstOrDefault();
                if (display?.GetAutoGenerateField() == false) continue;
                var c = Columns.Add(new GridColumn { FieldName = p.Name, Name = "col" + p.Name });
                c.OptionsColumn.ReadOnly = p.Attributes.OfType<System.ComponentModel.DataAnnotations.EditableAttribute>().Any(a => !a.AllowEdit);
                if (display != null) c.Caption = display.GetName();
                // A DataTable's columns are captioned by DataColumn.Caption.
                else if (list is System.Data.DataView dv && dv.Table.Columns[p.Name] is System.Data.DataColumn dc && dc.Caption != dc.ColumnName) c.Caption = dc.Caption;
                c.Visible = true;
            }
            DataChanged();
        }

        internal void DataChanged() { dataDirty = true; totalsDirty = true; LayoutChanged(); }
        bool totalsDirty = true;

        void EnsureData()
        {
            if (!dataDirty) return;
            dataDirty = false;
            dataOrder.Clear(); groups.Clear(); display.Clear();
            if (list == null) return;
            var filters = autoFilter.Where(f => !string.IsNullOrEmpty(f.Value) && f.Key.view == this).ToList();
            var compare = CultureInfo.CurrentCulture.CompareInfo;
            for (int i = 0; i < list.Count; i++)
            {
                bool ok = true;
                foreach (var f in filters)
                {
                    var v = GetListValue(i, f.Key.FieldName);
                    string text = f.Key.DisplayFormat.FormatString.Length > 0 ? f.Key.DisplayFormat.Format(v) : Convert.ToString(v, CultureInfo.CurrentCulture);
                    bool match = f.Key.OptionsFilter.AutoFilterCondition == AutoFilterCondition.Equals
                        ? text != null && compare.Compare(text.Trim(), f.Value.Trim(), CompareOptions.IgnoreCase) == 0
                        : text != null && compare.IndexOf(text, f.Value, CompareOptions.IgnoreCase) >= 0;
                    if (!match) { ok = false; break; }
                }
                // The find panel's text must appear in one of the visible columns.
                if (ok && !string.IsNullOrEmpty(findText))
                    ok = visibleColumns.Any(c => { var t = Convert.ToString(GetListValue(i, c.FieldName), CultureInfo.CurrentCulture); return t != null && compare.IndexOf(t, findText, CompareOptions.IgnoreCase) >= 0; });
                if (ok) dataOrder.Add(i);
            }
            var grouped = GroupedColumns;
            var sortCols = grouped.Concat(Columns.Where(c => c.GroupIndex < 0 && c.SortOrder != ColumnSortOrder.None)).ToList();
            if (sortCols.Count > 0)
            {
                var keyed = dataOrder.Select((idx, pos) => new { idx, pos }).ToList();
                keyed.Sort((a, b) =>
                {
                    foreach (var c in sortCols)
                    {
                        int r = CompareValues(GetListValue(a.idx, c.FieldName), GetListValue(b.idx, c.FieldName));
                        if (r != 0) return c.SortOrder == ColumnSortOrder.Descending ? -r : r;
                    }
                    return a.pos.CompareTo(b.pos);
                });
                dataOrder.Clear();
                dataOrder.AddRange(keyed.Select(k => k.idx));
            }
            if (grouped.Count == 0) { for (int h = 0; h < dataOrder.Count; h++) display.Add(h); return; }
            BuildGroups(grouped, 0, 0, dataOrder.Count, "", true);
        }

        void BuildGroups(GridColumnReadOnlyCollection grouped, int level, int start, int end, string parentKey, bool visible)
        {
            int i = start;
            while (i < end)
            {
                object v = GetListValue(dataOrder[i], grouped[level].FieldName);
                int j = i + 1;
                while (j < end && CompareValues(GetListValue(dataOrder[j], grouped[level].FieldName), v) == 0) j++;
                var g = new GroupRow { Handle = -(groups.Count + 1), Level = level, First = i, Last = j - 1, Column = grouped[level], Value = v, Key = parentKey + "\u0001" + Convert.ToString(v, CultureInfo.InvariantCulture) };
                groups.Add(g);
                if (visible) display.Add(g.Handle);
                bool open = visible && expanded.TryGetValue(g.Key, out bool e) && e;
                if (level + 1 < grouped.Count) BuildGroups(grouped, level + 1, i, j, g.Key, open);
                else if (open) for (int h = i; h < j; h++) display.Add(h);
                i = j;
            }
        }

        static int CompareValues(object a, object b)
        {
            bool na = a == null || a == DBNull.Value, nb = b == null || b == DBNull.Value;
            if (na || nb) return na == nb ? 0 : na ? -1 : 1;
            if (a is string sa && b is string sb) return string.Compare(sa, sb, CultureInfo.CurrentCulture, CompareOptions.IgnoreCase);
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            try { return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b)); }
            catch { return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture); }
        }

        object GetListValue(int index, string field)
        {
            var item = list[index];
            if (item is DataRowView drv) return drv.Row.Table.Columns.Contains(field) ? drv.Row[field] : null;
            return props?[field]?.GetValue(item);
        }

        GroupRow GetGroup(int handle) { int k = -handle - 1; return k >= 0 && k < groups.Count ? groups[k] : null; }

        public GridColumnReadOnlyCollection GroupedColumns
        {
            get
            {
                var r = new GridColumnReadOnlyCollection();
                r.AddRange(Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex));
                return r;
            }
        }

        public int DataRowCount { get { EnsureData(); return dataOrder.Count; } }
        public int RowCount { get { EnsureData(); return dataOrder.Count + groups.Count; } }
        public bool IsDataRow(int rowHandle) { EnsureData(); return rowHandle >= 0 && rowHandle < dataOrder.Count; }
        public bool IsGroupRow(int rowHandle) { EnsureData(); return rowHandle < 0 && GetGroup(rowHandle) != null; }
        public bool IsFilterRow(int rowHandle) => rowHandle == GridControl.AutoFilterRowHandle;
        public bool IsValidRowHandle(int rowHandle) => IsDataRow(rowHandle) || IsGroupRow(rowHandle) || IsFilterRow(rowHandle);
        public int GetDataSourceRowIndex(int rowHandle) { EnsureData(); return rowHandle >= 0 && rowHandle < dataOrder.Count ? dataOrder[rowHandle] : -1; }
        public int GetRowHandle(int dataSourceIndex) { EnsureData(); int h = dataOrder.IndexOf(dataSourceIndex); return h < 0 ? GridControl.InvalidRowHandle : h; }

        public object GetRow(int rowHandle)
        {
            int i = GetDataSourceRowIndex(rowHandle);
            return i < 0 ? null : list[i];
        }
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            EnsureData();
            if (rowHandle == GridControl.AutoFilterRowHandle)
            {
                var c = Columns[fieldName];
                return c != null && autoFilter.TryGetValue(c, out var f) ? f : null;
            }
            if (rowHandle < 0)
            {
                var g = GetGroup(rowHandle);
                return g != null && string.Equals(g.Column.FieldName, fieldName, StringComparison.OrdinalIgnoreCase) ? g.Value : null;
            }
            int i = GetDataSourceRowIndex(rowHandle);
            return i < 0 ? null : GetListValue(i, Columns[fieldName]?.FieldName ?? fieldName);
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);

        static Type GridColumnClass(GridColumn c) => c.ColumnType == typeof(bool) ? typeof(DataGridViewCheckBoxColumn) : c.ColumnEdit is RepositoryItemGridLookUpEdit ? typeof(DataGridViewComboBoxColumn)
            : typeof(Image).IsAssignableFrom(c.ColumnType) ? typeof(DataGridViewImageColumn) : typeof(DataGridViewTextBoxColumn);

        internal static string DisplayText(GridColumn column, object value)
        {
            if (column.ColumnEdit is RepositoryItemGridLookUpEdit lu)
            {
                int i = lu.FindRowIndex(value);
                return lu.RaiseCustomDisplayText(value, i < 0 ? (value == null || value == DBNull.Value ? lu.NullText : value.ToString()) : Convert.ToString(lu.GetRowValue(i, lu.DisplayMember)));
            }
            string text = column.DisplayFormat.Format(value);
            return column.ColumnEdit != null ? column.ColumnEdit.RaiseCustomDisplayText(value, text) : text;
        }

        /// <summary>Writes a cell (the auto-filter row sets the column's filter) and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var column = Columns[fieldName];
            if (rowHandle == GridControl.AutoFilterRowHandle)
            {
                if (column != null) { autoFilter[column] = value == null || value == DBNull.Value ? null : value.ToString(); DataChanged(); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }
                return;
            }
            int i = GetDataSourceRowIndex(rowHandle);
            if (i < 0) return;
            var item = list[i];
            string field = column?.FieldName ?? fieldName;
            if (item is DataRowView drv) drv.Row[field] = value ?? DBNull.Value;
            else props?[field]?.SetValue(item, value);
            totalsDirty = true;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            Invalidate();
        }
        // A null column (e.g. a view whose columns were cleared) sets nothing, as in DevExpress.
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetRowCellValue(rowHandle, column.FieldName, value); }

        /// <summary>The handle of the first data row whose field equals the value, or InvalidRowHandle.</summary>
        public int LocateByValue(string fieldName, object value)
        {
            EnsureData();
            for (int h = 0; h < dataOrder.Count; h++)
            {
                var v = GetListValue(dataOrder[h], fieldName);
                if (Equals(v, value) || (v != null && value != null && v.ToString() == value.ToString())) return h;
            }
            return GridControl.InvalidRowHandle;
        }

        public override void RefreshData() => DataChanged();

        // ---------- find panel ----------
        string findText;
        /// <summary>Shows a search box over the grid; what is typed filters the rows (ApplyFindFilter).</summary>
        public void ShowFindPanel()
        {
            if (GridControl == null) return;
            GridControl.ShowFindBox(ApplyFindFilter);
        }
        public void ApplyFindFilter(string text) { findText = string.IsNullOrWhiteSpace(text) ? null : text.Trim(); DataChanged(); }

        // ---------- rows ----------
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);
        public GridColumn FocusedColumn
        {
            get => boundGrid?.CurrentCell != null ? boundGrid.Columns[boundGrid.CurrentCell.ColumnIndex].Tag as GridColumn : focusedColumn ?? visibleColumns.FirstOrDefault();
            set
            {
                focusedColumn = value;
                if (boundGrid?.CurrentCell == null || value == null) return;
                foreach (DataGridViewColumn c in boundGrid.Columns) if (c.Tag == value) { boundGrid.CurrentCell = boundGrid.Rows[boundGrid.CurrentCell.RowIndex].Cells[c.Index]; break; }
            }
        }
        GridColumn focusedColumn;
        public void MoveNext() => MoveBy(1);
        public void MovePrev() => MoveBy(-1);
        void MoveBy(int step)
        {
            EnsureData();
            int k = display.IndexOf(FocusedRowHandle) + step;
            if (k >= 0 && k < display.Count) FocusedRowHandle = display[k];
        }
        /// <summary>Scrolls the row into view.</summary>
        public void MakeRowVisible(int rowHandle)
        {
            EnsureData();
            int r = GridRowOf(rowHandle);
            if (boundGrid == null || r < 0 || r >= boundGrid.RowCount) return;
            if (r < boundGrid.FirstDisplayedScrollingRowIndex || r >= boundGrid.FirstDisplayedScrollingRowIndex + boundGrid.DisplayedRowCount(false))
                try { boundGrid.FirstDisplayedScrollingRowIndex = r; } catch (InvalidOperationException) { }
        }
        /// <summary>Removes the data row from the data source.</summary>
        public void DeleteRow(int rowHandle)
        {
            int i = GetDataSourceRowIndex(rowHandle);
            if (i < 0) return;
            if (list[i] is DataRowView drv) drv.Delete();
            else if (!list.IsFixedSize && !list.IsReadOnly) list.RemoveAt(i);
            DataChanged();
        }
        /// <summary>Ends the edit of the focused row, writing it to the data source.</summary>
        public bool UpdateCurrentRow()
        {
            CloseEditor();
            if (GetFocusedRow() is IEditableObject row) row.EndEdit();
            return true;
        }
        int selectionLock;
        List<object> selectionAtBegin;
        public void BeginSelection() { if (selectionLock++ == 0) selectionAtBegin = selected.Cast<object>().ToList(); }
        public void EndSelection()
        {
            if (selectionLock > 0 && --selectionLock == 0 && selectionAtBegin != null && !(selectionAtBegin.Count == selected.Count && selectionAtBegin.All(o => selected.Contains(o))))
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }

        // ---------- groups ----------
        /// <summary>The first data row of a group row (or the handle itself for a data row).</summary>
        public int GetDataRowHandleByGroupRowHandle(int rowHandle) { EnsureData(); var g = GetGroup(rowHandle); return g == null ? rowHandle : g.First; }
        public object GetGroupRowValue(int rowHandle) { EnsureData(); return GetGroup(rowHandle)?.Value; }
        /// <summary>Children of a group row: its sub-group rows, or the data rows of the last level.</summary>
        List<int> ChildHandles(int groupHandle)
        {
            EnsureData();
            var g = GetGroup(groupHandle);
            if (g == null) return new List<int>();
            var subs = groups.Where(x => x.Level == g.Level + 1 && x.First >= g.First && x.Last <= g.Last).Select(x => x.Handle).ToList();
            return subs.Count > 0 ? subs : Enumerable.Range(g.First, g.Last - g.First + 1).ToList();
        }
        public int GetChildRowCount(int rowHandle) => ChildHandles(rowHandle).Count;
        public int GetChildRowHandle(int rowHandle, int childIndex)
        {
            var c = ChildHandles(rowHandle);
            return childIndex >= 0 && childIndex < c.Count ? c[childIndex] : GridControl.InvalidRowHandle;
        }

        // ---------- new item row ----------
        bool NewItemRowShown => OptionsView.NewItemRowPosition != NewItemRowPosition.None && OptionsBehavior.AllowAddRows == DefaultBoolean.True && boundList != null && boundList.AllowNew;
        /// <summary>Adds a row to the data source (from the new item row), raises InitNewRow and focuses it.</summary>
        internal int AddNewRow()
        {
            if (boundList == null || !boundList.AllowNew) return GridControl.InvalidRowHandle;
            var item = boundList.AddNew();
            if (item is IEditableObject e) e.EndEdit();
            DataChanged();
            EnsureData();
            int h = dataOrder.IndexOf(list.IndexOf(item));
            if (h < 0) return GridControl.InvalidRowHandle;
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(h));
            return h;
        }
        /// <summary>
        /// The row handle is ignored and the whole grid and footer are repainted, where DevExpress
        /// refreshes only the given row.
        /// </summary>
        public void RefreshRow(int rowHandle) => Invalidate();

        // ---------- sorting and grouping ----------
        /// <summary>Grouping changes between BeginSort and EndSort raise EndGrouping once, at EndSort.</summary>
        public void BeginSort() => sortLock++;
        public void EndSort() { if (sortLock > 0) sortLock--; DataChanged(); CheckGrouping(); if (sortLock == 0) EndSorting?.Invoke(this, EventArgs.Empty); }
        public void ClearGrouping() { foreach (var c in Columns) c.GroupIndex = -1; CheckGrouping(); }
        public void ClearSorting() { foreach (var c in Columns) if (c.GroupIndex < 0) c.SortOrder = ColumnSortOrder.None; }
        void CheckGrouping()
        {
            if (sortLock > 0) return;
            string now = string.Join("|", GroupedColumns.Select(c => c.FieldName));
            if (now == lastGrouping) return;
            lastGrouping = now;
            EndGrouping?.Invoke(this, EventArgs.Empty);
        }
        public void ExpandAllGroups() { EnsureData(); foreach (var g in groups) expanded[g.Key] = true; DataChanged(); }
        public void CollapseAllGroups() { expanded.Clear(); DataChanged(); }
        void ToggleGroup(int handle) { var g = GetGroup(handle); if (g == null) return; expanded[g.Key] = !(expanded.TryGetValue(g.Key, out bool e) && e); DataChanged(); }

        // ---------- selection and focus ----------
        bool CheckBoxSelect => OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;

        public int[] GetSelectedRows()
        {
            EnsureData();
            if (!OptionsSelection.MultiSelect) return IsValidRowHandle(FocusedRowHandle) ? new[] { FocusedRowHandle } : new int[0];
            if (!CheckBoxSelect) SyncGridSelection();
            var r = new List<int>();
            for (int h = 0; h < dataOrder.Count; h++) if (selected.Contains(list[dataOrder[h]])) r.Add(h);
            return r.ToArray();
        }
        void SyncGridSelection()
        {
            if (boundGrid == null) return;
            selected.Clear();
            foreach (int index in boundGrid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct())
            {
                int h = HandleAt(index);
                if (h >= 0 && h < dataOrder.Count) selected.Add(list[dataOrder[h]]);
            }
        }
        public void SelectRow(int rowHandle)
        {
            EnsureData();
            if (rowHandle >= 0 && rowHandle < dataOrder.Count) selected.Add(list[dataOrder[rowHandle]]);
            else if (GetGroup(rowHandle) is GroupRow g) for (int h = g.First; h <= g.Last; h++) selected.Add(list[dataOrder[h]]);
            else return;
            if (selectionLock == 0) SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Add, rowHandle));
            Invalidate();
        }
        public void UnselectRow(int rowHandle)
        {
            EnsureData();
            if (rowHandle >= 0 && rowHandle < dataOrder.Count) selected.Remove(list[dataOrder[rowHandle]]);
            else if (GetGroup(rowHandle) is GroupRow g) for (int h = g.First; h <= g.Last; h++) selected.Remove(list[dataOrder[h]]);
            if (selectionLock == 0) SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Remove, rowHandle));
            Invalidate();
        }
        public void ClearSelection() { selected.Clear(); boundGrid?.ClearSelection(); if (selectionLock == 0) SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle)); Invalidate(); }
        public bool IsRowSelected(int rowHandle)
        {
            EnsureData();
            if (rowHandle >= 0 && rowHandle < dataOrder.Count) return selected.Contains(list[dataOrder[rowHandle]]);
            var g = GetGroup(rowHandle);
            if (g == null) return false;
            for (int h = g.First; h <= g.Last; h++) if (!selected.Contains(list[dataOrder[h]])) return false;
            return true;
        }

        int FilterRows => OptionsView.ShowAutoFilterRow ? 1 : 0;
        int HandleAt(int gridRow)
        {
            EnsureData();
            if (gridRow < 0) return GridControl.InvalidRowHandle;
            if (FilterRows == 1 && gridRow == 0) return GridControl.AutoFilterRowHandle;
            int k = gridRow - FilterRows;
            return k < display.Count ? display[k] : k == display.Count && NewItemRowShown ? GridControl.NewItemRowHandle : GridControl.InvalidRowHandle;
        }
        int GridRowOf(int handle)
        {
            if (handle == GridControl.AutoFilterRowHandle) return FilterRows == 1 ? 0 : -1;
            if (handle == GridControl.NewItemRowHandle) return NewItemRowShown ? display.Count + FilterRows : -1;
            int k = display.IndexOf(handle);
            return k < 0 ? -1 : k + FilterRows;
        }

        int focusedWithoutGrid = GridControl.InvalidRowHandle;
        public int FocusedRowHandle
        {
            get
            {
                EnsureData();
                if (boundGrid?.CurrentCell != null) return HandleAt(boundGrid.CurrentCell.RowIndex);
                if (focusedWithoutGrid == GridControl.InvalidRowHandle && dataOrder.Count > 0) return display.Count > 0 ? display[0] : 0;
                // A view whose data went empty has no focused data row.
                return dataOrder.Count == 0 && focusedWithoutGrid >= 0 ? GridControl.InvalidRowHandle : focusedWithoutGrid;
            }
            set
            {
                EnsureData();
                // A row that the code focuses after binding new rows is focused instead of their first.
                if (focusPosted) { focusPosted = false; lastFocused = GridControl.InvalidRowHandle; }
                if (value >= 0 && value < dataOrder.Count && groups.Count > 0 && display.IndexOf(value) < 0)
                {
                    // A row inside collapsed groups is shown by expanding them.
                    foreach (var p in groups.Where(x => x.First <= value && value <= x.Last)) expanded[p.Key] = true;
                    dataDirty = true; EnsureData(); ApplyRows();
                }
                focusedWithoutGrid = value;
                int r = GridRowOf(value);
                if (boundGrid != null && r >= 0 && r < boundGrid.RowCount && boundGrid.Columns.Count > 0)
                {
                    var col = boundGrid.CurrentCell?.ColumnIndex ?? FirstVisibleGridColumn();
                    if (col >= 0) boundGrid.CurrentCell = boundGrid.Rows[r].Cells[col];
                }
                RaiseFocusedRowChanged();
            }
        }
        int FirstVisibleGridColumn() { foreach (DataGridViewColumn c in boundGrid.Columns) if (c.Visible) return c.Index; return -1; }
        void RaiseFocusedRowChanged()
        {
            int now = FocusedRowHandle;
            // While the rows of a new, shorter data source are being laid out the grid's current
            // cell can still stand on a row the data no longer has: no data row is focused then.
            if (now >= 0 && !IsDataRow(now)) now = GridControl.InvalidRowHandle;
            if (now == lastFocused) return;
            int prev = lastFocused;
            lastFocused = now;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
        }

        // ---------- hit test ----------
        /// <summary>What lies under a point given in GridControl client coordinates.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo { View = this, HitPoint = pt };
            if (boundGrid == null) return info;
            var p = new Point(pt.X - boundGrid.Left, pt.Y - boundGrid.Top);
            if (GridControl.Footer.Visible && GridControl.Footer.Bounds.Contains(pt)) { info.HitTest = GridHitTest.Footer; return info; }
            var h = boundGrid.HitTest(p.X, p.Y);
            info.Column = h.ColumnIndex >= 0 ? boundGrid.Columns[h.ColumnIndex].Tag as GridColumn : null;
            switch (h.Type)
            {
                case DataGridViewHitTestType.ColumnHeader: info.HitTest = info.Column != null ? GridHitTest.Column : GridHitTest.ColumnPanel; break;
                case DataGridViewHitTestType.Cell:
                case DataGridViewHitTestType.RowHeader:
                    info.RowHandle = HandleAt(h.RowIndex);
                    info.HitTest = IsGroupRow(info.RowHandle) ? GridHitTest.GroupRow : h.Type == DataGridViewHitTestType.RowHeader ? GridHitTest.RowIndicator : GridHitTest.RowCell;
                    break;
                default: info.HitTest = GridHitTest.EmptyRow; break;
            }
            return info;
        }
        public GridViewInfo GetViewInfo() => new GridViewInfo(this);

        // ---------- columns ----------
        internal void SetColumnVisible(GridColumn c, bool visible, int index)
        {
            visibleColumns.Remove(c);
            if (visible) visibleColumns.Insert(index < 0 || index > visibleColumns.Count ? visibleColumns.Count : index, c);
            LayoutChanged();
        }
        public void BestFitColumns()
        {
            if (boundGrid == null || !boundGrid.IsHandleCreated) { bestFitPending = true; return; }
            ApplyLayout();
            boundGrid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
            foreach (DataGridViewColumn gc in boundGrid.Columns) if (gc.Tag is GridColumn c) c.Width = gc.Width;
        }
        bool bestFitPending;

        // ---------- layout save / restore ----------
        /// <summary>Writes column order, width, visibility, grouping and sorting to an XML file.</summary>
        public void SaveLayoutToXml(string xmlFile)
        {
            new XElement("GridLayout", new XAttribute("View", Name ?? ""),
                Columns.Select(c => new XElement("Column", new XAttribute("FieldName", c.FieldName), new XAttribute("Visible", c.Visible),
                    new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width), new XAttribute("GroupIndex", c.GroupIndex),
                    new XAttribute("SortOrder", c.SortOrder)))).Save(xmlFile);
        }
        public void RestoreLayoutFromXml(string xmlFile)
        {
            var cols = XElement.Load(xmlFile).Elements("Column").ToList();
            BeginSort();
            foreach (var e in cols.OrderBy(e => (int)e.Attribute("VisibleIndex")))
            {
                var c = Columns.ColumnByFieldName((string)e.Attribute("FieldName"));
                if (c == null) continue;
                c.Width = (int)e.Attribute("Width");
                c.GroupIndex = (int)e.Attribute("GroupIndex");
                c.SortOrder = (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), (string)e.Attribute("SortOrder"));
                SetColumnVisible(c, (bool)e.Attribute("Visible"), (int)e.Attribute("VisibleIndex"));
            }
            EndSort();
        }

        // ---------- summaries ----------
        object ComputeSummary(GridSummaryItem item, int first, int last, bool group, int groupHandle)
        {
            string field = item.FieldName;
            if (item.SummaryType == SummaryItemType.Custom)
            {
                var e = new CustomSummaryEventArgs { SummaryProcess = CustomSummaryProcess.Start, Item = item, IsGroupSummary = group, GroupRowHandle = groupHandle };
                CustomSummaryCalculate?.Invoke(this, e);
                e.SummaryProcess = CustomSummaryProcess.Calculate;
                for (int h = first; h <= last && !e.TotalValueReady; h++)
                {
                    e.RowHandle = h;
                    e.FieldValue = GetListValue(dataOrder[h], field);
                    CustomSummaryCalculate?.Invoke(this, e);
                }
                e.SummaryProcess = CustomSummaryProcess.Finalize;
                CustomSummaryCalculate?.Invoke(this, e);
                return e.TotalValue;
            }
            if (item.SummaryType == SummaryItemType.Count) return last - first + 1;
            var values = new List<object>();
            for (int h = first; h <= last; h++)
            {
                var v = string.IsNullOrEmpty(field) ? null : GetListValue(dataOrder[h], field);
                if (v != null && v != DBNull.Value) values.Add(v);
            }
            switch (item.SummaryType)
            {
                case SummaryItemType.Sum: return values.Count == 0 ? 0m : values.Sum(v => ToDecimal(v));
                case SummaryItemType.Average: return values.Count == 0 ? (object)null : values.Average(v => ToDecimal(v));
                case SummaryItemType.Min: return values.Count == 0 ? null : values.Aggregate((a, b) => CompareValues(a, b) <= 0 ? a : b);
                case SummaryItemType.Max: return values.Count == 0 ? null : values.Aggregate((a, b) => CompareValues(a, b) >= 0 ? a : b);
                default: return null;
            }
        }
        static decimal ToDecimal(object v) { try { return Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch { return 0m; } }

        internal void RefreshTotals() { EnsureData(); UpdateTotals(); }
        void UpdateTotals()
        {
            if (!totalsDirty) return;
            totalsDirty = false;
            foreach (var c in Columns)
                foreach (var s in c.Summary)
                    s.SummaryValue = ComputeSummary(s, 0, dataOrder.Count - 1, false, 0);
        }

        string GroupText(GroupRow g)
        {
            string valueText = DisplayText(g.Column, g.Value);
            string text = g.Column.Caption + ": " + valueText;
            foreach (var s in GroupSummary)
            {
                var v = ComputeSummary(s, g.First, g.Last, true, g.Handle);
                string name = s.ShowInGroupColumnFooter?.Caption ?? s.FieldName;
                text += " (" + name + ": " + s.GetDisplayText(v) + ")";
            }
            return text;
        }

        // ---------- the DataGridView ----------
        internal void LayoutChanged()
        {
            if (GridControl == null || GridControl.MainView != this) return;
            if (!GridControl.IsHandleCreated) return;
            if (layoutPending) return;
            layoutPending = true;
            GridControl.BeginInvoke((Action)ApplyLayout);
        }
        void Invalidate() { boundGrid?.Invalidate(); GridControl?.Footer.Invalidate(); }

        internal override void ApplyLayout()
        {
            layoutPending = false;
            if (GridControl == null || GridControl.MainView != this) return;
            var dgv = GridControl.Grid;
            if (boundGrid != dgv) Attach(dgv);
            EnsureData();
            var gcCaption = GridControl.Caption;
            gcCaption.Visible = OptionsView.ShowViewCaption && ViewCaption.Length > 0;
            gcCaption.Text = ViewCaption;
            gcCaption.Font = Appearance.ViewCaption.GetFont(GridControl.Font);
            gcCaption.ForeColor = Appearance.ViewCaption.ForeColor.IsEmpty ? SystemColors.ControlText : Appearance.ViewCaption.ForeColor;
            gcCaption.Height = gcCaption.Font.Height + 10;
            dgv.RowHeadersVisible = OptionsView.ShowIndicator;
            if (IndicatorWidth > 0) dgv.RowHeadersWidth = Math.Max(4, IndicatorWidth);
            if (Appearance.HeaderPanel.HasFont) dgv.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
            if (Appearance.Row.HasFont) dgv.DefaultCellStyle.Font = Appearance.Row.Font;
            dgv.MultiSelect = OptionsSelection.MultiSelect && !CheckBoxSelect;
            dgv.SelectionMode = OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            dgv.ColumnHeadersHeight = ColumnPanelRowHeight > 0 ? ColumnPanelRowHeight : dgv.Font.Height + 9;
            dgv.RowTemplate.Height = RowHeight > 0 ? RowHeight : dgv.Font.Height + 9;
            dgv.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;

            var wanted = new List<GridColumn>();
            if (CheckBoxSelect) wanted.Add(null);
            wanted.AddRange(visibleColumns.Where(c => c.GroupIndex < 0));
            bool same = dgv.Columns.Count == wanted.Count && wanted.Select((c, i) => dgv.Columns[i].Tag == (object)c && (c == null || dgv.Columns[i].HeaderText == c.Caption && dgv.Columns[i].GetType() == GridColumnClass(c))).All(x => x);
            if (!same)
            {
                if (dgv.IsCurrentCellInEditMode) dgv.EndEdit();
                // No current cell and no scroll first: Mono keeps its current cell and its first
                // painted column (first_col_index) across Columns.Clear and paints from them, which
                // fails once fewer columns come back.
                dgv.CurrentCell = null;
                if (dgv.HorizontalScrollingOffset != 0) dgv.HorizontalScrollingOffset = 0;
                typeof(DataGridView).GetField("first_col_index", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.SetValue(dgv, 0);
                dgv.RowCount = 0;
                dgv.Columns.Clear();
                foreach (var c in wanted)
                {
                    DataGridViewColumn col;
                    if (c == null) col = new DataGridViewCheckBoxColumn { Name = "__selector", HeaderText = "", Width = 24, AutoSizeMode = DataGridViewAutoSizeColumnMode.None, Resizable = DataGridViewTriState.False };
                    else if (c.ColumnType == typeof(bool)) col = new DataGridViewCheckBoxColumn { HeaderText = c.Caption, Width = c.Width };
                    else if (c.ColumnEdit is RepositoryItemGridLookUpEdit lu)
                    {
                        // The lookup's rows as value/text pairs; the cell shows the text of its value.
                        var items = Enumerable.Range(0, lu.RowCount).Select(i => new KeyValuePair<object, string>(lu.GetRowValue(i, lu.ValueMember), Convert.ToString(lu.GetRowValue(i, lu.DisplayMember)))).ToList();
                        col = new DataGridViewComboBoxColumn { HeaderText = c.Caption, Width = c.Width, DataSource = items, ValueMember = "Key", DisplayMember = "Value", DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
                    }
                    // A picture is drawn, fitted to its cell.
                    else if (GridColumnClass(c) == typeof(DataGridViewImageColumn)) col = new DataGridViewImageColumn { HeaderText = c.Caption, Width = c.Width, ImageLayout = DataGridViewImageCellLayout.Zoom };
                    else col = new DataGridViewTextBoxColumn { HeaderText = c.Caption, Width = c.Width };
                    col.Tag = c;
                    col.SortMode = c == null ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Programmatic;
                    if (c != null && c.ColumnType == typeof(bool)) col.SortMode = DataGridViewColumnSortMode.Programmatic;
                    dgv.Columns.Add(col);
                }
            }
            foreach (DataGridViewColumn col in dgv.Columns)
                if (col.Tag is GridColumn c)
                {
                    col.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : c.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                    if (!OptionsView.ColumnAutoWidth && col.Width != c.Width) col.Width = Math.Max(c.Width, 5);
                    if (!c.AppearanceCell.TextOptions.HAlignment.Equals(HorzAlignment.Default) || c.ColumnType.IsPrimitive || c.ColumnType == typeof(decimal))
                        col.DefaultCellStyle.Alignment = c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter
                            : c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Near || (c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Default && c.ColumnType == typeof(bool)) ? DataGridViewContentAlignment.MiddleLeft : DataGridViewContentAlignment.MiddleRight;
                }
            ApplyRows();
            bool footer = OptionsView.ShowFooter;
            GridControl.Footer.Visible = footer;
            GridControl.Footer.Height = dgv.Font.Height + 10;
            totalsDirty = true;
            if (bestFitPending) { bestFitPending = false; BestFitColumns(); }
            Invalidate();
            if (!initialFocus && dgv.IsHandleCreated) dgv.BeginInvoke((Action)SetInitialFocus);
        }

        /// <summary>The DataGridView puts its current cell on its first row once shown; the wanted row is focused again.</summary>
        void SetInitialFocus()
        {
            if (initialFocus || display.Count == 0) return;
            initialFocus = true;
            int want = IsValidRowHandle(focusedWithoutGrid) && focusedWithoutGrid != GridControl.AutoFilterRowHandle ? focusedWithoutGrid : display[0];
            if (FocusedRowHandle != want) FocusedRowHandle = want;
        }
        bool initialFocus;

        void ApplyRows()
        {
            if (boundGrid == null) return;
            int focused = focusPosted ? GridControl.InvalidRowHandle : lastFocused;
            int rows = display.Count + FilterRows + (NewItemRowShown ? 1 : 0);
            if (boundGrid.RowCount != rows)
            {
                if (boundGrid.IsCurrentCellInEditMode) boundGrid.EndEdit();
                // Rows.Clear, not RowCount = 0, and no rows without columns: Mono's RowCount setter
                // fails once the columns are gone (an empty result, or a new one still unbound).
                boundGrid.Rows.Clear();
                if (rows > 0 && boundGrid.Columns.Count > 0) boundGrid.RowCount = rows;
            }
            boundGrid.Invalidate();
            if (focused == GridControl.InvalidRowHandle && display.Count > 0) focused = focusedWithoutGrid != GridControl.InvalidRowHandle ? focusedWithoutGrid : display[0];
            if (focused != GridControl.InvalidRowHandle)
            {
                int r = GridRowOf(focused);
                if (r >= 0 && boundGrid.Columns.Count > 0 && FirstVisibleGridColumn() >= 0) { try { boundGrid.CurrentCell = boundGrid.Rows[r].Cells[boundGrid.CurrentCell?.ColumnIndex ?? FirstVisibleGridColumn()]; } catch (InvalidOperationException) { } }
            }
        }

        void Attach(DataGridView dgv)
        {
            boundGrid = dgv;
            dgv.CellValueNeeded += Dgv_CellValueNeeded;
            dgv.CellValuePushed += Dgv_CellValuePushed;
            dgv.CellFormatting += Dgv_CellFormatting;
            dgv.CellPainting += Dgv_CellPainting;
            dgv.RowPrePaint += Dgv_RowPrePaint;
            dgv.CellBeginEdit += Dgv_CellBeginEdit;
            // A tick is taken at once (mono's check box cell keeps it until the current cell moves on).
            dgv.CellContentClick += (s, e) => { if (dgv.CurrentCell is DataGridViewCheckBoxCell) dgv.EndEdit(); };
            dgv.CurrentCellChanged += (s, e) => { if (!focusPosted) RaiseFocusedRowChanged(); };
            dgv.ColumnHeaderMouseClick += Dgv_ColumnHeaderMouseClick;
            dgv.CellMouseClick += Dgv_CellMouseClick;
            dgv.MouseDoubleClick += (s, e) => DoubleClick?.Invoke(this, ToControlArgs(e));
            dgv.MouseUp += Dgv_MouseUp;
            dgv.ColumnWidthChanged += (s, e) => { if (e.Column.Tag is GridColumn c && !OptionsView.ColumnAutoWidth) c.Width = e.Column.Width; GridControl.Footer.Invalidate(); };
            dgv.Scroll += (s, e) => GridControl.Footer.Invalidate();
            dgv.DataError += (s, e) => e.ThrowException = false;
            dgv.HandleCreated += (s, e) => { initialFocus = false; dgv.BeginInvoke((Action)SetInitialFocus); };
            GridControl.Footer.Paint += Footer_Paint;
            GridControl.GridKeyDown += (s, e) => { if (GridControl.MainView == this) KeyDown?.Invoke(this, e); };
        }

        DXMouseEventArgs ToControlArgs(MouseEventArgs e) => new DXMouseEventArgs(e.Button, e.Clicks, e.X + boundGrid.Left, e.Y + boundGrid.Top, e.Delta);

        void Dgv_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            int h = HandleAt(e.RowIndex);
            var c = boundGrid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null) { e.Value = h != GridControl.AutoFilterRowHandle && IsRowSelected(h); return; }
            if (h == GridControl.AutoFilterRowHandle) { e.Value = c.ColumnType == typeof(bool) ? null : (object)(autoFilter.TryGetValue(c, out var f) ? f : null); return; }
            if (h < 0) { e.Value = null; return; }
            var v = GetRowCellValue(h, c);
            e.Value = v == DBNull.Value ? null : v;
        }

        void Dgv_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            pushing = true;
            try { PushValue(e); } finally { pushing = false; }
        }

        void PushValue(DataGridViewCellValueEventArgs e)
        {
            int h = HandleAt(e.RowIndex);
            var c = boundGrid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null)
            {
                if (true.Equals(e.Value)) SelectRow(h); else UnselectRow(h);
                return;
            }
            object value = e.Value;
            // Mono's combo cell hands on the chosen item's text: the lookup's value of that text is written.
            if (value is string text && boundGrid.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn combo && combo.DataSource is List<KeyValuePair<object, string>> items)
                value = items.FirstOrDefault(p => p.Value == text).Key ?? value;
            if (h == GridControl.NewItemRowHandle) { h = AddNewRow(); if (h < 0) return; }
            if (h >= 0 && value != null && c.ColumnType != typeof(object) && c.ColumnType != value.GetType())
            {
                try { value = Convert.ChangeType(value, c.ColumnType, CultureInfo.CurrentCulture); } catch { return; }
            }
            if (h >= 0 && ValidatingEditor != null)
            {
                var v = new XtraEditors.Controls.BaseContainerValidateEditorEventArgs(value);
                ValidatingEditor(this, v);
                if (!v.Valid || v.Cancel) { if (!string.IsNullOrEmpty(v.ErrorText)) boundGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = v.ErrorText; return; }
                boundGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "";
                value = v.Value;
            }
            SetRowCellValue(h, c, value);
        }

        void Dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int h = HandleAt(e.RowIndex);
            var c = boundGrid.Columns[e.ColumnIndex].Tag as GridColumn;
            // A group row's box is its own (Dgv_CellMouseClick), not the selector cell under it.
            if (c == null) { e.Cancel = h == GridControl.AutoFilterRowHandle || IsGroupRow(h); return; }
            if (h == GridControl.AutoFilterRowHandle) { e.Cancel = c.ColumnType == typeof(bool); return; }
            e.Cancel = (h < 0 && h != GridControl.NewItemRowHandle) || !OptionsBehavior.Editable || OptionsBehavior.ReadOnly || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly;
        }

        static readonly Image NoImage = new Bitmap(1, 1);
        void Dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int h = HandleAt(e.RowIndex);
            var c = boundGrid.Columns[e.ColumnIndex].Tag as GridColumn;
            // An empty picture cell draws nothing (Mono would draw its error image).
            if (boundGrid.Columns[e.ColumnIndex] is DataGridViewImageColumn && !(e.Value is Image)) { e.Value = NoImage; e.FormattingApplied = true; }
            if (h == GridControl.AutoFilterRowHandle) { e.CellStyle.BackColor = Color.FromArgb(255, 255, 225); return; }
            if (c == null || h < 0) return;
            var value = GetRowCellValue(h, c);
            if (!(boundGrid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) && !(boundGrid.Columns[e.ColumnIndex] is DataGridViewImageColumn))
            {
                e.Value = DisplayText(c, value);
                e.FormattingApplied = true;
            }
            var a = new AppearanceObject();
            a.Assign(c.AppearanceCell);
            RowStyle?.Invoke(this, new RowStyleEventArgs(h, a));
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(h, c, value, a));
            if (!a.BackColor.IsEmpty) e.CellStyle.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.ForeColor;
            if (a.HasFont || a.FontSizeDelta != 0 || a.FontStyleDelta != FontStyle.Regular) e.CellStyle.Font = a.GetFont(boundGrid.Font);
        }

        void Dgv_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 && e.ColumnIndex >= 0) { PaintHeader(e); return; }
            if (e.RowIndex >= 0 && e.ColumnIndex < 0) { PaintIndicator(e); return; }
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var c = boundGrid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null && HandleAt(e.RowIndex) == GridControl.AutoFilterRowHandle) { e.PaintBackground(e.CellBounds, false); e.Handled = true; return; }
            if (!(c?.ColumnEdit is RepositoryItemProgressBar bar)) return;
            int h = HandleAt(e.RowIndex);
            if (h < 0) return;
            e.PaintBackground(e.CellBounds, true);
            var value = GetRowCellValue(h, c);
            decimal v = value == null || value == DBNull.Value ? 0 : ToDecimal(value);
            decimal span = Math.Max(1, bar.Maximum - bar.Minimum);
            var r = Rectangle.Inflate(e.CellBounds, -2, -3);
            int w = (int)(r.Width * Math.Max(0, Math.Min(1, (v - bar.Minimum) / span)));
            using (var b = new SolidBrush(Color.FromArgb(86, 140, 210))) e.Graphics.FillRectangle(b, r.X, r.Y, w, r.Height);
            if (bar.ShowTitle)
            {
                string text = bar.RaiseCustomDisplayText(value, value == null || value == DBNull.Value ? "" : v.ToString("0.##", CultureInfo.CurrentCulture) + "%");
                var fore = bar.Appearance.ForeColor.IsEmpty ? e.CellStyle.ForeColor : (w > r.Width / 2 ? bar.Appearance.ForeColor : e.CellStyle.ForeColor);
                TextRenderer.DrawText(e.Graphics, text ?? "", e.CellStyle.Font, r, fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            e.Handled = true;
        }

        /// <summary>A column header: CustomDrawColumnHeader may recolour it (Info.AllowColoring) or draw it itself.</summary>
        void PaintHeader(DataGridViewCellPaintingEventArgs e)
        {
            if (CustomDrawColumnHeader == null || !(boundGrid.Columns[e.ColumnIndex].Tag is GridColumn c)) return;
            var a = new AppearanceObject();
            a.Assign(Appearance.HeaderPanel);
            using (var cache = new GraphicsCache(e.Graphics))
            {
                var args = new ColumnHeaderCustomDrawEventArgs(cache, e.CellBounds, c, a);
                args.Info.Caption = c.Caption;
                CustomDrawColumnHeader(this, args);
                if (args.Handled) { e.Handled = true; return; }
                if (a.BackColor.IsEmpty && a.ForeColor.IsEmpty) return;
                var back = a.BackColor.IsEmpty ? e.CellStyle.BackColor : a.BackColor;
                using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, e.CellBounds);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width - 1, e.CellBounds.Height - 1);
                TextRenderer.DrawText(e.Graphics, args.Info.Caption ?? "", a.GetFont(e.CellStyle.Font), Rectangle.Inflate(e.CellBounds, -3, 0),
                    a.ForeColor.IsEmpty ? e.CellStyle.ForeColor : a.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.WordBreak);
                e.Handled = true;
            }
        }

        /// <summary>A row's indicator: CustomDrawRowIndicator may draw it (e.g. row numbers).</summary>
        void PaintIndicator(DataGridViewCellPaintingEventArgs e)
        {
            if (CustomDrawRowIndicator == null) return;
            int h = HandleAt(e.RowIndex);
            if (h == GridControl.AutoFilterRowHandle) return;
            e.PaintBackground(e.CellBounds, false);
            var a = new AppearanceObject();
            a.Assign(Appearance.HeaderPanel);
            using (var cache = new GraphicsCache(e.Graphics))
            {
                var info = new IndicatorObjectInfoArgs { Kind = h == GridControl.NewItemRowHandle ? IndicatorKind.NewItemRow : IsGroupRow(h) ? IndicatorKind.Group : IndicatorKind.Row };
                var args = new RowIndicatorCustomDrawEventArgs(cache, e.CellBounds, h, a, info);
                CustomDrawRowIndicator(this, args);
                if (!args.Handled && !string.IsNullOrEmpty(info.DisplayText))
                    TextRenderer.DrawText(e.Graphics, info.DisplayText, a.GetFont(e.CellStyle.Font), e.CellBounds, e.CellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            e.Handled = true;
        }

        void Dgv_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            int h = HandleAt(e.RowIndex);
            var g = GetGroup(h);
            if (h >= 0 || g == null) return;
            var bounds = new Rectangle(e.RowBounds.X + (boundGrid.RowHeadersVisible ? boundGrid.RowHeadersWidth : 0), e.RowBounds.Y, e.RowBounds.Width, e.RowBounds.Height - 1);
            bool open = expanded.TryGetValue(g.Key, out bool x) && x;
            var info = new GridGroupRowInfo { RowHandle = h, Level = g.Level, Column = g.Column, EditValue = g.Value, GroupValueText = DisplayText(g.Column, g.Value), IsExpanded = open };
            info.GroupText = GroupText(g);
            if (CustomDrawGroupRowCell != null)
            {
                // The group's value cell: its text and appearance may be changed.
                var cellArgs = new RowGroupRowCellEventArgs(h, g.Column, info, info.GroupValueText, info.Appearance);
                CustomDrawGroupRowCell(this, cellArgs);
                if (cellArgs.DisplayText != info.GroupValueText) info.GroupText = info.GroupText.Replace(": " + info.GroupValueText, ": " + cellArgs.DisplayText);
            }
            info.Appearance.Assign(Appearance.GroupRow);
            RowStyle?.Invoke(this, new RowStyleEventArgs(h, info.Appearance));
            using (var cache = new GraphicsCache(e.Graphics))
            {
                var args = new RowObjectCustomDrawEventArgs(cache, bounds, info.Appearance, info) { RowHandle = h };
                CustomDrawGroupRow?.Invoke(this, args);
                if (args.Handled) { e.Handled = true; return; }
                using (var b = new SolidBrush(info.Appearance.BackColor.IsEmpty ? SystemColors.Control : info.Appearance.BackColor)) e.Graphics.FillRectangle(b, e.RowBounds);
                int x0 = bounds.X + 4 + g.Level * 16;
                if (CheckBoxSelect && OptionsSelection.ShowCheckBoxSelectorInGroupRow != DefaultBoolean.False)
                {
                    ControlPaint.DrawCheckBox(e.Graphics, x0, bounds.Y + (bounds.Height - 13) / 2, 13, 13, IsRowSelected(h) ? ButtonState.Checked : ButtonState.Normal);
                    x0 += 18;
                }
                TextRenderer.DrawText(e.Graphics, open ? "▾" : "▸", boundGrid.Font, new Rectangle(x0, bounds.Y, 14, bounds.Height), SystemColors.ControlText, TextFormatFlags.VerticalCenter);
                var font = info.Appearance.GetFont(boundGrid.Font);
                var fore = info.Appearance.ForeColor.IsEmpty ? SystemColors.ControlText : info.Appearance.ForeColor;
                TextRenderer.DrawText(e.Graphics, info.GroupText, font, new Rectangle(x0 + 16, bounds.Y, Math.Max(0, bounds.Right - x0 - 16), bounds.Height), fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                e.Graphics.DrawLine(SystemPens.ControlDark, e.RowBounds.Left, e.RowBounds.Bottom - 1, e.RowBounds.Right, e.RowBounds.Bottom - 1);
                if (h == FocusedRowHandle) ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(bounds, -1, -1));
            }
            e.Handled = true;
        }

        void Dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            if (boundGrid.Columns[e.ColumnIndex].Tag == null && OptionsSelection.ShowCheckBoxSelectorInColumnHeader != DefaultBoolean.False)
            {
                // The selector column's header selects every row, or none when all are selected.
                bool all = dataOrder.Count > 0 && GetSelectedRows().Length == dataOrder.Count;
                if (all) ClearSelection(); else { for (int h = 0; h < dataOrder.Count; h++) selected.Add(list[dataOrder[h]]); SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle)); Invalidate(); }
                return;
            }
            if (!(boundGrid.Columns[e.ColumnIndex].Tag is GridColumn c)) return;
            var next = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            foreach (var o in Columns) if (o != c && o.GroupIndex < 0) o.SortOrder = ColumnSortOrder.None;
            c.SortOrder = next;
            EndSorting?.Invoke(this, EventArgs.Empty);
        }

        void Dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.Button != MouseButtons.Left) return;
            int h = HandleAt(e.RowIndex);
            if (IsGroupRow(h))
            {
                var g = GetGroup(h);
                int x0 = (boundGrid.RowHeadersVisible ? boundGrid.RowHeadersWidth : 0) + 4 + g.Level * 16;
                var cell = boundGrid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                int x = cell.X + e.X;
                if (CheckBoxSelect && OptionsSelection.ShowCheckBoxSelectorInGroupRow != DefaultBoolean.False && x >= x0 && x < x0 + 16)
                {
                    if (IsRowSelected(h)) UnselectRow(h); else SelectRow(h);
                }
                else ToggleGroup(h);
                return;
            }
            if (h >= 0) RowClick?.Invoke(this, new RowClickEventArgs(e, h));
        }

        /// <summary>Right click: raises PopupMenuShowing and shows the menu the handlers filled.</summary>
        void Dgv_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            var hit = CalcHitInfo(new Point(e.X + boundGrid.Left, e.Y + boundGrid.Top));
            if (hit.InRow && hit.RowHandle != GridControl.InvalidRowHandle && !(CheckBoxSelect && hit.RowHandle >= 0)) FocusedRowHandle = hit.RowHandle;
            GridMenuType type = hit.InColumnPanel ? GridMenuType.Column : hit.InFooter ? GridMenuType.Summary : hit.InGroupRow ? GridMenuType.Group
                : hit.RowHandle == GridControl.AutoFilterRowHandle ? GridMenuType.AutoFilter : hit.InRow ? GridMenuType.Row : GridMenuType.User;
            var menu = new GridViewMenu(this);
            if (type == GridMenuType.Column && hit.Column != null) AddColumnItems(menu, hit.Column);
            if (type == GridMenuType.Group) { menu.Items.Add(new DXMenuItem("Tümünü Genişlet", (s, a) => ExpandAllGroups())); menu.Items.Add(new DXMenuItem("Tümünü Daralt", (s, a) => CollapseAllGroups())); }
            var args = new PopupMenuShowingEventArgs(type, menu, hit, e.Location);
            PopupMenuShowing?.Invoke(this, args);
            if (args.Allow && args.Menu != null) args.Menu.ShowAt(boundGrid, e.Location);
        }

        void AddColumnItems(GridViewMenu menu, GridColumn c)
        {
            menu.Items.Add(new DXMenuItem("Artan Sırala", (s, a) => { ClearSorting(); c.SortOrder = ColumnSortOrder.Ascending; }));
            menu.Items.Add(new DXMenuItem("Azalan Sırala", (s, a) => { ClearSorting(); c.SortOrder = ColumnSortOrder.Descending; }));
            menu.Items.Add(new DXMenuItem("Sıralamayı Temizle", (s, a) => ClearSorting()));
            if (c.GroupIndex < 0) menu.Items.Add(new DXMenuItem("Bu Sütuna Göre Grupla", (s, a) => { c.GroupIndex = GroupedColumns.Count; CheckGrouping(); ExpandAllGroups(); }) { BeginGroup = true });
            else menu.Items.Add(new DXMenuItem("Gruplamayı Kaldır", (s, a) => { c.GroupIndex = -1; CheckGrouping(); }) { BeginGroup = true });
            menu.Items.Add(new DXMenuItem("Sütunu Gizle", (s, a) => c.Visible = false));
            menu.Items.Add(new DXMenuItem("En Uygun Genişlik", (s, a) => BestFitColumns()) { BeginGroup = true });
        }

        void Footer_Paint(object sender, PaintEventArgs e)
        {
            if (GridControl.MainView != this || boundGrid == null) return;
            EnsureData();
            UpdateTotals();
            var footer = GridControl.Footer;
            var font = Appearance.FooterPanel.GetFont(boundGrid.Font);
            foreach (DataGridViewColumn col in boundGrid.Columns)
            {
                if (!(col.Tag is GridColumn c) || c.Summary.Count == 0 || !col.Displayed) continue;
                var rect = boundGrid.GetColumnDisplayRectangle(col.Index, false);
                var r = new Rectangle(rect.X + boundGrid.Left - footer.Left + 2, 3, rect.Width - 4, footer.Height - 6);
                e.Graphics.FillRectangle(SystemBrushes.Window, r);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r);
                string text = string.Join(" ", c.Summary.Select(s => s.GetDisplayText(s.SummaryValue)));
                if (CustomDrawFooterCell != null)
                {
                    var a = new AppearanceObject();
                    a.Assign(Appearance.FooterPanel);
                    var info = new GridFooterCellInfoArgs { SummaryItem = c.Summary.FirstOrDefault(), Value = c.Summary.FirstOrDefault()?.SummaryValue, DisplayText = text };
                    using (var cache = new GraphicsCache(e.Graphics))
                    {
                        var args = new FooterCellCustomDrawEventArgs(cache, r, GridControl.InvalidRowHandle, c, info, a, x => DrawFooterText(x.Graphics, x.Info.DisplayText, x.Appearance, x.Bounds, font));
                        CustomDrawFooterCell(this, args);
                        if (!args.Handled) DrawFooterText(e.Graphics, info.DisplayText, a, r, font);
                    }
                    continue;
                }
                TextRenderer.DrawText(e.Graphics, text, font, r, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Right | TextFormatFlags.EndEllipsis);
            }
        }

        static void DrawFooterText(Graphics g, string text, AppearanceObject a, Rectangle r, Font font)
        {
            if (!a.BackColor.IsEmpty) using (var b = new SolidBrush(a.BackColor)) g.FillRectangle(b, r);
            var flags = a.TextOptions.ToFlags(HorzAlignment.Far);
            TextRenderer.DrawText(g, text ?? "", a.GetFont(font), r, a.ForeColor.IsEmpty ? SystemColors.ControlText : a.ForeColor, flags | TextFormatFlags.EndEllipsis);
        }
    }
}
