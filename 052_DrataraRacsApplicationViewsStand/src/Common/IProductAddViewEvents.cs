/*
 * Product add view callbacks: the base add-view events plus a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IProductAddViewEvents : IAddViewEvents
	{
		void OnTestCommand();
	}
}
