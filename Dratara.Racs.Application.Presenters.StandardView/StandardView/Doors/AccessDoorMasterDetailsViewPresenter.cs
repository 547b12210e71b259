/*
 * Composes the doors document: a list of doors, the details of the focused door, and four tabs for
 * its inputs, outputs, function keys and control commands. The list and details presenters share
 * this presenter's run parameters. The tab presenters are created with null run parameters.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The doors document: their list (of a controller, or all), the details of the focused one and its inputs, outputs, function keys and control commands.</summary>
    [ViewPresenter]
    public class AccessDoorMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IAccessDoorMasterDetailsView>, IAccessDoorMasterDetailsViewPresenter,
        IAccessDoorMasterDetailsViewEvents
    {
        public AccessDoorMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObject.AccessDoor;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            // The list is StandardAccessDoorListViewPresenter, given the same run parameters as
            // the details pane.
            return new StandardAccessDoorListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new AccessDoorDetailsViewPresenter(Services, ViewRunParameters);
        }

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // The tabs are yielded lazily in this order: inputs, outputs, function keys, control
            // commands. Each is created only when the sequence is enumerated.
            yield return new AccessDoorInputListViewPresenter(Services, null);
            yield return new AccessDoorOutputListViewPresenter(Services, null);
            yield return new AccessDoorFunctionKeyListViewPresenter(Services, null);
            yield return new AccessDoorControlCommandListViewPresenter(Services, null);
        }
    }
}
