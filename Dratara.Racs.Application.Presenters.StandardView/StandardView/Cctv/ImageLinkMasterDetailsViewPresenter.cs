/*
 * Builds the image-link master-details screen from three presenters: the image-link list, the
 * details of the link focused there, and a single tab listing the events assigned to that link.
 * The list and details presenters receive this screen's ViewRunParameters, while the tab presenter
 * is built with null run parameters.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The image links with the focused link's settings and the events whose pictures it keeps.
    /// </summary>
    [ViewPresenter]
    public class ImageLinkMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IImageLinkMasterDetailsView>, IImageLinkMasterDetailsViewEvents
    {
        public ImageLinkMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.ImageLink;

        protected override IListViewPresenter CreateListViewPresenter() => new ImageLinkListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new ImageLinkDetailsViewPresenter(Services, ViewRunParameters);

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // The only tab. Because this is an iterator, a new tab presenter is created each time
            // the sequence is enumerated.
            yield return new ImageLinkEventAssignedListViewPresenter(Services, null);
        }
    }
}
