/*
 * Lists directory service terminals and runs a manual user import for the focused one. When the
 * run parameter is a whole number it is one terminal id. Otherwise a controller id is derived from
 * the parameter and MasterId, and with no controller every terminal is listed and the controller
 * column is shown. The import turns the terminal's enabled containers into directory objects
 * tagged with their access user group and builds an Active Directory import source from the
 * terminal's connection settings. It then runs one import command per selected object type in
 * order and gathers all errors into one message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.DirectoryServices;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Import.ActiveDirectory;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The directory service terminals: all (with their virtual controller), those of a virtual controller (parameter
    /// "{controller id}_DirectoryServiceVirtualTerminals") or one terminal (parameter "{terminal id}").
    /// </summary>
    [ViewPresenter]
    public class DirectoryServiceVirtualTerminalListViewPresenter : EntityListViewPresenter<IDirectoryServiceVirtualTerminalListView, DirectoryServiceVirtualTerminal>, IDirectoryServiceVirtualTerminalListViewEvents
    {
        public DirectoryServiceVirtualTerminalListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The manual import command is bound here, and RowCommandState decides when it is
            // available.
            BindCommand(2259, OnManualImportCommand, RowCommandState);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.DirectoryServiceVirtualTerminal;

        private IDirectoryServiceVirtualTerminalProxyService Terminals => Services.Data<IDirectoryServiceVirtualTerminalProxyService>();

        /// <summary>
        /// For example, "17" gives 17, while "4_DirectoryServiceVirtualTerminals" does not parse
        /// and gives 0.
        /// </summary>
        private int TerminalId => int.TryParse(ViewRunParameters, out var id) ? id : 0;

        private int ControllerId => TerminalScreens.ControllerId(ViewRunParameters, MasterId);

        protected override IEnumerable<DirectoryServiceVirtualTerminal> GetEntities()
        {
            if (TerminalId != 0)
            {
                // A terminal that is not found yields an empty list instead of a null row.
                return new[] { Terminals.GetById(TerminalId) }.Where(t => t != null);
            }
            // A controller id of 0 means no filter is applied.
            return ControllerId == 0 ? Terminals.GetAllListItems() : Terminals.GetByControllerId(ControllerId);
        }

        protected override DirectoryServiceVirtualTerminal GetEntity(int id) => Terminals.GetById(id);

        protected override void FillControls(DirectoryServiceVirtualTerminal[] rows)
        {
            // The controller column is shown only when rows can come from several controllers.
            if (ControllerId == 0)
            {
                ListView.ShowVirtualControllerColumn();
            }
            else
            {
                ListView.HideVirtualControllerColumn();
            }
            ListView.FillControls(rows);
        }

        protected override void DeleteEntity(DirectoryServiceVirtualTerminal entity) => Terminals.Delete(entity, true, false);

        /// <summary>
        /// A new terminal is offered the listed controller id, which is 0 when all terminals are
        /// shown.
        /// </summary>
        protected override object CreateAddViewParameters() => new AddViewParameters { Id = ControllerId };

        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<IDirectoryServiceVirtualTerminalAddViewPresenter>();

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IDirectoryServiceVirtualTerminalEditViewPresenter>(id.ToString());

        /// <summary>
        /// Imports the users of the focused terminal's enabled containers from its directory server into each container's
        /// access user group (by the import commands, as the data import screen runs them); the import's errors are shown.
        /// </summary>
        public void OnManualImportCommand()
        {
            // With no focused row, or with an id that is no longer found, the import does nothing.
            var terminal = SelectedRowId == null ? null : Terminals.GetById(Convert.ToInt32(SelectedRowId));
            if (terminal == null)
            {
                return;
            }
            var groups = Services.Data<IAccessUserGroupProxyService>();
            // Disabled containers are left out of the import.
            var containers = Terminals.GetContainersByTerminalId(terminal.ID).Where(c => !c.Disable).Select(container =>
            {
                // A container with group id 0 gets no group, so its UniqueName falls back to the
                // container's name and its Guid stays null. Otherwise the group's name and
                // directory GUID are used.
                var group = container.AccessUserGroupID == 0 ? null : groups.GetListItemById(container.AccessUserGroupID);
                return new DirectoryServiceObject
                {
                    Name = container.Name,
                    DistinguishedName = container.DistinguishedName,
                    ObjectType = (DirectoryServiceObjectType)container.ObjectType,
                    UniqueName = group?.Name ?? container.Name,
                    Guid = group?.DirectoryServiceGuid
                };
            }).ToList();
            // Errors from every command and any thrown exception gather here, so the operator sees
            // them in a single box.
            var errors = new List<string>();
            try
            {
                var source = new ActiveDirectoryImportSourceFactory().Create(new ActiveDirectoryImportSourceParameters(terminal.Hostname, terminal.DomainName,
                    terminal.Ssl, terminal.Port, terminal.Login, terminal.Password, containers, false), Services);
                var commands = Services.GetService<IServerProxy>().GetService<IImportCommandFactory>();
                // Only object types the source marks as selected run, in ascending Order.
                foreach (var objectType in source.GetSupportedObjectTypes().Where(t => t.IsSelected).OrderBy(t => t.Order))
                {
                    var command = commands.Create(objectType.Code, source);
                    // Errors a command reports through its Error event are added in the order they
                    // are raised.
                    command.Error += e => errors.Add(e.Message);
                    // Each command runs without a cancellation token that could stop it.
                    command.Execute(CancellationToken.None);
                }
            }
            catch (Exception e)
            {
                // An exception skips every remaining command; it is logged and added to the
                // errors.
                Logger?.Error(e, e.Message);
                errors.Add(e.Message);
            }
            // A run with no errors shows no message.
            if (errors.Count > 0)
            {
                ViewLoader?.ShowError(string.Join(Environment.NewLine, errors), StandardMessageBoxTitles.Error);
            }
        }
    }
}
