// Plain stand-in for the rich text editor of the suite (DevExpress.XtraRichEdit, DevExpress.Office;
// version 22.2): the control edits plain text on a RichTextBox; the document model (visitors, positions)
// is reduced to what the notes editor calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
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
    public class RichEditBehaviorOptions { public DocumentCapability Copy { get; set; } public DocumentCapability Cut { get; set; } public DocumentCapability Paste { get; set; } public DocumentCapability Drag { get; set; } public DocumentCapability Drop { get; set; } public DocumentCapability Encrypt { get; set; } public DocumentCapability EastAsianTextAlignment { get; set; } public DocumentCapability OfficeScrolling { get; set; } public DevExpress.XtraRichEdit.DocumentCapability ShowPopupMenu { get; set; } public DocumentCapability Printing { get; set; } public DocumentCapability Save { get; set; } public DocumentCapability SaveAs { get; set; } public DocumentCapability Open { get; set; } public DocumentCapability CreateNew { get; set; } public DocumentCapability Zooming { get; set; } }
    public enum DocumentCapability { Default, Disabled, Enabled, Hidden }
    public class RichEditAppearance { public DevExpress.Utils.AppearanceObject Text { get; } = new DevExpress.Utils.AppearanceObject(); }
    public enum RichEditFormattingMarkVisibility { Auto, Visible, Hidden }
    public enum RichEditScrollbarVisibility { Auto, Visible, Hidden }
    public class FormattingMarkVisibilityOptions { public RichEditFormattingMarkVisibility Space { get; set; } public RichEditFormattingMarkVisibility TabCharacter { get; set; } public RichEditFormattingMarkVisibility ParagraphMark { get; set; } }
    public class ScrollbarOptions { public RichEditScrollbarVisibility Visibility { get; set; } }
    public class RichEditControlOptions { public FormattingMarkVisibilityOptions FormattingMarkVisibility { get; } = new FormattingMarkVisibilityOptions(); public ScrollbarOptions HorizontalScrollbar { get; } = new ScrollbarOptions(); public ScrollbarOptions VerticalScrollbar { get; } = new ScrollbarOptions(); public RichEditBehaviorOptions Behavior { get; } = new RichEditBehaviorOptions(); public RichEditHorizontalRulerOptions HorizontalRuler { get; } = new RichEditHorizontalRulerOptions(); public RichEditHorizontalRulerOptions VerticalRuler { get; } = new RichEditHorizontalRulerOptions(); }
    public class RichEditHorizontalRulerOptions { public RichEditRulerVisibility Visibility { get; set; } }
    public enum RichEditRulerVisibility { Auto, Visible, Hidden }

    /// <summary>A text editor (plain: a RichTextBox).</summary>
    public class RichEditControl : Control
    {
        readonly RichTextBox box = new RichTextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None };
        /// <summary>Whether Escape and Enter go to the text (Enter off keeps the text on one line).</summary>
        public bool AcceptsEscape { get; set; } = true;
        public bool AcceptsReturn { get => box.Multiline; set => box.Multiline = value; }
        public RichEditControl()
        {
            Controls.Add(box);
            box.TextChanged += (s, e) => { OnTextChanged(e); ContentChanged?.Invoke(this, e); };
            Document = new DevExpress.XtraRichEdit.API.Native.Document(box);
        }
        public event EventHandler ContentChanged;
        /// <summary>
        /// Never raised in this stub, unlike the library, which raises it before showing its search
        /// form.
        /// </summary>
        public event SearchFormShowingEventHandler SearchFormShowing;
        /// <summary>
        /// Never raised in this stub, not even by LoadDocument, unlike the library, which raises it
        /// once a document has been loaded.
        /// </summary>
        public event EventHandler DocumentLoaded;
        public DevExpress.XtraRichEdit.API.Native.Document Document { get; }
        public RichEditViewType ActiveViewType { get; set; }
        public RichEditViews Views { get; } = new RichEditViews();
        public RichEditViewOptions ActiveView => ActiveViewType == RichEditViewType.Simple ? Views.SimpleView : ActiveViewType == RichEditViewType.Draft ? Views.DraftView : Views.PrintLayoutView;
        public RichEditAppearance Appearance { get; } = new RichEditAppearance();
        /// <summary>
        /// These options are only stored and none of them changes the RichTextBox, so setting Copy,
        /// Cut or Paste to Disabled does not stop those actions, unlike the library.
        /// </summary>
        public RichEditControlOptions Options { get; } = new RichEditControlOptions();
        public DocumentLayoutUnit LayoutUnit { get; set; }
        public bool ReadOnly { get => box.ReadOnly; set => box.ReadOnly = value; }
        public override string Text { get => box.Text; set => box.Text = value; }
        public string RtfText { get => box.Rtf; set => box.Rtf = value; }
        /// <summary>
        /// The getter gives the plain text rather than HTML markup as the library does, and the
        /// setter keeps only the text of the markup.
        /// </summary>
        public string HtmlText { get => box.Text; set => box.Text = DevExpress.Utils.Markup.ToPlainText(value); }
        public bool Modified { get => box.Modified; set => box.Modified = value; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel(null);
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
        public bool ShowCaretInReadOnly { get; set; }
        public void CreateNewDocument() => box.Clear();
        /// <summary>
        /// Always reads the file as plain text, whereas the library picks the format from the
        /// file's extension.
        /// </summary>
        public void LoadDocument(string path) => box.LoadFile(path, RichTextBoxStreamType.PlainText);
        /// <summary>
        /// The format argument is ignored and the file is always written as plain text, unlike the
        /// library, which writes the format it is given.
        /// </summary>
        public void SaveDocument(string path, DocumentFormat format) => box.SaveFile(path, RichTextBoxStreamType.PlainText);
        /// <summary>
        /// Empty here, whereas the library holds back redrawing until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void ScrollToCaret() => box.ScrollToCaret();
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public enum UnderlineType { None, Single, Double, Dotted, Dashed }
    public enum StrikeoutType { None, Single, Double }

    public class ReadOnlyTextProperties
    {
        public string FontName { get; set; }
        public float FontSize { get; set; }
        public bool FontBold { get; set; }
        public bool FontItalic { get; set; }
        public UnderlineType UnderlineType { get; set; }
        public StrikeoutType StrikeoutType { get; set; }
        public DevExpress.Office.CharacterFormattingScript Script { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color HighlightColor { get; set; }
        internal bool SameAs(ReadOnlyTextProperties o) => FontName == o.FontName && FontSize == o.FontSize && FontBold == o.FontBold && FontItalic == o.FontItalic && UnderlineType == o.UnderlineType
            && StrikeoutType == o.StrikeoutType && Script == o.Script && ForeColor == o.ForeColor && BackColor == o.BackColor && HighlightColor == o.HighlightColor;
    }
    public class ParagraphStyleInfo { public string Name { get; set; } = "Normal"; }
    public class ReadOnlyParagraphProperties { public ParagraphStyleInfo ParagraphStyle { get; } = new ParagraphStyleInfo(); }

    public interface IDocumentVisitor
    {
        void Visit(DocumentText text);
        void Visit(DocumentParagraphStart paragraphStart);
        void Visit(DocumentParagraphEnd paragraphEnd);
        void Visit(DocumentSectionEnd sectionEnd);
        void Visit(DocumentHyperlinkStart hyperlinkStart);
        void Visit(DocumentHyperlinkEnd hyperlinkEnd);
    }
    /// <summary>A visitor of a document's elements; each Visit does nothing unless overridden.</summary>
    public abstract class DocumentVisitorBase : IDocumentVisitor
    {
        public virtual void Visit(DocumentText text) { }
        public virtual void Visit(DocumentParagraphStart paragraphStart) { }
        public virtual void Visit(DocumentParagraphEnd paragraphEnd) { }
        public virtual void Visit(DocumentSectionEnd sectionEnd) { }
        public virtual void Visit(DocumentHyperlinkStart hyperlinkStart) { }
        public virtual void Visit(DocumentHyperlinkEnd hyperlinkEnd) { }
    }
    public abstract class DocumentElementBase { public abstract void Accept(IDocumentVisitor visitor); }
    public class DocumentText : DocumentElementBase
    {
        internal DocumentText(string text, ReadOnlyTextProperties properties) { Text = text; TextProperties = properties; }
        public string Text { get; }
        public int Length => Text.Length;
        public ReadOnlyTextProperties TextProperties { get; }
        public override void Accept(IDocumentVisitor visitor) => visitor.Visit(this);
    }
    public class DocumentParagraphStart : DocumentElementBase { public ReadOnlyParagraphProperties ParagraphProperties { get; } = new ReadOnlyParagraphProperties(); public override void Accept(IDocumentVisitor visitor) => visitor.Visit(this); }
    public class DocumentParagraphEnd : DocumentElementBase { public override void Accept(IDocumentVisitor visitor) => visitor.Visit(this); }
    public class DocumentSectionEnd : DocumentElementBase { public override void Accept(IDocumentVisitor visitor) => visitor.Visit(this); }
    public class DocumentHyperlinkStart : DocumentElementBase { public string NavigateUri { get; set; } public override void Accept(IDocumentVisitor visitor) => visitor.Visit(this); }
    public class DocumentHyperlinkEnd : DocumentElementBase { public string NavigateUri { get; set; } public override void Accept(IDocumentVisitor visitor) => visitor.Visit(this); }

    /// <summary>Walks a document's elements in order.</summary>
    public class DocumentIterator
    {
        readonly IEnumerator<DocumentElementBase> elements;
        public DocumentIterator(SubDocument document, bool splitTextByRuns) { elements = document.Elements(splitTextByRuns).ToList().GetEnumerator(); }
        public DocumentElementBase Current => elements.Current;
        public bool MoveNext() => elements.MoveNext();
    }

    public class DocumentPosition { internal DocumentPosition(int value) { ToInt = value; } public int ToInt { get; } public override string ToString() => ToInt.ToString(); }
    public class DocumentRange { internal DocumentRange(int start, int length) { Start = new DocumentPosition(start); End = new DocumentPosition(start + length); Length = length; } public DocumentPosition Start { get; } public DocumentPosition End { get; } public int Length { get; } }

    /// <summary>The text of a rich edit control.</summary>
    public class Document : SubDocument
    {
        internal Document(RichTextBox box) : base(box) { }
    }

    /// <summary>A part of a document (here: all of it) and its elements in order.</summary>
    public class SubDocument
    {
        protected readonly RichTextBox box;
        internal SubDocument(RichTextBox box) { this.box = box; }

        /// <summary>The document's elements: each paragraph's start, its text runs (split where the formatting changes) and its end, then the section's end.</summary>
        internal IEnumerable<DocumentElementBase> Elements(bool splitTextByRuns)
        {
            var text = box.Text ?? string.Empty;
            int start = 0;
            var paragraphs = text.Split('\n');
            foreach (var paragraph in paragraphs)
            {
                yield return new DocumentParagraphStart();
                int i = 0;
                while (i < paragraph.Length)
                {
                    // Reading the formatting selects each character in the box, so walking the
                    // document moves the box's selection, which the library's iterator leaves
                    // alone.
                    var properties = PropertiesAt(start + i);
                    int j = i + 1;
                    if (splitTextByRuns) while (j < paragraph.Length && PropertiesAt(start + j).SameAs(properties)) j++;
                    else j = paragraph.Length;
                    yield return new DocumentText(paragraph.Substring(i, j - i), properties);
                    i = j;
                }
                yield return new DocumentParagraphEnd();
                start += paragraph.Length + 1;
            }
            yield return new DocumentSectionEnd();
        }

        ReadOnlyTextProperties PropertiesAt(int index)
        {
            box.Select(index, 1);
            var font = box.SelectionFont ?? box.Font;
            return new ReadOnlyTextProperties
            {
                FontName = font.Name, FontSize = font.SizeInPoints, FontBold = font.Bold, FontItalic = font.Italic,
                UnderlineType = font.Underline ? UnderlineType.Single : UnderlineType.None, StrikeoutType = font.Strikeout ? StrikeoutType.Single : StrikeoutType.None,
                ForeColor = box.SelectionColor, BackColor = box.SelectionBackColor, HighlightColor = box.SelectionBackColor == box.BackColor ? Color.Empty : box.SelectionBackColor,
                Script = box.SelectionCharOffset > 0 ? DevExpress.Office.CharacterFormattingScript.Superscript : box.SelectionCharOffset < 0 ? DevExpress.Office.CharacterFormattingScript.Subscript : DevExpress.Office.CharacterFormattingScript.Normal,
            };
        }
        public string Text { get => box.Text; set => box.Text = value; }
        public string RtfText { get => box.Rtf; set => box.Rtf = value; }
        /// <summary>
        /// The setter stores the markup as plain text without stripping tags, unlike
        /// RichEditControl.HtmlText in this stub and the library, which parses the HTML.
        /// </summary>
        public string HtmlText { get => box.Text; set => box.Text = value; }
        public DocumentRange Range => new DocumentRange(0, box.TextLength);
        public DocumentPosition CaretPosition { get => new DocumentPosition(box.SelectionStart); set => box.SelectionStart = value?.ToInt ?? 0; }
        public DocumentRange Selection { get => new DocumentRange(box.SelectionStart, box.SelectionLength); set { box.SelectionStart = value.Start.ToInt; box.SelectionLength = value.Length; } }
        public string GetText(DocumentRange range) => box.Text.Substring(range.Start.ToInt, Math.Min(range.Length, box.TextLength - range.Start.ToInt));
        /// <summary>
        /// Like Delete, this rewrites the box's whole Text, so formatting already in the text is
        /// lost, unlike the library, which inserts and deletes while keeping it.
        /// </summary>
        public DocumentRange InsertText(DocumentPosition position, string text) { box.Text = box.Text.Insert(Math.Min(position.ToInt, box.TextLength), text); return new DocumentRange(position.ToInt, text.Length); }
        public DocumentRange AppendText(string text) { var start = box.TextLength; box.AppendText(text); return new DocumentRange(start, text.Length); }
        public void Delete(DocumentRange range) => box.Text = box.Text.Remove(range.Start.ToInt, range.Length);
        public DocumentPosition CreatePosition(int value) => new DocumentPosition(value);
        public DocumentRange CreateRange(int start, int length) => new DocumentRange(start, length);
        public ParagraphStyleCollection ParagraphStyles { get; } = new ParagraphStyleCollection { new ParagraphStyle { Name = "Normal" } };
        public void BeginUpdate() { }
        public void EndUpdate() { }
        /// <summary>The character formatting of the range, applied by EndUpdateCharacters.</summary>
        public CharacterProperties BeginUpdateCharacters(DocumentRange range) => new CharacterProperties(range);
        public void EndUpdateCharacters(CharacterProperties properties)
        {
            box.Select(properties.Range.Start.ToInt, properties.Range.Length);
            // Only ForeColor is applied, since it is the only property CharacterProperties has
            // here, and afterwards the selection collapses to the end of the text.
            if (properties.ForeColor.HasValue) box.SelectionColor = properties.ForeColor.Value;
            box.Select(box.TextLength, 0);
        }
    }
    /// <summary>The formatting set on a range of characters (here: its text colour).</summary>
    public class CharacterProperties { internal CharacterProperties(DocumentRange range) { Range = range; } internal DocumentRange Range { get; } public Color? ForeColor { get; set; } }
    public class ParagraphStyle { public string Name { get; set; } public float Spacing { get; set; } public float SpacingBefore { get; set; } public float SpacingAfter { get; set; } public float LineSpacing { get; set; } }
    public class ParagraphStyleCollection : List<ParagraphStyle> { }
}

namespace DevExpress.Office
{
    public enum CharacterFormattingScript { Normal, Subscript, Superscript }
}
