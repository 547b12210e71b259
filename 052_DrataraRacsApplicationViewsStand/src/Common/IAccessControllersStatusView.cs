/*
 * Declares the controller status view as an assign view with its own events handler and
 * localizable elements. It declares no methods of its own.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessControllersStatusView : IAssignView, IAccessControllersStatusViewLocalizableElements
	{
		IAccessControllersStatusViewEvents EventsHandler { get; set; }
	}
}
