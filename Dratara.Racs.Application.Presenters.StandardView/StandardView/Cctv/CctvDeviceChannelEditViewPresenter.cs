/*
 * Loads one channel of a CCTV device into the dialog, by the device id and channel id in the
 * view's parameters, and writes the edited name, description and PTZ flag back through the CCTV
 * device service. FillView keeps the loaded channel in _original. UpdateDataInDatasource reads a
 * fresh copy, puts the dialog's values on it and sends both versions to the service. It then
 * replaces _original, so a later save compares against what is stored now.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits a CCTV device's channel (CctvDeviceChannelEditViewParameters: the device and the driver's channel id): its
    /// name, description and PTZ support.
    /// </summary>
    [ViewPresenter]
    public class CctvDeviceChannelEditViewPresenter : EditViewPresenter<ICctvDeviceChannelEditView>, ICctvDeviceChannelEditViewPresenter,
        ICctvDeviceChannelEditViewEvents
    {
        /// <summary>
        /// The channel as last read from the service; each save passes it as the original version.
        /// </summary>
        private CctvDeviceChannel _original;

        public CctvDeviceChannelEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CctvDevice;

        private ICctvDeviceProxyService Devices => Services.Data<ICctvDeviceProxyService>();

        private CctvDeviceChannelEditViewParameters Parameters => ViewParameters as CctvDeviceChannelEditViewParameters;

        /// <summary>
        /// Null when the view was started without CctvDeviceChannelEditViewParameters, so FillView
        /// then fails without calling the service.
        /// </summary>
        private CctvDeviceChannel ReadChannel() => Parameters == null ? null : Devices.GetDeviceChannel(Parameters.DeviceId, Parameters.ChannelId);

        protected override bool FillView()
        {
            try
            {
                _original = ReadChannel();
            }
            catch (Exception e)
            {
                LastException = e;
                Logger?.Error(e, e.Message);
                return false;
            }
            // A channel that cannot be found fails the fill just as a read error does, but leaves
            // LastException unset.
            if (_original == null)
            {
                return false;
            }
            DialogView.FillControls(_original);
            return true;
        }

        protected override EditViewDialogResult UpdateDataInDatasource()
        {
            try
            {
                // A fresh read, so fields the dialog does not show keep their stored values; if it
                // is null, the assignment below throws and the catch returns Error.
                var modified = ReadChannel();
                modified.Name = DialogView.ChannelName;
                modified.Description = DialogView.Description;
                modified.PtzSupport = DialogView.PtzSupport;
                Devices.UpdateDeviceChannel(_original, modified, true);
                // Falls back to the values just sent when the re-read finds nothing.
                _original = ReadChannel() ?? modified;
                return EditViewDialogResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                Logger?.Error(e, e.Message);
                return EditViewDialogResult.Error;
            }
        }
    }
}
