/*
 * Defines the callbacks for the controller synchronization view: start and abort commands, based
 * on the general view events rather than a standard-view base.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{	
	public interface IControllerConfigurationSynchronizationViewEvents : IViewEvents
	{
		void OnStartCommand();
		void OnAbortCommand();
	}
}
