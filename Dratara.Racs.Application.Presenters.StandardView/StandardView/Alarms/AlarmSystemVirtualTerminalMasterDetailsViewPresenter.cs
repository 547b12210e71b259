/*
 * Base of the terminal document for one terminal type, TTerminal, supplied by a subclass. It
 * creates the list presenter typed to TTerminal and the details presenter, both with this
 * document's run parameters. It also creates the five tab presenters, for inputs, zones, outputs,
 * users and organizations, in that order.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The document of the alarm system terminals of one kind: their list, the details of the focused one and its inputs,
    /// zones, outputs, users and organizations.
    /// </summary>
    public abstract class AlarmSystemVirtualTerminalMasterDetailsViewPresenter<TTerminal> : EntityMasterDetailsViewPresenter<IAlarmSystemVirtualTerminalMasterDetailsView>,
        IAlarmSystemVirtualTerminalMasterDetailsViewEvents
        where TTerminal : AlarmSystemVirtualTerminal
    {
        protected AlarmSystemVirtualTerminalMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override IListViewPresenter CreateListViewPresenter()
        {
            // Because the list is typed to TTerminal, it loads only terminals of that type.
            return new AlarmSystemVirtualTerminalListViewPresenter<TTerminal>(Services, ViewRunParameters);
        }

        protected override IDetailsViewPresenter CreateDetailsViewPresenter()
        {
            return new AlarmSystemVirtualTerminalDetailsViewPresenter(Services, ViewRunParameters);
        }

        /// <summary>
        /// An iterator yields these presenters, so each enumeration creates new instances. The tabs
        /// get null run parameters; their terminal ID comes through MasterId instead.
        /// </summary>
        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            yield return new AlarmSystemInputListViewPresenter(Services, null);
            yield return new AlarmSystemZoneListViewPresenter(Services, null);
            yield return new AlarmSystemOutputListViewPresenter(Services, null);
            yield return new AlarmSystemUserListViewPresenter(Services, null);
            yield return new AlarmSystemVirtualTerminalOrganizationAssignedListViewPresenter(Services, null);
        }
    }
}
