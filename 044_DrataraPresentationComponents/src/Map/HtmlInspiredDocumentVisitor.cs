/*
 * Converts RTF into a markup string that mixes HTML-like tags with markdown-style headings and
 * links. RtfToHtmlInspiredTextConverter loads the RTF into a RichEditControl and walks it with a
 * DocumentIterator. Each element's Accept calls the matching Visit overload on
 * HtmlInspiredDocumentVisitor, which appends to the StringBuilder from BufferedDocumentVisitor.
 * Text runs get font, highlight and style tags around filtered characters, paragraph and section
 * ends become <br>, "heading 1" paragraphs start with "#", and hyperlinks become [text](uri). The
 * visitor keeps the last written font name, size, colors and open-tag flags between calls, so its
 * output depends on visiting elements in document order.
 */
using DevExpress.Office;

using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

using System;


using System.Drawing;

using System.Linq;

using System.Text;


namespace Dratara.Presentation.Components.Map
{
    /// <summary>
    /// Base for visitors that collect their output in one StringBuilder created per instance;
    /// derived visitors append to it and read it back.
    /// </summary>
    public abstract class BufferedDocumentVisitor : DocumentVisitorBase
    {
        protected BufferedDocumentVisitor()
        {
            Buffer = new StringBuilder();
        }

        protected StringBuilder Buffer { get; }
    }
    public class HtmlInspiredDocumentVisitor : BufferedDocumentVisitor
    {
        #region Properties

        #region Fields

        /// <summary>
        /// Set when a &lt;font&gt; tag has been written and not yet closed; GetEndTag closes it at
        /// the end of the same run.
        /// </summary>
        bool _beginFontTagExist;

        /// <summary>
        /// Set when a &lt;backcolor&gt; tag is open; only a later font change in
        /// GetFontTagIfNecessary closes it, because GetEndTag does not.
        /// </summary>
        bool _beginBackColorTagExist;

        /// <summary>
        /// Last font size written in a &lt;font&gt; tag; together with the name and colors below it
        /// decides whether the next run needs a new tag.
        /// </summary>
        float _fontSize;

        Color _colorValue = Color.Empty;

        Color _backColorValue = Color.Empty;

        string _fontName = string.Empty;

        #endregion

        public string Text => Buffer.ToString();

        #endregion

        /// <summary>
        /// Adds raw text to the output; unlike document text it is not filtered or wrapped in tags.
        /// </summary>
        public void AppendToFinalText(string stringToAppend)
        {
            Buffer.Append(stringToAppend);
        }

        public override void Visit(DocumentText text)
        {
            // visit begin font attributes

            var beginFontTag = GetFontTagIfNecessary(text.TextProperties);

            if (!string.IsNullOrEmpty(beginFontTag))
                Buffer.Append(beginFontTag);

            //visit begin tags
            var beginTag = GetTag(text.TextProperties);

            Buffer.Append(beginTag);

            // Together with firstHighSpecial this bounds the unprintable range: codes 31 and
            // below, and 0xFFFF, which no char exceeds.
            const char lastLowSpecial = (char)31;

            const char firstHighSpecial = (char)0xffff;

            //visit text
            var lenxx = text.Length;

            for (var i = 0; i < lenxx; i++)
            {
                var character = text.Text[i];

                // A vertical tab is turned into <br>, and the filter below then drops the
                // character itself because its code, 11, is under 32: "a\vb" gives "a<br>b".
                if (character == '\v')
                    AppendLineOnNonEmptyContent();

                var outsidePrintableChars = character <= lastLowSpecial || character >= firstHighSpecial;

                // Tab, CR and LF are kept even though they are control codes; every other code at
                // or below 31, and 0xFFFF, is skipped.
                if (outsidePrintableChars && !(character == '\t' || character == '\r' || character == '\n'))
                    continue;

                Buffer.Append(character);
            }

            //visit end tags

            var endTag = GetEndTag(text.TextProperties);

            Buffer.Append(endTag);
        }
 
        public override void Visit(DocumentParagraphStart paragraphStart)
        {
            // Only the paragraph style named exactly "heading 1" gets a "#" prefix; other styles
            // add nothing.
            if (paragraphStart.ParagraphProperties.ParagraphStyle.Name == "heading 1")
                Buffer.Append("#");
        }

        public override void Visit(DocumentParagraphEnd paragraphEnd)
        {
            AppendLineOnNonEmptyContent();
        }

        public override void Visit(DocumentSectionEnd sectionEnd)
        {
            AppendLineOnNonEmptyContent();
        }

        public override void Visit(DocumentHyperlinkStart hyperlinkStart)
        {
            // A link with a null or empty NavigateUri gets no brackets, so its text appears plain;
            // otherwise the runs between start and end become [text](uri).
            if (!string.IsNullOrEmpty(hyperlinkStart.NavigateUri))
                Buffer.Append("[");
        }

