/*
 * Light-theme color layer, parallel to the dark one: the same keys are registered with
 * light-background foreground colors. Because the decorator consults the wrapped map first, an
 * entry here takes effect only when the wrapped map returns its default run for that key.
 */
using System.Windows.Media;
using DevExpress.Xpf.CodeView.ColorMaps;

namespace DevExpress.Xpf.CodeView.Categorized {
    public class ClassificationColorMapLight : ColorFormatMapDecorator {
        public ClassificationColorMapLight(IColorFormatMap map) : base(map) {
             // The empty string is registered as an ordinary key, so a span whose category is ""
             // gets black instead of the default run.
             RegisterTextRun(string.Empty, Colors.Black);
            RegisterTextRun(ClassificationTypeNames.Text, Colors.Black);
            RegisterTextRun(ClassificationTypeNames.Punctuation, Colors.Black);
            RegisterTextRun(ClassificationTypeNames.WhiteSpace, Colors.Black);
            RegisterTextRun(ClassificationTypeNames.Identifier, Colors.Black);
            RegisterTextRun(ClassificationTypeNames.Operator, Colors.Black);
            RegisterTextRun(ClassificationTypeNames.Comment, Color.FromRgb(0, 128, 0));
            RegisterTextRun(ClassificationTypeNames.Keyword, Color.FromRgb(0, 0, 255));
            RegisterTextRun(ClassificationTypeNames.StringLiteral, Color.FromRgb(163, 21, 21));
            // Numbers share the plain black of text here.
            RegisterTextRun(ClassificationTypeNames.Number, Colors.Black);
            RegisterTextRun(ClassificationTypeNames.ClassName, Color.FromRgb(43, 145, 175));
            RegisterTextRun(ClassificationTypeNames.StructName, Color.FromRgb(43, 145, 175));
            RegisterTextRun(ClassificationTypeNames.EnumName, Color.FromRgb(43, 145, 175));
            RegisterTextRun(ClassificationTypeNames.InterfaceName, Color.FromRgb(43, 145, 175));
            RegisterTextRun(ClassificationTypeNames.TypeParameterName, Color.FromRgb(43, 145, 175));
            // Preprocessor keywords use the same blue as ordinary keywords.
            RegisterTextRun(ClassificationTypeNames.PreprocessorKeyword, Color.FromRgb(0, 0, 255));
            
            RegisterTextRun(XamlTokenCategories.Delimiter, Color.FromRgb(0, 0, 255));
            RegisterTextRun(XamlTokenCategories.Comment, Color.FromRgb(0, 128, 0));
            RegisterTextRun(XamlTokenCategories.Attribute, Color.FromRgb(255, 0, 0));
            RegisterTextRun(XamlTokenCategories.Name, Color.FromRgb(163, 21, 21));
            RegisterTextRun(XamlTokenCategories.Text, Color.FromRgb(0, 0, 0));
            RegisterTextRun(XamlTokenCategories.AttributeValue, Color.FromRgb(0, 0, 255));
            RegisterTextRun(XamlTokenCategories.ProcessingInstruction, Color.FromRgb(128, 128, 128));
            // As in the dark map, the second color is the background. The error key keeps the
            // default foreground and paints its backdrop with Colors.Red.
            RegisterTextRun(CategorizedColorMap.ErrorValidationKey, DefaultForeground, Colors.Red);
        }

    }
}
