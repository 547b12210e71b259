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
    /// Adds a image link: the object (chosen by its kind), the CCTV device and one of its channels, and the
    /// pictures taken: how many, how far apart, from how long before an event.
    /// </summary>
    [ViewPresenter]
    public class ImageLinkAddViewPresenter : EntityAddViewPresenter<IImageLinkAddView, ImageLink>, IImageLinkAddViewEvents
    {
        public ImageLinkAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.ImageLink;

        private ICctvDeviceProxyService Devices => Services.Data<ICctvDeviceProxyService>();

        private readonly CctvPreviews _previews = new CctvPreviews();

        protected override bool FillView()
        {
            return this.Try(() =>
            {
                DialogView.FillDevices(Devices.GetAll());
                DialogView.FillObjectTypes(CctvLinkObjects.Types());
                DialogView.SetDefaultValues(new ImageLink());
            });
        }

        /// <summary>An image link with no name or no device is refused (it is no named entity, whose own rule would).</summary>
        protected override ValidationResult Validate() =>
            RequiredValues.Choice(RequiredValues.Name(base.Validate(), DialogView.ImageLinkName), DialogView.DeviceID, "Device", "device");

        protected override ImageLink ReadEntity()
        {
            var view = DialogView;
            return new ImageLink
            {
                Name = view.ImageLinkName, ObjectType = view.ObjectType, ObjectID = view.ObjectID, DeviceID = view.DeviceID,
                DeviceChannel = view.DeviceChannel, DeviceChannelDescription = view.DeviceChannelDescription,
                ImageCount = view.ImageCount, IntervalBetweenImages = view.IntervalBetweenImages, BackOffset = view.BackOffset
            };
        }

        protected override int InsertEntity(ImageLink entity) => Devices.InsertImageLink(entity);

        public void OnObjectTypeChanged() => DialogView.FillObjectInstances(CctvLinkObjects.Instances(DialogView.ObjectType, Services.GetService<IServerProxy>()));

        public void OnDeviceChanged() => DialogView.FillDeviceChannels(Devices.GetDeviceChannelsIncludingMissed(DialogView.DeviceID).ToArray());

        public void OnDeviceChannelChanged() => PreviewChannel();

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
    }
}
