/*
 * Add form for a credential data input. FillControls loads the device objects that can be picked,
 * and SetDefaultValues and SetName seed the form. The getters return the entered name, the
 * optional device object ID and the description, and the clear and fill calls update the device
 * object information shown.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface ICredentialDataInputAddView :
		IAddView,
		ICredentialDataInputAddViewLocalizableElements {

		new ICredentialDataInputAddViewEvents EventsHandler { get; set; }
		void FillControls(IList<DeviceObject> availableDeviceObjects);
		void SetDefaultValues(CredentialDataInput credentialDataInput);
		void SetName(string name);

		string CredentialDataInputName { get; }
		int? DeviceObjectID { get; }
		string Description { get; }

		void ClearDeviceObjectInformation();
		void FillDeviceObjectInformation(DeviceObject deviceObject);
	}
}
