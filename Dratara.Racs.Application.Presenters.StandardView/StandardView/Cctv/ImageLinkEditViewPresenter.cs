/*
 * Edits an existing image link in a dialog with optimistic concurrency. GetEntity loads the link,
 * and CopyOf gives the base a separate clone of it. FillControls fills the lists and then the
 * fields. ReadControls writes the dialog's values onto the modified copy, and UpdateEntity sends
 * both versions to the CCTV device service. Changing the object kind reloads that kind's objects,
 * changing the device reloads its channels, and choosing a channel starts a preview in the
 * dialog's play window, which is disposed when the view closes.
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
    /// Edits a image link; a link another operator changed meanwhile goes to the concurrency dialog.
    /// </summary>
    [ViewPresenter]
    public class ImageLinkEditViewPresenter : EntityEditViewPresenter<IImageLinkEditView, ImageLink>, IImageLinkEditViewEvents
    {
        public ImageLinkEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.ImageLink;

        private ICctvDeviceProxyService Devices => Services.Data<ICctvDeviceProxyService>();

        /// <summary>
        /// One preview holder serves the whole dialog. Every channel change calls Start on it
        /// again, and OnViewClosed disposes it.
        /// </summary>
        private readonly CctvPreviews _previews = new CctvPreviews();

        protected override ImageLink GetEntity(int id) => Devices.GetImageLinkById(id);

        protected override void FillControls(ImageLink entity)
        {
            DialogView.FillDevices(Devices.GetAll());
            // The add dialog fills these two lists only from its change events. Here, the stored
            // device's channels and the stored kind's objects are loaded up front, before the
            // link's fields are set.
            DialogView.FillDeviceChannels(Devices.GetDeviceChannelsIncludingMissed(entity.DeviceID).ToArray());
            DialogView.FillObjectTypes(CctvLinkObjects.Types());
            DialogView.FillObjectInstances(CctvLinkObjects.Instances(entity.ObjectType, Services.GetService<IServerProxy>()));
            DialogView.FillControls(entity);
        }

        protected override ImageLink CopyOf(ImageLink entity) => entity.Clone();

        /// <summary>
        /// Every editable field is copied onto the modified copy, object kind and ID included. A
        /// new ImageLink field must be read both here and in the add dialog's ReadEntity.
        /// </summary>
        protected override void ReadControls(ImageLink modified)
        {
            var view = DialogView;
            modified.Name = view.ImageLinkName;
            modified.ObjectType = view.ObjectType;
            modified.ObjectID = view.ObjectID;
            modified.DeviceID = view.DeviceID;
            modified.DeviceChannel = view.DeviceChannel;
            modified.DeviceChannelDescription = view.DeviceChannelDescription;
            modified.ImageCount = view.ImageCount;
            modified.IntervalBetweenImages = view.IntervalBetweenImages;
            modified.BackOffset = view.BackOffset;
        }

        /// <summary>
        /// Both versions and the clientWins flag from the base go unchanged to UpdateImageLink.
        /// </summary>
        protected override void UpdateEntity(ImageLink original, ImageLink modified, bool clientWins) => Devices.UpdateImageLink(original, modified, clientWins);

        protected override bool CloseAfterOverwrite => true;

        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter() => new ImageLinkOptimisticConcurrencyViewPresenter(Services, null);

        public void OnObjectTypeChanged() => DialogView.FillObjectInstances(CctvLinkObjects.Instances(DialogView.ObjectType, Services.GetService<IServerProxy>()));

        public void OnDeviceChanged() => DialogView.FillDeviceChannels(Devices.GetDeviceChannelsIncludingMissed(DialogView.DeviceID).ToArray());

        public void OnDeviceChannelChanged() => PreviewChannel();

        /// <summary>Previews the chosen channel in the dialog (the no-video picture when it can't be played).</summary>
        private void PreviewChannel()
        {
            // Start gets the device entity, the chosen channel and the view's window handle. A
            // false result swaps in the no-video picture instead.
            if (!_previews.Start(Devices.GetById(DialogView.DeviceID), DialogView.DeviceChannel, DialogView.PlayWindowHandle))
            {
                DialogView.SetNoVideoImage();
            }
        }

        public override void OnViewClosed()
        {
            // Releases the preview started by PreviewChannel before the base close handling runs.
            _previews.Dispose();
            base.OnViewClosed();
        }
    }
}
