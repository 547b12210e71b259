/*
 * Synchronization window built on the edit view. It exposes the embedded device list through
 * SynchDeviceListView, takes a details view through SetCurrentDetailsView, and offers calls to
 * show or hide the list, the details and the expand button and to enable or recolor the close
 * button.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface ISynchronizationMasterDetailsView : IEditView, ISynchronizationMasterDetailsViewLocalizableElements
    {
        ISynchronizationMasterDetailsViewEvents EventsHandler
        {
            get;
            set;
        }

        /// <summary>
        /// Get-only, so the implementation supplies the device list and the caller reaches it only
        /// through this property.
        /// </summary>
        ISynchronizationDeviceListView SynchDeviceListView { get; }

        void FillControls();

        void SetCurrentDetailsView(IView currentDetailsView);

        void SetListVisible(bool visible);

        void HideDetails();

        void ShowDetails();

        void HideDetailsExpandButton();

        void EnableCloseBtn(bool enabled);

        void ResetCloseBtnColor();

        void SetCloseBtnColorSuccess();
    }
}
