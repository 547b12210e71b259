using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// A common interface for all MasterDetails views of the PerimeterZone. Includes all localized strings.
    /// </summary>
    public interface IPerimeterZoneMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }

        string DetailsGroupHeaderText { set; }

        string TabDetailsText { set; }

        /// <summary>
        /// The entry, internal and exit tabs follow the three kinds of access point assignment.
        /// </summary>
        string TabEntryPointsText { set; }

        string TabInternalPointsText { set; }

        string TabExitPointsText { set; }

    }
}
