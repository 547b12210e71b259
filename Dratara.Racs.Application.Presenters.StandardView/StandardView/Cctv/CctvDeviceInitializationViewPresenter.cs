/*
 * Runs a channel synchronization for one CCTV device inside a progress dialog. OnLoaded reads the
 * device named by the parameters into _device, and OnStartCommand relies on that load having
 * succeeded. OnStartCommand logs in through the driver adapter for the device's provider, reads
 * the channels and logs out. StoreChannels then inserts the unknown channels and sets the Missed
 * flag of stored ones through SetMissed. The outcome is kept in _result, which OK, Cancel and any
 * other close all report.
 */
using System;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Cctv.Common;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Initializes the CCTV device CctvDeviceInitializationViewParameters.Id: Start logs in to the device with its driver,
    /// reads its channels and stores those not stored yet; a stored channel the device no longer reports is marked missed
    /// (and one it reports again no longer). Close ends with Success once that was done.
    /// </summary>
    [ViewPresenter]
    public class CctvDeviceInitializationViewPresenter : BaseViewPresenter<ICctvDeviceInitializationView>, ICctvDeviceInitializationViewPresenter,
        ICctvDeviceInitializationViewEvents
    {
        private CctvDevice _device;
        /// <summary>
        /// Stays Cancel until Start runs, so closing before any attempt reports Cancel; each Start
        /// overwrites it.
        /// </summary>
        private StandardDialogResult _result = StandardDialogResult.Cancel;

        public CctvDeviceInitializationViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            BindCommand(1065, OnStartCommand, () => CommandState.Enabled);
            BindCommand(16, OnCancelCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CctvDevice;

        private ICctvDeviceInitializationView InitializationView => View as ICctvDeviceInitializationView;

        private ICctvDeviceProxyService Devices => Services.Data<ICctvDeviceProxyService>();

        public override void OnLoaded()
        {
            // Missing parameters become id 0; a null device closes the dialog with Error before
            // the view is filled.
            _device = Devices.GetById((ViewParameters as CctvDeviceInitializationViewParameters)?.Id ?? 0);
            if (_device == null)
            {
                ViewLoader.ShowError(StandardErrorMessages.GettingDataErrorText, StandardMessageBoxTitles.Error);
                CloseDialog(StandardDialogResult.Error);
                return;
            }
            InitializationView.FillDeviceInfo(_device);
            ApplyCommandStatesToCommandSource();
        }

        public void OnStartCommand()
        {
            var view = InitializationView;
            view.ClearSynchronizationStatus();
            view.ShowProgressAnimation();
            try
            {
                view.AppendInfoMessage("Reading the channels of the device " + _device.Name + "...");
                ICameraChannel[] channels;
                // The using block disposes the adapter on every way out, including the early
                // return after a failed login.
                using (var adapter = CameraProviderFactories.Instance.GetFactory(_device.Provider).CreateAdapter())
                {
                    if (!adapter.Login(new CctvLoginData
                        {
                            Address = _device.Address, Port = _device.Port, User = _device.User, Password = _device.Password,
                            CctvAuthentication = _device.CctvAuthentication, AdditionalParameters = _device.AdditionalParameters
                        }, true))
                    {
                        // The finally block still hides the animation after this return.
                        view.AppendErrorMessage(adapter.GetLastErrorMessage(), true);
                        _result = StandardDialogResult.Error;
                        return;
                    }
                    // A null channel list counts as empty, so StoreChannels then marks every
                    // stored channel missed.
                    channels = adapter.GetChannels() ?? new ICameraChannel[0];
                    adapter.Logout();
                }
                var stored = StoreChannels(channels);
                view.ShowProgress(100);
                // The count covers only new channels; channels whose missed state changed appear
                // in the messages but are not counted.
                view.AppendSuccessMessage("The device is initialized: " + stored + " new channels stored.", true);
                _result = StandardDialogResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                // Any failure, whether in the driver or in the data service, ends with Error;
                // channels that StoreChannels already wrote stay written.
                view.AppendErrorMessage(exception.Message, true);
                _result = StandardDialogResult.Error;
            }
            finally
            {
                view.HideProgressAnimation();
            }
        }

        /// <summary>Stores the channels not stored yet and marks the stored ones missed or not; returns how many were new.</summary>
        private int StoreChannels(ICameraChannel[] channels)
        {
            var devices = Devices;
            // Read once before any insert, so channels inserted below are not in this list and
            // cannot be marked missed in the second loop.
            var stored = devices.GetDeviceChannelsIncludingMissed(_device.ID);
            var added = 0;
            foreach (var channel in channels)
            {
                // Channels are matched by their driver id. Example: the device reports A and B,
                // while B and C are stored. A is inserted and counted, B loses its Missed flag if
                // it had one, C gets the flag in the loop below, and 1 is returned.
                var known = stored.FirstOrDefault(c => c.ChannelID == channel.Id);
                if (known == null)
                {
                    devices.InsertDeviceChannel(_device.ID, new CctvDeviceChannel
                    {
                        ChannelID = channel.Id, Name = channel.Description, ChannelName = channel.Description, PtzSupport = channel.PtzSupport
                    });
                    InitializationView.AppendNewMessage(channel.Description);
                    added++;
                }
                else
                {
                    SetMissed(known, false);
                    InitializationView.AppendInfoMessage(known.Name);
                }
            }
            // Stored channels whose id matches none of the reported channels.
            foreach (var missed in stored.Where(c => channels.All(channel => channel.Id != c.ChannelID)))
            {
                SetMissed(missed, true);
                InitializationView.AppendWarnMessage(missed.Name);
            }
            return added;
        }

        private void SetMissed(CctvDeviceChannel channel, bool missed)
        {
            // No update call is made when the flag already has the wanted value, so repeated runs
            // write only changes.
            if (channel.Missed == missed)
            {
                return;
            }
            // Reads the current row as the modified copy, so only Missed differs from it, and
            // sends the listed row as the original with clientWins set.
            var modified = Devices.GetDeviceChannel(_device.ID, channel.ChannelID);
            modified.Missed = missed;
            Devices.UpdateDeviceChannel(channel, modified, true);
        }

        public void OnOkCommand()
        {
            OnCancelCommand();
        }

        public void OnCancelCommand()
        {
            CloseDialog(_result);
        }

        /// <summary>
        /// A dialog closed without these commands reports the same outcome.
        /// </summary>
        protected override object CanceledDialogResult => _result;
    }
}
