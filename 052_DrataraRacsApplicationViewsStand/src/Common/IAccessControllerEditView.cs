/*
 * Declares the edit form for one access controller. FillControls loads an entity into the form,
 * and the getters read back what the user entered for the disabled flag, name, address and
 * description. Its events add a command that opens controller discovery, and SetControllerAddress
 * writes a chosen address into the form.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessControllerEditView : IEditView, IAccessControllerEditViewLocalizableElements
	{
		IAccessControllerEditViewEvents EventsHandler { get; set; }

		void FillControls(AccessController accessController);
		bool Disabled { get; }
		string ControllerName { get; }
		string Address { get; }
		string Description { get; }
		void SetControllerAddress(string lastSelectedControllerAddress);
	}

	public interface IAccessControllerEditViewEvents : IEditViewEvents
	{
		void OnTestCommand();
		void OnShowControllersDiscoveryViewCommand();
	}

	public interface IAccessControllerEditViewLocalizableElements
	{
		string LabelDisabled { set; }
		string LabelName { set; }
		string LabelAddress { set; }
		string LabelModule { set; }
		string LabelDescription { set; }
		string GroupGeneralText { set; }
		string ButtonDiscoveryText { set; }
	}
}
