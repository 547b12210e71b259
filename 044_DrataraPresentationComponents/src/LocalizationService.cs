/*
 * Holds tooltip header and label texts in static settable properties, shared by the whole process
 * and null until they are assigned.
 */
namespace Dratara.Presentation.Components
{
    public class LocalizationService
    {
        public static string ToolTipHeaderText { get; set; }
        public static string ToolTipLabelCode { get; set; }
        public static string ToolTipLabelName { get; set; }
        public static string ToolTipLabelDetails { get; set; }
    }
}
