/*
 * Describes the master-details screen of visit zones. Beyond the generic contract it adds only
 * ToggleOrganizationsTab, which takes the enable flag for the organizations tab.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVisitZoneMasterDetailsView : IMasterDetailsView, IView, ICommandSource, IVisitZoneMasterDetailsViewLocalizableElements
    {
        IVisitZoneMasterDetailsViewEvents EventsHandler { get; set; }

        void ToggleOrganizationsTab(bool enable);
    }
}
