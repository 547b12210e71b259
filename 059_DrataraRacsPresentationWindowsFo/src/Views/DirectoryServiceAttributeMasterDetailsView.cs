/*
 * Builds the directory service attributes document from an attribute list and the focused
 * attribute's details, and exposes the composed view's handler as the attributes document's events
 * type.
 */
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The directory service attributes document: their list above the focused one's details.
    /// </summary>
    public class DirectoryServiceAttributeMasterDetailsView : ComposedMasterDetailsView, IDirectoryServiceAttributeMasterDetailsView
    {
        public DirectoryServiceAttributeMasterDetailsView()
            : base(new DirectoryServiceAttributeListView(), new DirectoryServiceAttributeDetailsView())
        {
        }

        public new IDirectoryServiceAttributeMasterDetailsViewEvents EventsHandler
        {
            // A handler of another type reads as null.
            get => base.EventsHandler as IDirectoryServiceAttributeMasterDetailsViewEvents;
            set => base.EventsHandler = value;
        }
    }
}
