/*
 * Dark-theme color layer: it registers a foreground color for the empty key, for each code
 * classification name, for each XAML token category, and an error style. Lookups ask the wrapped
 * map first, so these entries apply only to keys for which the wrapped map answers with its
 * default run.
 */
using System.Windows.Media;
using DevExpress.Xpf.CodeView.ColorMaps;

namespace DevExpress.Xpf.CodeView.Categorized {
    public class ClassificationColorMapDark : ColorFormatMapDecorator {
        /// <summary>
        /// Entries given only a foreground take the wrapped map's default background, read at
        /// construction, so a later change to it doesn't reach these runs. Registering a key twice
        /// keeps the last color.
        /// </summary>
        public ClassificationColorMapDark(IColorFormatMap map) : base(map) {
            RegisterTextRun(string.Empty, Color.FromRgb(0xDC, 0xDC, 0xDC));
            RegisterTextRun(ClassificationTypeNames.Text, Color.FromRgb(0xDC, 0xDC, 0xDC));
            RegisterTextRun(ClassificationTypeNames.Punctuation, Color.FromRgb(0xDC, 0xDC, 0xDC));
            RegisterTextRun(ClassificationTypeNames.WhiteSpace, Color.FromRgb(0xDC, 0xDC, 0xDC));
            RegisterTextRun(ClassificationTypeNames.Identifier, Color.FromRgb(0xDC, 0xDC, 0xDC));
            RegisterTextRun(ClassificationTypeNames.Operator, Color.FromRgb(0xDC, 0xDC, 0xDC));
            RegisterTextRun(ClassificationTypeNames.Comment, Color.FromRgb(0x57, 0xA6, 0x4A));
            RegisterTextRun(ClassificationTypeNames.Keyword, Color.FromRgb(0x56, 0x9C, 0xD6));
            RegisterTextRun(ClassificationTypeNames.StringLiteral, Color.FromRgb(0xD6, 0x9D, 0x85));
            RegisterTextRun(ClassificationTypeNames.Number, Color.FromRgb(0xB8, 0xD7, 0xA3));
            RegisterTextRun(ClassificationTypeNames.ClassName, Color.FromRgb(0x4E, 0xC9, 0xB0));
            RegisterTextRun(ClassificationTypeNames.StructName, Color.FromRgb(0x4E, 0xC9, 0xB0));
            RegisterTextRun(ClassificationTypeNames.EnumName, Color.FromRgb(0xB8, 0xD7, 0xA3));
            RegisterTextRun(ClassificationTypeNames.InterfaceName, Color.FromRgb(0xB8, 0xD7, 0xA3));
            RegisterTextRun(ClassificationTypeNames.TypeParameterName, Color.FromRgb(0xB8, 0xD7, 0xA3));
            // The decimal arguments from here on are the same 0–255 channels as the hex ones
            // above.
            RegisterTextRun(ClassificationTypeNames.PreprocessorKeyword, Color.FromRgb(155, 155, 155));
            
            RegisterTextRun(XamlTokenCategories.Delimiter, Color.FromRgb(128, 128, 128));
            RegisterTextRun(XamlTokenCategories.Comment, Color.FromRgb(0x57, 0xA6, 0x4A));
            RegisterTextRun(XamlTokenCategories.Attribute, Color.FromRgb(146, 202, 244));
            RegisterTextRun(XamlTokenCategories.Name, Color.FromRgb(230, 230, 230));
            RegisterTextRun(XamlTokenCategories.Text, Color.FromRgb(171, 171, 171));
            RegisterTextRun(XamlTokenCategories.AttributeValue, Color.FromRgb(200, 200, 200));
            RegisterTextRun(XamlTokenCategories.ProcessingInstruction, Color.FromRgb(187, 160, 140));
            // Argument order is key, foreground, background. The error entry keeps the default
            // foreground and is the only entry here that sets its own background, so error text is
            // marked by its backdrop rather than its letters.
            RegisterTextRun(CategorizedColorMap.ErrorValidationKey, DefaultForeground, Color.FromRgb(216, 80, 80));
        }
    }
}
