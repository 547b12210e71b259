// Stand-in for DevExpress.XtraEditors.DXErrorProvider and XtraMessageBox (control suite 22.2): the error
// provider shows each control's error beside it through a System.Windows.Forms.ErrorProvider; the message
// box shows a MessageBox and returns the answer.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

    /// <summary>Errors of controls, shown with an icon next to each.</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        readonly ErrorProvider provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        readonly Dictionary<Control, KeyValuePair<string, ErrorType>> errors = new Dictionary<Control, KeyValuePair<string, ErrorType>>();

        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : this() { container?.Add(this); }
        public DXErrorProvider(ContainerControl parentControl) : this() { ContainerControl = parentControl; }

        public ContainerControl ContainerControl { get => provider.ContainerControl; set => provider.ContainerControl = value; }
        public object DataSource { get => provider.DataSource; set => provider.DataSource = value; }
        public string DataMember { get => provider.DataMember; set => provider.DataMember = value; }
        public bool HasErrors => errors.Count > 0;

        public void SetError(Control control, string errorText) => SetError(control, errorText, ErrorType.Default);

        /// <summary>Sets (or, with an empty text, clears) a control's error.</summary>
        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            if (control == null) return;
            if (string.IsNullOrEmpty(errorText) || errorType == ErrorType.None) { errors.Remove(control); provider.SetError(control, string.Empty); return; }
            errors[control] = new KeyValuePair<string, ErrorType>(errorText, errorType);
            provider.SetIconAlignment(control, ErrorIconAlignment.MiddleRight);
            provider.SetError(control, errorText);
            if (control is BaseEdit edit) edit.ErrorText = errorText;
        }
        public string GetError(Control control) => control != null && errors.TryGetValue(control, out var e) ? e.Key : string.Empty;
        public ErrorType GetErrorType(Control control) => control != null && errors.TryGetValue(control, out var e) ? e.Value : ErrorType.None;
        public Control[] GetControlsWithError() => errors.Keys.ToArray();
        public Control[] GetControlsWithError(ErrorType errorType) => errors.Where(e => e.Value.Value == errorType).Select(e => e.Key).ToArray();
        public void ClearErrors() { foreach (var c in errors.Keys.ToList()) provider.SetError(c, string.Empty); errors.Clear(); }
        public void SetIconAlignment(Control control, ErrorIconAlignment alignment) => provider.SetIconAlignment(control, alignment);
        public void SetIconPadding(Control control, int padding) => provider.SetIconPadding(control, padding);
        public void UpdateBinding() => provider.UpdateBinding();
        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool disposing) { if (disposing) provider.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>Shows a message box and returns the button the user chose.</summary>
    public static class XtraMessageBox
    {
        public static Dictionary<MessageBoxIcon, Icon> Icons { get; } = new Dictionary<MessageBoxIcon, Icon>();
        public static bool AllowCustomLookAndFeel { get; set; }
        public static bool SmartTextWrap { get; set; }
        public static DevExpress.Utils.DefaultBoolean AllowHtmlText { get; set; }

        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text, caption, buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        /// <summary>
        /// The look and feel argument is ignored and a plain MessageBox appears, unlike the real
        /// XtraMessageBox, which draws the box in that skin.
        /// </summary>
        public static DialogResult Show(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
        /// <summary>
        /// Only Owner, Text, Caption and Buttons are read. The AllowHtmlText setting of the args
        /// has no effect here, unlike the real box, which renders HTML tags when it is on.
        /// </summary>
        public static DialogResult Show(XtraMessageBoxArgs args) => args.Owner != null ? MessageBox.Show(args.Owner, args.Text, args.Caption, args.Buttons) : MessageBox.Show(args.Text, args.Caption, args.Buttons);
    }

    public class XtraMessageBoxArgs
    {
        public IWin32Window Owner { get; set; }
        public string Text { get; set; }
        public string Caption { get; set; }
        public MessageBoxButtons Buttons { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowHtmlText { get; set; }
    }

    /// <summary>Shows a control in a dialog with buttons.</summary>
    public static class XtraDialog
    {
        public static DialogResult Show(Control content, string caption) => Show(null, content, caption, MessageBoxButtons.OKCancel);
        public static DialogResult Show(Control content, string caption, MessageBoxButtons buttons) => Show(null, content, caption, buttons);
        public static DialogResult Show(IWin32Window owner, Control content, string caption, MessageBoxButtons buttons)
        {
            using (var form = new XtraDialogForm { Text = caption, StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false })
            {
                var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36, Padding = new Padding(4) };
                var results = buttons == MessageBoxButtons.OK ? new[] { DialogResult.OK } : buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.No, DialogResult.Yes }
                    : buttons == MessageBoxButtons.YesNoCancel ? new[] { DialogResult.Cancel, DialogResult.No, DialogResult.Yes } : new[] { DialogResult.Cancel, DialogResult.OK };
                // Each button's text is its DialogResult name, such as OK or Cancel, rather than
                // the localized captions the real XtraDialog shows.
                foreach (var r in results) panel.Controls.Add(new SimpleButton { Text = r.ToString(), DialogResult = r });
                content.Dock = DockStyle.Fill;
                form.ClientSize = new Size(content.Width + 8, content.Height + 40);
                form.Controls.Add(content);
                form.Controls.Add(panel);
                var result = owner == null ? form.ShowDialog() : form.ShowDialog(owner);
                form.Controls.Remove(content);
                return result;
            }
        }
    }
}
