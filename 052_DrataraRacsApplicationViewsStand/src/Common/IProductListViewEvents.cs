/*
 * Product list view callbacks: the base list events plus a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IProductListViewEvents : IListViewEvents
	{
		void OnTestCommand();
	}
}
