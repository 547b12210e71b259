/*
 * Adds a display to a controller. FillView lists the controller's available device objects of the
 * display kind, passing null where the edit dialog passes the display's current object, and sets
 * defaults from a new Display; a failure is kept in LastException and makes FillView return false.
 * GetDisplay builds a new Display from the dialog on every call, both for validation and for the
 * insert through the controller proxy service, which returns the new row ID. Choosing a device
 * object refreshes its information and names the display after it while the name box is empty.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The add dialog of a display of the controller AddViewParameters.Id. Choosing a device
    /// object names the display after it while the operator gave it no name.
    /// </summary>
    [ViewPresenter]
    public class DisplayAddViewPresenter : AddViewPresenter<IDisplayAddView>, IDisplayAddViewPresenter, IDisplayAddViewEvents
    {
        public DisplayAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Display;

        /// <summary>
        /// Null without AddViewParameters; the insert then sends controller 0.
        /// </summary>
        private int? AccessControllerId
        {
            get { return AddViewParameters?.Id; }
        }

        /// <summary>
        /// A new ControllerObjectLists around the server proxy is made on every access.
        /// </summary>
        private ControllerObjectLists Lists
        {
            get { return new ControllerObjectLists(Services.GetService<IServerProxy>()); }
        }

        protected override bool FillView()
        {
            try
            {
                // The new display carries only the controller ID when the defaults are set.
                var display = new Display { AccessControllerID = AccessControllerId };
                DialogView.FillControls(Lists.GetAvailableDeviceObjects(AccessControllerId, DeviceObjectKind.Display, null));
                DialogView.SetDefaultValues(display);
                return true;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return false;
            }
        }

        private Display GetDisplay()
        {
            return new Display
            {
                AccessControllerID = AccessControllerId,
                Name = DialogView.DisplayName,
                Description = DialogView.Description,
                DeviceObjectID = DialogView.DeviceObjectID
            };
        }

        protected override ValidationResult Validate()
        {
            // Validation checks the same fields the insert sends, built anew from the dialog.
            return GetDisplay().GetValidationResult();
        }

        protected override AddViewDialogResult AddDataToDatasource(out int addedRowId)
        {
            // Stays 0 when the insert throws, and the error result is returned instead of
            // rethrowing.
            addedRowId = 0;
            try
            {
                addedRowId = Services.GetService<IServerProxy>().GetService<IAccessControllerProxyService>().InsertDisplay(AccessControllerId.GetValueOrDefault(), GetDisplay());
                return AddViewDialogResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return AddViewDialogResult.Error;
            }
        }

        public void OnTestCommand()
        {
        }

        public void OnDeviceObjectChanged()
        {
            // When no object is found for the chosen ID, its information is cleared and the name
            // is left alone.
            var deviceObject = Lists.GetDeviceObject(DialogView.DeviceObjectID);
            if (deviceObject == null)
            {
                DialogView.ClearDeviceObjectInformation();
                return;
            }
            DialogView.FillDeviceObjectInformation(deviceObject);
            // A name the operator typed is kept; only an empty name takes the object's display
            // name.
            if (string.IsNullOrEmpty(DialogView.DisplayName))
            {
                DialogView.SetName(deviceObject.DisplayName);
            }
        }
    }
}
