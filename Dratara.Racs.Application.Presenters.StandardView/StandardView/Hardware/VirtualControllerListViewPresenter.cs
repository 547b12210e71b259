/*
 * Lists virtual controllers, chosen by OwnerId and by whether the run parameters start with the
 * communication server prefix. Each fill loads the lookup lists, then shows the communication
 * server column only when all controllers are listed. The constructor binds two more commands. The
 * standard Excel export is rebound to export the waiting ZSRK events. Command 1072 opens the
 * configuration synchronization and is enabled only for a selected controller that supports the
 * configuration dump. Both commands catch every exception and show its message in an error box.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The list of virtual controllers: those of one communication server (run parameters "CommunicationServerID N",
    /// as its virtual controllers' node opens it), else the one controller of the parameters' ID, else all of them
    /// (with their communication servers).
    /// </summary>
    [ViewPresenter]
    public class VirtualControllerListViewPresenter : EntityListViewPresenter<IVirtualControllerListView, VirtualController>,
        IVirtualControllerListViewEvents
    {
        private const string CommunicationServerPrefix = "CommunicationServerID ";

        public VirtualControllerListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The export's state follows the row command state, so it is offered exactly when row
            // commands are.
            BindCommand((byte)StandardCommands.ExportExcel, OnExportWaitingEventsCommand, RowCommandState);
            // The state check loads the selected controller from the proxy service each time it
            // runs.
            BindCommand(1072, OnSynchronizeCommand, SynchronizeCommandState);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VirtualController;

        private IVirtualControllerProxyService Controllers => GetProxyService<IVirtualControllerProxyService>();

        /// <summary>
        /// Null run parameters give false. The comparison is case-sensitive, so
        /// "communicationserverid 5" does not match.
        /// </summary>
        private bool ForCommunicationServer => ViewRunParameters?.StartsWith(CommunicationServerPrefix) == true;

        protected override IEnumerable<VirtualController> GetEntities()
        {
            // OwnerId 0 means no owner, so every controller is listed.
            if (OwnerId == 0)
            {
                return Controllers.GetAll();
            }
            if (ForCommunicationServer)
            {
                // Here OwnerId is taken as a communication server's ID; for example,
                // "CommunicationServerID 5" lists the controllers of communication server 5, if
                // OwnerId holds 5.
                return Controllers.GetByCommunicationServerId(OwnerId);
            }
            var controller = Controllers.GetById(OwnerId);
            // Otherwise OwnerId is a controller's ID. An unknown ID gives an empty array, never
            // null.
            return controller == null ? new VirtualController[0] : new[] { controller };
        }

        protected override VirtualController GetEntity(int id) => Controllers.GetById(id);

        protected override void FillControls(VirtualController[] controllers)
        {
            ListView.FillProcessStateImages();
            // Only the distinct modes among the listed controllers are offered; for example, modes
            // 0, 2, 2 give "0" and "2", and no controllers give an empty list.
            ListView.FillSecurityModes(controllers.Select(c => c.SecurityMode.ToString(CultureInfo.InvariantCulture)).Distinct()
                .Select(m => new ListItem { Name = m, Value = m }).ToList());
            // All communication servers are loaded even when the column that shows them is hidden.
            ListView.FillCommunicationServers(GetProxyService<ICommunicationServerProxyService>().GetAll());
            ListView.ShowVirtualControllerColumn();
            // The column appears only for the full list. For one communication server or one
            // controller, every row would show the same server or the list holds at most one row,
            // and the column is hidden.
            if (OwnerId == 0)
            {
                ListView.ShowCommunicationServerColumn();
            }
            else
            {
                ListView.HideCommunicationServerColumn();
            }
            ListView.FillControls(controllers);
        }

        protected override void DeleteEntity(VirtualController controller) => Controllers.Delete(controller, true, false);

        protected override IEditViewPresenter CreateEditViewPresenter(int id) =>
            PresenterManager.CreatePresenterInstance<IVirtualControllerEditViewPresenter>(id.ToString(CultureInfo.InvariantCulture));

        /// <summary>Offered, as on a controller's tree node, for a controller that supports the configuration synchronization.</summary>
        private CommandState SynchronizeCommandState() =>
            RowCommandState() == CommandState.Enabled && GetEntity(Convert.ToInt32(SelectedRowId))?.IsSupportConfigurationDump == true
                ? CommandState.Enabled : CommandState.Disabled;

        /// <summary>Opens the focused controller's configuration synchronization dialog, as its tree node does.</summary>
        public void OnSynchronizeCommand()
        {
            // With no selected row the controller is null, and nothing is shown at all.
            var controller = SelectedRowId == null ? null : GetEntity(Convert.ToInt32(SelectedRowId));
            try
            {
                // A false return from ShowDialog is taken as not supported and gets the
                // not-supported error. The empty callback discards the dialog's result.
                if (controller != null && !VirtualControllerConfigurationSynchronization.ShowDialog(PresenterManager, controller.ID, controller.Type, result => { }, View))
                {
                    ViewLoader.ShowError(VirtualControllerConfigurationSynchronization.NotSupportedMessage, StandardMessageBoxTitles.Error);
                }
            }
            catch (Exception e)
            {
                // Any failure, including one from loading the dialog, ends here.
                ViewLoader.ShowError(e.Message.Wrap(".", 80), StandardMessageBoxTitles.Error);
            }
        }

        /// <summary>
        /// Exports the events the ZSRK terminals registered and that still wait, to XML files in the folder chosen, as a
        /// virtual controller's tree node does.
        /// </summary>
        public void OnExportWaitingEventsCommand()
        {
            var path = ListView.ShowOpenFolderDialog();
            // A cancelled folder dialog gives a null or empty path, and nothing is read or
            // written.
            if (string.IsNullOrEmpty(path))
            {
                return;
            }
            try
            {
                var events = new ZsrkEventElementMapper().Map(GetProxyService<IZsrkVirtualTerminalProxyService>()
                    .GetRegisteredEventsByStatus(ZsrkVirtualTerminalRegisteredEvent.Status.Waiting));
                // No waiting events is thrown as an ArgumentException. The catch below then shows
                // the localized message in the same error box as real failures.
                if (events.Count == 0)
                {
                    throw new ArgumentException(VirtualControllerCommonElementsLocalization.MessageExportingWaitingEventsNotExistsError);
                }
                new ZsrkExportEventsToFiles(events, path).SaveToXmlFiles();
                // Success is reported only when SaveToXmlFiles returns without throwing.
                ViewLoader.ShowInfo(VirtualControllerCommonElementsLocalization.MessageExportingWaitingEventsSuccess, StandardMessageBoxTitles.Information);
            }
            catch (Exception e)
            {
                ViewLoader.ShowError(e.Message.Wrap(".", 80), StandardMessageBoxTitles.Error);
            }
        }
    }
}
