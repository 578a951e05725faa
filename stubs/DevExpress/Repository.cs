// Stand-in for DevExpress (commercial, not served) over System.Windows.Forms: the editors'
// Properties objects (DevExpress.XtraEditors.Repository) and the small types of
// DevExpress.XtraEditors.Controls. Options are kept and applied to the hosted WinForms control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, Delete, OK, Close, Plus, Minus }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum PictureStoreMode { Default, Image, ByteArray }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum ProgressViewStyle { Solid, Broken }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>The designers' full form: kind, caption, width, enabled, visible, left side, image, shortcut, four appearances, tool tip, tag, super tip, tool tip anchor.</summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions,
            KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered, AppearanceObject appearancePressed, AppearanceObject appearanceDisabled,
            string toolTip, object tag, object superTip, ToolTipAnchor toolTipAnchor) : this(kind)
        {
            // The four appearances, the super tip and the tool tip anchor are taken as arguments
            // but dropped, and this EditorButton has no properties to hold them, whereas the
            // DevExpress EditorButton keeps each of them.
            Caption = caption ?? ""; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; ImageOptions = imageOptions ?? new EditorButtonImageOptions();
            Shortcut = shortcut; ToolTip = toolTip ?? ""; Tag = tag;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool IsLeft { get; set; }
        public int Width { get; set; }
        public string ToolTip { get; set; } = "";
        public object Tag { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public EditorButtonImageOptions ImageOptions { get; private set; } = new EditorButtonImageOptions();
    }

    public class EditorButtonImageOptions : ImageOptions { }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description ?? ""; }
        public object Value { get; set; }
        public string Description { get; set; } = "";
        public bool Enabled { get; set; } = true;
    }

    public class RadioGroupItemCollection : List<RadioGroupItem>
    {
        internal event EventHandler Changed;
        /// <summary>
        /// In this stub only Add, AddRange and Clear raise Changed. Insert, Remove, indexer writes,
        /// and any call made through a List&lt;RadioGroupItem&gt; reference change the items
        /// without notice, so the owning RepositoryItemRadioGroup is not told. The DevExpress
        /// collection reports every change.
        /// </summary>
        public new void Add(RadioGroupItem item) { base.Add(item); Changed?.Invoke(this, EventArgs.Empty); }
        public new void AddRange(IEnumerable<RadioGroupItem> items) { base.AddRange(items); Changed?.Invoke(this, EventArgs.Empty); }
        public new void Clear() { base.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>An item of a CheckedListBoxControl; its check state is the control's.</summary>
    public class CheckedListBoxItem
    {
        CheckState state;
        internal CheckedListBox Owner;
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, CheckState checkState) { Value = value; state = checkState; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState
        {
            get { int i = Owner?.Items.IndexOf(this) ?? -1; return i >= 0 ? Owner.GetItemCheckState(i) : state; }
            set { state = value; int i = Owner?.Items.IndexOf(this) ?? -1; if (i >= 0) Owner.SetItemCheckState(i, value); }
        }
        public override string ToString() => Description ?? Convert.ToString(Value) ?? "";
    }

    /// <summary>Arguments of GridView.ValidatingEditor: the value being written; Valid=false refuses it.</summary>
    public class BaseContainerValidateEditorEventArgs : CancelEventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class EditorButtonCollection : List<EditorButton>
    {
        internal event EventHandler Changed;
        /// <summary>
        /// Here only AddRange raises Changed. Add, Insert, Remove, Clear and indexer writes alter
        /// the buttons silently, so RepositoryItemButtonEdit does not pass them on, unlike the
        /// DevExpress collection, which reports each change.
        /// </summary>
        public new void AddRange(IEnumerable<EditorButton> buttons) { base.AddRange(buttons); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class QueryResultValueEventArgs : EventArgs
    {
        public object Value { get; set; }
    }
    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);

    public class BeforeShowMenuEventArgs : EventArgs
    {
        public BeforeShowMenuEventArgs(DXPopupMenu menu, Point location) { Menu = menu; Location = location; }
        public DXPopupMenu Menu { get; }
        public Point Location { get; }
    }
    public delegate void BeforeShowMenuEventHandler(object sender, BeforeShowMenuEventArgs e);

    public class ComboBoxItemCollection : List<object>
    {
        internal event EventHandler Changed;
        /// <summary>
        /// Only Add and AddRange raise Changed in this stub. Removing, inserting, clearing or
        /// replacing items leaves RepositoryItemComboBox unaware of the change, while the
        /// DevExpress item collection reports all of these.
        /// </summary>
        public new void Add(object item) { base.Add(item); Changed?.Invoke(this, EventArgs.Empty); }
        public new void AddRange(IEnumerable<object> items) { base.AddRange(items); Changed?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Simple, Regular, RegEx, Numeric, DateTime, DateTimeAdvancingCaret, Custom }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
    }

    /// <summary>Mask settings as name/value pairs: "MaskManagerType" (NumericMaskManager = numeric) and "mask" (the format).</summary>
    public class MaskSettings
    {
        readonly MaskProperties mask;
        readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        internal MaskSettings(MaskProperties mask) { this.mask = mask; }
        public void Set(string name, object value)
        {
            values[name] = value;
            if (string.Equals(name, "MaskManagerType", StringComparison.OrdinalIgnoreCase) && value as Type == typeof(Data.Mask.NumericMaskManager)) { mask.MaskType = MaskType.Numeric; mask.UseMaskAsDisplayFormat = true; }
            else if (string.Equals(name, "mask", StringComparison.OrdinalIgnoreCase)) mask.EditMask = Convert.ToString(value);
        }
        public object Get(string name) => values.TryGetValue(name, out var v) ? v : null;
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum GridLookUpSearchMode { None, AutoComplete, AutoFilter, AutoSuggest }
    public enum GridLookUpViewType { Default, GridView }

    /// <summary>Options of an editor (or of a grid column's in-place editor).</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly, autoHeight = true, allowFocused = true;
        BorderStyles borderStyle;
        public RepositoryItem() { Appearance.Changed += (s, e) => OnChanged(); }
        internal BaseEdit OwnerEdit { get; set; }
        public string Name { get; set; } = "";
        internal event EventHandler Changed;
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        protected void Set<T>(ref T field, T value) { field = value; OnChanged(); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool ReadOnly { get => readOnly; set => Set(ref readOnly, value); }
        public bool AutoHeight { get => autoHeight; set => Set(ref autoHeight, value); }
        public bool AllowFocused { get => allowFocused; set => Set(ref allowFocused, value); }
        public BorderStyles BorderStyle { get => borderStyle; set => Set(ref borderStyle, value); }
        public event CustomDisplayTextEventHandler CustomDisplayText;
        internal string RaiseCustomDisplayText(object value, string text)
        {
            if (CustomDisplayText == null) return text;
            var e = new CustomDisplayTextEventArgs(value, text);
            CustomDisplayText(this, e);
            return e.DisplayText;
        }
        public void BeginInit() { }
        public void EndInit() => OnChanged();
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        string nullValuePrompt, nullText = "";
        bool showPromptFocused, promptForEmpty;
        char passwordChar;
        CharacterCasing characterCasing;
        TextEditStyles textEditStyle;
        public string NullValuePrompt { get => nullValuePrompt; set => Set(ref nullValuePrompt, value); }
        public bool ShowNullValuePromptWhenFocused { get => showPromptFocused; set => Set(ref showPromptFocused, value); }
        public bool NullValuePromptShowForEmptyValue { get => promptForEmpty; set => Set(ref promptForEmpty, value); }
        public string NullText { get => nullText; set => Set(ref nullText, value); }
        public char PasswordChar { get => passwordChar; set => Set(ref passwordChar, value); }
        int maxLength;
        public int MaxLength { get => maxLength; set => Set(ref maxLength, value); }
        public CharacterCasing CharacterCasing { get => characterCasing; set => Set(ref characterCasing, value); }
        public TextEditStyles TextEditStyle { get => textEditStyle; set => Set(ref textEditStyle, value); }
        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();
        Mask.MaskSettings maskSettings;
        public Mask.MaskSettings MaskSettings => maskSettings ?? (maskSettings = new Mask.MaskSettings(Mask));
        /// <summary>Numeric masks with UseMaskAsDisplayFormat show numbers in the mask's format ("n2").</summary>
        internal string FormatMasked(object value, string text)
        {
            if (!Mask.UseMaskAsDisplayFormat || Mask.MaskType != XtraEditors.Mask.MaskType.Numeric || string.IsNullOrEmpty(Mask.EditMask)) return text;
            if (value == null || value == DBNull.Value || value is string) return text;
            try { return Convert.ToDecimal(value).ToString(Mask.EditMask, System.Globalization.CultureInfo.CurrentCulture); } catch { return text; }
        }
        public event BeforeShowMenuEventHandler BeforeShowMenu;
        internal void RaiseBeforeShowMenu(object sender, BeforeShowMenuEventArgs e) => BeforeShowMenu?.Invoke(sender, e);
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { Buttons.Changed += (s, e) => OnChanged(); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool ShowPopupShadow { get; set; } = true;
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OnChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.Changed += (s, e) => OnChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    /// <summary>Options of a GridLookUpEdit: the rows (DataSource), the value and display fields and the popup view.</summary>
    public class RepositoryItemGridLookUpEdit : RepositoryItemPopupBase
    {
        public bool AutoComplete { get; set; } = true;
        public GridLookUpSearchMode SearchMode { get; set; }
        public GridLookUpViewType ViewType { get; set; }
        DefaultBoolean acceptEditorTextAsNewValue = DefaultBoolean.Default;
        /// <summary>Typed text that matches no row becomes the value; the text is typed in the editor, so True opens it for typing.</summary>
        public DefaultBoolean AcceptEditorTextAsNewValue
        {
            get => acceptEditorTextAsNewValue;
            set { acceptEditorTextAsNewValue = value; if (value == DefaultBoolean.True) TextEditStyle = TextEditStyles.Standard; }
        }
        object dataSource;
        string valueMember = "", displayMember = "";
        XtraGrid.Views.Grid.GridView popupView;
        public object DataSource { get => dataSource; set { dataSource = value; RefreshOwner(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; RefreshOwner(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; RefreshOwner(); } }
        public XtraGrid.Views.Grid.GridView PopupView { get => popupView ?? (popupView = new XtraGrid.Views.Grid.GridView()); set => popupView = value; }
        public XtraGrid.Views.Grid.GridView View { get => PopupView; set => PopupView = value; }
        void RefreshOwner() => (OwnerEdit as GridLookUpEdit)?.RefreshText();

        IList Rows => dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
        internal int RowCount => Rows?.Count ?? 0;
        internal object GetRowObject(int index) => Rows[index];
        internal object GetRowValue(int index, string field)
        {
            if (string.IsNullOrEmpty(field)) return Rows[index];
            var props = ListBindingHelper.GetListItemProperties(dataSource);
            return props[field]?.GetValue(Rows[index]);
        }
        internal int FindRowIndex(object value)
        {
            var rows = Rows;
            if (rows == null || value == null || value == DBNull.Value) return -1;
            for (int i = 0; i < rows.Count; i++)
            {
                var v = GetRowValue(i, valueMember);
                if (Equals(v, value) || (v != null && v != DBNull.Value && v.ToString() == value.ToString())) return i;
            }
            return -1;
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        /// <summary>Options of the time part of the calendar; Pelroto only gives it its buttons.</summary>
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set => Set(ref caption, value ?? ""); }
        public HorzAlignment GlyphAlignment { get; set; }
        public VertAlignment GlyphVerticalAlignment { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        /// <summary>Text shown while there is no picture.</summary>
        public string NullText { get; set; } = "";
        PictureSizeMode sizeMode;
        bool showMenu = true;
        public PictureSizeMode SizeMode { get => sizeMode; set => Set(ref sizeMode, value); }
        public PictureStoreMode PictureStoreMode { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public bool ShowMenu { get => showMenu; set => Set(ref showMenu, value); }
    }

    /// <summary>A grid cell editor that draws the value as a bar from 0 to Maximum.</summary>
    public class RepositoryItemProgressBar : RepositoryItem
    {
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public bool ShowTitle { get; set; }
    }
}
