/*
 * Lists the channels stored for one CCTV device, missed ones included, with each row keyed by its
 * channel id as a string. The device id comes from the MasterDetailsViewParameters that
 * ShowForMaster builds. GetDataFromDatasource loads _channels and FillView hands them to the list.
 * Editing opens the channel edit dialog and then re-reads the row. Deleting re-reads the channel,
 * asks for confirmation and removes the row. The preview command opens the live preview for the
 * focused channel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The channels of the CCTV device MasterDetailsViewParameters.Id (its document's tab), the missed ones among them;
    /// a row is known by its channel id (the driver's, not a number). One is edited, deleted or previewed live, none
    /// added.
    /// </summary>
    [ViewPresenter]
    public class CctvDeviceChannelListViewPresenter : ListViewPresenter<ICctvDeviceChannelListView>, IMasterObjectPanePresenter, ICctvDeviceChannelListViewEvents
    {
        /// <summary>
        /// Filled by GetDataFromDatasource and read only by FillView.
        /// </summary>
        private IList<CctvDeviceChannel> _channels;

        public CctvDeviceChannelListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Binds the preview command, with RowCommandState deciding when it is enabled.
            BindCommand(CytabexCommandCode.ShowPreviewCode, OnShowPreviewCommand, RowCommandState);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CctvDevice;

        private ICctvDeviceProxyService Devices => Services.Data<ICctvDeviceProxyService>();

        /// <summary>
        /// Is 0 when no parameters are set; GetDataFromDatasource then shows an empty list without
        /// calling the service.
        /// </summary>
        private int DeviceId => MasterDetailsViewParameters?.Id ?? 0;

        public void ShowForMaster(int masterId)
        {
            ViewParameters = new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = masterId };
            // Without a view, only the parameters are stored.
            if (View != null)
            {
                RefreshView();
            }
        }

        protected override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                _channels = DeviceId == 0 ? new List<CctvDeviceChannel>() : Devices.GetDeviceChannelsIncludingMissed(DeviceId);
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                Logger?.Error(e, e.Message);
                return GetDataFromDatasourceResult.Error;
            }
        }

        protected override void FillView()
        {
            ListView.FillControls(_channels);
        }

        /// <summary>
        /// Turns the row id back into the channel id string; OnEditCommand uses it to re-read a row
        /// after an edit.
        /// </summary>
        protected override object GetRowDataFromDatasource(object rowId) => Devices.GetDeviceChannel(DeviceId, Convert.ToString(rowId));

        protected override bool ShowEditView(object rowId)
        {
            var result = EditViewDialogResult.Canceled;
            // The channel id is also passed as the presenter's run parameters. The callback
            // overwrites result only when the dialog reports a value, so a dialog closed without
            // one counts as Canceled.
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICctvDeviceChannelEditViewPresenter>(Convert.ToString(rowId))
                .ShowDialog(r => result = (EditViewDialogResult)r, new CctvDeviceChannelEditViewParameters(DeviceId, Convert.ToString(rowId)), View);
            return result == EditViewDialogResult.Success;
        }

        /// <summary>Edits the focused channel and shows it again (no observer knows a channel by a number).</summary>
        public override void OnEditCommand()
        {
            var rowId = SelectedRowId;
            // Nothing is re-read when no row is focused or the dialog did not end with Success.
            if (rowId == null || !ShowEditView(rowId))
            {
                return;
            }
            var channel = GetRowDataFromDatasource(rowId);
            if (channel != null)
            {
                ListView.UpdateSelectedRow(channel);
            }
            else
            {
                // An edit that succeeded but whose channel can no longer be read is shown as
                // deleted by another user.
                ListView.ShowSelectedRowInfoDeletedByAnotherUser();
            }
        }

        /// <summary>Deletes the focused channel, asked first.</summary>
        public override void OnDeleteCommand()
        {
            // The channel is read again, so a row that is already gone is neither asked about nor
            // deleted.
            var channel = SelectedRowId == null ? null : Devices.GetDeviceChannel(DeviceId, Convert.ToString(SelectedRowId));
            // Only an explicit false cancels; with no ViewLoader the comparison is not true, and
            // the delete goes ahead without asking.
            if (channel == null || ViewLoader?.QueryConfirmation(StandardQuestionMessages.DeletingQuestionText, StandardMessageBoxTitles.Confirmation) == false)
            {
                return;
            }
            try
            {
                Devices.DeleteDeviceChannel(channel, true, false);
                ListView.RemoveSelectedRow();
            }
            catch (Exception e)
            {
                LastException = e;
                // On failure the row stays in the list, and the error is shown to the user rather
                // than logged.
                ViewLoader?.ShowError(StandardErrorMessages.DeletingErrorText, StandardMessageBoxTitles.Error);
            }
            // Runs whether or not the delete succeeded.
            OnSelectedRowChanged();
        }

        /// <summary>The focused channel, live.</summary>
        public void OnShowPreviewCommand()
        {
            var channelId = Convert.ToString(SelectedRowId);
            // Takes the preview channels from CctvPreviews and keeps only the one matching this
            // device and the focused channel id, wrapped without a preset; with no match, no
            // window opens.
            var previews = CctvPreviews.Channels(Devices).Where(c => c.Device.ID == DeviceId && c.ChannelId == channelId)
                .Select(c => new CctvDeviceChannelWithPreset { Channel = c }).ToList();
            if (previews.Count == 0)
                return;
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICctvDeviceChannelPreviewViewPresenter>().ShowView(ShowMode.Modal, previews, View);
        }
    }
}
