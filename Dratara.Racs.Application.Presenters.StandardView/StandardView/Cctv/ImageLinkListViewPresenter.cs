/*
 * Shows all image links in a list and wires add, edit and delete. Rows come from the CCTV device
 * service. Before the rows are filled, the view receives the object kinds, every linkable object
 * with its name as tag, and the devices. Edit dialogs get the link ID as their run parameter text,
 * while the add dialog gets none.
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
    /// The image links: which camera channel of which CCTV device takes the pictures of which object.
    /// </summary>
    [ViewPresenter]
    public class ImageLinkListViewPresenter : EntityListViewPresenter<IImageLinkListView, ImageLink>, IImageLinkListViewEvents
    {
        public ImageLinkListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.ImageLink;

        private ICctvDeviceProxyService Devices => Services.Data<ICctvDeviceProxyService>();

        protected override IEnumerable<ImageLink> GetEntities() => Devices.GetAllImageLinks();

        protected override ImageLink GetEntity(int id) => Devices.GetImageLinkById(id);

        protected override void FillControls(ImageLink[] rows)
        {
            ListView.FillObjectTypes(CctvLinkObjects.Types());
            // Reads every object of all five offered kinds from the server on each fill, one
            // service call per kind.
            ListView.FillObjects(CctvLinkObjects.All(Services.GetService<IServerProxy>()));
            ListView.FillDevices(Devices.GetAll());
            ListView.FillControls(rows);
        }

        protected override void DeleteEntity(ImageLink row) => Devices.DeleteImageLink(row, true, false);

        protected override IAddViewPresenter CreateAddViewPresenter() => new ImageLinkAddViewPresenter(Services, null);

        /// <summary>
        /// The ID is handed over as the run parameter string; for example, link 42 becomes "42".
        /// </summary>
        protected override IEditViewPresenter CreateEditViewPresenter(int id) => new ImageLinkEditViewPresenter(Services, id.ToString());
    }
}
