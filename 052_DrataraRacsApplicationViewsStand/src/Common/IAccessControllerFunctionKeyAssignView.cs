/*
 * Declares the assign view that offers function keys for selection. FillControls receives the
 * candidate array, and the events contract adds only a test command to the assign base.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessControllerFunctionKeyAssignView : IAssignView, IAccessControllerFunctionKeyAssignViewLocalizableElements
	{
		IAccessControllerFunctionKeyAssignViewEvents EventsHandler { get; set; }

		void FillControls(FunctionKey[] FunctionKeyLists);
	}

	public interface IAccessControllerFunctionKeyAssignViewEvents
		: IAssignViewEvents
	{
		void OnTestCommand();
	}
}
