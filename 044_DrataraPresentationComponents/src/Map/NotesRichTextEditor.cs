// The plainest working form of the map notes' text editor, which no file holds.
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;

namespace Dratara.Presentation.Components.Map
{
    /// <summary>
    /// Edits a map note's text (kept as RTF) and gives it in the tag markup that the map's note callouts show.
    /// </summary>
    public class NotesRichTextEditor : XtraUserControl
    {
        public NotesRichTextEditor()
        {
            Controls.Add(Editor);
        }

        public RichEditControl Editor { get; } = new RichEditControl { Dock = DockStyle.Fill };

        public string HtmlFormattedNote => RtfToHtmlInspiredTextConverter.GetHtmlInspiredConvertedText(Editor.RtfText);
    }
}
