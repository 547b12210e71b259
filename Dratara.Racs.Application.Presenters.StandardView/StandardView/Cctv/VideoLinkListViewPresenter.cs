/*
 * Lists all video links from the CCTV device data service and opens the add and edit dialogs for
 * them. Before the rows, the view receives the object types, every linkable object through the
 * server proxy, the devices and an empty preset list, so each row's type, object, device and
 * preset can be shown from those lookups.
 */
using System.Collections.Generic;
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
    /// The video links: which camera channel of which CCTV device shows which object.
    /// </summary>
    [ViewPresenter]
    public class VideoLinkListViewPresenter : EntityListViewPresenter<IVideoLinkListView, VideoLink>, IVideoLinkListViewEvents
    {
        public VideoLinkListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VideoLink;

        private ICctvDeviceProxyService Devices => Services.Data<ICctvDeviceProxyService>();

        protected override IEnumerable<VideoLink> GetEntities() => Devices.GetAllVideoLinks();

        protected override VideoLink GetEntity(int id) => Devices.GetVideoLinkById(id);

        protected override void FillControls(VideoLink[] rows)
        {
            ListView.FillObjectTypes(CctvLinkObjects.Types());
            ListView.FillObjects(CctvLinkObjects.All(Services.GetService<IServerProxy>()));
            ListView.FillDevices(Devices.GetAll());
            // Presets are not loaded, so the list receives an empty preset collection.
            ListView.FillChannelPresets(new List<CctvDeviceChannelPreset>());
            ListView.FillControls(rows);
        }

        protected override void DeleteEntity(VideoLink row) => Devices.DeleteVideoLink(row, true, false);

        protected override IAddViewPresenter CreateAddViewPresenter() => new VideoLinkAddViewPresenter(Services, null);

        /// <summary>
        /// The edit dialog receives the link's ID as its run-parameter string, while the add dialog
        /// receives null.
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id) => new VideoLinkEditViewPresenter(Services, id.ToString());
    }
}
