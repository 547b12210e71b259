/*
 * Edits one video link: it loads the link by ID, fills the device, channel and object lookups, and
 * sends the original and modified versions to the CCTV device data service, with CopyOf supplying
 * a clone of the loaded link. Changing the object type or the device refills the list that depends
 * on it, and picking a channel clears the presets and starts a preview in the dialog's play
 * window. A conflicting update opens the video-link concurrency dialog. The preview object lives
 * as long as the dialog and is disposed when the view closes.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits a video link; a link another operator changed meanwhile goes to the concurrency dialog.
    /// </summary>
    [ViewPresenter]
    public class VideoLinkEditViewPresenter : EntityEditViewPresenter<IVideoLinkEditView, VideoLink>, IVideoLinkEditViewEvents
    {
        public VideoLinkEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VideoLink;

        private ICctvDeviceProxyService Devices => Services.Data<ICctvDeviceProxyService>();

        private readonly CctvPreviews _previews = new CctvPreviews();

        protected override VideoLink GetEntity(int id) => Devices.GetVideoLinkById(id);

        protected override void FillControls(VideoLink entity)
        {
            DialogView.FillDevices(Devices.GetAll());
            // Channels and object instances are filled for the link's stored device and object
            // type before FillControls(entity), so those lists match the link before its values
            // are set.
            DialogView.FillDeviceChannels(Devices.GetDeviceChannelsIncludingMissed(entity.DeviceID).ToArray());
            DialogView.FillObjectTypes(CctvLinkObjects.Types());
            DialogView.FillObjectInstances(CctvLinkObjects.Instances(entity.ObjectType, Services.GetService<IServerProxy>()));
            DialogView.FillControls(entity);
        }

        protected override VideoLink CopyOf(VideoLink entity) => entity.Clone();

        protected override void ReadControls(VideoLink modified)
        {
            var view = DialogView;
            modified.Name = view.VideoLinkName;
            modified.ObjectType = view.ObjectType;
            modified.ObjectID = view.ObjectID;
            modified.DeviceID = view.DeviceID;
            modified.DeviceChannel = view.DeviceChannel;
            modified.DeviceChannelDescription = view.DeviceChannelDescription;
            modified.BackOffset = view.BackOffset;
            modified.ForwardOffset = view.ForwardOffset;
            // A null preset stays null; any other preset value is stored as its string form.
            modified.PresetID = view.PresetID?.ToString();
        }

        protected override void UpdateEntity(VideoLink original, VideoLink modified, bool clientWins) => Devices.UpdateVideoLink(original, modified, clientWins);

        protected override bool CloseAfterOverwrite => true;

        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter() => new VideoLinkOptimisticConcurrencyViewPresenter(Services, null);

        public void OnObjectTypeChanged() => DialogView.FillObjectInstances(CctvLinkObjects.Instances(DialogView.ObjectType, Services.GetService<IServerProxy>()));

        /// <summary>
        /// Choosing another device refills the channel list through
        /// GetDeviceChannelsIncludingMissed for the device now selected.
        /// </summary>
        public void OnDeviceChanged() => DialogView.FillDeviceChannels(Devices.GetDeviceChannelsIncludingMissed(DialogView.DeviceID).ToArray());

        /// <summary>The channels' presets are not kept, so a channel offers none; the channel chosen is previewed.</summary>
        public void OnDeviceChannelChanged()
        {
            DialogView.ClearChannelPresets();
            PreviewChannel();
        }

        /// <summary>Previews the chosen channel in the dialog (the no-video picture when it can't be played).</summary>
        private void PreviewChannel()
        {
            if (!_previews.Start(Devices.GetById(DialogView.DeviceID), DialogView.DeviceChannel, DialogView.PlayWindowHandle))
            {
                DialogView.SetNoVideoImage();
            }
        }

        public override void OnViewClosed()
        {
            // The preview is disposed before the base close runs, so playback does not outlive the
            // dialog.
            _previews.Dispose();
            base.OnViewClosed();
        }

        public void OnPresetChanged()
        {
        }
    }
}
