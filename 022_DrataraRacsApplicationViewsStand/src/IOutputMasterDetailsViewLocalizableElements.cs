using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// A common interface for all MasterDetails views of the Output. Includes all localized strings.
    /// </summary>
    public interface IOutputMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }

        string DetailsGroupHeaderText { set; }

        string TabDetailsText { set; }

        /// <summary>
        /// Text of the tab that lists the functions assigned to the output.
        /// </summary>
        string TabAssignedFunctionsText { set; }


    }
}
