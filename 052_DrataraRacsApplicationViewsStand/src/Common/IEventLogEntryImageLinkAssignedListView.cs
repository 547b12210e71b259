/*
 * List of image links assigned to an entry. FillControls hides the base overload with one taking
 * an ImageLink array, and FillDevices supplies the CCTV device list.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Cctv.Persistance;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogEntryImageLinkAssignedListView : IAssignedListView, IEventLogEntryImageLinkAssignedListViewLocalizableElements
    {
        new IEventLogEntryImageLinkAssignedListViewEvents EventsHandler { get; set; }
        new void FillControls(ImageLink[] links);
        void FillDevices(IList<CctvDevice> devices);
    }
}
