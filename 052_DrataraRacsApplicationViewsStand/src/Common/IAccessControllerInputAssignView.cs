/*
 * Declares the assign view that offers inputs for selection. FillControls takes the candidate
 * Input array, and the events contract adds only a test command.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessControllerInputAssignView : IAssignView, IAccessControllerInputAssignViewLocalizableElements
	{
		IAccessControllerInputAssignViewEvents EventsHandler { get; set; }

		void FillControls(Input[] inputLists);
	}

	public interface IAccessControllerInputAssignViewEvents
		: IAssignViewEvents
	{
		void OnTestCommand();
	}
}
