// Stand-in for DevExpress (commercial, not served) over System.Windows.Forms: the XtraEditors
// controls Pelroto calls. Each editor hosts the matching WinForms control and keeps EditValue.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    /// <summary>A control whose look editors may share (a LayoutControl); kept, not applied.</summary>
    public interface IStyleController { }

    /// <summary>A Label whose Appearance sets its font, colours and text layout.</summary>
    public class LabelControl : Label
    {
        public IStyleController StyleController { get; set; }
        LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple;
            // Only two states are kept, so Default reads back as NoBorder and every other style as
            // Simple; DevExpress returns the style that was set.
            set => base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; FitHeight(); }
        }
        internal void ApplyAppearance()
        {
            if (Appearance.HasFont || Appearance.FontSizeDelta != 0 || Appearance.FontStyleDelta != FontStyle.Regular) Font = Appearance.GetFont(null);
            if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
            var t = Appearance.TextOptions;
            int row = t.VAlignment == VertAlignment.Center ? 1 : t.VAlignment == VertAlignment.Bottom ? 2 : 0;
            int col = t.HAlignment == HorzAlignment.Center ? 1 : t.HAlignment == HorzAlignment.Far ? 2 : 0;
            TextAlign = (ContentAlignment)(1 << (row * 4 + col));
            Invalidate();
        }
        bool fitting;
        /// <summary>Vertical auto-size: the height the wrapped text needs, unless the container sets the height (fill, or a table cell).</summary>
        void FitHeight()
        {
            if (fitting || autoSizeMode != LabelAutoSizeMode.Vertical || Width <= 0) return;
            if (Dock == DockStyle.Fill || Dock == DockStyle.Left || Dock == DockStyle.Right || Parent is TableLayoutPanel || (Anchor & (AnchorStyles.Top | AnchorStyles.Bottom)) == (AnchorStyles.Top | AnchorStyles.Bottom)) return;
            int h = TextRenderer.MeasureText(Text ?? "", Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak).Height + Padding.Vertical;
            if (h == Height) return;
            fitting = true;
            try { Height = h; } finally { fitting = false; }
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitHeight(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); FitHeight(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            int a = (int)TextAlign;
            Caption.Paint(this, e, Padding.Vertical, (a & 0x111) != 0 ? TextFormatFlags.Left : (a & 0x222) != 0 ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Right, base.OnPaint);
        }
    }

    /// <summary>
    /// Mono draws no line of a label's or button's caption that the control's height does not hold in
    /// full; DevExpress draws it, clipped and centred vertically. Such a caption is drawn here, and the
    /// control paints the rest without it.
    /// </summary>
    static class Caption
    {
        static readonly System.Reflection.FieldInfo text = typeof(Control).GetField("text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        /// <param name="inset">The height the control's own drawing leaves out of the caption's.</param>
        internal static void Paint(Control c, PaintEventArgs e, int inset, TextFormatFlags align, Action<PaintEventArgs> paint)
        {
            string caption = c.Text;
            if (text == null || string.IsNullOrEmpty(caption) || TextRenderer.MeasureText(e.Graphics, caption, c.Font).Height <= c.ClientSize.Height - inset) { paint(e); return; }
            text.SetValue(c, "");
            try { paint(e); } finally { text.SetValue(c, caption); }
            var r = new Rectangle(c.Padding.Left + 2, 0, c.ClientSize.Width - c.Padding.Horizontal - 4, c.ClientSize.Height);
            TextRenderer.DrawText(e.Graphics, caption, c.Font, r, c.Enabled ? c.ForeColor : SystemColors.GrayText, align | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }

    /// <summary>A label drawn as a link; Click is raised as for any label.</summary>
    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl()
        {
            Cursor = Cursors.Hand;
            ForeColor = Color.Blue;
            Font = new Font(Control.DefaultFont, FontStyle.Underline);
        }
    }

    /// <summary>A Button coloured by Appearance; the hovered and pressed appearances apply while the mouse is over or down.</summary>
    public class SimpleButton : Button
    {
        bool hovered, pressed;
        public SimpleButton()
        {
            UseVisualStyleBackColor = false;
            Appearance.Changed += (s, e) => ApplyAppearance();
            AppearanceHovered.Changed += (s, e) => ApplyAppearance();
            AppearancePressed.Changed += (s, e) => ApplyAppearance();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public IStyleController StyleController { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public bool AutoWidthInLayoutControl { get; set; }
        public BorderStyles ButtonStyle
        {
            // Reading back gives only Flat or Default: UltraFlat and NoBorder come back as Flat,
            // Simple and the rest as Default, unlike DevExpress, which returns the style that was
            // set.
            get => FlatStyle == FlatStyle.Flat ? BorderStyles.Flat : BorderStyles.Default;
            set
            {
                FlatStyle = value == BorderStyles.Flat || value == BorderStyles.UltraFlat || value == BorderStyles.NoBorder ? FlatStyle.Flat : FlatStyle.Standard;
                FlatAppearance.BorderSize = value == BorderStyles.NoBorder ? 0 : 1;
            }
        }
        void ApplyAppearance()
        {
            // A hovered, pressed or disabled appearance is used only when it has a BackColor, and
            // then only for that colour, because ForeColor and font always come from Appearance;
            // DevExpress applies that state appearance's other settings too.
            var a = !Enabled && !AppearanceDisabled.BackColor.IsEmpty ? AppearanceDisabled : pressed && !AppearancePressed.BackColor.IsEmpty ? AppearancePressed : hovered && !AppearanceHovered.BackColor.IsEmpty ? AppearanceHovered : Appearance;
            BackColor = a.BackColor.IsEmpty ? SystemColors.Control : a.BackColor;
            if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            if (Appearance.HasFont || Appearance.FontSizeDelta != 0 || Appearance.FontStyleDelta != FontStyle.Regular) Font = Appearance.GetFont(null);
        }
        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); ApplyAppearance(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); ApplyAppearance(); }
        protected override void OnMouseEnter(EventArgs e) { hovered = true; ApplyAppearance(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hovered = false; ApplyAppearance(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { pressed = true; ApplyAppearance(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; ApplyAppearance(); base.OnMouseUp(e); }
        protected override void OnPaint(PaintEventArgs pevent)
        {
            if (Image != ImageOptions.Image)
            {
                Image = ImageOptions.Image;
                var a = ImageOptions.ImageToTextAlignment;
                TextImageRelation = a == ImageAlignToText.TopCenter ? TextImageRelation.ImageAboveText : a == ImageAlignToText.BottomCenter ? TextImageRelation.TextAboveImage
                    : a == ImageAlignToText.RightCenter ? TextImageRelation.TextBeforeImage : TextImageRelation.ImageBeforeText;
                ImageAlign = a == ImageAlignToText.TopCenter || a == ImageAlignToText.BottomCenter ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            }
            if (Image == null) Caption.Paint(this, pevent, 8, TextFormatFlags.HorizontalCenter, base.OnPaint);
            else base.OnPaint(pevent);
        }
    }

    public enum ImageAlignToText { None, LeftCenter, RightCenter, TopCenter, BottomCenter }

    public class SimpleButtonImageOptions : ImageOptions
    {
        public ImageAlignToText ImageToTextAlignment { get; set; }
    }

    /// <summary>A Panel with a caption bar (Text) unless ShowCaption is false.</summary>
    public class GroupControl : Panel, ISupportInitialize
    {
        bool showCaption = true;
        public GroupControl()
        {
            ApplyPadding();
            AppearanceCaption.Changed += (s, e) => { ApplyPadding(); Invalidate(); };
            Appearance.Changed += (s, e) => { if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor; };
        }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public bool ShowCaption { get => showCaption; set { showCaption = value; ApplyPadding(); Invalidate(); } }
        int CaptionHeight => AppearanceCaption.GetFont(Font).Height + 6;
        void ApplyPadding() => Padding = new Padding(2, showCaption ? CaptionHeight : 2, 2, 2);
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            if (!showCaption) return;
            var r = new Rectangle(0, 0, Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, r);
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.GetFont(Font), new Rectangle(6, 0, Width - 12, r.Height), AppearanceCaption.ForeColor.IsEmpty ? ForeColor : AppearanceCaption.ForeColor,
                (AppearanceCaption.TextOptions.ToFlags() & ~(TextFormatFlags.Top | TextFormatFlags.Bottom)) | TextFormatFlags.VerticalCenter);
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A bordered Panel.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The panel a PopupContainerEdit drops down.</summary>
    public class PopupContainerControl : Panel { }

    /// <summary>Base of the editors: a container that hosts one WinForms control and keeps EditValue.</summary>
    public class BaseEdit : Control
    {
        object editValue;
        internal bool updating;
        public BaseEdit()
        {
            SetStyle(ControlStyles.Selectable, true);
            // Editors take Color.Transparent as their back colour (a check edit's unticked look).
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Size = new Size(100, 20);
        }
        protected virtual RepositoryItem PropertiesCore => null;
        public IStyleController StyleController { get; set; }
        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                var args = new ChangingEventArgs(editValue, value);
                EditValueChanging?.Invoke(this, args);
                if (args.Cancel) return;
                editValue = args.NewValue;
                updating = true;
                try { OnEditValueSet(); } finally { updating = false; }
                OnEditValueChanged();
            }
        }
        /// <summary>Brings the hosted control in line with EditValue.</summary>
        protected virtual void OnEditValueSet() { }
        protected virtual void OnEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        /// <summary>The text shown for a value, after Properties.CustomDisplayText.</summary>
        protected internal virtual string GetDisplayText(object value)
        {
            string text = value == null || value == DBNull.Value ? "" : value.ToString();
            return PropertiesCore?.RaiseCustomDisplayText(value, text) ?? text;
        }
    }

    /// <summary>A TextBox editor; EditValue is its text. NullValuePrompt shows while the text is empty.</summary>
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox textBox;
        readonly Label prompt;
        internal readonly FlowLayoutPanel buttonPanel;
        readonly RepositoryItemTextEdit properties;
        public TextEdit()
        {
            properties = CreateProperties();
            properties.OwnerEdit = this;
            textBox = CreateTextBox();
            textBox.Dock = DockStyle.Fill;
            textBox.TextChanged += (s, e) =>
            {
                if (!updating) { typing = true; try { EditValue = ParseText(textBox.Text); } finally { typing = false; } }
                UpdatePrompt();
                base.Text = textBox.Text;
            };
            textBox.MouseWheel += (s, e) => DoSpin(e.Delta > 0);
            textBox.KeyDown += TextBox_KeyDown;
            textBox.KeyPress += (s, e) => OnKeyPress(e);
            textBox.KeyUp += (s, e) => OnKeyUp(e);
            textBox.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) ShowEditorMenu(e.Location); else OnMouseUp(e); };
            // A click in the text area is the editor's click, as the touch screens' editors expect.
            textBox.MouseClick += (s, e) => OnMouseClick(e);
            textBox.ContextMenuStrip = new ContextMenuStrip();
            textBox.ContextMenuStrip.Opening += (s, e) => e.Cancel = true;
            textBox.GotFocus += (s, e) => UpdatePrompt();
            textBox.LostFocus += (s, e) => UpdatePrompt();
            prompt = new Label { ForeColor = SystemColors.GrayText, BackColor = SystemColors.Window, AutoSize = false, Visible = false, TextAlign = ContentAlignment.MiddleLeft };
            prompt.MouseClick += (s, e) => { textBox.Focus(); OnMouseClick(e); };
            buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
            // A child of the text box, so it always lies over it.
            textBox.Controls.Add(prompt);
            Controls.Add(textBox);
            Controls.Add(buttonPanel);
            properties.Changed += (s, e) => ApplyProperties();
            ApplyProperties();
        }
        protected virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();
        protected virtual TextBox CreateTextBox() => new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        protected override RepositoryItem PropertiesCore => properties;
        public RepositoryItemTextEdit Properties => properties;
        public override string Text { get => textBox.Text; set => textBox.Text = value ?? ""; }
        public void DeselectAll() => textBox.DeselectAll();

        /// <summary>Up/Down keys and the mouse wheel call this; the plain editor does nothing.</summary>
        protected virtual bool DoSpin(bool isUp) => false;

        void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) e.Handled = DoSpin(e.KeyCode == Keys.Up);
            else OnEditorKeyDown(e);
            // Key handlers hang on the editor, not on the text box inside it.
            if (!e.Handled) OnKeyDown(e);
        }
        protected virtual void OnEditorKeyDown(KeyEventArgs e) { }

        bool typing;
        /// <summary>The value of typed text: a number (or null when empty) under a numeric mask, else the text.</summary>
        internal virtual object ParseText(string text)
        {
            // Masks other than Numeric are not enforced here. Under a numeric mask any character
            // can still be typed, and text that does not parse becomes EditValue as a string,
            // while DevExpress's masked input refuses characters that do not fit the mask.
            if (properties.Mask.MaskType != Mask.MaskType.Numeric) return text;
            if (text.Trim().Length == 0) return null;
            return decimal.TryParse(text, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out var d) ? d : (object)text;
        }
        protected internal override string GetDisplayText(object value) => properties.FormatMasked(value, base.GetDisplayText(value));
        protected override void OnEditValueSet()
        {
            // While the user types, the text stays as typed; it is formatted when the editor is left.
            if (!typing)
            {
                string s = GetDisplayText(EditValue);
                if (textBox.Text != s) textBox.Text = s;
            }
            UpdatePrompt();
        }
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (properties.Mask.MaskType == Mask.MaskType.Numeric && !updating) { updating = true; try { textBox.Text = GetDisplayText(EditValue); } finally { updating = false; } }
        }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); textBox.Focus(); }
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (prompt == null) return;
            prompt.Bounds = new Rectangle(1, 1, Math.Max(0, textBox.ClientSize.Width - 2), Math.Max(0, Math.Min(textBox.ClientSize.Height, textBox.Font.Height + 2) - 1));
        }
        void UpdatePrompt()
        {
            bool empty = textBox.Text.Length == 0;
            prompt.Text = properties.NullValuePrompt;
            prompt.Font = textBox.Font;
            prompt.Visible = empty && !string.IsNullOrEmpty(properties.NullValuePrompt) && (!textBox.Focused || properties.ShowNullValuePromptWhenFocused);
            if (prompt.Visible) prompt.BringToFront();
        }
        internal virtual void ApplyProperties()
        {
            textBox.PasswordChar = properties.PasswordChar;
            // A MaxLength of 0 gives the TextBox's own 32767-character limit here; in DevExpress 0
            // means no limit.
            textBox.MaxLength = properties.MaxLength > 0 ? properties.MaxLength : 32767;
            textBox.UseSystemPasswordChar = false;
            textBox.CharacterCasing = properties.CharacterCasing;
            textBox.ReadOnly = properties.ReadOnly || properties.TextEditStyle != TextEditStyles.Standard;
            textBox.TabStop = properties.AllowFocused;
            textBox.BorderStyle = properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            var a = properties.Appearance;
            if (a.HasFont || a.FontSizeDelta != 0) textBox.Font = a.GetFont(Font);
            if (!a.BackColor.IsEmpty) textBox.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) textBox.ForeColor = a.ForeColor;
            if (properties.AutoHeight && !textBox.Multiline) Height = textBox.PreferredHeight;
            BuildButtons();
            UpdatePrompt();
        }
        internal virtual void BuildButtons() { }

        /// <summary>The editor's context menu: cut, copy, paste, delete, select all; BeforeShowMenu may change it.</summary>
        void ShowEditorMenu(Point p)
        {
            // These captions are fixed here; DevExpress takes its menu captions from its
            // localizer.
            var menu = new DXPopupMenu();
            menu.Items.Add(new DXMenuItem("Kes", (s, e) => textBox.Cut()) { Enabled = !textBox.ReadOnly && textBox.SelectionLength > 0 });
            menu.Items.Add(new DXMenuItem("Kopyala", (s, e) => textBox.Copy()) { Enabled = textBox.SelectionLength > 0 });
            menu.Items.Add(new DXMenuItem("Yapıştır", (s, e) => textBox.Paste()) { Enabled = !textBox.ReadOnly });
            menu.Items.Add(new DXMenuItem("Sil", (s, e) => textBox.SelectedText = "") { Enabled = !textBox.ReadOnly && textBox.SelectionLength > 0 });
            menu.Items.Add(new DXMenuItem("Tümünü Seç", (s, e) => textBox.SelectAll()) { BeginGroup = true });
            properties.RaiseBeforeShowMenu(this, new BeforeShowMenuEventArgs(menu, p));
            menu.ShowAt(textBox, p);
        }
    }

    public class MemoEdit : TextEdit
    {
        protected override TextBox CreateTextBox() => new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
    }

    /// <summary>A TextEdit with the buttons of Properties.Buttons at its right.</summary>
    public class ButtonEdit : TextEdit
    {
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick;
        protected virtual ButtonPredefines DefaultButtonKind => ButtonPredefines.Ellipsis;

        internal override void BuildButtons()
        {
            buttonPanel.Controls.Clear();
            // An empty Buttons collection still shows a DefaultButtonKind button here. In
            // DevExpress the default button is an item of Buttons, so a cleared collection shows
            // no button.
            var buttons = Properties.Buttons.Count > 0 ? (IEnumerable)Properties.Buttons : new[] { new EditorButton(DefaultButtonKind) };
            foreach (EditorButton eb in buttons)
            {
                if (!eb.Visible) continue;
                var b = new Button { Text = eb.Kind == ButtonPredefines.Combo ? "▼" : eb.Kind == ButtonPredefines.Delete ? "✕" : eb.Kind == ButtonPredefines.Glyph ? eb.Caption : eb.Kind == ButtonPredefines.Plus ? "+" : eb.Kind == ButtonPredefines.Minus ? "−" : "…", Width = 20, Height = Math.Max(18, textBox.PreferredHeight), Margin = Padding.Empty, TabStop = false, FlatStyle = FlatStyle.Flat, Font = new Font(Control.DefaultFont.FontFamily, 7f) };
                var button = eb;
                b.Click += (s, e) => { if (!Properties.ReadOnly) OnButtonClick(button); };
                buttonPanel.Controls.Add(b);
            }
        }
        protected virtual void OnButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Delete) EditValue = null;
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
        }
    }

    /// <summary>An editor that drops down a control under itself (ToolStripDropDown).</summary>
    public abstract class PopupBaseEdit : ButtonEdit
    {
        /// <summary>
        /// Holds the keyboard while shown (mono: the application's keyboard capture) and gives its keys to the
        /// focused content, Escape aside. It closes as Escape closes it: mono's Close() keeps the capture,
        /// which then drops every key typed into the form's editors.
        /// </summary>
        sealed class PopupDropDown : ToolStripDropDown
        {
            internal void Dismiss() { if (!ProcessDialogKey(Keys.Escape)) Close(); }
            protected override bool IsInputKey(Keys keyData) => keyData != Keys.Escape;
        }
        PopupDropDown dropDown;
        protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.Combo;
        public event CancelEventHandler QueryPopUp;
        public event EventHandler Closed;
        public bool IsPopupOpen => dropDown != null && dropDown.Visible;
        protected abstract Control GetPopupControl();
        protected override void OnButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); }
            base.OnButtonClick(button);
        }
        protected override void OnEditorKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { ShowPopup(); e.Handled = true; }
        }
        /// <summary>A click in an edit box whose text cannot be typed (a lookup's DisableTextEditor) opens the popup (ShowDropDown's SingleClick).</summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Left && Properties.TextEditStyle != TextEditStyles.Standard && !IsPopupOpen) ShowPopup();
        }
        public void ShowPopup()
        {
            if (Properties.ReadOnly) return;
            var c = new CancelEventArgs();
            QueryPopUp?.Invoke(this, c);
            if (c.Cancel) return;
            var content = GetPopupControl();
            if (content == null) return;
            // A drop-down is kept for as long as its content is the same control: disposing it would
            // dispose the content too.
            if (dropDown == null || popupHost.Control != content)
            {
                dropDown?.Dispose();
                content.Dock = DockStyle.None;
                popupHost = new ToolStripControlHost(content) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty };
                // Mono's host finalizer disposes the hosted control; the drop-down is disposed with the editor instead.
                GC.SuppressFinalize(popupHost);
                dropDown = new PopupDropDown { Padding = Padding.Empty, AutoSize = true };
                dropDown.Items.Add(popupHost);
                dropDown.Closed += (s, e) => { if (popupHost.Control.ContainsFocus) Focus(); OnPopupClosed(); Closed?.Invoke(this, EventArgs.Empty); };
            }
            popupHost.Size = content.Size;
            dropDown.Show(this, new Point(0, Height));
            // Shown, the content takes the drop-down's font (a calendar grows with it) and keeps its own
            // Location: the host is fitted to it again and the content put at the host's corner.
            popupHost.Size = content.Size;
            content.Location = popupHost.Bounds.Location;
            content.Focus();
        }
        ToolStripControlHost popupHost;
        public void ClosePopup() { if (IsPopupOpen) dropDown.Dismiss(); }
        protected override void Dispose(bool disposing)
        {
            if (disposing) { dropDown?.Dispose(); dropDown = null; }
            base.Dispose(disposing);
        }
        protected virtual void OnPopupClosed() { }
    }

    /// <summary>Drops down Properties.PopupControl; on close QueryResultValue gives the new EditValue.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemPopupContainerEdit();
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
        public event QueryResultValueEventHandler QueryResultValue;
        protected override Control GetPopupControl() => Properties.PopupControl;
        protected override void OnPopupClosed()
        {
            var e = new QueryResultValueEventArgs { Value = EditValue };
            QueryResultValue?.Invoke(this, e);
            EditValue = e.Value;
        }
    }

    /// <summary>Drops down the items of Properties.Items; the chosen item becomes EditValue.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        ListBox list;
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        public int SelectedIndex { get => Properties.Items.IndexOf(EditValue); set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        public object SelectedItem { get => SelectedIndex >= 0 ? EditValue : null; set => EditValue = value; }
        public event EventHandler SelectedIndexChanged;
        int lastIndex = -1;
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (SelectedIndex != lastIndex) { lastIndex = SelectedIndex; SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
        }
        protected override Control GetPopupControl()
        {
            list = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.None };
            foreach (var i in Properties.Items) list.Items.Add(i);
            list.Size = new Size(Width, Math.Min(200, Math.Max(1, list.Items.Count) * list.ItemHeight + 4));
            list.SelectedIndex = SelectedIndex;
            list.MouseClick += (s, e) => { if (list.SelectedIndex >= 0) { EditValue = list.SelectedItem; ClosePopup(); } };
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && list.SelectedIndex >= 0) { EditValue = list.SelectedItem; ClosePopup(); } };
            return list;
        }
    }

    /// <summary>
    /// Drops down Properties.PopupView (a GridView) over Properties.DataSource; the chosen row's
    /// ValueMember becomes EditValue and its DisplayMember is shown.
    /// </summary>
    public class GridLookUpEdit : PopupBaseEdit
    {
        XtraGrid.GridControl popupGrid;
        public GridLookUpEdit() { Properties.TextEditStyle = TextEditStyles.DisableTextEditor; }
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;

        /// <summary>The row of the data source whose ValueMember equals EditValue, or null.</summary>
        public object GetSelectedDataRow()
        {
            int i = Properties.FindRowIndex(EditValue);
            return i < 0 ? null : Properties.GetRowObject(i);
        }
        protected internal override string GetDisplayText(object value)
        {
            int i = Properties.FindRowIndex(value);
            string text = i < 0 ? (value == null || value == DBNull.Value ? Properties.NullText : value.ToString())
                : Convert.ToString(Properties.GetRowValue(i, string.IsNullOrEmpty(Properties.DisplayMember) ? Properties.ValueMember : Properties.DisplayMember));
            return Properties.RaiseCustomDisplayText(value, text);
        }
        internal void RefreshText() { updating = true; try { OnEditValueSet(); } finally { updating = false; } }
        /// <summary>
        /// Typed text picks the row whose display text it is (or, with auto-complete, begins);
        /// text matching no row is the value only when AcceptEditorTextAsNewValue is set.
        /// </summary>
        internal override object ParseText(string text)
        {
            var p = Properties;
            string display = string.IsNullOrEmpty(p.DisplayMember) ? p.ValueMember : p.DisplayMember;
            if (text.Length == 0) return null;
            int prefix = -1;
            for (int i = 0; i < p.RowCount; i++)
            {
                string d = Convert.ToString(p.GetRowValue(i, display)) ?? "";
                if (string.Equals(d.Trim(), text.Trim(), StringComparison.CurrentCultureIgnoreCase)) return p.GetRowValue(i, p.ValueMember);
                if (prefix < 0 && d.StartsWith(text, StringComparison.CurrentCultureIgnoreCase)) prefix = i;
            }
            if (prefix >= 0 && (p.AutoComplete || p.SearchMode == GridLookUpSearchMode.AutoComplete)) return p.GetRowValue(prefix, p.ValueMember);
            return p.AcceptEditorTextAsNewValue == DefaultBoolean.True ? text : null;
        }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); if (!updating) RefreshText(); }
        protected override Control GetPopupControl()
        {
            if (Properties.DataSource == null) return null;
            var view = Properties.PopupView;
            if (popupGrid == null)
            {
                popupGrid = new XtraGrid.GridControl();
                popupGrid.MainView = view;
                view.DoubleClick += (s, e) => ChooseFocused();
                view.RowClick += (s, e) => ChooseFocused();
                popupGrid.GridKeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ChooseFocused(); else if (e.KeyCode == Keys.Escape) ClosePopup(); };
            }
            if (popupGrid.DataSource != Properties.DataSource) popupGrid.DataSource = Properties.DataSource;
            popupGrid.Size = new Size(Math.Max(Width, 400), 250);
            int i = Properties.FindRowIndex(EditValue);
            if (i >= 0) view.FocusedRowHandle = view.GetRowHandle(i);
            return popupGrid;
        }
        void ChooseFocused()
        {
            var view = Properties.PopupView;
            int h = view.FocusedRowHandle;
            if (!view.IsDataRow(h)) return;
            EditValue = view.GetRowCellValue(h, Properties.ValueMember);
            ClosePopup();
        }
    }

    /// <summary>A date editor: the text shows EditValue in Properties.DisplayFormat; the popup is a MonthCalendar; null stays empty.</summary>
    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        public DateTime DateTime { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }
        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                if (value is string s) value = s.Trim().Length == 0 ? null : ParseDate(s.Trim()) ?? base.EditValue;
                base.EditValue = value == DBNull.Value ? null : value;
            }
        }
        string Format(FormatInfo f) => !string.IsNullOrEmpty(f.FormatString) ? f.FormatString.Replace("{0:", "").Replace("}", "")
            : !string.IsNullOrEmpty(Properties.Mask.EditMask) && Properties.Mask.MaskType != Mask.MaskType.Numeric ? Properties.Mask.EditMask : "d";
        /// <summary>Typed text in the edit or display format, else in the culture's own date forms.</summary>
        object ParseDate(string s)
        {
            foreach (var f in new[] { Properties.EditFormat, Properties.DisplayFormat })
                if (DateTime.TryParseExact(s, Format(f), null, System.Globalization.DateTimeStyles.None, out var exact)) return exact;
            return DateTime.TryParse(s, out var d) ? (object)d : null;
        }
        protected internal override string GetDisplayText(object value)
        {
            string text = value is DateTime d ? d.ToString(Format(Properties.DisplayFormat)) : "";
            return Properties.RaiseCustomDisplayText(value, text);
        }
        protected override Control GetPopupControl()
        {
            // The popup is a plain MonthCalendar with no Clear or Today button, unlike
            // DevExpress's calendar; a date is emptied here only by deleting the text.
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime d) cal.SetDate(d);
            cal.DateSelected += (s, e) => { EditValue = e.Start.Date; ClosePopup(); };
            cal.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { EditValue = cal.SelectionStart.Date; ClosePopup(); } };
            cal.Size = cal.PreferredSize;
            return cal;
        }
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (!updating) { updating = true; try { Text = GetDisplayText(EditValue); } finally { updating = false; } }
        }
    }

    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box = new CheckBox { Dock = DockStyle.Fill, AutoSize = false };
        readonly RepositoryItemCheckEdit properties = new RepositoryItemCheckEdit();
        public CheckEdit()
        {
            base.EditValue = false;
            Controls.Add(box);
            box.CheckedChanged += (s, e) => { if (!updating) EditValue = box.Checked; };
            // ReadOnly disables the box here, which greys it out; a read-only DevExpress CheckEdit
            // keeps its normal look and only refuses changes.
            properties.Changed += (s, e) => { box.Text = properties.Caption; box.Enabled = !properties.ReadOnly; };
        }
        protected override RepositoryItem PropertiesCore => properties;
        public RepositoryItemCheckEdit Properties => properties;
        public bool Checked { get => box.Checked; set => EditValue = value; }
        public bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }
        public override string Text { get => properties.Caption; set => properties.Caption = value; }
        public event EventHandler CheckedChanged;
        protected override void OnEditValueSet() => box.Checked = EditValue is bool b ? b : EditValue != null && EditValue != DBNull.Value && Convert.ToBoolean(EditValue);
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); CheckedChanged?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A PictureBox editor; EditValue is the image, or its bytes when PictureStoreMode is ByteArray.</summary>
    public class PictureEdit : BaseEdit
    {
        readonly PictureBox box = new PictureBox { Dock = DockStyle.Fill };
        readonly RepositoryItemPictureEdit properties = new RepositoryItemPictureEdit();
        public PictureEdit()
        {
            Controls.Add(box);
            box.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right && properties.ShowMenu) ShowMenu(e.Location); };
            box.Paint += (s, e) =>
            {
                if (box.Image == null && !string.IsNullOrEmpty(properties.NullText))
                    TextRenderer.DrawText(e.Graphics, properties.NullText, Font, box.ClientRectangle, SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            };
            properties.Changed += (s, e) => ApplyProperties();
            ApplyProperties();
        }
        protected override RepositoryItem PropertiesCore => properties;
        public RepositoryItemPictureEdit Properties => properties;
        public event Events.PopupMenuShowingEventHandler PopupMenuShowing;
        public Image Image
        {
            get => box.Image;
            set => EditValue = value == null ? null : properties.PictureStoreMode == PictureStoreMode.ByteArray ? (object)ToBytes(value) : value;
        }
        static byte[] ToBytes(Image img)
        {
            using (var ms = new MemoryStream()) { new Bitmap(img).Save(ms, System.Drawing.Imaging.ImageFormat.Png); return ms.ToArray(); }
        }
        protected override void OnEditValueSet()
        {
            var v = EditValue;
            box.Image = v is Image i ? i : v is byte[] b && b.Length > 0 ? Image.FromStream(new MemoryStream(b)) : null;
        }
        void ApplyProperties()
        {
            // Any mode other than Stretch and Clip is drawn as Zoom here. DevExpress's Squeeze,
            // for one, keeps a picture that fits at its own size rather than enlarging it.
            box.SizeMode = properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage
                : properties.SizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : PictureBoxSizeMode.Zoom;
            if (!properties.Appearance.BackColor.IsEmpty) box.BackColor = properties.Appearance.BackColor;
        }
        void ShowMenu(Point p)
        {
            var menu = new DXPopupMenu();
            bool ro = properties.ReadOnly;
            menu.Items.Add(new DXMenuItem("Kes", (s, e) => { if (box.Image != null) Clipboard.SetImage(box.Image); EditValue = null; }) { Enabled = !ro && box.Image != null });
            menu.Items.Add(new DXMenuItem("Kopyala", (s, e) => Clipboard.SetImage(box.Image)) { Enabled = box.Image != null });
            menu.Items.Add(new DXMenuItem("Yapıştır", (s, e) => { if (Clipboard.ContainsImage()) Image = Clipboard.GetImage(); }) { Enabled = !ro });
            menu.Items.Add(new DXMenuItem("Sil", (s, e) => EditValue = null) { Enabled = !ro && box.Image != null });
            menu.Items.Add(new DXMenuItem("Yükle", (s, e) =>
            {
                using (var d = new OpenFileDialog { Filter = "Resimler|*.bmp;*.jpg;*.jpeg;*.png;*.gif;*.tif;*.tiff|Tüm Dosyalar|*.*" })
                    if (d.ShowDialog(this) == DialogResult.OK) using (var b = new Bitmap(d.FileName)) Image = new Bitmap(b);
            }) { Enabled = !ro, BeginGroup = true });
            menu.Items.Add(new DXMenuItem("Kaydet", (s, e) =>
            {
                using (var d = new SaveFileDialog { Filter = "PNG|*.png" })
                    if (d.ShowDialog(this) == DialogResult.OK) box.Image.Save(d.FileName, System.Drawing.Imaging.ImageFormat.Png);
            }) { Enabled = box.Image != null });
            var args = new Events.PopupMenuShowingEventArgs(menu, p);
            PopupMenuShowing?.Invoke(this, args);
            if (!args.Cancel) menu.ShowAt(box, p);
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>Radio buttons for Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = true, AutoScroll = true };
        readonly RepositoryItemRadioGroup properties = new RepositoryItemRadioGroup();
        int selectedIndex = -1;
        public RadioGroup()
        {
            Controls.Add(panel);
            properties.Changed += (s, e) => Build();
        }
        protected override RepositoryItem PropertiesCore => properties;
        public RepositoryItemRadioGroup Properties => properties;
        public event EventHandler SelectedIndexChanged;
        /// <summary>The chosen item; items may share a value (designers often give them none), so the index is kept apart from EditValue.</summary>
        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                int i = value >= 0 && value < properties.Items.Count ? value : -1;
                if (i == selectedIndex) return;
                selectedIndex = i;
                updating = true;
                try { foreach (RadioButton b in panel.Controls) b.Checked = (int)b.Tag == i; } finally { updating = false; }
                var v = i < 0 ? null : properties.Items[i].Value;
                if (Equals(EditValue, v)) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                else EditValue = v;
            }
        }
        void Build()
        {
            panel.Controls.Clear();
            var a = properties.Appearance;
            if (!a.BackColor.IsEmpty) panel.BackColor = a.BackColor;
            panel.BorderStyle = properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            for (int i = 0; i < properties.Items.Count; i++)
            {
                var item = properties.Items[i];
                var b = new RadioButton { Text = item.Description, AutoSize = true, Enabled = item.Enabled && !properties.ReadOnly, Checked = i == selectedIndex, Tag = i };
                if (a.HasFont) b.Font = a.Font;
                b.CheckedChanged += (s, e) => { if (!updating && b.Checked) SelectedIndex = (int)b.Tag; };
                panel.Controls.Add(b);
            }
        }
        bool Matches(RadioGroupItem x) => Equals(x.Value, EditValue) || (x.Value != null && EditValue != null && x.Value.ToString() == EditValue.ToString());
        protected override void OnEditValueSet()
        {
            if (selectedIndex < 0 || selectedIndex >= properties.Items.Count || !Matches(properties.Items[selectedIndex])) selectedIndex = properties.Items.FindIndex(Matches);
            foreach (RadioButton b in panel.Controls) b.Checked = (int)b.Tag == selectedIndex;
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A numeric editor: EditValue is a decimal; Up/Down and the wheel step it by Increment.</summary>
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit()
        {
            base.EditValue = 0m;
            // DevExpress draws an up/down spin button pair. Here Minus and Plus buttons stand in
            // for it, and they sit in Properties.Buttons, so code that reads or clears that
            // collection sees them.
            Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Minus), new EditorButton(ButtonPredefines.Plus) });
        }
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        public decimal Value { get => EditValue == null || EditValue == DBNull.Value ? 0 : Convert.ToDecimal(EditValue); set => EditValue = value; }
        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                if (value is string s) value = decimal.TryParse(s, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out var d) ? d : base.EditValue;
                else if (value != null && value != DBNull.Value) value = Clamp(Convert.ToDecimal(value));
                base.EditValue = value;
            }
        }
        decimal Clamp(decimal v)
        {
            var p = Properties;
            if (p.MaxValue > p.MinValue) v = Math.Max(p.MinValue, Math.Min(p.MaxValue, v));
            return p.IsFloatValue ? v : Math.Round(v);
        }
        protected override bool DoSpin(bool isUp)
        {
            if (Properties.ReadOnly) return false;
            Value = Value + (isUp ? Properties.Increment : -Properties.Increment);
            return true;
        }
        protected override void OnButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Plus || button.Kind == ButtonPredefines.Minus) DoSpin(button.Kind == ButtonPredefines.Plus);
            base.OnButtonClick(button);
        }
    }

    /// <summary>A CheckedListBox whose items are CheckedListBoxItems (plain values are wrapped).</summary>
    public class CheckedListBoxControl : CheckedListBox
    {
        /// <summary>
        /// CheckOnClick is on here, so one click ticks an item; DevExpress's CheckedListBoxControl
        /// leaves it off by default.
        /// </summary>
        public CheckedListBoxControl() { CheckOnClick = true; Items = new CheckedListBoxItemCollection(this); }
        public new CheckedListBoxItemCollection Items { get; }
        public new List<CheckedListBoxItem> CheckedItems => base.CheckedItems.OfType<CheckedListBoxItem>().ToList();
    }

    public class CheckedListBoxItemCollection : IEnumerable<CheckedListBoxItem>
    {
        readonly CheckedListBoxControl owner;
        internal CheckedListBoxItemCollection(CheckedListBoxControl owner) { this.owner = owner; }
        CheckedListBox Base => owner;
        public int Count => Base.Items.Count;
        public CheckedListBoxItem this[int index] => (CheckedListBoxItem)Base.Items[index];
        public int Add(object value) => Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value));
        public int Add(CheckedListBoxItem item)
        {
            item.Owner = owner;
            var state = item.CheckState;
            int i = Base.Items.Add(item);
            Base.SetItemCheckState(i, state);
            return i;
        }
        public void Clear() => Base.Items.Clear();
        public IEnumerator<CheckedListBoxItem> GetEnumerator() => Base.Items.Cast<CheckedListBoxItem>().ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A panel that scrolls its controls.</summary>
    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
    }
}

namespace DevExpress.XtraEditors.Events
{
    public class PopupMenuShowingEventArgs : CancelEventArgs
    {
        public PopupMenuShowingEventArgs(DXPopupMenu menu, Point point) { PopupMenu = menu; Point = point; }
        public DXPopupMenu PopupMenu { get; }
        public Point Point { get; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}