        public override void Visit(DocumentHyperlinkEnd hyperlinkEnd)
        {
            if (!string.IsNullOrEmpty(hyperlinkEnd.NavigateUri))
                Buffer.Append("](" + hyperlinkEnd.NavigateUri + ")");
        }

        /// <summary>
        /// Opening tags come in a fixed order: b, i, s, u, then sup or sub. Only single strikeout
        /// and single underline produce a tag. Plain text yields an empty string.
        /// </summary>
        private string GetTag(ReadOnlyTextProperties properties)
        {
            string beginTag = string.Empty;

            if (properties.FontBold) beginTag = "<b>";
            if (properties.FontItalic) beginTag += "<i>";
            if (properties.StrikeoutType == StrikeoutType.Single) beginTag += "<s>";
            if (properties.UnderlineType == UnderlineType.Single) beginTag += "<u>";
            if (properties.Script == CharacterFormattingScript.Superscript) beginTag += "<sup>";
            if (properties.Script == CharacterFormattingScript.Subscript) beginTag += "<sub>";

            return beginTag;
        }

        /// <summary>
        /// Returns tags only when the font name, the size (beyond 0.001), the fore color or the
        /// stored back color differs from the last written values; otherwise it returns an empty
        /// string. An open &lt;backcolor&gt; and then an open &lt;font&gt; are closed before the
        /// new tags.
        /// </summary>
        private string GetFontTagIfNecessary(ReadOnlyTextProperties properties)
        {
            var result = string.Empty;

            if (_fontName != properties.FontName ||
                Math.Abs(_fontSize - properties.FontSize) > 0.001f ||
                _colorValue != properties.ForeColor ||
                _backColorValue != properties.BackColor)
            {
                if (_beginBackColorTagExist)
                {
                    result += "</backcolor>";

                    _beginBackColorTagExist = false;
                }
                if (_beginFontTagExist)
                {
                    result += "</font>";

                    _beginFontTagExist = false;
                }

                _fontName = properties.FontName;

                _fontSize = properties.FontSize;

                _colorValue = properties.ForeColor;

                // An empty fore color is written and stored as black, so the tag always carries
                // four numbers.
                if(properties.ForeColor.IsEmpty) _colorValue = Color.Black;

                // Example: Arial, size 12, opaque red gives <font='Arial' size=12
                // color=255,255,0,0>, with the color written as A,R,G,B.
                result += string.Format("<font='{0}' size={1} color={2},{3},{4},{5}>", properties.FontName, properties.FontSize, _colorValue.A, _colorValue.R, _colorValue.G, _colorValue.B);

                _beginFontTagExist = true;

                // A highlight tag is written when the run has a highlight color or when it differs
                // from the stored one, and the highlight then becomes the stored back color.
                if (!properties.HighlightColor.IsEmpty || _backColorValue != properties.HighlightColor)
                {
                    _backColorValue = properties.HighlightColor;

                    _beginBackColorTagExist = true;

                    result += string.Format("<backcolor={0},{1},{2},{3}>", _backColorValue.A, _backColorValue.R, _backColorValue.G, _backColorValue.B);
                }
            }

            return result;
        }

        /// <summary>
        /// Closing tags use the same flags as GetTag. The &lt;font&gt; opened for this run is
        /// closed here, but the remembered font values stay, and GetFontTagIfNecessary compares the
        /// next run against them.
        /// </summary>
        private string GetEndTag(ReadOnlyTextProperties properties)
        {
            string endTag = string.Empty;

            if (properties.FontBold) endTag = "</b>";
            if (properties.FontItalic) endTag += "</i>";
            if (properties.StrikeoutType == StrikeoutType.Single) endTag += "</s>";
            if (properties.UnderlineType == UnderlineType.Single) endTag += "</u>";
            if (properties.Script == CharacterFormattingScript.Superscript) endTag += "</sup>";
            if (properties.Script == CharacterFormattingScript.Subscript) endTag += "</sub>";

            if (_beginFontTagExist)
            {
                endTag += "</font>";

                _beginFontTagExist = false;
            }

            return endTag;
        }

        /// <summary>
        /// Writes no &lt;br&gt; while the buffer is empty, so leading empty paragraphs produce no
        /// blank lines.
        /// </summary>
        private void AppendLineOnNonEmptyContent()
        {
            if (Buffer.Length > 0)
                Buffer.Append("<br>");
        }
    }

    public static class RtfToHtmlInspiredTextConverter
    {
        /// <summary>
        /// Each call creates its own RichEditControl and parses the RTF through RtfText. The
        /// iterator feeds every element to one visitor, whose buffer holds the result.
        /// </summary>
        public static string GetHtmlInspiredConvertedText(string rtfText)
        {
            var textControl = new RichEditControl
            {
                RtfText = rtfText
            };

            var converter = new HtmlInspiredDocumentVisitor();

            var subDocument = (SubDocument)textControl.Document;

            var itr = new DocumentIterator(subDocument, true);

            while (itr.MoveNext())
                itr.Current.Accept(converter);

            return converter.Text;
        }
    }
}
