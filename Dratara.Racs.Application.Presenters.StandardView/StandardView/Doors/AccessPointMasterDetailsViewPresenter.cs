/*
 * Composes the access points document: the standard access point list, the full details of the
 * focused point, and six tabs. The list and details presenters share this presenter's run
 * parameters, while each tab presenter gets null.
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
    /// <summary>The access points document: their list (of a controller, or all), the details of the focused one and its doors, inputs, outputs, function keys, control commands and data inputs.</summary>
    [ViewPresenter]
    public class AccessPointMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IAccessPointMasterDetailsView>, IAccessPointMasterDetailsViewPresenter,
        IAccessPointMasterDetailsViewEvents
    {
        public AccessPointMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => SystemObject.AccessPoint;

        protected override IListViewPresenter CreateListViewPresenter()
        {
            // The list is the standard access point list, given the same run parameters as the
            // details pane.
            return new StandardAccessPointListViewPresenter(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            // The details pane uses FullAccessPointDetailsViewPresenter, not a standard details
            // presenter.
            return new FullAccessPointDetailsViewPresenter(Services, ViewRunParameters);
        }

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // The tabs are yielded lazily in this order: assigned doors, inputs, outputs, function
            // keys, control commands, credential data inputs. The first tab is the assigned-door
            // list, which adds doors through AccessPointAccessDoorAssignViewPresenter.
            yield return new AccessPointAccessDoorAssignedListViewPresenter(Services, null);
            yield return new AccessPointInputListViewPresenter(Services, null);
            yield return new AccessPointOutputListViewPresenter(Services, null);
            yield return new AccessPointFunctionKeyListViewPresenter(Services, null);
            yield return new AccessPointControlCommandListViewPresenter(Services, null);
            yield return new AccessPointCredentialDataInputAssignedListViewPresenter(Services, null);
        }
    }
}
