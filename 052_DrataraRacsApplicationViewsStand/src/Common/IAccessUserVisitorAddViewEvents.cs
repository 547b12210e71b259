/*
 * Adds callbacks to IAddViewEvents for reading an existing visitor, reading from the OCR reader
 * and opening the company add view.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessUserVisitorAddViewEvents : IAddViewEvents
	{
		void OnTestCommand();		
		void OnReadExistingVisitor();
		void OnReadVisitorFromOCRReader();
		void OnShowCompanyAddViewCommand();
	}
}
