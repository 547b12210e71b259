namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// A common interface for views used to show PerimeterZone details. Includes all localized strings.
    /// </summary>
    public interface IPerimeterZoneDetailsViewLocalizableElements
    {
        /// <summary>
        /// Write-only label texts pushed in by the controller.
        /// </summary>
        string LabelName { set; }

        string LabelLcdMessage { set; }

        string LabelKeypadShortcut { set; }

        string LabelDescription { set; }

        string GroupGeneralText { set; }
    }
}
