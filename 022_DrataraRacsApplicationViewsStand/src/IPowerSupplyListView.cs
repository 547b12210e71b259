/*
 * Lists power supplies from an array of entities, with ShowAccessControllerColumn to reveal one
 * extra column. Its handler is typed as IPowerSupplyListViewEvents.
 */
using Dratara.Domain.Common.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPowerSupplyListView : IListView, IPowerSupplyListViewLocalizableElements
    {
        IPowerSupplyListViewEvents EventsHandler { get; set; }

        void FillControls(PowerSupply[] powerSupplys);
        void ShowAccessControllerColumn();
    }
}
