/*
 * Offers the events not yet assigned to an image link and assigns the chosen ones. FillView reads
 * the link's assigned event IDs, then lists every event whose ID is not among them.
 * AssignDataInDatasource turns the selected row IDs, which are event codes, back into event IDs
 * and passes them to the CCTV device service. Both steps log a failure, store it in LastException
 * and report it as false or Error.
 */
using System;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Chooses events (among those the image link AssignViewParameters.Id does not keep yet) whose pictures the
    /// link keeps.
    /// </summary>
    [ViewPresenter]
    public class ImageLinkEventAssignViewPresenter : AssignViewPresenter<IImageLinkEventAssignView>, IImageLinkEventAssignViewEvents
    {
        public ImageLinkEventAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The AssignAssign command is always enabled and runs the base OK handling.
            BindCommand(CommandCodes.AssignAssign, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.ImageLink;

        protected override bool FillView()
        {
            try
            {
                var events = Services.GetService<IServerProxy>().GetService<IEventLogProxyService>();
                // Assigned IDs are read once, and the filter below drops each event among them.
                // For example, with assigned IDs {3, 7} and all events {1, 3, 7, 9}, the view
                // lists 1 and 9.
                var assigned = events.GetAllEventsAssignedToSpecifiedImageLink(AssignViewParameters.Id).Select(e => e.ID).ToList();
                DialogView.FillControls(events.GetAllEvents().Where(e => !assigned.Contains(e.ID)).ToArray());
                return true;
            }
            catch (Exception ex)
            {
                LastException = ex;
                Logger.Error(ex);
                return false;
            }
        }

        protected override AssignViewDialogResult AssignDataInDatasource(int[] selectedRowIds)
        {
            try
            {
                // the view tells the events by their codes
                var ids = Services.GetService<IServerProxy>().GetService<IEventLogProxyService>().GetAllEvents()
                    .Where(e => selectedRowIds.Contains(e.Code)).Select(e => e.ID).ToArray();
                // ids can be shorter than selectedRowIds when a selected code matches no event,
                // and longer when two events share a code. An empty selection sends an empty
                // array.
                Services.GetService<IServerProxy>().GetService<ICctvDeviceProxyService>().AssignEventsToImageLink(AssignViewParameters.Id, ids);
                return AssignViewDialogResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                Logger.Error(ex);
                return AssignViewDialogResult.Error;
            }
        }

        public void OnTestCommand()
        {
        }
    }
}
