/*
 * Shows one image link read-only. It fetches the link by ID from the CCTV device service, then
 * fills the object kinds, the devices, the link's own fields and, last, the name of the linked
 * object.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The image link focused in the list: the object, the device and its channel.
    /// </summary>
    [ViewPresenter]
    public class ImageLinkDetailsViewPresenter : EntityDetailsViewPresenter<IImageLinkDetailsView, ImageLink>, IImageLinkDetailsViewEvents
    {
        public ImageLinkDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.ImageLink;

        protected override ImageLink GetEntity(int id) => Services.Data<ICctvDeviceProxyService>().GetImageLinkById(id);

        protected override void FillControls(ImageLink entity)
        {
            DetailsView.FillObjectTypes(CctvLinkObjects.Types());
            DetailsView.FillDevices(Services.Data<ICctvDeviceProxyService>().GetAll());
            DetailsView.FillControls(entity);
            // The name is found by reading every object of the link's kind from the server and
            // matching the ID. It is null when the kind is not one of the five offered or no
            // object has that ID.
            DetailsView.FillObjectInstanceName(CctvLinkObjects.Name(entity.ObjectType, entity.ObjectID, Services.GetService<IServerProxy>()));
        }
    }
}
