/*
 * Lists intrusion alarm system terminals. When MasterId is 0 it shows all of them with a virtual
 * controller column; otherwise it shows the terminals of controller MasterId without that column.
 * Besides the add, edit and delete overrides, two handlers open modal dialogs for the selected
 * row, one for zone matching and one for initialization. The selected row's ID is passed to each
 * dialog.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The intrusion alarm system terminals: all (with their virtual controller) or those of one virtual
    /// controller; a terminal's zones are matched with the alarm zones, and a terminal initialized, from here.
    /// </summary>
    [ViewPresenter]
    public class AlarmSystemVirtualTerminalListViewPresenter : EntityListViewPresenter<IAlarmSystemVirtualTerminalListView, AlarmSystemVirtualTerminal>,
        IAlarmSystemVirtualTerminalListViewEvents
    {
        public AlarmSystemVirtualTerminalListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command 1065 is bound to the initialization handler, with RowCommandState as its
            // state callback. The zones handler gets no binding here.
            BindCommand(1065, OnShowTerminalInitializeViewCommand, RowCommandState);
        }

        public override short SystemObjectCode => SystemObjects.AlarmSystemVirtualTerminal;

        private IAlarmSystemVirtualTerminalProxyService Terminals => Services.Data<IAlarmSystemVirtualTerminalProxyService>();

        protected override IEnumerable<AlarmSystemVirtualTerminal> GetEntities()
        {
            // For example, MasterId 0 lists every terminal, while MasterId 7 lists only the
            // terminals of controller 7.
            return MasterId == 0 ? Terminals.GetAllListItems<AlarmSystemVirtualTerminal>() : Terminals.GetByControllerId<AlarmSystemVirtualTerminal>(MasterId);
        }

        protected override AlarmSystemVirtualTerminal GetEntity(int id) => Terminals.GetById(id);

        protected override void FillControls(AlarmSystemVirtualTerminal[] rows)
        {
            // The controller column appears only when the rows may come from several controllers.
            if (MasterId == 0)
            {
                ListView.ShowVirtualControllerColumn();
            }
            else
            {
                ListView.HideVirtualControllerColumn();
            }
            ListView.FillControls(rows);
        }

        /// <summary>
        /// The two flags are passed to Delete unchanged.
        /// </summary>
        protected override void DeleteEntity(AlarmSystemVirtualTerminal entity) => Terminals.Delete(entity, true, false);

        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<IAlarmSystemVirtualTerminalAddViewPresenter>();

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IAlarmSystemVirtualTerminalEditViewPresenter>(id.ToString());

        public void OnShowTerminalZonesEditViewCommand()
        {
            // With no selected row the command does nothing. Otherwise the nullable ID is cast to
            // int and the dialog opens modally over this view.
            if (SelectedRowId != null)
            {
                PresenterManager.CreatePresenterInstance<IAlarmSystemTerminalZonesEditViewPresenter>().ShowModal(new EditViewParameters { Id = (int)SelectedRowId }, View);
            }
        }

        public void OnShowTerminalInitializeViewCommand()
        {
            // The same guard as the zones command applies; the ID is passed to the initialization
            // dialog's own parameter type.
            if (SelectedRowId != null)
            {
                PresenterManager.CreatePresenterInstance<IAlarmSystemTerminalInitializationViewPresenter>()
                    .ShowModal(new AlarmSystemTerminalInitializationViewParameters((int)SelectedRowId), View);
            }
        }
    }
}
