/*
 * Lists main boards through the main board proxy service. With MasterId 0 it lists all boards and
 * shows the access controller column. Otherwise it lists only the board whose ID is MasterId and
 * hides that column. Command 1154 opens the access controller remote command dialog for the
 * selected row, passing the main board system object code and the row ID.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The controllers' main boards (all, or the one board its controller's node opens); a main board is not added or
    /// deleted on its own. A remote command runs a function on the focused board.
    /// </summary>
    [ViewPresenter]
    public class MainBoardListViewPresenter : EntityListViewPresenter<IMainBoardListView, MainBoard>, IMainBoardListViewEvents
    {
        public MainBoardListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindCommand(1154, OnExecuteRemoteCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.MainBoard;

        private IMainBoardProxyService MainBoards => GetProxyService<IMainBoardProxyService>();

        protected override IEnumerable<MainBoard> GetEntities()
        {
            // A MasterId of 0 means no single board is being opened, so every board is listed.
            if (MasterId == 0)
            {
                return MainBoards.GetAllListItems();
            }
            var mainBoard = MainBoards.GetById(MasterId);
            // A board that is not found gives an empty list rather than a null element.
            return mainBoard == null ? new MainBoard[0] : new[] { mainBoard };
        }

        protected override MainBoard GetEntity(int id) => MainBoards.GetById(id);

        protected override void FillControls(MainBoard[] mainBoards)
        {
            // The controller column is shown only in the list of all boards; with one board it is
            // hidden.
            if (MasterId == 0)
            {
                ListView.ShowAccessControllerColumn();
            }
            else
            {
                ListView.HideAccessControllerColumn();
            }
            ListView.FillControls(mainBoards);
        }

        public void OnExecuteRemoteCommand()
        {
            var rowId = SelectedRowId;
            // With no selected row, the command does nothing.
            if (rowId == null)
            {
                return;
            }
            var presenter = PresenterManager.CreatePresenterInstance<IAccessControllerRemoteCommandViewPresenter>(null);
            // The selected row ID is converted with Convert.ToInt32 and sent with this list's
            // system object code, so the dialog works on the main board.
            Dialogs.Show(presenter, new AccessControllerRemoteCommandViewParameters(SystemObjectCode, Convert.ToInt32(rowId)), View);
        }
    }
}
