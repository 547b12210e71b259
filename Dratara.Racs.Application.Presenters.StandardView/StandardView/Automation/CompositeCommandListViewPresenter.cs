/*
 * Lists composite commands: those of one communication server (MasterId), or all of them with a
 * communication server column when MasterId is 0. Loading, deleting, adding and editing follow the
 * base list presenter's flow. Each step goes to the composite command proxy service or creates the
 * add or edit dialog presenter. OnExecuteCommand opens the run dialog for the focused row.
 */
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The composite commands: those of the communication server the view was opened for (its ID), else all of them
    /// with their communication server's column. Execute runs the focused command.
    /// </summary>
    [ViewPresenter]
    public class CompositeCommandListViewPresenter
        : EntityListViewPresenter<ICompositeCommandListView, CompositeCommand>,
          ICompositeCommandListViewEvents
    {
        public CompositeCommandListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.CompositeCommand; }
        }

        protected override IEnumerable<CompositeCommand> GetEntities()
        {
            var service = this.DataService<ICompositeCommandProxyService>();
            // MasterId 0 means no server was given, so every command is returned.
            return MasterId == 0 ? service.GetAll() : service.GetByCommunicationServerId(MasterId);
        }

        protected override CompositeCommand GetEntity(int id)
        {
            return this.DataService<ICompositeCommandProxyService>().GetById(id);
        }

        protected override void DeleteEntity(CompositeCommand entity)
        {
            this.DataService<ICompositeCommandProxyService>().Delete(entity, false, false);
        }

        protected override IAddViewPresenter CreateAddViewPresenter()
        {
            return PresenterManager.CreatePresenterInstance<ICompositeCommandAddViewPresenter>(null);
        }

        protected override IEditViewPresenter CreateEditViewPresenter(int id)
        {
            // The edit presenter receives the ID as its run parameters string.
            return PresenterManager.CreatePresenterInstance<ICompositeCommandEditViewPresenter>(id.ToString());
        }

        /// <summary>
        /// Gives the base class each command's communication server as its parent row, used
        /// together with AddedUnderParent.
        /// </summary>
        protected override int ParentIdOf(CompositeCommand command) => command.CommunicationServerID;

        protected override bool AddedUnderParent => true;

        protected override void FillControls(CompositeCommand[] entities)
        {
            if (MasterId == 0)
            {
                // Only the unfiltered list needs the server list, since only it shows the server
                // column.
                ListView.FillCommunicationServers(this.DataService<ICommunicationServerProxyService>().GetAll());
                ListView.ShowCommunicationServerColumn();
            }
            else
            {
                ListView.HideCommunicationServerColumn();
            }
            ListView.FillControls(entities);
        }

        public void OnExecuteCommand()
        {
            var rowId = SelectedRowId;
            if (rowId == null)
            {
                // Nothing happens when no row is focused.
                return;
            }
            // The row ID goes to the presenter as its run parameters text, and again, converted to
            // int, as EditViewParameters.Id.
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICompositeCommandExecuteViewPresenter>(rowId.ToString());
            Dialogs.Show(presenter, new EditViewParameters { Id = System.Convert.ToInt32(rowId) }, View);
        }
    }
}
