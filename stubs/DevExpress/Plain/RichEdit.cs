// Plain stand-in for the rich text editor of the suite (DevExpress.XtraRichEdit, DevExpress.Office;
// version 22.2): the control edits plain text on a RichTextBox; the document model (visitors, positions)
// is reduced to what the notes editor calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public enum RichEditViewType { PrintLayout, Draft, Simple }
    public enum DocumentLayoutUnit { Document, Twip, Pixel, Point }
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html, OpenXml }

    public class SearchFormShowingEventArgs : EventArgs { public bool Handled { get; set; } }
    public delegate void SearchFormShowingEventHandler(object sender, SearchFormShowingEventArgs e);

    public class RichEditViewOptions { public bool AllowDisplayLineNumbers { get; set; } public Color BackColor { get; set; } }
    public class RichEditViews { public RichEditViewOptions SimpleView { get; } = new RichEditViewOptions(); public RichEditViewOptions DraftView { get; } = new RichEditViewOptions(); public RichEditViewOptions PrintLayoutView { get; } = new RichEditViewOptions(); }
    public class RichEditBehaviorOptions { public DevExpress.XtraRichEdit.DocumentCapability ShowPopupMenu { get; set; } public DocumentCapability Printing { get; set; } public DocumentCapability Save { get; set; } public DocumentCapability SaveAs { get; set; } public DocumentCapability Open { get; set; } public DocumentCapability CreateNew { get; set; } public DocumentCapability Zooming { get; set; } }
    public enum DocumentCapability { Default, Disabled, Enabled, Hidden }
    public class RichEditControlOptions { public RichEditBehaviorOptions Behavior { get; } = new RichEditBehaviorOptions(); public RichEditHorizontalRulerOptions HorizontalRuler { get; } = new RichEditHorizontalRulerOptions(); public RichEditHorizontalRulerOptions VerticalRuler { get; } = new RichEditHorizontalRulerOptions(); }
    public class RichEditHorizontalRulerOptions { public RichEditRulerVisibility Visibility { get; set; } }
    public enum RichEditRulerVisibility { Auto, Visible, Hidden }

    /// <summary>A text editor (plain: a RichTextBox).</summary>
    public class RichEditControl : Control
    {
        readonly RichTextBox box = new RichTextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None };
        public RichEditControl()
        {
            Controls.Add(box);
            box.TextChanged += (s, e) => { OnTextChanged(e); ContentChanged?.Invoke(this, e); };
            Document = new DevExpress.XtraRichEdit.API.Native.Document(box);
        }
        public event EventHandler ContentChanged;
        public event SearchFormShowingEventHandler SearchFormShowing;
        public event EventHandler DocumentLoaded;
        public DevExpress.XtraRichEdit.API.Native.Document Document { get; }
        public RichEditViewType ActiveViewType { get; set; }
        public RichEditViews Views { get; } = new RichEditViews();
        public RichEditControlOptions Options { get; } = new RichEditControlOptions();
        public DocumentLayoutUnit LayoutUnit { get; set; }
        public bool ReadOnly { get => box.ReadOnly; set => box.ReadOnly = value; }
        public override string Text { get => box.Text; set => box.Text = value; }
        public string RtfText { get => box.Rtf; set => box.Rtf = value; }
        public string HtmlText { get => box.Text; set => box.Text = value; }
        public bool Modified { get => box.Modified; set => box.Modified = value; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
        public bool ShowCaretInReadOnly { get; set; }
        public void CreateNewDocument() => box.Clear();
        public void LoadDocument(string path) => box.LoadFile(path, RichTextBoxStreamType.PlainText);
        public void SaveDocument(string path, DocumentFormat format) => box.SaveFile(path, RichTextBoxStreamType.PlainText);
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void ScrollToCaret() => box.ScrollToCaret();
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentPosition { internal DocumentPosition(int value) { ToInt = value; } public int ToInt { get; } public override string ToString() => ToInt.ToString(); }
    public class DocumentRange { internal DocumentRange(int start, int length) { Start = new DocumentPosition(start); End = new DocumentPosition(start + length); Length = length; } public DocumentPosition Start { get; } public DocumentPosition End { get; } public int Length { get; } }

    /// <summary>The text of a rich edit control.</summary>
    public class Document
    {
        readonly RichTextBox box;
        internal Document(RichTextBox box) { this.box = box; }
        public string Text { get => box.Text; set => box.Text = value; }
        public string RtfText { get => box.Rtf; set => box.Rtf = value; }
        public string HtmlText { get => box.Text; set => box.Text = value; }
        public DocumentRange Range => new DocumentRange(0, box.TextLength);
        public DocumentPosition CaretPosition { get => new DocumentPosition(box.SelectionStart); set => box.SelectionStart = value?.ToInt ?? 0; }
        public DocumentRange Selection { get => new DocumentRange(box.SelectionStart, box.SelectionLength); set { box.SelectionStart = value.Start.ToInt; box.SelectionLength = value.Length; } }
        public string GetText(DocumentRange range) => box.Text.Substring(range.Start.ToInt, Math.Min(range.Length, box.TextLength - range.Start.ToInt));
        public DocumentRange InsertText(DocumentPosition position, string text) { box.Text = box.Text.Insert(Math.Min(position.ToInt, box.TextLength), text); return new DocumentRange(position.ToInt, text.Length); }
        public DocumentRange AppendText(string text) { var start = box.TextLength; box.AppendText(text); return new DocumentRange(start, text.Length); }
        public void Delete(DocumentRange range) => box.Text = box.Text.Remove(range.Start.ToInt, range.Length);
        public DocumentPosition CreatePosition(int value) => new DocumentPosition(value);
        public DocumentRange CreateRange(int start, int length) => new DocumentRange(start, length);
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }
}

