using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// A common interface for views used to list PerimeterZone. Includes all localized strings.
    /// </summary>
    public interface IPerimeterZoneListViewLocalizableElements
    {
        /// <summary>
        /// Column captions for the zone list grid.
        /// </summary>
        string GridColumnLcdMessageCaption { get; set; }

        string GridColumnKeypadShortcutCaption { get; set; }

        string GridColumnCommunicationServerCaption { get; set; }
    }
}
