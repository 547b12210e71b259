/*
 * Master-details view contract for access doors, adding tab and header texts and a settable events
 * handler of the door events type.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessDoorMasterDetailsView : IMasterDetailsView, IAccessDoorMasterDetailsViewLocalizableElements
    {
        IAccessDoorMasterDetailsViewEvents EventsHandler
        {
            get;
            set;
        }
    }
}
