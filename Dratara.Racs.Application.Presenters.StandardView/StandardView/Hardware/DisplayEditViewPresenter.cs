/*
 * Edits a display's name, description and device object, and saves them through the controller
 * proxy service with the clientWins flag. FillControls gives the view the available display-kind
 * objects of the display's controller, passing the display's current object ID as well. It then
 * calls OnDeviceObjectChanged so the object information matches the object just loaded.
 * ReadControls copies those three fields back; the display's other fields stay as loaded.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The edit dialog of a controller's display: its name, description and device object.</summary>
    [ViewPresenter]
    public class DisplayEditViewPresenter : EntityEditViewPresenter<IDisplayEditView, Display>, IDisplayEditViewPresenter,
        IDisplayEditViewEvents
    {
        public DisplayEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Display;

        /// <summary>
        /// Made anew on every access.
        /// </summary>
        private ControllerObjectLists Lists
        {
            get { return new ControllerObjectLists(Services.GetService<IServerProxy>()); }
        }

        protected override Display GetEntity(int id)
        {
            return GetProxyService<IAccessControllerProxyService>().GetDisplayById(id);
        }

        protected override void FillControls(Display display)
        {
            DialogView.FillControls(display,
                Lists.GetAvailableDeviceObjects(display.AccessControllerID, DeviceObjectKind.Display, display.DeviceObjectID));
            // Brings the object information in line with the object just loaded into the view.
            OnDeviceObjectChanged();
        }

        protected override void ReadControls(Display display)
        {
            display.Name = DialogView.DisplayName;
            display.Description = DialogView.Description;
            display.DeviceObjectID = DialogView.DeviceObjectID;
        }

        protected override void UpdateEntity(Display original, Display modified, bool clientWins)
        {
            // The clientWins flag is passed on as the caller gives it.
            GetProxyService<IAccessControllerProxyService>().UpdateDisplay(original, modified, clientWins);
        }

        public void OnTestCommand()
        {
        }

        public void OnDeviceObjectChanged()
        {
            // Unlike the add dialog, the display's name is not changed here when the object
            // changes.
            var deviceObject = Lists.GetDeviceObject(DialogView.DeviceObjectID);
            if (deviceObject == null)
            {
                DialogView.ClearDeviceObjectInformation();
            }
            else
            {
                DialogView.FillDeviceObjectInformation(deviceObject);
            }
        }
    }
}
