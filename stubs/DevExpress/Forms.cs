// Stand-in for DevExpress (commercial, not served) over System.Windows.Forms: XtraForm, the
// message box (XtraMessageBox) and the input box form.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>A Form with a look-and-feel (kept, not drawn), an Appearance and IconOptions.</summary>
    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance.Changed += (s, e) =>
            {
                if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
                if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
                if (Appearance.HasFont || Appearance.FontSizeDelta != 0 || Appearance.FontStyleDelta != FontStyle.Regular) Font = Appearance.GetFont(DefaultFont);
            };
            IconOptions = new FormIconOptions(this);
        }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormIconOptions IconOptions { get; }
    }

    public class FormIconOptions
    {
        readonly Form form;
        internal FormIconOptions(Form form) { this.form = form; }
        public Icon Icon { get => form.Icon; set => form.Icon = value; }
    }

    /// <summary>Arguments of XtraMessageBox.Show(XtraMessageBoxArgs).</summary>
    public class XtraMessageBoxArgs
    {
        public XtraMessageBoxArgs() { }
        public XtraMessageBoxArgs(IWin32Window owner, string text, string caption, DialogResult[] buttons, Icon icon, int defaultButtonIndex)
        {
            Owner = owner; Text = text; Caption = caption; Buttons = buttons; Icon = icon; DefaultButtonIndex = defaultButtonIndex;
        }
        public IWin32Window Owner { get; set; }
        public string Text { get; set; }
        public string Caption { get; set; }
        public DialogResult[] Buttons { get; set; } = { DialogResult.OK };
        public Icon Icon { get; set; }
        public int DefaultButtonIndex { get; set; }
        public AutoCloseOptions AutoCloseOptions { get; } = new AutoCloseOptions();
        public event EventHandler<XtraMessageShowingArgs> Showing;
        internal void RaiseShowing(XtraMessageShowingArgs e) => Showing?.Invoke(this, e);
    }

    public class AutoCloseOptions
    {
        /// <summary>Milliseconds after which the default button is pressed; 0 keeps the box open.</summary>
        public int Delay { get; set; }
        public bool ShowTimerOnDefaultButton { get; set; }
    }

    /// <summary>The buttons of a shown message box, by the result they return (null when absent).</summary>
    public class MessageButtonCollection
    {
        readonly Dictionary<DialogResult, SimpleButton> buttons = new Dictionary<DialogResult, SimpleButton>();
        internal void Add(DialogResult r, SimpleButton b) => buttons[r] = b;
        public SimpleButton this[DialogResult result] => buttons.TryGetValue(result, out var b) ? b : null;
    }

    public class XtraMessageShowingArgs : EventArgs
    {
        internal XtraMessageShowingArgs(XtraForm form, MessageButtonCollection buttons) { Form = form; Buttons = buttons; }
        public XtraForm Form { get; }
        public MessageButtonCollection Buttons { get; }
    }

    /// <summary>A modal message box built from SimpleButtons; Show returns the pressed button's DialogResult.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => Show(new XtraMessageBoxArgs { Text = text });
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            => Show(new XtraMessageBoxArgs(null, text, caption, ToResults(buttons), ToIcon(icon), 0));

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => Show(text, caption, buttons, MessageBoxIcon.None);
        /// <summary>The default button (Button1..Button3) is the one Enter presses.</summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
            => Show(new XtraMessageBoxArgs(null, text, caption, ToResults(buttons), ToIcon(icon), defaultButton == MessageBoxDefaultButton.Button3 ? 2 : defaultButton == MessageBoxDefaultButton.Button2 ? 1 : 0));
        static DialogResult[] ToResults(MessageBoxButtons b)
        {
            switch (b)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                default: return new[] { DialogResult.OK };
            }
        }

        static Icon ToIcon(MessageBoxIcon i)
        {
            switch (i)
            {
                case MessageBoxIcon.Hand: return SystemIcons.Error;
                case MessageBoxIcon.Question: return SystemIcons.Question;
                case MessageBoxIcon.Exclamation: return SystemIcons.Warning;
                case MessageBoxIcon.Asterisk: return SystemIcons.Information;
                default: return null;
            }
        }

        /// <summary>
        /// The captions are fixed strings in this stub, whereas DevExpress takes the message box
        /// button captions from its localizer, so they follow the active localization.
        /// </summary>
        static string ButtonText(DialogResult r)
        {
            switch (r)
            {
                case DialogResult.OK: return "Tamam";
                case DialogResult.Cancel: return "İptal";
                case DialogResult.Yes: return "Evet";
                case DialogResult.No: return "Hayır";
                case DialogResult.Abort: return "Durdur";
                case DialogResult.Retry: return "Yinele";
                case DialogResult.Ignore: return "Yoksay";
                default: return r.ToString();
            }
        }

        public static DialogResult Show(XtraMessageBoxArgs args)
        {
            using (var form = new XtraForm { Text = args.Caption ?? "", FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterScreen })
            {
                PictureBox icon = args.Icon == null ? null : new PictureBox { Image = args.Icon.ToBitmap(), Size = new Size(36, 36), SizeMode = PictureBoxSizeMode.CenterImage };
                var label = new Label { Text = args.Text ?? "", AutoSize = true };
                var collection = new MessageButtonCollection();
                var made = new List<SimpleButton>();
                foreach (var r in args.Buttons ?? new[] { DialogResult.OK })
                {
                    var b = new SimpleButton { Text = ButtonText(r), DialogResult = r, Size = new Size(90, 28) };
                    collection.Add(r, b);
                    made.Add(b);
                }
                if (icon != null) form.Controls.Add(icon);
                form.Controls.Add(label);
                form.Controls.AddRange(made.ToArray());
                var defaultButton = made[Math.Max(0, Math.Min(args.DefaultButtonIndex, made.Count - 1))];
                form.AcceptButton = defaultButton;
                if (collection[DialogResult.Cancel] != null) form.CancelButton = collection[DialogResult.Cancel];
                else if (made.Count == 1) form.CancelButton = made[0];
                args.RaiseShowing(new XtraMessageShowingArgs(form, collection));
                // Laid out after Showing, whose handlers may enlarge fonts and buttons.
                form.Load += (s, e) =>
                {
                    const int pad = 14;
                    label.Font = form.Font;
                    label.MaximumSize = new Size(Math.Max(300, Screen.PrimaryScreen.WorkingArea.Width / 2), 0);
                    int textLeft = icon == null ? pad : pad + icon.Width + pad;
                    if (icon != null) icon.Location = new Point(pad, pad);
                    label.Location = new Point(textLeft, pad + Math.Max(0, ((icon?.Height ?? 0) - label.PreferredSize.Height) / 2));
                    int top = Math.Max(label.Bottom, icon?.Bottom ?? 0) + pad;
                    int buttonsWidth = made.Sum(b => b.Width) + (made.Count - 1) * 8;
                    int width = Math.Max(label.Right + pad, buttonsWidth + 2 * pad);
                    int x = width - pad - buttonsWidth;
                    foreach (var b in made) { b.Location = new Point(x, top); x += b.Width + 8; }
                    form.ClientSize = new Size(width, top + made.Max(b => b.Height) + pad);
                    defaultButton.Focus();
                };
                Timer timer = null;
                if (args.AutoCloseOptions.Delay > 0)
                {
                    string baseText = defaultButton.Text;
                    DateTime end = DateTime.Now.AddMilliseconds(args.AutoCloseOptions.Delay);
                    timer = new Timer { Interval = 250 };
                    timer.Tick += (s, e) =>
                    {
                        var left = end - DateTime.Now;
                        if (left <= TimeSpan.Zero) { timer.Stop(); form.DialogResult = defaultButton.DialogResult; return; }
                        if (args.AutoCloseOptions.ShowTimerOnDefaultButton) defaultButton.Text = baseText + " (" + Math.Ceiling(left.TotalSeconds) + ")";
                    };
                    form.Shown += (s, e) => timer.Start();
                }
                // A message box hands the keyboard focus back to the control that had it; mono's
                // dialogs leave it nowhere (a scanned barcode would then go nowhere).
                Control focused = Form.ActiveForm?.ActiveControl;
                var result = args.Owner != null ? form.ShowDialog(args.Owner) : form.ShowDialog();
                timer?.Dispose();
                if (focused != null && !focused.IsDisposed && focused.CanFocus) focused.Focus();
                return result;
            }
        }
    }

    public class XtraInputBoxArgs
    {
        public TextEdit Editor { get; set; }
    }

    /// <summary>A small dialog with a prompt, a text editor and OK/Cancel buttons.</summary>
    public class XtraInputBoxForm : XtraForm
    {
        public XtraInputBoxForm()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(360, 130);
            Message = new XtraInputBoxArgs { Editor = new TextEdit { Dock = DockStyle.Top } };
        }
        public XtraInputBoxArgs Message { get; }
        protected override void OnLoad(EventArgs e)
        {
            var prompt = CreatePromptControl();
            prompt.Dock = DockStyle.Top;
            // The OK and Cancel captions are fixed strings in this stub, whereas DevExpress takes
            // the input box button captions from its localizer.
            var ok = new SimpleButton { Text = "Tamam", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            var cancel = new SimpleButton { Text = "İptal", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            ok.Location = new Point(ClientSize.Width - 170, ClientSize.Height - 34);
            cancel.Location = new Point(ClientSize.Width - 85, ClientSize.Height - 34);
            Controls.Add(Message.Editor);
            Controls.Add(prompt);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            base.OnLoad(e);
        }
        protected virtual LabelControl CreatePromptControl() => new LabelControl { AutoSizeMode = LabelAutoSizeMode.Vertical, Padding = new Padding(4) };
    }
}
