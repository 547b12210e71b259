/*
 * Lists automation points and adds a remote command action for the selected row. MasterId selects
 * the rows: 0 loads every point, and any other value loads only that controller's points. The same
 * value decides whether the controller column is shown. Add and edit go to their own dialog
 * presenters, and the edit dialog gets the row ID as a string. The remote command opens the access
 * controller command dialog for the selected point.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The automation points of a controller (the view's ID), else all of them with their controller's column. The
    /// remote command dialog switches the focused point.
    /// </summary>
    [ViewPresenter]
    public class AutomationPointListViewPresenter
        : EntityListViewPresenter<IAutomationPointListView, AutomationPoint>,
          IAutomationPointListViewEvents
    {
        public AutomationPointListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command 1154 runs OnExecuteRemoteCommand. Its state lambda always returns Enabled,
            // even with no row selected, so the handler checks the selection itself.
            BindCommand(1154, OnExecuteRemoteCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.AutomationPoint; }
        }

        protected override IEnumerable<AutomationPoint> GetEntities()
        {
            var service = this.DataService<IAutomationPointProxyService>();
            // MasterId 0 means no controller filter, so GetAll is used. For example, MasterId 7
            // loads only controller 7's points.
            return MasterId == 0 ? service.GetAll() : service.GetByControllerId(MasterId);
        }

        protected override AutomationPoint GetEntity(int id)
        {
            return this.DataService<IAutomationPointProxyService>().GetById(id);
        }

        protected override void DeleteEntity(AutomationPoint entity)
        {
            // The two false flags are passed unchanged to the proxy's Delete.
            this.DataService<IAutomationPointProxyService>().Delete(entity, false, false);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<IAutomationPointAddViewPresenter>(null);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The edit dialog receives the entity ID as its run-parameter string, for example
            // "15". The add dialog at the line above receives null.
            return PresenterManager.CreatePresenterInstance<IAutomationPointEditViewPresenter>(id.ToString());
        }

        protected override void FillControls(AutomationPoint[] entities)
        {
            // When the list is filtered to one controller, every row has the same controller, so
            // the column is shown only for the unfiltered list (MasterId 0).
            if (MasterId == 0)
            {
                ListView.ShowAccessControllerColumn();
            }
            else
            {
                ListView.HideAccessControllerColumn();
            }
            // The keypad shortcut lookup is shared with access doors and must be filled before the
            // rows that refer to it.
            ListView.FillKeypadShortcutValues(AccessDoorLookups.KeypadShortcutValues);
            ListView.FillControls(entities);
        }

        public void OnExecuteRemoteCommand()
        {
            // With no row selected, the method returns without opening any dialog.
            var rowId = SelectedRowId;
            if (rowId == null)
            {
                return;
            }
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAccessControllerRemoteCommandViewPresenter>(null);
            // The dialog parameters carry this presenter's system object code together with the
            // row ID converted by Convert.ToInt32, so the dialog knows it targets an automation
            // point.
            Dialogs.Show(presenter, new AccessControllerRemoteCommandViewParameters(SystemObjectCode, System.Convert.ToInt32(rowId)), View);
        }

        /// <summary>
        /// A point with no controller maps to 0, the same value that MasterId uses for "all
        /// points".
        /// </summary>
        protected override int ParentIdOf(AutomationPoint point) => point.AccessControllerID ?? 0;

        protected override bool AddedUnderParent => true;
    }
}
