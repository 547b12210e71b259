/*
 * Product edit view callbacks: the base edit-view events plus a test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IProductEditViewEvents : IEditViewEvents
	{
		void OnTestCommand();
	}
}
