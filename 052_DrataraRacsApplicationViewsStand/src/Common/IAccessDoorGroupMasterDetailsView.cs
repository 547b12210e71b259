/*
 * Master-details view contract for access door groups, adding header texts and a settable events
 * handler of the matching events type.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{

    public interface IAccessDoorGroupMasterDetailsView : IMasterDetailsView, IAccessDoorGroupMasterDetailsViewLocalizableElements
    {
        IAccessDoorGroupMasterDetailsViewEvents EventsHandler
        {
            get;
            set;
        }
    }
}
