/*
 * Lists every system object kind from the server and hides the Add, Edit and Delete commands.
 * GetEntity reuses the same full fetch, and FillControls passes the array unchanged to the view.
 */
using Dratara.Application.Commands;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The kinds of system objects, whose default values the details pane shows.</summary>
    [ViewPresenter]
    public class DefaultValueListViewPresenter : EntityListViewPresenter<IDefaultValueListView, SystemObject>, IDefaultValueListViewEvents
    {
        public DefaultValueListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>
        /// The same code as the details and master-details presenters of this screen.
        /// </summary>
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.DefaultValues;

        /// <summary>The kinds of system objects are fixed (no dialog adds or edits them): Add, Edit and Delete are not offered.</summary>
        public override CommandState GetCommandState(ICommand command) =>
            command.CommandCode == CommandCodes.Add || command.CommandCode == CommandCodes.Edit || command.CommandCode == CommandCodes.Delete
                ? CommandState.Hidden : base.GetCommandState(command);

        /// <summary>
        /// Fetched from the server on each call; nothing is cached here.
        /// </summary>
        protected override IEnumerable<SystemObject> GetEntities()
        {
            return Services.GetService<IServerProxy>().GetService<ISystemObjectsService>().GetAll();
        }

        protected override SystemObject GetEntity(int id)
        {
            // Fetches the whole list again for a single id and returns null when no kind has it.
            return GetEntities().FirstOrDefault(o => o.ID == id);
        }

        protected override void FillControls(SystemObject[] entities)
        {
            ListView.FillControls(entities);
        }
    }
}
