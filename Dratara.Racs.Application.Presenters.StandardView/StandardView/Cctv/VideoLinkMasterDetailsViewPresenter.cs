/*
 * Builds the video-link master-details screen from the video-link list, the details of the link
 * focused there and one tab of the events assigned to that link. The list and details presenters
 * share this screen's ViewRunParameters, while the tab is built with null run parameters.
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
    /// The video links with the focused link's settings and the events whose recording it keeps.
    /// </summary>
    [ViewPresenter]
    public class VideoLinkMasterDetailsViewPresenter : EntityMasterDetailsViewPresenter<IVideoLinkMasterDetailsView>, IVideoLinkMasterDetailsViewEvents
    {
        public VideoLinkMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.VideoLink;

        protected override IListViewPresenter CreateListViewPresenter() => new VideoLinkListViewPresenter(Services, ViewRunParameters);

        protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new VideoLinkDetailsViewPresenter(Services, ViewRunParameters);

        protected override IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            // Because this is an iterator, a new tab presenter is created each time the sequence
            // is enumerated.
            yield return new VideoLinkEventAssignedListViewPresenter(Services, null);
        }
    }
}
