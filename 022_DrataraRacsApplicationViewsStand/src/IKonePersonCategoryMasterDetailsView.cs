/*
 * Contract for the master-details frame around person categories, with its own events interface
 * and three set-only texts: two group headers and one tab caption.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKonePersonCategoryMasterDetailsView: IMasterDetailsView, IKonePersonCategoryMasterDetailsViewLocalizableElements
    {
        IKonePersonCategoryMasterDetailsViewEvents EventsHandler { get; set; }
    }

    /// <summary>
    /// Adds one parameterless method, OnTestCommand, to the base master-details events.
    /// </summary>
    public interface IKonePersonCategoryMasterDetailsViewEvents: IMasterDetailsViewEvents
    {
        void OnTestCommand();
    }

    public interface IKonePersonCategoryMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
    }
}
