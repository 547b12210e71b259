/*
 * Product details callbacks: the base details-view events plus a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IProductDetailsViewEvents : IDetailsViewEvents
	{
		void OnTestCommand();
	}
}
