using System.Drawing;
using DevExpress.XtraRichEdit;

namespace Dratara.Presentation.Utils.Extensions
{
    public static class RichEditControlExtension
    {
        /// <summary>
        /// Appends the message to the editor's text as a line of its own in the colour given, and puts the caret at
        /// the end.
        /// </summary>
        public static void AppendMessageLine(this RichEditControl richEditControl, string message, Color foreColor)
        {
            var document = richEditControl.Document;
            var range = document.AppendText(message ?? string.Empty);
            var characters = document.BeginUpdateCharacters(range);
            characters.ForeColor = foreColor;
            document.EndUpdateCharacters(characters);
            document.AppendText("\n");
            document.CaretPosition = document.Range.End;
        }
    }
}
