using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Adds a video link: the object (chosen by its kind), the CCTV device and one of its channels, and the
    /// recording's offsets before and after an event.
    /// </summary>
    [ViewPresenter]
    public class VideoLinkAddViewPresenter : EntityAddViewPresenter<IVideoLinkAddView, VideoLink>, IVideoLinkAddViewEvents
    {
        public VideoLinkAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VideoLink;

        private ICctvDeviceProxyService Devices => Services.Data<ICctvDeviceProxyService>();

        private readonly CctvPreviews _previews = new CctvPreviews();

        protected override bool FillView()
        {
            return this.Try(() =>
            {
                DialogView.FillDevices(Devices.GetAll());
                DialogView.FillObjectTypes(CctvLinkObjects.Types());
                DialogView.SetDefaultValues(new VideoLink());
            });
        }

        /// <summary>A video link with no name is refused (it is no named entity, whose own rule would).</summary>
        protected override ValidationResult Validate() => RequiredValues.Name(base.Validate(), DialogView.VideoLinkName);

        protected override VideoLink ReadEntity()
        {
            var view = DialogView;
            return new VideoLink
            {
                Name = view.VideoLinkName, ObjectType = view.ObjectType, ObjectID = view.ObjectID, DeviceID = view.DeviceID,
                DeviceChannel = view.DeviceChannel, DeviceChannelDescription = view.DeviceChannelDescription,
                BackOffset = view.BackOffset, ForwardOffset = view.ForwardOffset, PresetID = view.PresetID?.ToString()
            };
        }

        protected override int InsertEntity(VideoLink entity) => Devices.InsertVideoLink(entity);

        public void OnObjectTypeChanged() => DialogView.FillObjectInstances(CctvLinkObjects.Instances(DialogView.ObjectType, Services.GetService<IServerProxy>()));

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
            _previews.Dispose();
            base.OnViewClosed();
        }

        public void OnPresetChanged()
        {
        }
    }
}
