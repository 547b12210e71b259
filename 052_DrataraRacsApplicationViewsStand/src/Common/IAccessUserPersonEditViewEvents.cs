/*
 * Adds four command callbacks for the person edit view to IEditViewEvents; none of them takes
 * input or returns a value.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessUserPersonEditViewEvents : IEditViewEvents
	{
		void OnTestCommand();
		void OnCreateCustomFieldDefinitionCommand();
		void OnShowDepartmentEditViewCommand();
		void OnShowPositionEditViewCommand();
	}
}
