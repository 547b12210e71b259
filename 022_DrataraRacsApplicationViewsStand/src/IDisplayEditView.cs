/*
 * Contract for the display edit view. The presenter fills it with a display and the device objects
 * to choose from, then reads back the edited name, the optional device object ID and the
 * description.
 */
using Dratara.Domain.Common.Entities;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDisplayEditView : IEditView, IDisplayEditViewLocalizableElements
    {
        /// <summary>
        /// Hides the base handler with the display-specific events type.
        /// </summary>
        new IDisplayEditViewEvents EventsHandler { get; set; }
        void FillControls(Display display, System.Collections.Generic.IList<DeviceObject> availableDeviceObjects);

        void SetName(string name);
        string DisplayName { get; }
        /// <summary>
        /// Nullable, so a display can come back with no device object chosen.
        /// </summary>
        int? DeviceObjectID { get; }
        string Description { get; }
        
        void ClearDeviceObjectInformation();
        void FillDeviceObjectInformation(DeviceObject deviceObject);
    } // IDisplayEditView
}
